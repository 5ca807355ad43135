/*
 * Forwards login and purchase callbacks to the LX handlers on GameMain.instance. Each purchase
 * callback takes a string, but only the login message is passed on.
 */
using UnityEngine;

public class LXReceiver : MonoBehaviour
{
    public void LoginEvent(string msg)
    {
        Debug.Log ("LX____LoginEvent!");
        Debug.Log (msg);
        GameMain.instance.LX_LoginEvent(msg);
    }
    
    /// <summary>
    /// msg is neither logged nor forwarded, and the same holds for the success and failure
    /// callbacks below.
    /// </summary>
    public void PurchaseCancel(string msg)
    {
        Debug.Log ("LX____PurchaseCancel!");
        GameMain.instance.LX_PurchaseCancel();
    }
    
    public void PurchaseSuccess(string msg)
    {
        Debug.Log ("LX____PurchaseSuccess!");
        GameMain.instance.LX_PurchaseSuccess();
    }
    
    public void PurchaseFailed(string msg)
    {
        Debug.Log ("LX____PurchaseFailed!");
        GameMain.instance.LX_PurchaseFailed();
    }

}
