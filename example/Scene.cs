using UnityEngine;
using MyLibrary.MyDataType;

/// <summary>
/// The engine's part for one popup or object: builds what its scene would hold, runs Awake and
/// Start, delivers each tap, click or finished tween, and tells what the screen shows.
/// </summary>
public class Scene
{
    /// <summary>
    /// Shared by every Scene, so building a new one destroys the objects of the last. Only roots
    /// are listed; their children go with them.
    /// </summary>
    private static readonly List<GameObject> goRoots = new List<GameObject>();

    public readonly string sName;
    public readonly GameObject goTarget;
    public readonly GameObject goUI;
    public readonly GameObject goManager;

    // The button that takes the taps, if the popup has one
    private readonly GameObject goBtn;

    public Scene(string sName, string sText = null)
    {
        // A new scene replaces the last one
        foreach (GameObject goRoot in goRoots)
        {
            Object.Destroy(goRoot);
        }
        goRoots.Clear();
        this.sName = sName;

        // Built before the Manager because GamePlayMng looks up TutoArrow by name in its Awake,
        // which runs as soon as the script is added.
        goUI = root("UI");
        child(goUI, "TutoArrow").AddComponent<UISprite>().spriteName = "TutoArrow";

        goManager = root("Manager");
        goManager.tag = "Manager";
        // Added before SoundManager, whose Awake takes the AudioSource of this same object.
        goManager.AddComponent<AudioSource>();
        // The BGM clips are missing art: blank placeholders, by number
        goManager.AddComponent<SoundManager>().acBGM = Enumerable.Range(0, 4).Select(i => new AudioClip { name = "BGM" + i }).ToArray();
        goManager.AddComponent<GameStatusMng>();
        goManager.AddComponent<GamePlayMng>();
        goManager.AddComponent<GameSettingMng>();

        GameObject goBlack = root("BlackFadeInOut");
        goBlack.AddComponent<UISprite>().spriteName = "Black";
        goBlack.AddComponent<TweenAlpha>();
        // show reports the overlay only when an object of this name sits under the UI root, never
        // for this root itself.
        Resources.assets["BlackFadeInOut"] = goBlack;

        // Null for a name with no class in that assembly, which then falls through to the
        // ArgumentException below.
        System.Type type = typeof(PopUpStory).Assembly.GetType(sName);
        goTarget = child(goUI, sName);
        if (type != null && type.IsSubclassOf(typeof(PopUpStory)))
        {
            if (type == typeof(PopUpStoryOP))
            {
                GameObject goIllust = child(goTarget, "Illust");
                goIllust.AddComponent<UISprite>();
                child(goIllust, "Quiet").AddComponent<UISprite>().spriteName = "Quiet";
            }
            GameObject goText = child(goTarget, "Text");
            child(goText, "NameTextBox").AddComponent<UISprite>().spriteName = "NameTextBox";
            child(goText, "NameText").AddComponent<UILabel>();
            child(goText, "StoryTextBox").AddComponent<UISprite>().spriteName = "StoryTextBox";
            child(goText, "StoryText").AddComponent<UILabel>();
            foreach (string sChara in new[] { "Rabit", "Queen" })
            {
                GameObject goChara = child(goTarget, sChara);
                goChara.AddComponent<UISprite>();
                // Stays disabled until a step makes the character hop; tap finishes only the
                // enabled ones.
                goChara.AddComponent<TweenPosition>().enabled = false;
            }
            goBtn = button("TapBtn", "changeStory");
        }
        else if (type == typeof(Tutorial05) || type == typeof(Tutorial08))
        {
            child(goTarget, "Illust").AddComponent<UISprite>();
            goBtn = button("OkBtn", "tapOk");
        }
        else if (type == typeof(TrumpFall) || type == typeof(TrumpBgFall))
        {
            TweenPosition twpCard = goTarget.AddComponent<TweenPosition>();
            twpCard.eventReceiver = goTarget;
            // Finishing the tween sends resetPos to the card itself, and that is all tap does for
            // a card.
            twpCard.callWhenFinished = "resetPos";
        }
        else if (type == typeof(URL_Label))
        {
            // A missing text gives an empty label.
            goTarget.AddComponent<UILabel>().text = sText ?? "";
        }
        else
        {
            throw new System.ArgumentException("no such popup or object: " + sName);
        }
        // Added last so the script's Awake finds every child built above.
        goTarget.AddComponent(type);
        // AddComponent runs only Awake, so Start is sent here once all setup is done.
        goTarget.SendMessage("Start");
    }

    /// <summary>
    /// Find sees only active objects, so a destroyed target and a hidden one both count as closed.
    /// </summary>
    public bool closed => GameObject.Find(sName) == null;

