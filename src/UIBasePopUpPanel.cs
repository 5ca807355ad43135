using UnityEngine;

/// <summary>
/// A panel that animates in and out. The close clip ends with an animation event that calls
/// OnCloseAnimationFinished.
/// </summary>
public class UIBasePopUpPanel : MonoBehaviour
{
    public void PlayPopUpAnimation()
    {
        GetComponent<Animation>().Play("PopUp");
    }

    public void PlayCloseAnimation()
    {
        GetComponent<Animation>().Play("Close");
    }

    public virtual void OnCloseAnimationFinished()
    {
    }
}
