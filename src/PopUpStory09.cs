/*
 * Plays the ninth story scene, the longest of these at thirteen steps. Start hides Rabit and shows
 * Queen alone, and changeStory reveals Rabit at step 2, then alternates the speakers until step 13
 * calls setFadeInOut(9). Each call raises iTapNo before the switch and applies one case. The cases
 * set the speaker name, the text and the sprites of whichever characters are shown.
 */
using UnityEngine;

public class PopUpStory09 : PopUpStory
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

        // The story flag is set before any object is shown, as in scenes 8 and 10.
        GameStatusMng.bStoryActiveFlg = true;
        goStoryText.SetActive(true);
        // Rabit is hidden and Start calls changeQueen only, so Rabit has no sprite call until step
        // 2.
        goRabit.SetActive(false);
        // Queen is both the speaker and on a Me1 sprite here, so she passes true for both flags.
        changeQueen(true, true,"Chara_Queen_Me1");
        changeTextName("Queen");
        changeText("兵力足够…\n扑克兵也每一秒都以数不清的\n速度在生产着…          ");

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
                // With Rabit still hidden, step 1 changes only Queen.
                changeQueen(true, false, "Chara_Queen_Komaru");
                changeTextName("Queen");
                changeText("我却有种不好的预感…   ");
            break;
            case 2:
		// Rabit is activated before jump and changeRabit act on it.
		goRabit.SetActive(true);
                jump("Rabit");
                // Rabit uses the Trouble, Komaru and KomaEga sprites from step 2 to step 9, then
                // Smile and Happy from step 10 on.
                changeRabit(true, false, "Chara_Rabbit_Trouble");
                changeQueen(false, false, "Chara_Queen_Komaru");
                changeTextName("Rabit");
                changeText("女王陛下！");
            break;
            case 3:
                changeRabit(false, false, "Chara_Rabbit_Trouble");
                changeQueen(true, false, "Chara_Queen_Kyoton");
                changeTextName("Queen");
                changeText("怎、怎么了，白兔子，\n为什么那么慌张… ");
            break;
            case 4:
                jump("Rabit");
                changeRabit(true, false, "Chara_Rabbit_Komaru");
                changeQueen(false, false, "Chara_Queen_Kyoton");
                changeTextName("Rabit");
                changeText("不、不好了…！\n为扑克兵进行的庞大的\n资源收集    ");
            break;
            case 5:
                changeRabit(true, false, "Chara_Rabbit_Komaru");
                changeQueen(false, false, "Chara_Queen_Kyoton");
                changeTextName("Rabit");
                changeText("和地下的魔术，\n被一般市民和扑克兵\n发现，       ");
            break;
            case 6:
                changeRabit(true, false, "Chara_Rabbit_Trouble");
                changeQueen(false, false, "Chara_Queen_Kyoton");
                changeTextName("Rabit");
                changeText("国家马上就要发生人们暴动…\n不，革命了…！      ");
            break;
            case 7:
                // Queen jumps in step 7 as she takes over as speaker with the Bikkuri sprite.
                jump("Queen");
                changeRabit(false, false, "Chara_Rabbit_Trouble");
                changeQueen(true, false, "Chara_Queen_Bikkuri");
                changeTextName("Queen");
                changeText("怎么会！\n这不都是为了对抗\n将仙境搅乱的爱丽丝吗！     ");
            break;
            case 8:
                changeRabit(true, false, "Chara_Rabbit_KomaEga");
                changeQueen(false, false, "Chara_Queen_Bikkuri");
                changeTextName("Rabit");
                changeText("和他们说这些\n估计也没用…      ");
            break;
            case 9:
                changeRabit(false, false, "Chara_Rabbit_KomaEga");
                changeQueen(true, false, "Chara_Queen_Komaru");
                changeTextName("Queen");
                changeText("怎、怎么办…\n好不容易才提高了兵力…       ");
            break;
            case 10:
                // Steps 10 to 12 keep Rabit as speaker and Queen on Komaru; they change the text
                // and, in step 12, Rabit's sprite.
                changeRabit(true, false, "Chara_Rabbit_Smile");
                changeQueen(false, false, "Chara_Queen_Komaru");
                changeTextName("Rabit");
                changeText("女王陛下…\n您知道什么方法才能有效地\n控制大多数人的思想吗？    ");
            break;
            case 11:
                changeRabit(true, false, "Chara_Rabbit_Smile");
                changeQueen(false, false, "Chara_Queen_Komaru");
                changeTextName("Rabit");
                changeText("答案是…信仰。\n在这里为人们造一个\n心灵寄托吧。     ");
            break;
            case 12:
                changeRabit(true, false, "Chara_Rabbit_Happy");
                changeQueen(false, false, "Chara_Queen_Komaru");
                changeTextName("Rabit");
                changeText("逐渐让教诲渗透开来，\n应该就不会有人\n反对女王陛下了！           ");
            break;
            case 13:
                // The thirteenth call shows no text and fades out with the scene number 9.
                setFadeInOut(9);
            break;
        }
    }
}
