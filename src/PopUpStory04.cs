/*
 * Plays the fourth story scene, which opens with Queen alone. Start hides goRabit and shows only
 * Queen's line, and changeStory brings Rabit in at step 2, after which the two trade lines. Each
 * call raises iTapNo and runs one case, and steps 2, 5 and 7 also call jump for Rabit. The
 * eleventh step hands control to setFadeInOut(4) instead of showing text.
 */
using UnityEngine;

public class PopUpStory04 : PopUpStory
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

		// Rabit is hidden before any sprite work, and Start calls changeQueen only, so Rabit's
		// sprite is not set until step 2.
		goRabit.SetActive(false);
        goStoryText.SetActive(true);
        changeQueen(true, false, "Chara_Queen_Sleep");
        changeTextName("Queen");
        changeText("哈啊…\n每天都只顾着扑克兵\n的生产…    ");
        GameStatusMng.bStoryActiveFlg = true;
        
    }


    /*------------------------------------*/
    //	changeStory
    //	テキストを更新
    /*------------------------------------*/
    void changeStory()
    {

        tapActive();

        // One is added before the switch, so the cases are taken in order from 1 to 11, one per
        // call.
        iTapNo++;
        switch (iTapNo)
        {
            case 1:
                
                // Rabit stays hidden in step 1, so only Queen's sprite is changed.
                changeQueen(true, false, "Chara_Queen_Komaru");
                changeTextName("Queen");
                changeText("没什么开心的事情吗…    ");
            break;
            case 2:
				// The rabbit object is switched on first, so it is active when jump and
				// changeRabit act on it in this step.
				goRabit.SetActive(true);	
                jump("Rabit");
                changeRabit(true, false, "Chara_Rabbit_Happy");
                changeQueen(false, false, "Chara_Queen_Komaru");
                changeTextName("Rabit");
                changeText("女王陛下！\n有个好消息要告诉这样的您！  ");
            break;
            case 3:
                changeRabit(true, false, "Chara_Rabbit_Smile");
                changeQueen(false, false, "Chara_Queen_Komaru");
                changeTextName("Rabit");
                changeText("有个可以尽情玩乐，\n忘记所有讨厌事情的好地方！ ");
            break;
            case 4:
                changeRabit(true, false, "Chara_Rabbit_Happy");
                changeQueen(false, false, "Chara_Queen_Komaru");
                changeTextName("Rabit");
                changeText("一获千金！\n梦之大富翁！\n任何人都会被魅惑…  ");
            break;
            case 5:
                jump("Rabit");
				// Step 5 also activates goQueen before updating both sprites.
				goQueen.SetActive(true);
                changeRabit(true, false, "Chara_Rabbit_Kira");
                changeQueen(false, false, "Chara_Queen_Komaru");
                changeTextName("Rabit");
                changeText("那就是赌场！");
            break;
            case 6:
                changeRabit(false, false, "Chara_Rabbit_Kira");
                changeQueen(true, false, "Chara_Queen_Bikkuri");
                changeTextName("Queen");
                changeText("很厉害嘛，白兔子！\n那我们立刻就…    ");
            break;
			case 7:
                jump("Rabit");
                changeRabit(true, false, "Chara_Rabbit_Okoru");
                changeQueen(false, false, "Chara_Queen_Bikkuri");
                changeTextName("Rabit");
                changeText("女王陛下请等等！\n您可不能去玩！          ");
			break;
			// Step 8 repeats step 7's sprites and changes only the text.
			case 8:
                changeRabit(true, false, "Chara_Rabbit_Okoru");
                changeQueen(false, false, "Chara_Queen_Bikkuri");
                changeTextName("Rabit");
                changeText("这个赌场的经营者是\n疯帽商。\n全都会被他抢走的！           ");
			break;
            case 9:
                changeRabit(true, false, "Chara_Rabbit_Kira");
                changeQueen(false, false, "Chara_Queen_Bikkuri");
                changeTextName("Rabit");
                changeText("为了继续增加兵力，\n我们来榨取资金吧！         ");
            break;
            case 10:
                changeRabit(false, false, "Chara_Rabbit_Kira");
                changeQueen(true, false, "Chara_Queen_U");
                changeTextName("Queen");
                changeText("这岂不是比袭击我们的\n爱丽丝还恶劣…\n         ");
            break;
            case 11:
                // After ten lines, the eleventh call fades out with this scene's number; any later
                // call matches no case.
                setFadeInOut(4);
            break;
        }
    }
}
