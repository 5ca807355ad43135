/*
 * Maps LSInfo members to strings from the LSConfig JSON. Each key in the file must be an LSInfo
 * member name or Load throws, and GetLS throws for a member the file lacks.
 */
using System;
using System.Collections.Generic;
using LitJson;

/// <summary>
/// The string table, from Config/LSConfig.
/// </summary>
public class LSCManager
{
    static Dictionary<LSInfo, string> lsDic = new Dictionary<LSInfo, string>();

    public static void Load()
    {
        // Cleared first, so a second Load drops entries the file no longer has.
        lsDic.Clear();
        JsonData config = HelperTools.LoadJsonConfig("LSConfig");
        foreach (string key in config.Keys)
            lsDic[(LSInfo)Enum.Parse(typeof(LSInfo), key)] = (string)config[key];
    }

    public static string GetLS(LSInfo key)
    {
        return lsDic[key];
    }
}
