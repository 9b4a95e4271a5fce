/*
 * Plays the fifth story scene, a dialogue opened by Queen in which Rabit proposes the next plan.
 * Start shows the first line with both characters visible and sets the static story flag. Each
 * changeStory call then raises iTapNo by one and applies the matching case, setting both sprites,
 * the speaker name and the text. Rabit's lines in steps 2 and 9 begin with jump, and step 10 ends
 * the scene through setFadeInOut(5).
 */
using UnityEngine;

public class PopUpStory05 : PopUpStory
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
        // Start passes true as the second flag only for Rabit's Me1 sprite, while Queen, who
        // speaks, gets true as the first flag.
        changeRabit(false, true, "Chara_Rabbit_Me1");
        changeQueen(true, false, "Chara_Queen_Smile");
        changeTextName("Queen");
        changeText("100万…200万…\n呵呵，很顺利嘛。   ");
        GameStatusMng.bStoryActiveFlg = true;
    }


    /*------------------------------------*/
    //	changeStory
    //	テキストを更新
    /*------------------------------------*/
    void changeStory()
    {

        // tapActive runs before the counter changes, on every call.
        tapActive();

        iTapNo++;
        switch (iTapNo)
        {
            case 1:
                // Step 1 repeats Start's Rabit call unchanged and swaps only Queen's sprite and
                // the text.
                changeRabit(false, true, "Chara_Rabbit_Me1");
                changeQueen(true, false, "Chara_Queen_Happy");
                changeTextName("Queen");
                changeText("好了，之后要怎样\n提升兵力呢？      ");
            break;
            case 2:
                // In this file, jump always comes before the sprite change.
                jump("Rabit");
                changeRabit(true, false, "Chara_Rabbit_Kira");
                changeQueen(false, false, "Chara_Queen_Happy");
                changeTextName("Rabit");
                changeText("这次就请交给我吧，\n女王陛下！      ");
            break;
            case 3:
                changeRabit(false, false, "Chara_Rabbit_Kira");
                changeQueen(true, false, "Chara_Queen_Kyoton");
                changeTextName("Queen");
                changeText("啊，白兔，\n你有什么好主意吗？");
            break; 
            case 4:
                changeRabit(true, false, "Chara_Rabbit_Okoru");
                changeQueen(false, false, "Chara_Queen_Kyoton");
                changeTextName("Rabit");
                changeText("这个世界进行的普通扑克兵生产\n差不多已经要到极限了。       ");
            break; 
            case 5:
                // Step 5 sets goQueen active while Rabit speaks; the Queen sprite stays on Kyoton.
                goQueen.SetActive(true);
                changeRabit(true, false, "Chara_Rabbit_Smile");
                changeQueen(false, false, "Chara_Queen_Kyoton");
                changeTextName("Rabit");
                changeText("因此！\n我盯上了这个世界\n的外面！      ");
            break; 
            case 6:
                changeRabit(true, false, "Chara_Rabbit_Happy");
                changeQueen(false, false, "Chara_Queen_Kyoton");
                changeTextName("Rabit");
                changeText("从爱丽丝原本所在的\n「现实国」中\n将扑克兵带来就好了！         ");
            break; 
            case 7:
                changeRabit(true, false, "Chara_Rabbit_Smile");
                changeQueen(false, false, "Chara_Queen_Kyoton");
                changeTextName("Rabit");
                changeText("听说「现实国」之中\n有着数不胜数的扑克兵…\n           ");
            break; 
            case 8:
                changeRabit(false, false, "Chara_Rabbit_Smile");
                changeQueen(true, false, "Chara_Queen_Bikkuri");
                changeTextName("Queen");
                changeText("要是能把它们都变成\n这个国家的兵力，就太棒了！\n白兔子！我期待着你！  ");
            break;
            case 9:
                jump("Rabit");
                changeRabit(true, false, "Chara_Rabbit_Happy");
                changeQueen(false, false, "Chara_Queen_Bikkuri");
                changeTextName("Rabit");
                changeText("请交给我吧！女王陛下！ ");
            break;
            case 10:
                // The tenth call shows no line and fades out with number 5, which matches the
                // class number.
                setFadeInOut(5);
            break;
        }
    }
}
