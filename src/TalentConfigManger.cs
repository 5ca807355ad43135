/*
 * Loads the TalentConfig JSON into a static dictionary keyed by each record's id, which
 * GetTalentConfig reads. Load must run first, because until then the dictionary field is null.
 */
using System.Collections.Generic;

/// <summary>
/// Talent names, from Config/TalentConfig.
/// </summary>
public class TalentConfigManger
{
    public class TalentConfig
    {
        public int id;
        public string talentName;
    }

    static Dictionary<int, TalentConfig> talentConfigDic;

    public static void Load()
    {
        talentConfigDic = HelperTools.ReadConfigDic<TalentConfig>(HelperTools.LoadJsonConfig("TalentConfig"), "talent", c => c.id);
    }

    public static TalentConfig GetTalentConfig(int id)
    {
        return HelperTools.GetConfig(talentConfigDic, id);
    }
}
