/*
 * Runs the opening story as a series of numbered steps. Each call to changeStory raises the
 * inherited iTapNo by one and applies that step: it swaps the illustration sprite, shows or hides
 * the name box, story box and characters, and sets the speaker, expressions and text. Start sets
 * the first page before any step runs. At step 9 the waitForBlack coroutine lays a black fade over
 * the UI object and advances the story to step 10 itself, so the blank picture page appears while
 * the screen is dark. Step 31 reports the end of the opening to the GameStatusMng found in Awake.
 */
using UnityEngine;
using System.Collections;
using MyLibrary;
using MyLibrary.MyDataType;

public class PopUpStoryOP : PopUpStory {
    /// <summary>
    /// Child named Illust; its UISprite holds the scene picture, which is switched among OP01, OP02
    /// and OP03.
    /// </summary>
    private GameObject goIllust;
    private UISprite uisIllust;

    private GameObject goCharNameTextBox;
    private GameObject goStoryTextBox;

    /// <summary>
    /// Child Quiet under Illust, shown only during step 20.
    /// </summary>
    private GameObject goQuiet;

    /// <summary>
    /// goUI is the parent for the fade object. goBlack holds that fade instance only while
    /// waitForBlack runs and is set back to null afterwards.
    /// </summary>
    private GameObject goUI;
    private GameObject goBlack;

    /// <summary>
    /// Found through the Manager tag, and told by finishOP when the last step runs.
    /// </summary>
    private GameStatusMng gsMng;
    //Initialize関係
    void Awake () {
        initObj ();

        // FindChild returns null for a missing path, so each .gameObject access here throws if the
        // object lacks Illust, Illust/Quiet or the two Text boxes.
        goIllust = gameObject.transform.FindChild ("Illust").gameObject;
        uisIllust = goIllust.GetComponent<UISprite>();

        goQuiet = goIllust.transform.FindChild("Quiet").gameObject;

        goCharNameTextBox = gameObject.transform.FindChild("Text/NameTextBox").gameObject;
        goStoryTextBox = gameObject.transform.FindChild("Text/StoryTextBox").gameObject;
		
        // GameObject.Find searches active objects by name; goUI is used only later, as the parent
        // of the fade.
        goUI = GameObject.Find ("UI");
        // Throws if no object carries the Manager tag or if that object has no GameStatusMng.
        gsMng = GameObject.FindWithTag ("Manager").GetComponent<GameStatusMng> ();

    }

    void Start () {
        AdsManager.instance.ctrlIconView(1,false);
        SoundManager.Instance.PlayBGM(2);
		
        // The first page shows OP01 with only the narration text. The characters, the Quiet
        // overlay and the name box stay hidden until step 4. This relies on Awake having already
        // filled these fields.
        uisIllust.spriteName = "OP01";
        goStoryText.SetActive(true);
        goRabit.SetActive(false);
        goQueen.SetActive(false);
		
        goQuiet.SetActive(false);
		
        goCharNameText.SetActive (false);
        goCharNameTextBox.SetActive(false);
        changeText ("这里是仙境。  ");
    }

    /// <summary>
    /// Covers the change from step 9 to step 10. It builds the BlackFadeInOut prefab under goUI,
    /// waits one second, and advances to step 10 while the screen is dark. It then waits another
    /// second and removes the fade. Because it calls changeStory itself, step 10 needs no tap.
    /// </summary>
    IEnumerator waitForBlack(){
        goBlack = MyMethod.setInstantiate ("BlackFadeInOut");
        MyMethod.setParrent (ref goBlack, ref goUI, Vector3.one, Vector3.one, "Under");
        yield return new WaitForSeconds (1f);
        changeStory ();
        yield return new WaitForSeconds (1f);
        // The tween is switched off before Destroy, because Destroy only takes effect at the end
        // of the frame.
        goBlack.GetComponent<TweenAlpha> ().enabled = false;
        Destroy (goBlack);
        goBlack = null;
        // Frees any assets that are no longer referenced now that the fade object is gone.
        Resources.UnloadUnusedAssets ();
    }

