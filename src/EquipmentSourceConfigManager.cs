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

    static Dictionary<int, EquipmentSourceConfig> equipmentSourceConfigDic = new Dictionary<int, EquipmentSourceConfig>();

    public static void Load()
    {
        equipmentSourceConfigDic.Clear();
        foreach (EquipmentSourceConfig c in HelperTools.ReadConfigTable<EquipmentSourceConfig>(HelperTools.LoadJsonConfig("EquipmentSourceConfig"), "source"))
            equipmentSourceConfigDic[c.equipmentType] = c;
    }

    public static EquipmentSourceConfig GetEquipmentSource(int equipmentType)
    {
        return HelperTools.GetConfig(equipmentSourceConfigDic, equipmentType);
    }
}
