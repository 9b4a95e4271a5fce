/*
 * Plays the sixth story scene. Start hides Rabit and shows Queen's opening line, and changeStory
 * brings Rabit back at step 1 with a jump, then alternates the speakers through step 6. Each call
 * raises iTapNo and runs one case, and step 7 fades out with setFadeInOut(6).
 */
using UnityEngine;

public class PopUpStory06 : PopUpStory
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

		// goRabit is hidden before changeRabit runs, so Rabit's Me1 sprite is set while the object
		// is inactive.
		goRabit.SetActive(false);
        goStoryText.SetActive(true);
        changeRabit(false, true, "Chara_Rabbit_Me1");
        changeQueen(true, false, "Chara_Queen_Smile");
        changeTextName("Queen");
        changeText("扑克兵已经增多得\n数都数不清了。         ");
        GameStatusMng.bStoryActiveFlg = true;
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
		// Rabit is reactivated at the first tap, before jump targets it.
		goRabit.SetActive(true);
                jump("Rabit");
                changeRabit(true, false, "Chara_Rabbit_Happy");
                // Queen gets the Me1 sprite, with the second flag true, while Rabit speaks.
                changeQueen(false, true, "Chara_Queen_Me1");
                changeTextName("Rabit");
                changeText("女王陛下！女王陛下！");
            break;
            case 2:
                changeRabit(false, false, "Chara_Rabbit_Happy");
                changeQueen(true, false, "Chara_Queen_Kyoton");
                changeTextName("Queen");
                changeText("哎呀，怎么了，白兔子？ ");
            break;
            case 3:
                changeRabit(true, false, "Chara_Rabbit_Smile");
                changeQueen(false, false, "Chara_Queen_Kyoton");
                changeTextName("Rabit");
                changeText("我带来了一个好消息！ ");
            break;
            case 4:
                changeRabit(true, false, "Chara_Rabbit_Smile");
                changeQueen(false, false, "Chara_Queen_Kyoton");
                changeTextName("Rabit");
                changeText("公爵夫人的厨房进行的\n将物质变为扑克兵的实验\n据说成功了！   ");
            break;
            case 5:
		// Step 5 activates goQueen before the sprite calls; of the two sprites, only Rabit's
		// changes, becoming Kira.
		goQueen.SetActive(true);
                changeRabit(true, false, "Chara_Rabbit_Kira");
                changeQueen(false, false, "Chara_Queen_Kyoton");
                changeTextName("Rabit");
                changeText("以后就可以用炼金术\n将世上所有的东西都\n变成扑克兵了！      ");
            break;
            case 6:
                // Queen jumps as she becomes the speaker in step 6.
                jump("Queen");
                changeRabit(false, false, "Chara_Rabbit_Kira");
                changeQueen(true, false, "Chara_Queen_Smile");
                changeTextName("Queen");
                changeText("炼、炼金术…！？（啪）  ");
            break;
            case 7:
                // Step 7 carries no line; it only starts the fade with the scene number.
                setFadeInOut(6);
            break;
        }
    }
}
