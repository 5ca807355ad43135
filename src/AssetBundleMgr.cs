using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// Loads asset bundles from StreamingAssets and keeps them once loaded.
/// </summary>
public class AssetBundleMgr
{
    static Dictionary<string, AssetBundle> assetBundleDic = new Dictionary<string, AssetBundle>();

    /// <summary>
    /// A missing bundle gives null.
    /// </summary>
    public static AssetBundle GetAssetBundle(string name)
    {
        AssetBundle bundle;
        if (!assetBundleDic.TryGetValue(name, out bundle))
        {
            bundle = AssetBundle.LoadFromFile(Path.Combine(Application.streamingAssetsPath, name));
            if (bundle != null)
                assetBundleDic[name] = bundle;
        }
        return bundle;
    }
}
