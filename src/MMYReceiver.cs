/*
 * Forwards login, logout and purchase callbacks to the MMY handlers on GameMain.instance. Every
 * callback takes a string, but only the login string is passed on.
 */
using UnityEngine;

public class MMYReceiver : MonoBehaviour
{
    public void LoginEvent(string msg)
    {
        Debug.Log ("MMY____LoginEvent!");
        Debug.Log (msg);
        GameMain.instance.MMY_LoginEvent(msg);
    }
    
    /// <summary>
    /// Unlike LoginEvent, the logout and purchase callbacks neither log nor forward their msg.
    /// </summary>
    public void LogoutEvent(string msg)
    {
        Debug.Log ("MMY____LogoutEvent!");
        GameMain.instance.MMY_LogoutEvent();
    }
    
    public void PurchaseSuccess(string msg)
    {
        Debug.Log ("MMY____PurchaseSuccess!");
        GameMain.instance.MMY_PurchaseSuccess();
    }
    
    public void PurchaseFailed(string msg)
    {
        Debug.Log ("MMY____PurchaseFailed!");
        GameMain.instance.MMY_PurchaseFailed();
    }
}