    /// <summary>
    /// tapActive runs on every call, then iTapNo is raised and the new value picks the step. For
    /// example, a call made at 3 gives 4, which first shows the name box and both characters. In
    /// each dialogue step the speaker's changeRabit or changeQueen call gets true as its first
    /// argument and the other gets false, paired with changeTextName. Values above 31 match no case
    /// and only raise the counter.
    /// </summary>
    void changeStory(){
        tapActive ();
        iTapNo ++;
        switch(iTapNo) {
        case 1:
            changeText("动物和花朵都会说话，\n一脸坏笑的猫歌唱着，    ");
            break;
        case 2:
            changeText("庆祝不是生日的日子的\n有些奇怪的国家。        ");
            break;
        case 3:
            uisIllust.spriteName = "OP02";
            changeText("某一天早晨。 ");
            break;
        case 4:
            goCharNameText.SetActive (true);
            goCharNameTextBox.SetActive(true);
            goRabit.SetActive(true);
            goQueen.SetActive(true);
            jump("Rabit");
            changeRabit (true, false, "Chara_Rabbit_Trouble");
            changeQueen (false, false, "Chara_Queen_Sleep");
            changeTextName ("Rabit");
            changeText("女王陛下！女王陛下！\n红心女王陛下！\n请您醒醒！  ");
            break;
        case 5:
            changeTextName ("Queen");
            changeRabit (false, false, "Chara_Rabbit_Trouble");
            changeQueen (true, false, "Chara_Queen_Akubi");
            changeText("嗯嗯…怎么了，白兔子…\n一大早就这么吵…");
            break;
        case 6:
            changeTextName ("Queen");
            changeRabit (false, false, "Chara_Rabbit_Trouble");
            changeQueen (true, false, "Chara_Queen_Sleep");
            changeText("我还很困呢…\n呼啊啊…   ");
            break;
        case 7:
            jump("Rabit");
            changeTextName ("Rabit");
            changeRabit (true, false, "Chara_Rabbit_Trouble");
            changeQueen (false, false, "Chara_Queen_Sleep");
            changeText("啊啊！\n请不要睡回笼觉了！       ");
            break;
        case 8:
            changeTextName ("Rabit");
            changeRabit (true, false, "Chara_Rabbit_Trouble");
            changeQueen (false, false, "Chara_Queen_Sleep");
            changeText("不得了了！\n请您看看那个！     ");
            break;
        case 9:
            // Started by name. waitForBlack calls changeStory once more, which moves the story to
            // step 10 without a tap.
            StartCoroutine("waitForBlack");
            break;
        // Reached from waitForBlack while the screen is dark. OP03 is shown with all text and
        // characters hidden until step 11 turns them back on.
        case 10:
            uisIllust.spriteName = "OP03";
            goCharNameText.SetActive(false);
            goCharNameTextBox.SetActive(false);
            goStoryTextBox.SetActive(false);
            goStoryText.SetActive(false);
            goRabit.SetActive(false);
            goQueen.SetActive(false);
            break;
        case 11:
            goCharNameText.SetActive(true);
            goCharNameTextBox.SetActive(true);
            goStoryTextBox.SetActive(true);
            goStoryText.SetActive(true);
            goRabit.SetActive(true);
            goQueen.SetActive(true);
            changeTextName ("Queen");
            changeRabit (false, false, "Chara_Rabbit_Trouble");
            changeQueen (true, false, "Chara_Queen_Kyoton");
            changeText("那是…？ ");
            break;
        case 12:
            changeTextName ("Rabit");
            changeRabit (true, false, "Chara_Rabbit_Trouble");
            changeQueen (false, false, "Chara_Queen_Kyoton");
            changeText("那是突然来到这个国家的\n名叫「爱丽丝」的少女！  ");
            break;
        case 13:
            changeTextName ("Rabit");
            changeRabit (true, false, "Chara_Rabbit_Trouble");
            changeQueen (false, false, "Chara_Queen_Kyoton");
            changeText("那个少女突然\n挥舞着菜刀，   ");
            break;
        case 14:
            changeText("袭击了仙境的住民…！\n            ");
            break;
        case 15:
            jump("Queen");
            changeTextName ("Queen");
            changeRabit (false, false, "Chara_Rabbit_Trouble");
            changeQueen (true, false, "Chara_Queen_Bikkuri");
            changeText("什…什么…\n怎么会这样…！    ");
            break;
        case 16:
            changeTextName ("Rabit");
            changeRabit (true, false, "Chara_Rabbit_Okoru");
            changeQueen (false, false, "Chara_Queen_Bikkuri");
            changeText("您、您总算明白\n事情的重大了…！\n             ");
            break;
        case 17:
            changeTextName ("Rabit");
            changeRabit (true, false, "Chara_Rabbit_Okoru");
            changeQueen (false, false, "Chara_Queen_Bikkuri");
            changeText("现在正是您完成\n女王使命的时候！       ");
            break;
        case 18:
            changeTextName ("Rabit");
            changeRabit (true, false, "Chara_Rabbit_Kira");
            changeQueen (false, false, "Chara_Queen_Bikkuri");
            changeText("女王陛下！\n请对扑克兵下达出击命令！    ");
            break;
        case 19:
            uisIllust.spriteName = "OP02";
            changeTextName ("Queen");
            changeRabit (false, false, "Chara_Rabbit_Kira");
            changeQueen (true, false, "Chara_Queen_Sakebu");
            changeText("扑克兵！  ");
            break;
        case 20:
            jump("Queen");
            // The Quiet overlay is shown only here; step 21 hides it again.
            goQuiet.SetActive(true);
			
            changeTextName ("Queen");
            changeRabit (false, false, "Chara_Rabbit_Kira");
            changeQueen (true, false, "Chara_Queen_Sakebu");
            changeText("扑克兵——！！  ");
            break;
        case 21:
            goQuiet.SetActive(false);
			
            changeTextName ("Rabit");
            changeRabit (true, false, "Chara_Rabbit_KomaEga");
            changeQueen (false, false, "Chara_Queen_Sakebu");
            changeText("…………………………\n…………………………\n…………没人来呢……");
            break;
        case 22:
            changeTextName ("Queen");
            changeRabit (false, false, "Chara_Rabbit_KomaEga");
            changeQueen (true, false, "Chara_Queen_Bikkuri");
            changeText("我说！这是怎么回事！\n白兔子！  ");
            break;
        case 23:
            changeTextName ("Rabit");
            changeRabit (true, false, "Chara_Rabbit_KomaEga");
            changeQueen (false, false, "Chara_Queen_Bikkuri");
            changeText("好像是…扑克兵对\n陛下的忠诚心\n太薄弱了…        ");
            break;
        case 24:
            changeTextName ("Rabit");
            changeRabit (true, false, "Chara_Rabbit_KomaEga");
            changeQueen (false, false, "Chara_Queen_Bikkuri");
            changeText("因为您之前都任性胡来…\n         ");
            break;
        case 25:
            changeTextName ("Queen");
            changeRabit (false, false, "Chara_Rabbit_KomaEga");
            changeQueen (true, false, "Chara_Queen_U");
            changeText("唔… ");
            break;
        case 26:
            changeTextName ("Rabit");
            changeRabit (true, false, "Chara_Rabbit_Trouble");
            changeQueen (false, false, "Chara_Queen_U");
            changeText("这样下去仙境会毁灭的…！\n           ");
            break;
        case 27:
            changeTextName ("Rabit");
            changeRabit (true, false, "Chara_Rabbit_Okoru");
            changeQueen (false, false, "Chara_Queen_U");
            changeText("女王陛下！\n您先得自己工作，\n取得统领扑克兵的力量！       ");
            break;
        case 28:
            changeTextName ("Queen");
            changeRabit (false, false, "Chara_Rabbit_Okoru");
            changeQueen (true, false, "Chara_Queen_Komaru");
            changeText("让我工作…     ");
            break;
        case 29:
            jump("Rabit");
            changeTextName ("Rabit");
            changeRabit (true, false, "Chara_Rabbit_Kira");
            changeQueen (false, false, "Chara_Queen_Komaru");
            changeText("不要紧！\n我会辅佐您的！       ");
            break;
        case 30:
            changeTextName ("Rabit");
            changeRabit (true, false, "Chara_Rabbit_Kira");
            changeQueen (false, false, "Chara_Queen_Komaru");
            changeText("好了！\n一起对付爱丽丝吧！        ");
            break;
        case 31:
            // Last step: the manager is told the opening is finished, then the inherited
            // setFadeInOut runs with 100.
            gsMng.finishOP();
            setFadeInOut (100);
            break;
        }
    }
}
