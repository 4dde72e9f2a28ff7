using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The player's settings: the last server, kept on this device, and the settings the server sends
/// (GameMSG_S2C_SendPlayerSetting), by SettingType key.
/// </summary>
public class PlayerSetting
{
    public enum SettingType : byte
    {
        SPST_AcceptInviteRoom = 1,
        SPST_LBSState = 2,
    }

    private const string s_LastServerKey = "LastServerID";

    public static Dictionary<byte, int> m_SomePlayerSetting = new Dictionary<byte, int>();

    /// <summary>
    /// 0 when no server was saved on this device.
    /// </summary>
    public static int LastServerID
    {
        get { return PlayerPrefs.GetInt(s_LastServerKey, 0); }
        set
        {
            PlayerPrefs.SetInt(s_LastServerKey, value);
            PlayerPrefs.Save();
        }
    }
}
