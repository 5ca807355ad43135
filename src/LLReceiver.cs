/*
 * Logs and forwards login, logout and purchase callbacks to the matching LL handlers on
 * GameMain.instance. Only the login message is passed through.
 */
using UnityEngine;

public class LLReceiver : MonoBehaviour
{
    public void LoginEvent(string msg)
    {
        Debug.Log ("LL____LoginEvent!");
        Debug.Log (msg);
        GameMain.instance.LL_LoginEvent(msg);
    }
    
    public void LogoutEvent()
    {
        Debug.Log ("LL____LogoutEvent!");
        GameMain.instance.LL_LogoutEvent();
    }
	
    /// <summary>
    /// Cancel, success and failure are separate, argument-free handlers, so a cancellation is not
    /// counted as a failure.
    /// </summary>
    public void PurchaseCancel()
    {
        Debug.Log ("LL____PurchaseCancel!");
        GameMain.instance.LL_PurchaseCancel();
    }
    
    public void PurchaseSuccess()
    {
        Debug.Log ("LL____PurchaseSuccess!");
        GameMain.instance.LL_PurchaseSuccess();
    }
    
    public void PurchaseFailed()
    {
        Debug.Log ("LL____PurchaseFailed!");

        GameMain.instance.LL_PurchaseFailed();
    }
}
