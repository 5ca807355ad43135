/*
 * Relays login, logout and purchase callbacks to the matching DY handlers on GameMain.instance
 * after logging each one. Only the login string is passed on.
 */
using UnityEngine;

public class DYReceiver : MonoBehaviour
{
    public void LoginEvent(string msg)
    {
        Debug.Log ("DY____LoginEvent!");
        Debug.Log (msg);
        GameMain.instance.DY_LoginEvent(msg);
    }
    
    /// <summary>
    /// The logout message is logged and then dropped, because DY_LogoutEvent takes no argument.
    /// </summary>
    public void LogoutEvent(string msg)
    {
        Debug.Log ("DY____LogoutEvent!");
        Debug.Log (msg);
        GameMain.instance.DY_LogoutEvent();
    }
	
	/// <summary>
	/// Cancellation has its own handler, separate from failure.
	/// </summary>
	public void PurchaseCancel()
	{
		Debug.Log ("DY____PurchaseCancel!");
		GameMain.instance.DY_PurchaseCancel ();
	}
	
    public void PurchaseSuccess()
    {
        Debug.Log ("DY____PurchaseSuccess!");
        GameMain.instance.DY_PurchaseSuccess();
    }
	
	public void PurchaseFailed()
	{
		Debug.Log ("DY____PurchaseFailed!");
		GameMain.instance.DY_PurchaseFailed();
	}
}
