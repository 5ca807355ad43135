/*
 * Relays login and purchase callbacks to GameMain.instance, logging each one first. Only the login
 * callback carries a string, and it is passed through unchanged.
 */
using UnityEngine;

public class DTHAReceiver : MonoBehaviour
{
    public void LoginEvent(string msg)
    {
        Debug.Log ("DTHA____LoginEvent!");
        Debug.Log (msg);
        GameMain.instance.DTHA_LoginEvent(msg);
    }
    
    public void PurchaseSuccess()
    {
        Debug.Log ("DTHA____PurchaseSuccess!");
        GameMain.instance.DTHA_PurchaseSuccess();
    }
    
    public void PurchaseFailed()
    {
        Debug.Log ("DTHA____PurchaseFailed!");
        GameMain.instance.DTHA_PurchaseFailed();
    }
}
