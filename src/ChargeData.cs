using System.Collections.Generic;

/// <summary>
/// Recharge: the first-recharge rewards and bonus rules, the recharge bonus rules and whether
/// they apply, and the devices the server refuses recharges from.
/// </summary>
public class ChargeData
{
    public static List<RewardItemElem> FirstChargeRewardsList = new List<RewardItemElem>();
    public static List<ChargeRewardRule> FirstChargeRewardRules = new List<ChargeRewardRule>();
    public static List<ChargeRewardRule> RechargeRewardRules = new List<ChargeRewardRule>();
    public static bool RechargeRewardEnable = false;
    public static List<string> RechargeBlacklist = new List<string>();

    public static void SerializeFirstChargeRewardRules(List<ChargeRewardRule> rules)
    {
        FirstChargeRewardRules.Clear();
        FirstChargeRewardRules.AddRange(rules);
    }
}
