// The lucky draw window's message numbers.
public enum Command
{
    DoLuck_Result_Fail = 1389,
    DoLuck_Result = 1388,
    DoLuck_Exchange_Fail = 20182,
    DoLuck_Exchange_Result = 20183,
    DoLuck_Exchange_Sync = 1393,
    DoLuck_Sync = 1386,
}
