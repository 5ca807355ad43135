/*
 * Splits a "__"-separated param into a lowercased bundle name and asset name, loads that asset
 * from the bundle AssetBundleMgr returns, and GetGameObject instantiates the result; callers share
 * one lazily created instance.
 */
using UnityEngine;

public class ResourceMgr {

    //单例
    static ResourceMgr instance;
	public ResourceMgr()
    {

    }


    public static ResourceMgr Instance
    {
        get{
            if(instance == null)
            {
                instance = new ResourceMgr();
            }

            return instance;
        }
    }

	
    //获取一个对象
    public  T GetObj<T>(string param) where T : UnityEngine.Object //where 约束
    {
		//从param中截取预设名字
		int lastsepIndex = param.LastIndexOf("__");//从后面找__
		// Param must contain "__"; for example "ui__panels__Login.prefab" gives bundle "uipanels"
		// and asset "login".
		string ab = param.Substring(0, lastsepIndex);
		ab = ab.Replace("__", "/");
		string assetName = param.Substring(lastsepIndex + "__".Length);
		
		ab = ab.Replace("/", string.Empty);
		ab = ab.ToLower();
		
		//去掉asset 扩展名
		assetName = assetName.Remove(assetName.LastIndexOf("."));
		assetName = assetName.ToLower();
		AssetBundle assetbundle = AssetBundleMgr.GetAssetBundle(ab);
        if (assetbundle != null && assetbundle.Contains(assetName))
        {
            return assetbundle.LoadAsset<T>(assetName);
        }
        Debug.LogError("the things you want to load is null");
        return null;
    }

    //从资源包加载出来并且实例化出来
    public  GameObject GetGameObject(string param)
    {
        //.从资源包加载出来.
        Object obj = GetObj<Object>(param);
        
        if (obj != null)
        {
            // The cast needs the loaded asset to be a GameObject.
            return (GameObject)GameObject.Instantiate(obj);
        }

        return null;
    }
}
