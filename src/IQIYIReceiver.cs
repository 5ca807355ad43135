/*
 * Logs and forwards login, logout and purchase callbacks one-to-one to the IQIYI handlers on
 * GameMain.instance. Only LoginEvent receives data, and it is passed on unchanged.
 */
using UnityEngine;

public class IQIYIReceiver : MonoBehaviour
{
    public void LoginEvent(string msg)
    {
        Debug.Log ("IQIYI____LoginEvent!");
        Debug.Log (msg);
        GameMain.instance.IQIYI_LoginEvent(msg);
    }
    
    public void LogoutEvent()
    {
        Debug.Log ("IQIYI____LogoutEvent!");
        GameMain.instance.IQIYI_LogoutEvent();
    }
    
    /// <summary>
    /// Cancel, success and failure each reach a separate handler, so a cancellation is not treated
    /// as a failure here.
    /// </summary>
    public void PurchaseCancel()
    {
        Debug.Log ("IQIYI____PurchaseCancel!");
        GameMain.instance.IQIYI_PurchaseCancel();
    }
    
    public void PurchaseSuccess()
    {
        Debug.Log ("IQIYI____PurchaseSuccess!");
        GameMain.instance.IQIYI_PurchaseSuccess();
    }
    
    public void PurchaseFailed()
    {
        Debug.Log ("IQIYI____PurchaseFailed!");

        GameMain.instance.IQIYI_PurchaseFailed();
    }
}
