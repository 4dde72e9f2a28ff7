using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// System settings: the function switches, the position report interval, whether recharging is
/// open, the wedding's intimacy, the social share's text and the studio activity's time come from
/// data/SysConfig.txt; the loading advertisement comes from the server.
/// </summary>
public class CSysMgr
{
    public string m_LoadingAD = string.Empty;

    /// <summary>
    /// Seconds between two position reports while the LBS function is on.
    /// </summary>
    public int m_nUpdateLBSPosInterval = 0;

    /// <summary>
    /// Whether players can recharge, and whether the first-recharge reward is offered.
    /// </summary>
    public bool m_RechargeOpen = false;
    public bool m_FirstRechargeOpen = false;

    /// <summary>
    /// How a player shown in a window (the mall's model) moves.
    /// </summary>
    public PlayerMoveType m_DefPlayerMoveType = PlayerMoveType.Walk;

    /// <summary>
    /// The intimacy a couple needs to hold a wedding.
    /// </summary>
    public uint m_MinIntiForMarry = 0;

    /// <summary>
    /// The text shared with a photo when no share activity gives one.
    /// </summary>
    public string m_strSocialShareText = string.Empty;

    /// <summary>
    /// The studio share page's studio button takes the player to the studio only while this is 0.
    /// </summary>
    public int m_StudioActivityTime = 0;

    private Dictionary<FunctionSwitch, bool> m_FunctionState = new Dictionary<FunctionSwitch, bool>();

    public CSysMgr()
    {
        foreach (KeyValuePair<string, string> kvp in StaticData.LoadKeyValueFile("SysConfig.txt"))
        {
            FunctionSwitch function;
            if (kvp.Key == "UpdateLBSPosInterval")
            {
                m_nUpdateLBSPosInterval = int.Parse(kvp.Value);
            }
            else if (kvp.Key == "RechargeOpen")
            {
                m_RechargeOpen = kvp.Value != "0";
            }
            else if (kvp.Key == "FirstRechargeOpen")
            {
                m_FirstRechargeOpen = kvp.Value != "0";
            }
            else if (kvp.Key == "MinIntiForMarry")
            {
                m_MinIntiForMarry = uint.Parse(kvp.Value);
            }
            else if (kvp.Key == "SocialShareText")
            {
                m_strSocialShareText = kvp.Value;
            }
            else if (kvp.Key == "StudioActivityTime")
            {
                m_StudioActivityTime = int.Parse(kvp.Value);
            }
            else if (Enum.TryParse<FunctionSwitch>(kvp.Key, out function))
            {
                m_FunctionState[function] = kvp.Value != "0";
            }
            else
            {
                Debug.LogWarning("SysConfig.txt: unknown setting " + kvp.Key);
            }
        }
    }

    /// <summary>
    /// A function the settings do not name is off.
    /// </summary>
    public bool GetFunctionState(FunctionSwitch function)
    {
        bool bOpen;
        return m_FunctionState.TryGetValue(function, out bOpen) && bOpen;
    }
}
