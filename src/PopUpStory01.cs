/*
 * Runs the first story scene as a tapped-through dialogue between Rabit and Queen. Awake prepares
 * the objects, and Start shows the opening line and marks the story as active. Each changeStory
 * call then advances iTapNo and applies the matching step, which sets both character sprites, the
 * speaker name and the text. The last step hands over to setFadeInOut(1).
 */
using UnityEngine;

public class PopUpStory01 : PopUpStory
{

    /*------------------------------------*/
    //	Awake
    //	オブジェクトの配置
    /*------------------------------------*/
    void Awake()
    {
        // Unity runs Awake before Start, so initObj has already run by the time Start makes its
        // change calls.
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
        // The first flag is true for whichever character is named as speaker; Rabit speaks here,
        // so Queen gets false.
        changeRabit(true, false, "Chara_Rabbit_Smile");
        changeQueen(false, true ,"Chara_Queen_Me1");
        changeTextName("Rabit");
        changeText("辛苦您了，女王。 ");
        GameStatusMng.bStoryActiveFlg = true;
    }


    /*------------------------------------*/
    //	changeStory
    //	テキストを更新
    /*------------------------------------*/
    void changeStory()
    {

        tapActive();

        // The counter is raised before the switch, so each case number counts changeStory calls,
        // and the opening line from Start has no case of its own.
        iTapNo++;
        switch (iTapNo)
        {
            case 1:
                changeRabit(false, false, "Chara_Rabbit_Smile");
                changeQueen(true, false, "Chara_Queen_Komaru");
                changeTextName("Queen");
                changeText("我做了几张扑克兵了呢…\n手好疼…      ");
            break;
            case 2:
				changeRabit(true, false, "Chara_Rabbit_Happy");
                changeQueen(false, false ,"Chara_Queen_Komaru");
                changeTextName("Rabit");
                changeText("支持女王陛下的扑克兵\n似乎逐渐增多了呢！\n          ");
            break;
            case 3:
                changeRabit(false, false, "Chara_Rabbit_Happy");
                changeQueen(true, false, "Chara_Queen_U");
                changeTextName("Queen");
                changeText("…5…10…15…\n可是还远远不够呢…   ");
            break;
            case 4:
                changeRabit(true, false, "Chara_Rabbit_KomaEga");
                changeQueen(false, false, "Chara_Queen_U");
                changeTextName("Rabit");
                changeText("只靠女王陛下一个人\n提升兵力，是不可能的！ ");
            break;
            case 5:
                changeRabit(true, false, "Chara_Rabbit_Kira");
                changeQueen(false, false, "Chara_Queen_U");
                changeTextName("Rabit");
                changeText("让做出的扑克兵\n一起帮忙吧！        ");
            break;
            case 6:
                // Step 6 ends the scene with an argument equal to this scene's number; later
                // values of iTapNo match no case, so the switch does nothing.
                setFadeInOut(1);
            break;
            
        }
    }
}
