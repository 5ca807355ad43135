/*
 * Forwards login, login-error and purchase callbacks to the OPPO handlers on GameMain.instance.
 * The login and login-error strings are passed on, while the purchase-failure message is only
 * logged as an error.
 */
using UnityEngine;

public class OPPOReceiver : MonoBehaviour
{ 
    // Use this for initialization
    void Start ()
	{
	
	}
    
    public void LoginEvent(string msg)
    {
        Debug.Log("OPPO____LoginEvent msg = " + msg);
        GameMain.instance.OPPO_LoginEvent(msg);
    }
    
    public void LoginError(string msg)
    {
        Debug.Log ("OPPO____LoginError");
        Debug.Log (msg);
        GameMain.instance.OPPO_LoginError(msg);
    }

    /// <summary>
    /// Cancellation has its own handler, separate from failure.
    /// </summary>
    public void PurchaseCancel()
    {
        Debug.Log ("OPPO____PurchaseCancel!");
        GameMain.instance.OPPO_PurchaseCancel();
    }
    
    public void PurchaseSuccess()
    {
        Debug.Log ("OPPO____PurchaseSuccess!");
        GameMain.instance.OPPO_PurchaseSuccess();
    }

    /// <summary>
    /// msg goes to LogError so it stands out, but OPPO_PurchaseFailed receives nothing.
    /// </summary>
    public void PurchaseFailed(string msg)
    {
        Debug.Log ("OPPO____PurchaseFailed!");
        Debug.LogError (msg);
        GameMain.instance.OPPO_PurchaseFailed();
    }
   
}
