/*
 * Forwards login, logout, purchase and Facebook-share callbacks to GameMain.instance. It also
 * stores first-login data in PlayerPrefs without involving GameMain.
 */
using UnityEngine;

public class HMBTReceiver : MonoBehaviour
{
    public void LoginEvent(string msg)
    {
        Debug.Log ("EnHM____LoginEvent!");
        Debug.Log (msg);

        GameMain.instance.HMBT_LoginEvent(msg);
    }
    
    public void LogoutEvent()
    {
        Debug.Log ("HMBT____LogoutEvent!");
        
        GameMain.instance.HMBT_LogoutEvent();
    }
	
    public void PurchaseCancel()
    {
        Debug.Log ("HMBT____PurchaseCancel!");
        GameMain.instance.HMBT_PurchaseCancel ();
    }
    
    /// <summary>
    /// returnInfo goes only to the log, because the success handler takes no argument.
    /// </summary>
    public void PurchaseSuccess(string returnInfo)
    {
        Debug.Log ("HMBT____PurchaseSuccess! returnInfo = " + returnInfo);
        GameMain.instance.HMBT_PurchaseSuccess();
    }
    
    public void PurchaseFailed()
    {
        Debug.Log ("HMBT____PurchaseFailed!");

        GameMain.instance.HMBT_PurchaseFailed();
    }
    public void FaceBookShared(string msg)
    {
        Debug.Log ("HMBT____FaceBookShared!");

        GameMain.instance.HMBT_FaceBookShared(msg);
    }

    /// <summary>
    /// Each call overwrites any earlier value under "_FIRSTLOGIN". Unity writes PlayerPrefs to disk
    /// on PlayerPrefs.Save or a normal quit. LogError makes the stored text stand out in the error
    /// log.
    /// </summary>
    public void UpdateFirstLoginData(string msg)
    {
        Debug.LogError("@@@_FIRSTLOGIN!" + msg);
        PlayerPrefs.SetString("_FIRSTLOGIN", msg);
    }
}
