using UnityEngine;

/// <summary>
/// A box with a title, a text and one or two buttons, each running its action once clicked.
/// </summary>
public class MessageBox : MonoBehaviour
{
    public UILabel titleLabel;
    public UILabel messageLabel;
    public UILabel btn1Label;
    public UILabel btn2Label;
    public GameObject btn2;

    System.Action onBtn1Clicked;
    System.Action onBtn2Clicked;

    /// <summary>
    /// A null btn2Text leaves only the first button.
    /// </summary>
    public void PopUp(string title, string msg, string btn1Text, string btn2Text, System.Action btn1Action, System.Action btn2Action)
    {
        gameObject.SetActive(true);
        titleLabel.text = title;
        messageLabel.text = msg;
        btn1Label.text = btn1Text;
        btn2.SetActive(btn2Text != null);
        btn2Label.text = btn2Text ?? string.Empty;
        onBtn1Clicked = btn1Action;
        onBtn2Clicked = btn2Action;
    }

    public void OnBtn1Clicked()
    {
        Close(onBtn1Clicked);
    }

    public void OnBtn2Clicked()
    {
        Close(onBtn2Clicked);
    }

    void Close(System.Action action)
    {
        gameObject.SetActive(false);
        if (action != null)
            action();
    }
}
