using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The room list's canvas: its lines (name, map, players) and the selected room.
/// </summary>
public class ServerRoomUiController : MonoBehaviour
{
    public static ServerRoomUiController instance;
    public string selectedRoom;
    public List<string[]> lines = new List<string[]>();

    void Awake()
    {
        instance = this;
    }
    public void SetCanvasActive(bool active)
    {
        gameObject.SetActive(active);
        lines.Clear();
        selectedRoom = null;
    }
    public void AddListItem(string name, string map, string players)
    {
        lines.Add(new[] { name, map, players });
    }
    public void SetSelectedLine(int i)
    {
        selectedRoom = lines[i][0];
    }
}
