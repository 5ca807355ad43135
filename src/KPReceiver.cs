using UnityEngine;

/// <summary>
/// Logs and forwards login, logout and purchase callbacks to the matching KP handlers on
/// GameMain.instance. Only LoginEvent takes a string, and it is forwarded unchanged.
/// </summary>
public class KPReceiver : MonoBehaviour
{
    // Use this for initialization
    void Start ()
	{
	
	}
    
    public void LoginEvent(string msg)
    {
        Debug.Log ("KP____LoginEvent!");
        Debug.Log (msg);
        GameMain.instance.KP_LoginEvent(msg);
    }
    
    public void LogoutEvent()
    {
        Debug.Log ("KP____LogoutEvent!");
        GameMain.instance.KP_LogoutEvent();
    }
	
    /// <summary>
    /// A cancellation goes to its own handler rather than the failure handler, so GameMain can
    /// react to the two outcomes differently.
    /// </summary>
    public void PurchaseCancel()
    {
        Debug.Log ("KP____PurchaseCancel!");
        GameMain.instance.KP_PurchaseCancel();
    }
    
    public void PurchaseSuccess()
    {
        Debug.Log ("KP____PurchaseSuccess!");
        GameMain.instance.KP_PurchaseSuccess();
    }
	
	public void PurchaseFailed()
	{
		Debug.Log ("KP____PurchaseFailed!");
		GameMain.instance.KP_PurchaseFailed();
	}
}
