/*
 * Forwards login, logout and the three purchase outcomes to the matching HW handlers on
 * GameMain.instance after logging each one. Only login carries data, which is passed through
 * unchanged.
 */
using UnityEngine;

public class HWReceiver : MonoBehaviour
{
    public void LoginEvent(string msg)
    {
        Debug.Log ("HW____LoginEvent!");
        Debug.Log (msg);
        GameMain.instance.HW_LoginEvent(msg);
    }
    
    public void LogoutEvent()
    {
        Debug.Log ("HW____LogoutEvent!");
        GameMain.instance.HW_LogoutEvent();
    }
    
    /// <summary>
    /// Cancel, success and failure each reach a separate handler, so a cancellation is not reported
    /// as a failure.
    /// </summary>
    public void PurchaseCancel()
    {
        Debug.Log ("HW____PurchaseCancel!");
        GameMain.instance.HW_PurchaseCancel();
    }
    
    public void PurchaseSuccess()
    {
        Debug.Log ("HW____PurchaseSuccess!");
        GameMain.instance.HW_PurchaseSuccess();
    }
    
    public void PurchaseFailed()
    {
        Debug.Log ("HW____PurchaseFailed!");

        GameMain.instance.HW_PurchaseFailed();
    }
}
