/*
 * Plays the second story scene in the same way: Start shows Queen's opening line, and changeStory
 * steps through Rabit's replies, one per call. Before fading out with setFadeInOut(2), the last
 * step also updates a tutorial value held by the GameStatusMng on the Manager-tagged object.
 */
using UnityEngine;

public class PopUpStory02 : PopUpStory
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
        // The second flag is passed as true only together with a Me1 sprite, here for the
        // listening Rabit.
        changeRabit(false, true, "Chara_Rabbit_Me1");
        changeQueen(true, false, "Chara_Queen_Smile");
        changeTextName("Queen");
        changeText("我感觉\n自己越来越熟练了！\n           ");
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
                changeRabit(true, false, "Chara_Rabbit_Smile");
                changeQueen(false, false, "Chara_Queen_Smile");
                changeTextName("Rabit");
                changeText("是啊，女王陛下！\n手工制作差不多也要\n迎来极限了…       ");
            break;
            case 2:
                changeRabit(true, false, "Chara_Rabbit_Kira");
                changeQueen(false, false, "Chara_Queen_Kyoton");
                changeTextName("Rabit");
                changeText("我们试着自动化吧！\n提升效率！\n减少工作量！            ");
            break;
            case 3:
                changeRabit(true, false, "Chara_Rabbit_Kira");
                changeQueen(false, false, "Chara_Queen_Kyoton");
                changeTextName("Rabit");
                changeText("建设扑克兵工厂吧！    ");
            break;
            case 4:
			        // Raises the tutorial value to 6 and closes the tutorial arrow only when the
			        // value is 5 or below; for example, 3 becomes 6 with the arrow closed, while 7
			        // is left as it is and the arrow is not touched.
			        if(GameObject.FindWithTag("Manager").GetComponent<GameStatusMng>().getPPTutorial() <= 5) {
			            GameObject.FindWithTag("Manager").GetComponent<GameStatusMng>().setPPTutorial(6);
				        GameObject.FindWithTag("Manager").GetComponent<GamePlayMng>().closeTutoArrow();
			        }
                    // The fade runs whatever the tutorial value was.
                    setFadeInOut(2);
            break;
            
        }
    }
}
