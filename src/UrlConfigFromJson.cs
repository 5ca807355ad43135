using System.Collections.Generic;

/// <summary>
/// One url of Config/UrlConfig.
/// </summary>
public class UrlConfigFromJson
{
    public int id;
    public string url;

    static Dictionary<int, UrlConfigFromJson> urlConfigDic = new Dictionary<int, UrlConfigFromJson>();

    public static void Load()
    {
        urlConfigDic.Clear();
        foreach (UrlConfigFromJson c in HelperTools.ReadConfigTable<UrlConfigFromJson>(HelperTools.LoadJsonConfig("UrlConfig"), "url"))
            urlConfigDic[c.id] = c;
    }

    public static UrlConfigFromJson GetUrlById(int id)
    {
        return HelperTools.GetConfig(urlConfigDic, id);
    }
}
