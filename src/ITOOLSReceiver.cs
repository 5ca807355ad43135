/*
 * Logs and forwards login, logout and purchase callbacks to the matching ITOOLS handlers on
 * GameMain.instance.
 */
using UnityEngine;

public class ITOOLSReceiver : MonoBehaviour
{
    public void LoginEvent(string msg)
    {
        Debug.Log ("ITOOLS____LoginEvent!");
        Debug.Log (msg);
        GameMain.instance.ITOOLS_LoginEvent(msg);
    }
    
    /// <summary>
    /// The logout message is logged and then dropped, because ITOOLS_LogoutEvent takes no argument.
    /// </summary>
    public void LogoutEvent(string msg)
    {
        Debug.Log ("ITOOLS____LogoutEvent!");
        Debug.Log (msg);
        GameMain.instance.ITOOLS_LogoutEvent();
    }
    
    /// <summary>
    /// The purchase callbacks carry no data. Each outcome maps to its own handler, so cancellation
    /// stays distinct from failure.
    /// </summary>
    public void PurchaseCancel()
    {
        Debug.Log ("ITOOLS____PurchaseCancel!");
        GameMain.instance.ITOOLS_PurchaseCancel();
    }
    
    public void PurchaseSuccess()
    {
        Debug.Log ("ITOOLS____PurchaseSuccess!");
        GameMain.instance.ITOOLS_PurchaseSuccess();
    }
    
    public void PurchaseFailed()
    {
        Debug.Log ("ITOOLS____PurchaseFailed!");
        GameMain.instance.ITOOLS_PurchaseFailed();
    }
}
