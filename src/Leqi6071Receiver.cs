/*
 * Forwards login and purchase callbacks to the FY6071-named handlers on GameMain.instance. The
 * login string is passed on, while the purchase messages are only logged.
 */
using UnityEngine;

public class Leqi6071Receiver : MonoBehaviour
{
    public void LoginEvent(string msg)
    {
        // msg is logged twice, once with a prefix and once on its own line.
        Debug.Log("6071____LoginEvent! msg = " + msg);
        Debug.Log (msg);
        GameMain.instance.FY6071_LoginEvent(msg);
    }

    public void PurchaseSuccess(string msg)
    {
        Debug.Log("6071____PurchaseSuccess! msg = " + msg);
        GameMain.instance.FY6071_PurchaseSuccess();
    }
    
    public void PurchaseFailed(string msg)
    {
        Debug.Log("6071____PurchaseFailed! msg = " + msg);
        GameMain.instance.FY6071_PurchaseFailed();
    }
}
