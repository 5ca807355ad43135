/*
 * Loads the UrlConfig JSON into a static dictionary keyed by id for GetUrlById. Load must run
 * first, since the field is null until then.
 */
using System.Collections.Generic;

/// <summary>
/// One url of Config/UrlConfig.
/// </summary>
public class UrlConfigFromJson
{
    public int id;
    public string url;

    static Dictionary<int, UrlConfigFromJson> urlConfigDic;

    public static void Load()
    {
        urlConfigDic = HelperTools.ReadConfigDic<UrlConfigFromJson>(HelperTools.LoadJsonConfig("UrlConfig"), "url", c => c.id);
    }

    public static UrlConfigFromJson GetUrlById(int id)
    {
        return HelperTools.GetConfig(urlConfigDic, id);
    }
}
