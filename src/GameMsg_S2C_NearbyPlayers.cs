using System;

public class GameMsg_S2C_NearbyPlayers : GameMsgBase
{
    public GameMsg_S2C_NearbyPlayers() : base((UInt16)GameMsgCode.NearbyPlayers)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_NearbyPlayers();
    }
}
