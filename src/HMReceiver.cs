/*
 * Forwards login, logout, already-logged-in and purchase callbacks to the HM handlers on
 * GameMain.instance. The logout and already-logged-in strings reach only the log.
 */
using UnityEngine;

public class HMReceiver : MonoBehaviour
{
    public void LoginEvent(string msg)
    {
        Debug.Log ("HM____LoginEvent!");
        Debug.Log (msg);

        GameMain.instance.HM_LoginEvent(msg);
    }
    
    public void LogoutEvent(string msg)
    {
        Debug.Log ("HM___LogoutEvent msg = " + msg);
        GameMain.instance.HM_Logout ();
    }
    
    public void AlreadyLogin(string msg)
    {
        Debug.Log ("HM____AlreadyLogin");
        Debug.Log (msg);
        GameMain.instance.HM_AlreadyLogin();
    }
	
	/// <summary>
	/// Cancellation is routed to HM_PurchaseFailed, so GameMain handles a cancelled purchase
	/// exactly like a failed one.
	/// </summary>
	public void PurchaseCancel()
	{
		Debug.Log ("HM____PurchaseCancel!");
		GameMain.instance.HM_PurchaseFailed ();
	}
	
    public void PurchaseSuccess()
    {
        Debug.Log ("HM____PurchaseSuccess!");
        GameMain.instance.HM_PurchaseSuccess();
    }
    
    public void PurchaseFailed()
    {
        Debug.Log ("HM____PurchaseFailed!");

        GameMain.instance.HM_PurchaseFailed();
    }
}
