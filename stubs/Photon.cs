// Stand-in for the Photon client: the lobby's rooms are a list that the caller fills; no server, no network.
using System;
using System.Collections.Generic;
using ExitGames.Client.Photon;

namespace ExitGames.Client.Photon
{
    public class Hashtable : System.Collections.Hashtable { }
}

public class RoomInfo
{
    public string name;
    public Hashtable customProperties = new Hashtable();
    public int playerCount, maxPlayers;
}

public static class PhotonNetwork
{
    public static List<RoomInfo> rooms = new List<RoomInfo>();

    public static RoomInfo[] GetRoomList() => rooms.ToArray();

    public static void JoinRoom(string roomName) => Console.WriteLine("joining " + roomName);
}
