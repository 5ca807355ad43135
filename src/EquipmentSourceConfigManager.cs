/*
 * Keeps source entries keyed by equipmentType, read from the "source" section of the
 * EquipmentSourceConfig JSON when GameMain.Awake calls Load. The getter reads only that
 * dictionary, so it needs Load first.
 */
using System.Collections.Generic;

/// <summary>
/// Where each equipment type comes from, with its type icon, from Config/EquipmentSourceConfig.
/// </summary>
public class EquipmentSourceConfigManager
{
    public class EquipmentSourceConfig
    {
        public int equipmentType;
        public string equipmentIcon;
        public string source;
    }

    static Dictionary<int, EquipmentSourceConfig> equipmentSourceConfigDic;

    public static void Load()
    {
        equipmentSourceConfigDic = HelperTools.ReadConfigDic<EquipmentSourceConfig>(HelperTools.LoadJsonConfig("EquipmentSourceConfig"), "source", c => c.equipmentType);
    }

    public static EquipmentSourceConfig GetEquipmentSource(int equipmentType)
    {
        return HelperTools.GetConfig(equipmentSourceConfigDic, equipmentType);
    }
}
