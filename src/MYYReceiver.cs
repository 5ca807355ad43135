/*
 * Logs and forwards login, logout and purchase callbacks one-to-one to the MYY handlers on
 * GameMain.instance. Only the login string is passed through.
 */
using UnityEngine;

public class MYYReceiver : MonoBehaviour
{
    public void LoginEvent(string msg)
    {
        Debug.Log ("MYY____LoginEvent!");
        Debug.Log (msg);
        GameMain.instance.MYY_LoginEvent(msg);
    }
    
    public void LogoutEvent()
    {
        Debug.Log ("MYY____LogoutEvent!");
        GameMain.instance.MYY_LogoutEvent();
    }
	
    /// <summary>
    /// The purchase callbacks carry no data, and cancellation gets its own handler rather than
    /// sharing the failure path.
    /// </summary>
    public void PurchaseCancel()
    {
        Debug.Log ("MYY____PurchaseCancel!");
        GameMain.instance.MYY_PurchaseCancel();
    }
    
    public void PurchaseSuccess()
    {
        Debug.Log ("MYY____PurchaseSuccess!");
        GameMain.instance.MYY_PurchaseSuccess();
    }
    
    public void PurchaseFailed()
    {
        Debug.Log ("MYY____PurchaseFailed!");

        GameMain.instance.MYY_PurchaseFailed();
    }
}
