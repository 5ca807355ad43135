/*
 * Forwards login, login-error and purchase callbacks to GameMain.instance and shows purchase
 * failure text to the player. It also clears an exit-wait flag when exit is cancelled.
 */
using UnityEngine;

public class MZReceiver : MonoBehaviour
{
    void Start ()
    {
    }
    
    public void LoginEvent(string msg)
    {
        Debug.Log ("MZ____LoginEvent");
        Debug.Log (msg);

        GameMain.instance.MZ_LoginEvent(msg);
    }

    public void LoginError(string msg)
    {
        Debug.Log ("MZ____LoginError");
        Debug.Log (msg);
        GameMain.instance.MZ_LoginError(msg);
    }

    public void PurchaseCancel()
    {
        Debug.Log ("MZ____PurchaseCancel!");

		GameMain.instance.MZ_PurchaseCancel ();
    }
    
	/// <summary>
	/// The order ID is logged only, because MZ_PurchaseSuccess takes no argument.
	/// </summary>
	public void  PurchaseSuccess(string orderID)
    {
        Debug.Log ("MZ____PurchaseSuccess!");
        Debug.Log ("orderID = " + orderID);
        GameMain.instance.MZ_PurchaseSuccess();
    }
    
    public void PurchaseFailed(string msg)
    {
        Debug.Log ("MZ____PurchaseFailed!");
        Debug.LogError(msg);
        GameMain.instance.MZ_PurchaseFailed();
        // Shown after GameMain handles the failure, as a one-button box with a fixed Chinese title
        // and the native message as its body.
        UIMain.Instance.PopUpSingelBtnMessageBox("购买错误", msg);
    }

	public void ExitCancel(string msg)
	{
        Debug.Log("MZ___ExitCancel");
        // Resets the static ChannelMZ.waitingExit flag. msg is only received and not used.
        ChannelMZ.waitingExit = false;
    }
}
