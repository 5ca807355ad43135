using System;
using System.Collections.Generic;
using LitJson;

/// <summary>
/// Recharge packs, VIP levels and the diamond prices of forced rule upgrades, from
/// Config/RechargeConfig.
/// </summary>
public class RechargeConfigManager
{
    public class RechargeConfig
    {
        public int id;
        public string name;
        public float price;
        public int getCryStal;
        public string mark;
        public string description;
        public string descriptionForFirstCharge;
    }

    public class VipConfig
    {
        public int vipLevel;
        public int vipExp;
        public string description;
        public int ruleForceUpgradeTimes;

        /// <summary>
        /// Config text stores a literal backslash-n for each line break.
        /// </summary>
        public string GetProcessedDescription()
        {
            return description.Replace("\\n", "\n");
        }
    }

    public class ConsumeConfig
    {
        public int times;
        public int fruitPrice;
    }

    public static Dictionary<int, RechargeConfig> rechargeConfigDic;
    /// <summary>
    /// Keyed by VIP level, from 0 up.
    /// </summary>
    public static Dictionary<int, VipConfig> vipConfigDic;
    public static int topVIPLevel;
    static Dictionary<int, ConsumeConfig> consumeConfigDic;

    public static void Load()
    {
        JsonData config = HelperTools.LoadJsonConfig("RechargeConfig");
        rechargeConfigDic = HelperTools.ReadConfigDic<RechargeConfig>(config, "recharge", c => c.id);
        vipConfigDic = HelperTools.ReadConfigDic<VipConfig>(config, "vip", c => c.vipLevel);
        topVIPLevel = vipConfigDic.Count - 1;
        consumeConfigDic = HelperTools.ReadConfigDic<ConsumeConfig>(config, "consume", c => c.times);
    }

    /// <summary>
    /// A level above the top gives the top level's config.
    /// </summary>
    public static VipConfig GetVipConfig(int vipLevel)
    {
        return vipConfigDic[Math.Min(vipLevel, topVIPLevel)];
    }

    /// <summary>
    /// Buys past the end of the table pay the table's last price.
    /// </summary>
    public static ConsumeConfig GetConsumeConfig(int times)
    {
        return consumeConfigDic[Math.Min(times, consumeConfigDic.Count)];
    }

    /// <summary>
    /// The lowest VIP level that allows more forced upgrades a day than times, or 0 if none does.
    /// </summary>
    public static int GetHigherBuyRuleTimesVIPConfigLevel(int times)
    {
        for (int level = 0; level <= topVIPLevel; level++)
        {
            if (vipConfigDic[level].ruleForceUpgradeTimes > times)
                return level;
        }
        return 0;
    }
}
