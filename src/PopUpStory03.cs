/*
 * Plays the third story scene. Start sets the music, sprites, speaker and opening line, and each
 * changeStory call raises iTapNo and applies one step of the exchange between Rabit and Queen.
 * Steps 3 and 6 also call jump for the speaker before changing the sprites. Step 7 closes the
 * scene through setFadeInOut(3), the same number as the scene.
 */
using UnityEngine;

public class PopUpStory03 : PopUpStory
{

    /*------------------------------------*/
    //	Awake
    //	オブジェクトの配置
    /*------------------------------------*/
    void Awake()
    {
        initObj();
        AdsManager.instance.ctrlIconView(1 ,false);

    }


    /*------------------------------------*/
    //	Start
    //	テキスト・キャラ表示の初期化
    /*------------------------------------*/
    void Start()
    {

        SoundManager.Instance.PlayBGM(2);

        goStoryText.SetActive(true);
        changeRabit(true, false, "Chara_Rabbit_Smile");
        changeQueen(false, true, "Chara_Queen_Me1");
        changeTextName("Rabit");
        changeText("扑克兵的生产也逐渐\n走上正轨了。    ");
        // The static flag is set last, after the opening line is in place; PopUpStory08 to 10 set
        // it first instead.
        GameStatusMng.bStoryActiveFlg = true;
    }


    /*------------------------------------*/
    //	changeStory
    //	テキストを更新
    /*------------------------------------*/
    void changeStory()
    {

        // tapActive is called on every call, including calls past step 7 that match no case.
        tapActive();

        iTapNo++;
        switch (iTapNo)
        {
            case 1:
                changeRabit(false, false, "Chara_Rabbit_Smile");
                changeQueen(true, false, "Chara_Queen_Smile");
                changeTextName("Queen");
                changeText("是呀。\n看来我也不用自己\n制作扑克兵了。           ");
            break;
            case 2:
                changeRabit(false, false, "Chara_Rabbit_Smile");
                changeQueen(true, false, "Chara_Queen_Akubi");
                changeTextName("Queen");
                changeText("哈啊——累坏我了。\n好好休息一下吧…    ");
            break;
            case 3:
                // The jump target is the name of the character who speaks in this step.
                jump("Rabit");
                changeRabit(true, false, "Chara_Rabbit_Okoru");
                changeQueen(false, false, "Chara_Queen_Akubi");
                changeTextName("Rabit");
                changeText("女王陛下！\n怎么可以这么轻易\n就满足呢！   ");
            break;
            case 4:
                changeRabit(false, false, "Chara_Rabbit_Okoru");
                changeQueen(true, false, "Chara_Queen_Bikkuri");
                changeTextName("Queen");
                changeText("哎？");
            break;
            case 5:
                changeRabit(true, false, "Chara_Rabbit_Kira");
                changeQueen(false, false, "Chara_Queen_Bikkuri");
                changeTextName("Rabit");
                changeText("目标是地下！\n从地下炭矿挖掘出扑克兵工厂\n的资源与过去的遗产！        ");
            break;
            case 6:
                jump("Queen");
                changeRabit(false, false, "Chara_Rabbit_Kira");
                changeQueen(true, false, "Chara_Queen_Sakebu");
                changeTextName("Queen");
                changeText("哎哎哎！");
            break;
            case 7:
                // The scene is left on the seventh tap; step 7 shows no new line.
                setFadeInOut(3);
            break;
        }
    }
}
