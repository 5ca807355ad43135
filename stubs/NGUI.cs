// Stand-in for the NGUI widget kit: the widgets, grid, slider, scroll view, tweens and springs that the
// game's scripts use, without any drawing. Tweens and springs move their values over the frames.
using System;
using UnityEngine;

public class UIWidget : MonoBehaviour
{
    public Color color = Color.white;
    public int depth;
    public int width = 100;
    public int height = 100;

    /// <summary>
    /// How often the widget was marked for redrawing.
    /// </summary>
    public int changeCount;

    public float alpha
    {
        get { return color.a; }
        set { color.a = value; }
    }

    public void MarkAsChanged()
    {
        changeCount++;
    }

    public void MakePixelPerfect()
    {
        MarkAsChanged();
    }
}

public class UILabel : UIWidget
{
    public string text = string.Empty;
    public int fontSize = 20;

    /// <summary>
    /// Each character is taken as one font size wide.
    /// </summary>
    public Vector2 printedSize
    {
        get
        {
            string[] lines = text.Split('\n');
            int longest = 0;
            foreach (string line in lines)
                longest = Math.Max(longest, line.Length);
            return new Vector2(longest * fontSize, lines.Length * fontSize);
        }
    }
}

public class UISprite : UIWidget
{
    public string spriteName;
}

public class UIPanel : MonoBehaviour
{
    public float alpha = 1f;
}

/// <summary>
/// Lays its active children out in a row on the Update after repositionNow is set.
/// </summary>
public class UIGrid : MonoBehaviour
{
    public float cellWidth = 200f;
    public bool repositionNow;

    void Update()
    {
        if (!repositionNow)
            return;
        repositionNow = false;
        int index = 0;
        for (int i = 0; i < transform.childCount; i++)
        {
            Transform child = transform.GetChild(i);
            if (child.gameObject.activeSelf)
                child.localPosition = new Vector3(cellWidth * index++, 0f, 0f);
        }
    }
}

public class UIButton : MonoBehaviour
{
}

public class UISlider : MonoBehaviour
{
    public float value;
}

public class UIScrollView : MonoBehaviour
{
    public void ResetPosition()
    {
        transform.localPosition = Vector3.zero;
    }
}

/// <summary>
/// Fades the UIPanel or the widget on its object from the alpha it has to the target.
/// </summary>
public class TweenAlpha : MonoBehaviour
{
    public float from;
    public float to;
    public float duration;
    float elapsed;

    public float value
    {
        get
        {
            UIPanel panel = GetComponent<UIPanel>();
            return panel != null ? panel.alpha : GetComponent<UIWidget>().alpha;
        }
        set
        {
            UIPanel panel = GetComponent<UIPanel>();
            if (panel != null)
                panel.alpha = value;
            else
                GetComponent<UIWidget>().alpha = value;
        }
    }

    public static TweenAlpha Begin(GameObject go, float duration, float alpha)
    {
        TweenAlpha tween = go.GetComponent<TweenAlpha>() ?? go.AddComponent<TweenAlpha>();
        tween.from = tween.value;
        tween.to = alpha;
        tween.duration = duration;
        tween.elapsed = 0f;
        tween.enabled = true;
        return tween;
    }

    void Update()
    {
        elapsed += Time.deltaTime;
        float t = duration > 0f ? Math.Min(1f, elapsed / duration) : 1f;
        value = from + (to - from) * t;
        if (t >= 1f)
            enabled = false;
    }
}

public class SpringPanel : MonoBehaviour
{
}

/// <summary>
/// Springs its object's local position to the target, then calls onFinished once.
/// </summary>
public class SpringPosition : MonoBehaviour
{
    public delegate void OnFinished();

    public Vector3 target;
    public float strength = 10f;
    public OnFinished onFinished;

    public static SpringPosition Begin(GameObject go, Vector3 pos, float strength)
    {
        SpringPosition sp = go.GetComponent<SpringPosition>() ?? go.AddComponent<SpringPosition>();
        sp.target = pos;
        sp.strength = strength;
        sp.onFinished = null;
        sp.enabled = true;
        return sp;
    }

    void Update()
    {
        float t = 1f - (float)Math.Exp(-strength * Time.deltaTime);
        Vector3 position = transform.localPosition + (target - transform.localPosition) * t;
        if ((target - position).magnitude >= 0.01f)
        {
            transform.localPosition = position;
            return;
        }
        transform.localPosition = target;
        enabled = false;
        OnFinished finished = onFinished;
        onFinished = null;
        if (finished != null)
            finished();
    }
}
