using UnityEngine;

/// <summary>
/// Binds a visitor account; the channel SDK reports the end through GameMain.
/// </summary>
public class BindingPanel : MonoBehaviour
{
    public void EnterPanel()
    {
        gameObject.SetActive(true);
    }
}
