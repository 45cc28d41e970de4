/*
 * Each time this object is enabled, it shows the room-list canvas and adds one list line per
 * Photon room, then selects the first line when any rooms exist.
 */
using UnityEngine;
using System.Collections;

public class JoinTable : MonoBehaviour
{
    public Transform selectionTr;
    public GameObject linePrefab;
    public float heightOffset = 2.13f;
    public float linesDensity = 2.13f;
    public float zSortOffset = -0.05f;
    void OnEnable()
    {
        SetUpRooms();
    }
    public void SetUpRooms()
    {
        ServerRoomUiController.instance.SetCanvasActive(true);
        RoomInfo[] roomInfos = PhotonNetwork.GetRoomList();
        for (int i = 0; i < roomInfos.Length; i++)
        {

            // Player count reads as current over maximum; for example, 3 of 8 gives "3/8".
            ServerRoomUiController.instance.AddListItem(roomInfos[i].name, roomInfos[i].customProperties["map"] as string, roomInfos[i].playerCount + "/" + roomInfos[i].maxPlayers);
        }
        if(roomInfos.Length > 0)
            ServerRoomUiController.instance.SetSelectedLine(0);
    }
    void OnDisable()
    {
    }
}
