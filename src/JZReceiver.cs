/*
 * Logs and forwards login, logout and purchase callbacks one-to-one to the JZ handlers on
 * GameMain.instance. Only the login string is passed on.
 */
using UnityEngine;

public class JZReceiver : MonoBehaviour
{
    public void LoginEvent(string msg)
    {
        Debug.Log ("JZ____LoginEvent!");
        Debug.Log (msg);
        GameMain.instance.JZ_LoginEvent(msg);
    }
    
    public void LogoutEvent()
    {
        Debug.Log ("JZ____LogoutEvent!");
        GameMain.instance.JZ_LogoutEvent();
    }
	
    /// <summary>
    /// Cancellation has its own handler, separate from failure, and no purchase callback carries
    /// data.
    /// </summary>
    public void PurchaseCancel()
    {
        Debug.Log ("JZ____PurchaseCancel!");
        GameMain.instance.JZ_PurchaseCancel();
    }
    
    public void PurchaseSuccess()
    {
        Debug.Log ("JZ____PurchaseSuccess!");
        GameMain.instance.JZ_PurchaseSuccess();
    }
    
    public void PurchaseFailed()
    {
        Debug.Log ("JZ____PurchaseFailed!");
        GameMain.instance.JZ_PurchaseFailed();
    }
}
