using UnityEngine;

/// <summary>
/// Picks a number from 1 to a maximum with plus and minus buttons.
/// </summary>
public class NumInputRoot : MonoBehaviour
{
    public UILabel numLabel;

    int maxValue;
    int recentValue;

    public int RecentValue
    {
        get
        {
            return recentValue;
        }
        set
        {
            recentValue = Mathf.Clamp(value, 1, maxValue);
            numLabel.text = recentValue.ToString();
        }
    }

    public void Init(double max)
    {
        maxValue = (int)max;
        RecentValue = 1;
    }

    public void OnPlusBtnClicked()
    {
        ++RecentValue;
    }

    public void OnMinusBtnClicked()
    {
        --RecentValue;
    }
}
