/// <summary>
/// Calls MarkAsChanged on its UISprite every frame, looking the sprite up until it is found.
/// </summary>
public class RefreshSprite : UnityEngine.MonoBehaviour {
    private UISprite targetSprite;

    private void Update()
    {
        if (this.targetSprite == null)
            this.targetSprite = this.GetComponent<UISprite>();
        if (this.targetSprite == null)
            return;
        this.targetSprite.MarkAsChanged();
    }
}
