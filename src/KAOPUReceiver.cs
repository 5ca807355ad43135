/*
 * Logs and forwards login, logout and purchase callbacks to the matching KAOPU handlers on
 * GameMain.instance. The login message is the only data passed through.
 */
using UnityEngine;

public class KAOPUReceiver : MonoBehaviour
{
    public void LoginEvent(string msg)
    {
        Debug.Log ("KAOPU____LoginEvent!");
        Debug.Log (msg);
        GameMain.instance.KAOPU_LoginEvent(msg);
    }
    
    public void LogoutEvent()
    {
        Debug.Log ("KAOPU____LogoutEvent!");
        GameMain.instance.KAOPU_LogoutEvent();
    }
	
    /// <summary>
    /// Cancel, success and failure take no arguments, and each reaches its own handler, so a
    /// cancelled purchase is not reported as failed.
    /// </summary>
    public void PurchaseCancel()
    {
        Debug.Log ("KAOPU____PurchaseCancel!");
        GameMain.instance.KAOPU_PurchaseCancel();
    }
	
    public void PurchaseSuccess()
    {
        Debug.Log ("KAOPU____PurchaseSuccess!");
        GameMain.instance.KAOPU_PurchaseSuccess();
    }
	
	public void PurchaseFailed()
	{
		Debug.Log ("KAOPU____PurchaseFailed!");

        GameMain.instance.KAOPU_PurchaseFailed();
	}
}
