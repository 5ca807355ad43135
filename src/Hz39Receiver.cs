/*
 * Forwards login, logout and purchase callbacks to GameMain.instance and handles exit requests
 * locally. The purchase callbacks are forwarded without any logging.
 */
using UnityEngine;

public class Hz39Receiver : MonoBehaviour
{
    public void LoginEvent(string msg)
    {
        Debug.Log ("Hz39____LoginEvent!");
        Debug.Log (msg);

        GameMain.instance.Hz39_LoginEvent(msg);
    }


    public void LoginFailed(string msg)
    {
        Debug.Log ("Hz39____LoginFailed!");
    }

    public void LogoutEvent()
    {
        Debug.Log ("Hz39____LogoutEvent!");
        GameMain.instance.Hz39_LogoutEvent();
    }

    /// <summary>
    /// The access token goes down the same Hz39_LoginEvent path as a login message, so GameMain
    /// cannot tell which callback supplied the string.
    /// </summary>
    public void ReceiveTokenInfo(string accessToken)
    {
        Debug.Log ("Hz39____ReceiveTokenInfo");
        Debug.Log (accessToken);
        GameMain.instance.Hz39_LoginEvent(accessToken);
    }

    public void KillYourSelf(string msg)
    {
        // Kills the current process at once, so no Unity shutdown callbacks run. msg is ignored.
        System.Diagnostics.Process.GetCurrentProcess ().Kill ();
    }

    public void ExitCancel(string msg)
    {
        Debug.Log ("39___ExitCancel");
    }
	
	public void PurchaseCancel()
	{
		GameMain.instance.Hz39_PurchaseCancel ();
	}

    public void PurchaseSuccess()
    {
        GameMain.instance.Hz39_PurchaseSuccess();
    }
    
    public void PurchaseFailed()
    {
        GameMain.instance.Hz39_PurchaseFailed();
    }
}
