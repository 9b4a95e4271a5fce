/*
 * Plays the seventh story scene as a tap-driven exchange between Queen and Rabit. Start shows
 * Queen's opening line with both characters on their Me1 sprites and sets the story flag. After
 * that, each changeStory call raises iTapNo and applies one case, setting the sprites, speaker
 * name and text. Step 9 ends the scene by calling setFadeInOut(7).
 */
using UnityEngine;

public class PopUpStory07 : PopUpStory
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

        goStoryText.SetActive(true);
        changeRabit(false, true, "Chara_Rabbit_Me1");
        // Both calls pass true as the second flag here; this is the only Start in these scenes
        // that does so for both characters.
        changeQueen(true, true, "Chara_Queen_Me1");
        changeTextName("Queen");
        changeText("之前我们也想了很多\n增加扑克兵的方法…\n                  ");
        GameStatusMng.bStoryActiveFlg = true;
    }


    /*------------------------------------*/
    //	changeStory
    //	テキストを更新
    /*------------------------------------*/
    void changeStory()
    {

        tapActive();

        // The counter is raised first, then the switch runs, so the case taken is the counter's
        // new value.
        iTapNo++;
        switch (iTapNo)
        {
            case 1:
                // Step 1 keeps Rabit's Me1 sprite and second flag from Start; only Queen's sprite
                // and line change.
                changeRabit(false, true, "Chara_Rabbit_Me1");
                changeQueen(true, false, "Chara_Queen_Komaru");
                changeTextName("Queen");
                changeText("还会有别的增加扑克兵\n的方法吗…？          ");
            break;
            case 2:
                // Rabit's first line of the scene starts with a jump.
                jump("Rabit");
                changeRabit(true, false, "Chara_Rabbit_Smile");
                changeQueen(false, false, "Chara_Queen_Komaru");
                changeTextName("Rabit");
                changeText("女王陛下！\n请立刻休息吧！\n请收下枕头！        ");
            break;
            case 3:
                changeRabit(false, false, "Chara_Rabbit_Smile");
                changeQueen(true, false, "Chara_Queen_Bikkuri");
                changeTextName("Queen");
                changeText("哎！？\n什、什么？\n我可以睡吗？ ");
            break;
            case 4:
                changeRabit(true, false, "Chara_Rabbit_Happy");
                changeQueen(false, false, "Chara_Queen_Bikkuri");
                changeTextName("Rabit");
                changeText("嗯嗯！当然！\n请您随便睡吧！        ");
            break;
            case 5:
		        // Step 5 activates goQueen before Queen speaks again.
		        goQueen.SetActive(true);
                changeRabit(false, false, "Chara_Rabbit_Happy");
                changeQueen(true, false, "Chara_Queen_U");
                changeTextName("Queen");
                changeText("之前一直让我工作…\n现在又让我睡觉，\n感觉好可疑…             ");
            break;
            case 6:
                // Steps 6 to 8 keep Rabit as speaker and change only Rabit's sprite and the text.
                changeRabit(true, false, "Chara_Rabbit_Kira");
                changeQueen(false, false, "Chara_Queen_U");
                changeTextName("Rabit");
                changeText("怎么会呢，女王陛下！\n睡觉也是工作之一啦！      ");
            break;
            case 7:
                changeRabit(true, false, "Chara_Rabbit_Smile");
                changeQueen(false, false, "Chara_Queen_U");
                changeTextName("Rabit");
                changeText("在仙境，\n梦也是具有力量的。\n     ");
            break;
            case 8:
                changeRabit(true, false, "Chara_Rabbit_Happy");
                changeQueen(false, false, "Chara_Queen_U");
                changeTextName("Rabit");
                changeText("操作小孩子的梦境，\n在梦中收集扑克兵吧！        ");
            break;
            case 9:
                // The ninth call shows no text and starts the fade with this scene's number.
                setFadeInOut(7);
            break;
        }
    }
}
