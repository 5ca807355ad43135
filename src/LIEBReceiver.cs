/*
 * Forwards login, logout, purchase and return-to-start callbacks to GameMain.instance. Every
 * callback takes a string, but only the login string is passed on, and the others are just logged.
 */
using UnityEngine;

public class LIEBReceiver : MonoBehaviour
{

    public void LoginEvent(string msg)
    {
        Debug.Log ("LIEB____LoginEvent!");
        Debug.Log(msg);
        GameMain.instance.LIEB_LoginEvent(msg);
    }

    public void LogoutEvent(string msg)
	{
		Debug.Log ("LEB____LogoutEvent");
		Debug.Log(msg);
		GameMain.instance.LIEB_LogoutEvent();
	}

	/// <summary>
	/// Asks GameMain to go back to the start scene. msg is only logged.
	/// </summary>
	public void ReturnToStartScene(string msg)
	{
		Debug.Log ("ReturnToStartScene");
		Debug.Log(msg);
		GameMain.instance.ReturnToStartScene();
	}

	public void PurchaseSuccess(string msg)
	{
		Debug.Log ("LIEB____PurchaseSuccess!");
        Debug.Log(msg);
		GameMain.instance.LIEB_PurchaseSuccess ();
	}
    
    public void PurchaseFailed(string msg)
	{
        Debug.Log("LIEB____PurchaseFailed!");
		Debug.Log(msg);
        GameMain.instance.LIEB_PurchaseFailed();
	}
}
