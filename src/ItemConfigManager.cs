/*
 * Keeps item entries keyed by id, read from the "item" section of the ItemConfig JSON when
 * GameMain.Awake calls Load. GetItemConfig reads only that dictionary, so it needs Load to have
 * run.
 */
using System.Collections.Generic;

/// <summary>
/// Item names, icons and rarities, from Config/ItemConfig.
/// </summary>
public class ItemConfigManager
{
    public class ItemConfig
    {
        public int id;
        public string name;
        public string icon;
        public int rarity;
    }

    static Dictionary<int, ItemConfig> itemConfigDic;

    public static void Load()
    {
        itemConfigDic = HelperTools.ReadConfigDic<ItemConfig>(HelperTools.LoadJsonConfig("ItemConfig"), "item", c => c.id);
    }

    public static ItemConfig GetItemConfig(int id)
    {
        return HelperTools.GetConfig(itemConfigDic, id);
    }
}
