// Stand-in for NGUI's widgets (Tasharen NGUI): UIRect, UIWidget, UILabel, UISprite, UITexture, UIPanel,
// UIProgressBar, UIToggle, NGUIText. Nothing is drawn: the host's `dump` reads label texts and sprite names.
using System.Text.RegularExpressions;
using UnityEngine;

public abstract class UIRect : MonoBehaviour
{
    public abstract float alpha { get; set; }

    // The alpha with every UIRect above it applied.
    public float finalAlpha
    {
        get
        {
            float a = alpha;
            for (var t = transform.parent; t != null; t = t.parent)
                foreach (var r in t.gameObject.GetComponents<UIRect>()) a *= r.alpha;
            return a;
        }
    }

    public void ResetAndUpdateAnchors() { }
}

public class UIWidget : UIRect
{
    public Color color = Color.white;
    public int width = 100, height = 100;

    public override float alpha { get { return color.a; } set { color.a = value; } }
    public bool isVisible { get { return isActiveAndEnabled && finalAlpha > 0.001f; } }
}

public class UILabel : UIWidget
{
    public string text = "";
}

public class UISprite : UIWidget
{
    public string spriteName;
}

public class UITexture : UIWidget
{
    public Texture mainTexture;

    public void MakePixelPerfect()
    {
        if (mainTexture == null) return;
        width = mainTexture.width;
        height = mainTexture.height;
    }
}

public class UIPanel : UIRect
{
    private float mAlpha = 1f;
    public override float alpha { get { return mAlpha; } set { mAlpha = Mathf.Clamp01(value); } }
}

public class UIProgressBar : MonoBehaviour
{
    public float value;
}

public class UIToggle : MonoBehaviour
{
    public bool value;
}

public static class NGUIText
{
    // Takes NGUI's markup out of a text: colours [rrggbb], [-], [b] [i] [u] [s] [sub] [sup] [c] [url=...] and their ends.
    public static string StripSymbols(string text)
    {
        return text == null ? null : Regex.Replace(text, @"\[(?:[0-9a-fA-F]{6}|[0-9a-fA-F]{8}|-|/?[bius]|/?sub|/?sup|/?c|url=[^\]]*|/url)\]", "");
    }
}
