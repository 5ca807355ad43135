/*
 * Reads one JSON config through HelperTools and keeps two lookups: equipment entries by id from
 * its "equipment" section, and rank entries by rank from its "rank" section. The getters read only
 * these dictionaries, so Load, which GameMain.Awake calls, must run before them; the fields are
 * null until then.
 */
using System.Collections.Generic;
using LitJson;

/// <summary>
/// Equipment base stats and equipment ranks, from Config/EquipmentConfig.
/// </summary>
public class EquipmentConfigManger
{
    public class EquipmentConfig
    {
        public int id;
        public string name;
        public float HP;
        public float damage;
        public float damageReduction;
        public float criticalRate;
        public float criticalDamage;
        public float parryRate;
        public float parryDamage;
    }

    public class EquipmentRankConfig
    {
        public int rank;
        /// <summary>
        /// The plus value shown after the name, e.g. "+3".
        /// </summary>
        public string suffix;
        public int rarityColorID;
    }

    static Dictionary<int, EquipmentConfig> equipmentConfigDic;
    static Dictionary<int, EquipmentRankConfig> equipmentRankConfigDic;

    /// <summary>
    /// Each call replaces both dictionaries with ones read from a single load of the file.
    /// </summary>
    public static void Load()
    {
        JsonData config = HelperTools.LoadJsonConfig("EquipmentConfig");
        equipmentConfigDic = HelperTools.ReadConfigDic<EquipmentConfig>(config, "equipment", c => c.id);
        equipmentRankConfigDic = HelperTools.ReadConfigDic<EquipmentRankConfig>(config, "rank", c => c.rank);
    }

    public static EquipmentConfig GetEquipmentConfig(int id)
    {
        return HelperTools.GetConfig(equipmentConfigDic, id);
    }

    public static EquipmentRankConfig GetEquipmentRankConfig(int rank)
    {
        return HelperTools.GetConfig(equipmentRankConfigDic, rank);
    }
}
