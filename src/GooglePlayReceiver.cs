/*
 * Relays sign-in, binding, purchase, price and back-key callbacks to GameMain.instance. It also
 * exposes a lazily looked-up shared instance for code that needs this component directly.
 */
using UnityEngine;

public class GooglePlayReceiver : MonoBehaviour
{
    protected static GooglePlayReceiver sInstance = null;
    public static GooglePlayReceiver instance
    {
        get
        {
            if (sInstance == null)
            {
                // The component is found by the GameObject name "LowerAPI". If no such object
                // exists, Find returns null and GetComponent throws. If the object lacks this
                // component, the field stays null, so the search repeats on every access.
                sInstance = GameObject.Find("LowerAPI").GetComponent<GooglePlayReceiver>();
            }

            return sInstance;
        }
    }

    void Start ()
	{
	}
    
    public void LoginEvent(string msg)
    {
        Debug.Log ("GP____LoginEvent!");
        Debug.Log (msg);

        GameMain.instance.GP_LoginEvent(msg);
    }
    
    public void BindEvent(string msg)
    {
        Debug.Log ("GP____BindEvent!");
        Debug.Log (msg);
        GameMain.instance.GP_BindEvent(msg);
    }

    /// <summary>
    /// ShareEvent and KeyBackEvent only log. The back-key confirmation is the back-key callback
    /// that reaches GameMain.
    /// </summary>
    public void ShareEvent()
    {
        Debug.Log ("GP____ShareEvent!");
    }
	
    public void CannelPurchase()
    {
        Debug.Log ("GP____CannelPurchase!");
		GameMain.instance.GP_CannelPurchase ();
    }
    
    public void FinishedPurchase(string msg)
    {
        Debug.Log ("GP____FinishedPurchase!");
        Debug.Log (msg);
        GameMain.instance.GP_FinishedPurchase(msg);
    }
    
    public void ReceiveGoodsPrice(string msg)
    {
        Debug.Log ("GP____ReceiveGoodsPrice!");
        Debug.Log (msg);
        GameMain.instance.GP_ReceiveGoodsPrice(msg);
    }

    public void KeyBackEvent()
    {
        Debug.Log ("GP____KeyBackEvent!");
    }

    public void KeyBackConfirm()
    {
        Debug.Log ("GP____KeyBackConfirm!");
        GameMain.instance.GP_KeyBackConfirm();
    }

	public void UnityLog(string msg)
	{
     		Debug.LogError (msg);
	}
}
