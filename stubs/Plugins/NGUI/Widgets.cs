// Stand-in for the NGUI plug-in, written for this project from its callers; not NGUI's code.
// Widgets keep what the game sets and reads back; nothing is drawn.
using System.Collections.Generic;
using UnityEngine;

public class UIWidget : MonoBehaviour
{
    public Color color = Color.white;

    public float alpha
    {
        get { return color.a; }
        set { color.a = value; }
    }

    public Transform cachedTransform
    {
        get { return transform; }
    }

    // Sizing to the art's pixels: there is no art here, so the size stays as it is.
    public virtual void MakePixelPerfect()
    {
    }
}

public class UILabel : UIWidget
{
    public enum Effect
    {
        None,
        Shadow,
        Outline,
    }

    public string text = "";
    public UIFont font;
    public Effect effectStyle = Effect.None;
    public Color effectColor = Color.black;
    public int lineWidth;
    public bool supportEncoding = true;
    public UIFont.SymbolStyle symbolStyle = UIFont.SymbolStyle.Uncolored;
}

public class UISprite : UIWidget
{
    public UIAtlas atlas;
    public string spriteName = "";

    private float m_FillAmount = 1f;

    // Only a filled sprite has its fill set, which marks it as one.
    public bool isFilled { get; private set; }

    public float fillAmount
    {
        get { return m_FillAmount; }
        set
        {
            m_FillAmount = value;
            isFilled = true;
        }
    }
}

public class UITexture : UIWidget
{
    public Texture mainTexture;
}

// Sprites are the atlas's art, which is missing here: an atlas holds the ones it is given.
public class UIAtlas : MonoBehaviour
{
    public class Sprite
    {
        public string name = "";
        public float paddingRight;
    }

    public List<Sprite> spriteList = new List<Sprite>();

    public Sprite GetSprite(string name)
    {
        return spriteList.Find(s => s.name == name);
    }
}

public class UIFont : MonoBehaviour
{
    public enum SymbolStyle
    {
        None,
        Uncolored,
        Colored,
    }

    // Printed size in character cells: the widest line's length by the number of lines, with
    // [RRGGBB] and [-] colour codes left out when encoding is on.
    public Vector2 CalculatePrintedSize(string text, bool encoding, SymbolStyle symbolStyle)
    {
        if (string.IsNullOrEmpty(text))
            return Vector2.zero;
        if (encoding)
            text = System.Text.RegularExpressions.Regex.Replace(text, @"\[([0-9a-fA-F]{6}|-)\]", "");
        string[] lines = text.Split('\n');
        int widest = 0;
        foreach (string line in lines)
            if (line.Length > widest)
                widest = line.Length;
        return new Vector2(widest, lines.Length);
    }

    // Dynamic fonts cache glyphs for drawing; nothing is cached here.
    public static void ClearDynamicFontImmediate()
    {
    }
}

public class UIPanel : MonoBehaviour
{
    public Vector4 clipRange;
}
