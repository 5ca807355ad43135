/*
 * Reads three sections of one RuleAndRealmConfig JSON into lookups: realms by realmLevel, rules by
 * rule number and rule levels by level. GameMain.Awake calls Load, and the getters read only these
 * dictionaries.
 */
using System.Collections.Generic;
using LitJson;

/// <summary>
/// Realms, rules and rule levels, from Config/RuleAndRealmConfig. A getter gives null for a level
/// the config does not have.
/// </summary>
public class RuleAndRealmConfigManager
{
    public class RealmConfig
    {
        public int realmLevel;
        public string realmName;
        public int starNum;
        public float attributeValue;
        public int ruleNumNeeded;
        public int ruleLevelNeeded;
        /// <summary>
        /// Negative while the realm is not open.
        /// </summary>
        public int playerRebornTimesNeeded;
    }

    public class RuleConfig
    {
        public int rule;
        public string ruleName;
        public string attributeName;
        public int levelUpNeedFruitID;
    }

    public class RuleLevelConfig
    {
        public int level;
        public float effectValue;
        public int upgradeNeedRealmLevel;
    }

    static Dictionary<int, RealmConfig> realmConfigDic;
    static Dictionary<int, RuleConfig> ruleConfigDic;
    static Dictionary<int, RuleLevelConfig> ruleLevelConfigDic;

    public static void Load()
    {
        // All three lookups come from one load of the file, and a second Load replaces them
        // together.
        JsonData config = HelperTools.LoadJsonConfig("RuleAndRealmConfig");
        realmConfigDic = HelperTools.ReadConfigDic<RealmConfig>(config, "realm", c => c.realmLevel);
        ruleConfigDic = HelperTools.ReadConfigDic<RuleConfig>(config, "rule", c => c.rule);
        // Rule levels are keyed by level alone, not by rule, so one level table serves every rule.
        ruleLevelConfigDic = HelperTools.ReadConfigDic<RuleLevelConfig>(config, "ruleLevel", c => c.level);
    }

    public static RealmConfig GetRealmConfig(int realmLevel)
    {
        return HelperTools.GetConfig(realmConfigDic, realmLevel);
    }

    public static RuleConfig GetRuleConfig(int rule)
    {
        return HelperTools.GetConfig(ruleConfigDic, rule);
    }

    public static RuleLevelConfig GetRuleLevelConfig(int level)
    {
        return HelperTools.GetConfig(ruleLevelConfigDic, level);
    }
}
