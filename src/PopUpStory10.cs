/*
 * Plays the tenth story scene as a Queen monologue. Start hides goRabit, plays music track 3
 * rather than the track 2 the other scenes use, and shows the first line. Each changeStory call
 * then raises iTapNo and applies the next case. No case shows Rabit again: every step calls
 * changeQueen with the first flag true and names Queen as speaker, and step 8 calls
 * setFadeInOut(10).
 */
using UnityEngine;

public class PopUpStory10 : PopUpStory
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

        SoundManager.Instance.PlayBGM(3);

        GameStatusMng.bStoryActiveFlg = true;
        goStoryText.SetActive(true);
        // goRabit is not reactivated anywhere in this file.
        goRabit.SetActive(false);
        changeQueen(true, false, "Chara_Queen_Smile");
        changeTextName("Queen");
        changeText("扑克兵有…千、万、亿…\n啊啊，眼前的一切\n好像都变成扑克兵了…   ");

    }


    /*------------------------------------*/
    //	changeStory
    //	テキストを更新
    /*------------------------------------*/
    void changeStory()
    {

        tapActive();

        iTapNo++;
        switch (iTapNo)
        {
            case 1:
                changeQueen(true, false, "Chara_Queen_Komaru");
                changeTextName("Queen");
                changeText("我到底是为什么\n要增加扑克兵来的…\n          ");
            break;
            case 2:
                // Step 2 is the only step here that calls jump.
                jump("Queen");
                changeQueen(true, false, "Chara_Queen_Smile");
                changeTextName("Queen");
                changeText("啊…对了、对了，\n是为了打倒让这个国家\n变得乱七八糟的爱丽丝…      ");
            break;
            case 3:
                changeQueen(true, false, "Chara_Queen_Komaru");
                changeTextName("Queen");
                changeText("为了战胜爱丽丝…\n还需要更多…更多…更多！   ");
            break;
            case 4:
                // Steps 4 to 7 keep the Komaru sprite and change only the text.
                changeQueen(true, false, "Chara_Queen_Komaru");
                changeTextName("Queen");
                changeText("就算放弃一切，\n也得继续造扑克兵…       ");
            break;
            case 5:
                changeQueen(true, false, "Chara_Queen_Komaru");
                changeTextName("Queen");
                changeText("无论牺牲什么，\n也得继续增加扑克兵…    ");
            break;
            case 6:
                changeQueen(true, false, "Chara_Queen_Komaru");
                changeTextName("Queen");
                changeText("…………………… \n…………………");
            break;
            case 7:
                changeQueen(true, false, "Chara_Queen_Komaru");
                changeTextName("Queen");
                changeText("将一切…");
            break;
            case 8:
                // The eighth call fades out with 10, the scene's own number, instead of showing
                // text.
                setFadeInOut(10);                      
            break;
        }
    }
}