    /// <summary>
    /// One line of input: a tap on the popup's button, a click on the label at the "x y" that the
    /// line gives, or the card's tween finishing.
    /// </summary>
    public void tap(string sLine)
    {
        if (goBtn != null)
        {
            // The hops of the last step are over by the time the player taps again
            foreach (TweenPosition twpHop in new[] { "Rabit", "Queen" }.Select(s => goTarget.transform.FindChild(s)?.GetComponent<TweenPosition>()))
            {
                // Tutorials have no characters, so the lookup gives null there.
                if (twpHop != null && twpHop.enabled)
                {
                    twpHop.Finish();
                }
            }
            goBtn.SendMessage("OnClick");
        }
        else if (goTarget.GetComponent<UILabel>() != null)
        {
            // Expects two numbers, "x y", read in invariant culture; fewer than two throws. z is
            // always 0.
            string[] sXY = sLine.Split(' ', System.StringSplitOptions.RemoveEmptyEntries);
            UICamera.lastWorldPosition = new Vector3(float.Parse(sXY[0], System.Globalization.CultureInfo.InvariantCulture), float.Parse(sXY[1], System.Globalization.CultureInfo.InvariantCulture), 0f);
            goTarget.SendMessage("OnClick");
        }
        else
        {
            // The line itself is ignored for a card.
            goTarget.GetComponent<TweenPosition>().Finish();
        }
    }

    /// <summary>What the popup or object shows, a line an element.</summary>
    public List<string> show()
    {
        List<string> lines = new List<string>();
        // Checked first, so a closed popup lists nothing of its own.
        if (closed)
        {
            lines.Add(sName + " closed");
        }
        else if (goTarget.GetComponent<TweenPosition>() != null)
        {
            TweenPosition twpCard = goTarget.GetComponent<TweenPosition>();
            // For example, a duration of 1.234 prints as 1.23 and 1.5 as 1.5.
            lines.Add(string.Format(System.Globalization.CultureInfo.InvariantCulture, "from {0}, scale {1}, duration {2:0.##}, at {3}, {4}",
                twpCard.from, goTarget.transform.localScale, twpCard.duration, goTarget.transform.localPosition, twpCard.enabled ? "falling" : "stopped"));
        }
        else
        {
            describe(goTarget.transform, "", lines);
        }
        if (goUI.transform.FindChild("BlackFadeInOut") != null)
        {
            lines.Add("black overlay over the UI");
        }
        return lines;
    }

    /// <summary>The state around the popup: the sound, the ad icon, the flags and the saved game.</summary>
    public string status()
    {
        AudioSource asBGM = goManager.GetComponent<AudioSource>();
        // The clip name is read only while playing.
        return "BGM " + (asBGM.isPlaying ? asBGM.clip.name : "off")
            + " | ad icon 1 " + (AdsManager.instance.iconView.GetValueOrDefault(1, true) ? "shown" : "hidden")
            + " | story " + (GameStatusMng.bStoryActiveFlg ? "active" : "inactive")
            + " | tutorial step " + PlayerPrefs.GetInt("Tutorial")
            + ", arrow " + (goUI.transform.FindChild("TutoArrow").gameObject.activeSelf ? "shown" : "hidden")
            + " | mobs " + GameSettingMng.uGenerateMobNo + " (all " + GameSettingMng.uGenerateMobNoAll + ")"
            + " | last story " + PlayerPrefs.GetInt("StoryNo")
            + " | opening " + (PlayerPrefs.HasKey("finishOP") ? "finished" : "not finished")
            + " | first play " + PlayerPrefs.GetString("gameStart");
    }

    private void describe(Transform parent, string sPath, List<string> lines)
    {
        foreach (Transform child in parent)
        {
            GameObject go = child.gameObject;
            // An inactive object is skipped together with its whole subtree.
            if (!go.activeSelf)
            {
                continue;
            }
            UILabel uil = go.GetComponent<UILabel>();
            UISprite uis = go.GetComponent<UISprite>();
            TweenPosition twp = go.GetComponent<TweenPosition>();
            if (uil != null)
            {
                lines.Add(sPath + go.name + ": " + uil.text.Replace("\n", " / "));
            }
            else if (uis != null && uis.spriteName != null)
            {
                lines.Add(sPath + go.name + ": " + uis.spriteName + (uis.alpha < 1f ? " (dimmed)" : "") + (twp != null && twp.enabled ? " hops" : ""));
            }
            describe(child, sPath + go.name + "/", lines);
        }
    }

    private GameObject button(string sBtnName, string sFuncName)
    {
        BtnMng btm = child(goTarget, sBtnName).AddComponent<BtnMng>();
        btm.BtnTarget = EnumBtnTarget.Parent;
        btm.strFuncName = sFuncName;
        return btm.gameObject;
    }

    private static GameObject root(string sRootName)
    {
        GameObject go = new GameObject(sRootName);
        // Registered so the next Scene destroys it; objects made by child() are not.
        goRoots.Add(go);
        return go;
    }

    private static GameObject child(GameObject goParent, string sChildName)
    {
        GameObject go = new GameObject(sChildName);
        go.transform.parent = goParent.transform;
        return go;
    }
}
