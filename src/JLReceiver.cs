/*
 * Forwards login and purchase callbacks to GameMain.instance. Purchase strings are dropped, except
 * on failure, where the message is shown to the player.
 */
using UnityEngine;

public class JLReceiver : MonoBehaviour
{
    public void LoginEvent(string msg)
    {
        Debug.Log ("JL____LoginEvent!");
        Debug.Log (msg);
        GameMain.instance.JL_LoginEvent(msg);
    }

    public void PurchaseCancel(string msg)
    {
        Debug.Log ("JL____PurchaseCancel!");
        GameMain.instance.JL_PurchaseCancel();
    }
    
    public void PurchaseSuccess(string msg)
    {
        Debug.Log ("JL____PurchaseSuccess!");
        GameMain.instance.JL_PurchaseSuccess();
    }
    
    public void PurchaseFailed(string msg)
    {
        Debug.Log ("JL____PurchaseFailed!");
        GameMain.instance.JL_PurchaseFailed();
        // Runs after the GameMain failure handler and shows a one-button box with a fixed Chinese
        // title and the native message as its body.
        UIMain.Instance.PopUpSingelBtnMessageBox("错误",msg);
    }
}
