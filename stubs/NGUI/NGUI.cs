// Stand-in for the NGUI library (not the library): a small working replacement of the members the
// scripts call. Widgets hold what they show; tweens are driven by whoever plays the frames.
using UnityEngine;

public class UISprite : MonoBehaviour
{
    public string spriteName;

    public float alpha = 1f;
}

public class UILabel : MonoBehaviour
{
    /// <summary>The size of one character and of one line in the plain fixed-width layout.</summary>
    public const float fCharWidth = 1f;
    public const float fLineHeight = 1f;

    public string text;

    /// <summary>
    /// The address of the [url=...]...[/url] link whose shown text lies under the world point, or
    /// null. The shown text, marks left out, starts at the label's position and runs right a
    /// character width a character and down a line height a line.
    /// </summary>
    public string GetUrlAtPosition(Vector3 worldPos)
    {
        int iColumn = (int)System.Math.Floor((worldPos.x - transform.localPosition.x) / fCharWidth);
        int iLine = (int)System.Math.Floor((transform.localPosition.y - worldPos.y) / fLineHeight);
        string url = null;
        int iX = 0;
        int iY = 0;
        for (int i = 0; i < text.Length; i++)
        {
            if (string.CompareOrdinal(text, i, "[url=", 0, 5) == 0)
            {
                int iEnd = text.IndexOf(']', i);
                url = text.Substring(i + 5, iEnd - i - 5);
                i = iEnd;
            }
            else if (string.CompareOrdinal(text, i, "[/url]", 0, 6) == 0)
            {
                url = null;
                i += 5;
            }
            else if (text[i] == '\n')
            {
                iX = 0;
                iY++;
            }
            else
            {
                if (iX == iColumn && iY == iLine)
                {
                    return url;
                }
                iX++;
            }
        }
        return null;
    }
}

public class UICamera : MonoBehaviour
{
    /// <summary>Where the last touch or click hit, in world space.</summary>
    public static Vector3 lastWorldPosition;
}

public class TweenPosition : MonoBehaviour
{
    public Vector3 from;
    public Vector3 to;
    public float duration = 1f;

    /// <summary>The object and the message that the tween sends each time it finishes.</summary>
    public GameObject eventReceiver;
    public string callWhenFinished;

    public void ResetToBeginning()
    {
        transform.localPosition = from;
    }

    public void PlayForward()
    {
        enabled = true;
    }

    /// <summary>The tween's last frame, which the frames reach after duration seconds: the object
    /// stands at to, the tween stops and sends its message.</summary>
    public void Finish()
    {
        transform.localPosition = to;
        enabled = false;
        if (eventReceiver != null)
        {
            eventReceiver.SendMessage(callWhenFinished);
        }
    }
}

public class TweenAlpha : MonoBehaviour
{
}
