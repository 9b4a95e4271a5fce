using UnityEngine;
using MyLibrary;

/// <summary>
/// Base of the story popups. It finds the text and portrait objects under the popup, shows each
/// line with its speaker, and ends the popup with a fade.
/// </summary>
public class PopUpStory : MonoBehaviour
{
    protected GameObject goStoryText;
    protected GameObject goCharNameText;
    protected GameObject goRabit;
    protected GameObject goQueen;

    protected int iTapNo;

    private GameObject goTapBtn;

    /*------------------------------------*/
    //	initObj
    //	オブジェクトの取得
    /*------------------------------------*/
    protected void initObj()
    {
        goStoryText = gameObject.transform.FindChild("Text/StoryText").gameObject;
        goCharNameText = gameObject.transform.FindChild("Text/NameText").gameObject;
        goRabit = gameObject.transform.FindChild("Rabit").gameObject;
        goQueen = gameObject.transform.FindChild("Queen").gameObject;
        goTapBtn = gameObject.transform.FindChild("TapBtn").gameObject;
    }

    /*------------------------------------*/
    //	tapActive
    //	タップを受け付ける
    /*------------------------------------*/
    protected void tapActive()
    {
        goTapBtn.SetActive(true);
    }

    protected void changeText(string sText)
    {
        goStoryText.GetComponent<UILabel>().text = sText;
    }

    /// <summary>
    /// Shows the speaker's name, as the story text calls the character that the key names.
    /// </summary>
    protected void changeTextName(string sCharName)
    {
        switch (sCharName)
        {
            case "Rabit":
                goCharNameText.GetComponent<UILabel>().text = "白兔子";
                break;
            case "Queen":
                goCharNameText.GetComponent<UILabel>().text = "女王";
                break;
        }
    }

    protected void changeRabit(bool bTalk, bool bListen, string sSpriteName)
    {
        changeChara(goRabit, bTalk, bListen, sSpriteName);
    }

    protected void changeQueen(bool bTalk, bool bListen, string sSpriteName)
    {
        changeChara(goQueen, bTalk, bListen, sSpriteName);
    }

    /// <summary>
    /// Sets the portrait. A character who talks or listens is shown in full, any other is dimmed.
    /// </summary>
    private void changeChara(GameObject goChara, bool bTalk, bool bListen, string sSpriteName)
    {
        UISprite uisChara = goChara.GetComponent<UISprite>();
        uisChara.spriteName = sSpriteName;
        uisChara.alpha = (bTalk || bListen) ? 1.0f : 0.5f;
    }

    /// <summary>
    /// Makes the named character's portrait hop, playing its position tween from the start.
    /// </summary>
    protected void jump(string sCharName)
    {
        GameObject goChara = (sCharName == "Rabit") ? goRabit : goQueen;
        TweenPosition twpChara = goChara.GetComponent<TweenPosition>();
        twpChara.ResetToBeginning();
        twpChara.PlayForward();
    }

    /// <summary>
    /// Ends the story: lays the black overlay over the UI, clears the story flag, saves the number
    /// of the story as the last one seen and closes the popup.
    /// </summary>
    protected void setFadeInOut(int iStoryNo)
    {
        GameObject goBlack = MyMethod.setInstantiate("BlackFadeInOut");
        GameObject goUI = GameObject.Find("UI");
        MyMethod.setParrent(ref goBlack, ref goUI, Vector3.one, Vector3.one, "Under");

        GameStatusMng.bStoryActiveFlg = false;
        PlayerPrefs.SetInt("StoryNo", iStoryNo);

        Destroy(gameObject);
    }
}
