using System;
using System.Collections.Generic;
using LitJson;
using UnityEngine;

/// <summary>
/// Shared lookups and view helpers.
/// </summary>
public class HelperTools
{
    public enum DratetixCommonItemType
    {
        Sapphires,
        FirstClassWake,
    }

    /// <summary>
    /// Colour names by rarity; sprites are named after them, e.g. "EquipmentRarityGreen".
    /// </summary>
    static readonly string[] rarityNames = { "White", "Green", "Blue", "Purple", "Orange", "Red", "Gold", "Pink", "Silver", "Rainbow", "Dark" };

    static List<m.GStringUnitConfig> gStringUnits;

    public static JsonData LoadJsonConfig(string name)
    {
        return JsonMapper.ToObject(Resources.Load<TextAsset>("Config/" + name).text);
    }

    public static List<T> ReadConfigTable<T>(JsonData config, string table)
    {
        return JsonMapper.ToObject<List<T>>(config[table].ToJson());
    }

    /// <summary>
    /// A table's records by their id; a later record with the same id wins.
    /// </summary>
    public static Dictionary<int, T> ReadConfigDic<T>(JsonData config, string table, Func<T, int> getID)
    {
        Dictionary<int, T> configDic = new Dictionary<int, T>();
        foreach (T record in ReadConfigTable<T>(config, table))
            configDic[getID(record)] = record;
        return configDic;
    }

    public static T GetConfig<T>(Dictionary<int, T> configDic, int id) where T : class
    {
        T config;
        configDic.TryGetValue(id, out config);
        return config;
    }

    public static void LoadGStringUnitConfig()
    {
        gStringUnits = ReadConfigTable<m.GStringUnitConfig>(LoadJsonConfig("GStringUnitConfig"), "unit");
        gStringUnits.Sort((a, b) => a.UnityID.CompareTo(b.UnityID));
    }

    /// <summary>
    /// A unit with UnityID n stands for 10000 to the n: 123456 reads "12.35万".
    /// </summary>
    public static string TranslateDoubleToGString(double value)
    {
        for (int i = gStringUnits.Count - 1; i >= 0; i--)
        {
            double scale = Math.Pow(10000, gStringUnits[i].UnityID);
            if (Math.Abs(value) >= scale)
                return (value / scale).ToString("0.##") + gStringUnits[i].UnitNameString;
        }
        return value.ToString("0.##");
    }

    public static string TranslateFloatToGString(float value)
    {
        return TranslateDoubleToGString(Math.Round(value, 4));
    }

    public static string GetRarityName(int rarity)
    {
        return rarityNames[rarity];
    }

    public static string GetEquipmentRaritySpriteName(C_Weapon weapon)
    {
        return "EquipmentRarity" + GetRarityName(EquipmentConfigManger.GetEquipmentRankConfig(weapon.rank).rarityColorID);
    }

    public static string AssembleEquimentName(int rank, string name, int awakeLevel)
    {
        string text = name + EquipmentConfigManger.GetEquipmentRankConfig(rank).suffix;
        if (awakeLevel > 0)
            text += " x" + awakeLevel.ToString();
        return text;
    }

    /// <summary>
    /// The equipped weapon before the one of that type, the last one for the first.
    /// </summary>
    public static C_Weapon GetLeftWeaponOfTargetWeaponType(int equipmentType)
    {
        List<C_Weapon> equipped = GameData.Instance.playerInfo.equippedWeaponList;
        int index = equipped.FindIndex(w => w.equipmentType == equipmentType);
        return equipped[(index + equipped.Count - 1) % equipped.Count];
    }

    /// <summary>
    /// The equipped weapon after the one of that type, the first one for the last.
    /// </summary>
    public static C_Weapon GetRightWeaponOfTargetWeaponType(int equipmentType)
    {
        List<C_Weapon> equipped = GameData.Instance.playerInfo.equippedWeaponList;
        int index = equipped.FindIndex(w => w.equipmentType == equipmentType);
        return equipped[(index + 1) % equipped.Count];
    }

    /// <summary>
    /// Grades the sum of an equipment's base stats.
    /// </summary>
    public static void SetApptitudeMarkSprite(UISprite aptitudeMark, float totalValue)
    {
        aptitudeMark.gameObject.SetActive(true);
        if (totalValue >= 1000f)
            aptitudeMark.spriteName = "AptitudeS";
        else if (totalValue >= 500f)
            aptitudeMark.spriteName = "AptitudeA";
        else if (totalValue >= 200f)
            aptitudeMark.spriteName = "AptitudeB";
        else
            aptitudeMark.spriteName = "AptitudeC";
    }

    /// <summary>
    /// Shows "x5" for awake level 5; level 0 hides the label and the sprite.
    /// </summary>
    public static UILabel SetAwakeLevelLabel(UILabel awakeLevelLabel, UISprite awakeSprite, int awakeLevel)
    {
        awakeLevelLabel.gameObject.SetActive(awakeLevel > 0);
        awakeLevelLabel.text = awakeLevel > 0 ? "x" + awakeLevel.ToString() : string.Empty;
        if (awakeSprite != null)
            awakeSprite.gameObject.SetActive(awakeLevel > 0);
        return awakeLevelLabel;
    }

    /// <summary>
    /// A slot with an awake level shares the place with its plus value; they take turns every two
    /// seconds.
    /// </summary>
    public static void UpdateAwakeLevelLabelAndPlusValue(UILabel awakeLevelLabel, UILabel plusValueLabel)
    {
        bool showAwake = awakeLevelLabel.gameObject.activeSelf && (int)(Time.time / 2f) % 2 == 1;
        awakeLevelLabel.alpha = showAwake ? 1f : 0f;
        plusValueLabel.alpha = showAwake ? 0f : 1f;
    }

    public static void SetShinningEffectColor(GameObject shinningEffect, int rarityColorID)
    {
        shinningEffect.GetComponent<UISprite>().color = rarityColorID > 9 ? new Color(1f, 0.3f, 0.3f) : new Color(1f, 0.85f, 0.3f);
    }

    /// <summary>
    /// A star of level n shows sprite "Star" + n; level 0 hides it.
    /// </summary>
    public static void SetStarSprite(UISprite star, int starLevel)
    {
        star.gameObject.SetActive(starLevel > 0);
        star.spriteName = "Star" + starLevel.ToString();
    }
}
