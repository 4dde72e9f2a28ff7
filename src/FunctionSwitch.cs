/// <summary>
/// The functions the server switches on and off (StaticData.SysMgr.GetFunctionState).
/// </summary>
public enum FunctionSwitch
{
    LBS,
    Recharge,
    HideForIos,
    BuffBar,
    NewDivorce,
}
