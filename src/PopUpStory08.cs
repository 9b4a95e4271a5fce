/*
 * Plays the eighth story scene. Start sets the story flag first, shows Queen's opening line and
 * then makes her jump, and changeStory walks through Rabit's replies, one case per call. Step 5
 * fades out with setFadeInOut(8).
 */
using UnityEngine;

public class PopUpStory08 : PopUpStory
{
    /*------------------------------------*/
    //	Awake
    //	オブジェクトの配置
    /*------------------------------------*/
    void Awake()
    {
        initObj();
        AdsManager.instance.ctrlIconView(1, false);

    }


    /*------------------------------------*/
    //	Start
    //	テキスト・キャラ表示の初期化
    /*------------------------------------*/
    void Start()
    {

        SoundManager.Instance.PlayBGM(2);

        // Unlike scenes 1 to 7, this scene sets the static flag before the story objects and text.
        GameStatusMng.bStoryActiveFlg = true;
        goStoryText.SetActive(true);
        changeRabit(false, true, "Chara_Rabbit_Me1");
        changeQueen(true, false, "Chara_Queen_Sakebu");
        changeTextName("Queen");
        changeText("都已经有了这么多兵力，\n却还是赢不了爱丽丝吗…！\n        ");
        // jump follows the sprite and text calls here, whereas the changeStory steps call jump
        // first.
        jump("Queen");

    }


    /*------------------------------------*/
    //	changeStory
    //	テキストを更新
    /*------------------------------------*/
    void changeStory()
    {

        // tapActive runs on every call, before the counter moves.
        tapActive();

        iTapNo++;
        switch (iTapNo)
        {
            case 1:
                changeRabit(true, false, "Chara_Rabbit_KomaEga");
                changeQueen(false, false, "Chara_Queen_Sakebu");
                changeTextName("Rabit");
                changeText("好像还不够呢…\n光是这些似乎还不足够。         ");
            break;
            case 2:
                jump("Rabit");
                changeRabit(true, false, "Chara_Rabbit_Okoru");
                changeQueen(false, false, "Chara_Queen_Sakebu");
                changeTextName("Rabit");
                changeText("既然这样，\n只能从异次元召唤了。       ");
            break;
            case 3:
                // Steps 3 and 4 keep both sprites from step 2 and change only the text.
                changeRabit(true, false, "Chara_Rabbit_Okoru");
                changeQueen(false, false, "Chara_Queen_Sakebu");
                changeTextName("Rabit");
                changeText("双胞胎特维德・迪和\n特维德・达的\n禁断的魔术…        ");
            break;
            case 4:
                changeRabit(true, false, "Chara_Rabbit_Okoru");
                changeQueen(false, false, "Chara_Queen_Sakebu");
                changeTextName("Rabit");
                changeText("就在此解放吧！    ");
            break;
            case 5:
                // The fifth call ends the scene without a line.
                setFadeInOut(8);
            break;
        }
    }
}
