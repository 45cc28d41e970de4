// Does Unity's part of starting the lobby scripts: builds the scene, then plays the acts read from standard input.
using System;
using System.Linq;
using UnityEngine;

// Builds five screen objects and three buttons, wires them into the join screen's components, runs
// Awake and then Start on every screen, and leaves only the menu active. Each input line then
// triggers one action and prints the active screens, the held buttons and the listed rooms.
var screens = "menu join create loading list".Split(' ').Select(n => new GameObject(n)).ToArray();
var buttons = "create join back".Split(' ').Select(n =>
{
    var go = new GameObject(n);
    go.AddComponent<Renderer>();
    var child = new GameObject(n);
    // Each button starts with its own renderer on and its child's off. The output reports a button
    // as held only when that pairing is swapped.
    child.AddComponent<Renderer>().enabled = false;
    go.transform.children.Add(child.transform);
    return go.AddComponent<Button>();
}).ToArray();
var ui = screens[4].AddComponent<ServerRoomUiController>();
var join = screens[1].AddComponent<JoinButtons>();
screens[1].AddComponent<JoinTable>();
join.createButton = buttons[0];
join.joinButton = buttons[1];
join.backButton = buttons[2];
join.menuGO = screens[0];
join.createGO = screens[2];
join.loading = screens[3];
foreach (var go in screens) go.SendMessage("Awake");
foreach (var go in screens) go.SendMessage("Start");
// This runs after Start, so the other screens receive OnDisable when they are deactivated, and the
// menu stays active.
foreach (var go in screens.Skip(1)) go.SetActive(false);

string line;
while ((line = Console.ReadLine()) != null)
{
    var a = line.Split(' ');
    if (a[0] == "room")
    {
        // Expects "room name players max" with an optional map; a missing or non-numeric count
        // throws.
        var room = new RoomInfo { name = a[1], playerCount = int.Parse(a[2]), maxPlayers = int.Parse(a[3]) };
        if (a.Length > 4) room.customProperties["map"] = a[4];
        PhotonNetwork.rooms.Add(room);
    }
    if (a[0] == "open")
    {
        screens[0].SetActive(false);
        screens[1].SetActive(true);
    }
    // First throws when no button has the given name.
    if (a[0] == "down" || a[0] == "up")
        buttons.First(b => b.gameObject.name == a[1]).gameObject.SendMessage(a[0] == "up" ? "OnMouseUp" : "OnMouseDown");
    if (a[0] == "select") ui.SetSelectedLine(int.Parse(a[1]));

    Console.WriteLine(string.Join(" ", screens.Where(s => s.activeSelf).Select(s => s.name))
        + string.Concat(buttons.Where(b => !b.GetComponent<Renderer>().enabled && b.transform.children[0].GetComponent<Renderer>().enabled).Select(b => $" | {b.gameObject.name} held"))
        + string.Concat(ui.lines.Select(l => $" | {l[0]} {l[1]} {l[2]}" + (l[0] == ui.selectedRoom ? " <" : ""))));
}
