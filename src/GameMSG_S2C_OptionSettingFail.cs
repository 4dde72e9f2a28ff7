/*
 * Server failure reply with no body, known only by its code and a CreateMsg factory.
 */
using System;

public class GameMSG_S2C_OptionSettingFail : GameMsgBase
{
    public GameMSG_S2C_OptionSettingFail() : base((UInt16)GameMsgCode.S2COptionSettingFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMSG_S2C_OptionSettingFail();
    }
}
