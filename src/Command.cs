// The lucky draw window's message numbers.
public enum Command
{
    DoLuck_Result_Fail = 20180,
    DoLuck_Result = 20181,
    DoLuck_Exchange_Fail = 20182,
    DoLuck_Exchange_Result = 20442,
    DoLuck_Exchange_Sync = 20443,
    DoLuck_Sync = 20444,
}
