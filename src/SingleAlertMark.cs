using UnityEngine;

/// <summary>
/// The red mark that asks for the player's attention.
/// </summary>
public class SingleAlertMark : MonoBehaviour
{
    public void ApplyInfo(bool needToShow)
    {
        gameObject.SetActive(needToShow);
    }
}
