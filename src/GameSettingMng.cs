/*
 * Holds the game's tuning tables and running state as public static fields, so any script can read
 * or change them without a reference to this component, and adds helpers that turn PlayerPrefs
 * save data into prices and per-second production. nextProductPrice picks a product's base price
 * and owned count and passes them to priceChange. priceChange returns the base price for an
 * unowned product and otherwise parses the current price stored as a string in PlayerPrefs.
 * dAddFixSecoundMobPro rebuilds one product's fixed per-second amount from its stored base rate,
 * strength multiplier and exit effect, then stores the result both in a static field and back in
 * PlayerPrefs; totalAddMob sums those ten fields with the bonus multiplier. Both nextProductPrice
 * and dAddFixSecoundMobPro call GameDataMng.saveDataRead before touching PlayerPrefs, and Awake
 * records the first launch time once.
 */
using UnityEngine;
using System;
using System.Text;

//<summary>
// GameSettingMng.cs
// ゲーム設定管理用スクリプト
//<summary>
public class GameSettingMng : MonoBehaviour
{
    /// <summary>
    /// Sharing and review destinations are kept in Android and iOS pairs. They are plain mutable
    /// statics, so a change made anywhere is seen by every later reader until the app restarts and
    /// the initializers run again.
    /// </summary>
    public static string AndroidLineUrl = "http://short.example/line-android";
    public static string AndroidTwitterUrl = "http://short.example/twitter-android";
    public static string iOSLineUrl = "https://www.google.co.jp/";
    public static string iOSTwitterUrl = "http://www.yahoo.co.jp/";
    public static string AndroidReviewUrl = "http://short.example/review-android";
    public static string iOSReviewUrl = "http://www.yahoo.co.jp/";

    /// <summary>
    /// Destinations for related titles, again one Android and one iOS entry per title, following
    /// the same pairing as the fields above.
    /// </summary>
    public static string AndroidAliceIkuseiUrl = "https://apps.example/android/ikuseialice";
    public static string iOSAliceIkuseiUrl = "https://apps.example/ios/ikuseialice";
    public static string AndroidAliceEscapeUrl = "https://apps.example/android/alice";
    public static string iOSAliceEscapeUrl = "https://apps.example/ios/alice";

    public static string AndroidYandereIkuseiUrl = "https://apps.example/android/ikuseiyanderella";
    public static string iOSYandereIkuseiUrl = "https://apps.example/ios/ikuseiyanderella";

    public static string AndroidKuroyukiHimeUrl = "https://apps.example/android/ikuseikuroyukihime";
    public static string iOSKuroyukiHimeUrl = "https://apps.example/ios/ikuseikuroyukihime";

    /* ゲーム設定関係の変数 */
    // ショップのアクティブ状態管理
    public static System.Boolean bShopActFlg = false;

    // タップによって生成したモブナンバー歴
    public static ulong uTapNoHis = 0;
    /// <summary>
    /// Both tap-history counters are ulong. They start at zero on each launch, and without a
    /// checked context an increment past the maximum wraps to zero.
    /// </summary>
    public static ulong uTapMobNoHis = 0;

    // 現在イグジットに配置してあるアイテム
    public static int iNowExitItem = 0;

     /* 画面に表示するモブ総数の初期値 */
    public static int iDisplayMobNoLv01 = 3;
    /// <summary>
    /// The per-level display caps rise from 3 at level 1 to 250 at level 10. They are ten separate
    /// fields rather than an array, so code that picks one by level must map the level number to
    /// the field by hand.
    /// </summary>
    public static int iDisplayMobNoLv02 = 10;
    public static int iDisplayMobNoLv03 = 20;
    public static int iDisplayMobNoLv04 = 35;
    public static int iDisplayMobNoLv05 = 50;
    public static int iDisplayMobNoLv06 = 80;
    public static int iDisplayMobNoLv07 = 130;
    public static int iDisplayMobNoLv08 = 150;
    public static int iDisplayMobNoLv09 = 200;
    public static int iDisplayMobNoLv10 = 250;

    /* モンスターの出現時間 */
    public static float fGenerateMobInterval = 1.0f;

    /* ボーナスの倍数 */
    public static double dAddBonus = 1.0f;

    /* 倒したモンスターのイベント通知リスト */
    public static ulong uMonstarAtkNo = 0;
    /// <summary>
    /// The attack and destroy notification counters are unsigned, so subtracting below zero outside
    /// a checked context wraps to a very large value instead of going negative.
    /// </summary>
    public static ulong uMonstarDestroyNo = 0;

    /* タップで増加が可能なモブの数 */
    public static ulong uAddTapMob = 1;

    /* 食べられたモブの数リスト */
    public static ulong uEatedMobNo = 0;

    /* 画面に配置するモブの数リスト */
    public static int iDisplayMobNo = 0;
    /// <summary>
    /// The current and maximum on-screen mob counts both start at zero and are not assigned
    /// anywhere in this class. The per-level caps above hold the candidate values.
    /// </summary>
    public static int iDisplayMaxMobNo = 0;

    /* 生成したモブの番号リスト */
    public static ulong uGenerateMobNo = 0;
    /// <summary>
    /// The generated-mob counters are ulong, like the other running totals, so they can grow past
    /// the int range used by the display counts.
    /// </summary>
    public static ulong uGenerateMobNoAll = 0;

    /* 増加するモブ数関連 */
    public static double dAddSecoundMob = 0.0f;
    
    /* ボーナス関係 */
    public static bool bBonusFlg = false;

    /* モンスター出現数 */
    public static int iMonstarMaxNo = 1;
    /// <summary>
    /// The monster limit starts at 1 and the live count at 0. A comparison such as iMonstarNo &lt;
    /// iMonstarMaxNo is therefore true at launch.
    /// </summary>
    public static int iMonstarNo = 0;

    /* モンスターアクティブ時間 */
    public static float fActiveMonstarTime = 51.0f;
    /// <summary>
    /// The active-time value of 51.0 and the active flag are separate statics, so setting one does
    /// not change the other.
    /// </summary>
    public static bool bActMonstar = false;

    /* モンスターの出現間隔 */
    public static float fGenetateMonstarInterval = 2.0f;
    /// <summary>
    /// The minimum and maximum of 120 and 180 bound a range, while the single interval field starts
    /// at 2.0, well outside that range. Code that draws a value between the bounds has to write it
    /// into fGenetateMonstarInterval itself.
    /// </summary>
    public static float fGenetateMonstarIntervalMin = 120.0f;
    public static float fGenetateMonstarIntervalMax = 180.0f;

    /* モンスターのレベル */
    public static int iMonstarLv = 0;
    /// <summary>
    /// The monster level starts at 0 with a maximum of 1, so at launch the level is one step below
    /// its cap.
    /// </summary>
    public static int iMonstarMaxLv = 1;
    
    /* アタック時間関係の変数 */
    public static float fAttackMonstarIntarval = 5.0f;
    
    /* アタック時間割合 */
    public static float fReducePerLv01 = 0.007f;
    /// <summary>
    /// The eleven per-level rates climb by 0.003 per level from 0.007 through 0.028 at level 8,
    /// then by 0.004 to reach 0.040 at level 11.
    /// </summary>
    public static float fReducePerLv02 = 0.010f;
    public static float fReducePerLv03 = 0.013f;
    public static float fReducePerLv04 = 0.016f;
    public static float fReducePerLv05 = 0.019f;
    public static float fReducePerLv06 = 0.022f;
    public static float fReducePerLv07 = 0.025f;
    public static float fReducePerLv08 = 0.028f;
    public static float fReducePerLv09 = 0.032f;
    public static float fReducePerLv10 = 0.036f;
    public static float fReducePerLv11 = 0.040f;

    /// <summary>
    /// Starts at 0.0 and is not assigned anywhere in this class. Its value comes from whichever
    /// per-level rate other code copies in.
    /// </summary>
    public static float fReducePer = 0.0f;

    /* モンスター討伐記念アイテム */
    public static int iItemType = 0;

    // モンスター討伐ボーナス
    public static int iBonusRemainSeconds = 0;
    /// <summary>
    /// The remaining bonus time is held as separate minute and second ints, so code that counts it
    /// down must carry between the two fields itself.
    /// </summary>
    public static int iBonusRemainMinutes = 0;

    // モンスター討伐記念アイテム
    public static int iDefeatMonstarHave = 0;

    // モンスター討伐記念アイテム　Max
    public static int iDefeatMonstarHaveMax = 0;

    // モンスター討伐記念アイテムの名前
    public static string sDefeatMonsterName = "Eat Me 饼干  ";
    
    // モンスター討伐記念アイテムの値段
    public static ulong uDefeatMonsterPrice = 100;

    // モンスター討伐記念アイテムの詳細
    public static string sDefeatMonsterDetail = "可以击退爱丽丝     ";

    /* モンスター討伐記念アイテム関係の変数 */
    public static string sMonsDfeatItemBox01Name = "饼干2枚  ";
    /// <summary>
    /// There are five box tiers in all; each name, detail and price below shares the same 01 to 05
    /// suffix.
    /// </summary>
    public static string sMonsDfeatItemBox02Name = "饼干4枚  ";
    public static string sMonsDfeatItemBox03Name = "饼干6枚  ";
    public static string sMonsDfeatItemBox04Name = "饼干8枚  ";
    public static string sMonsDfeatItemBox05Name = "饼干10枚  ";

    /// <summary>
    /// The display strings carry trailing spaces as part of their text, so trimming them changes
    /// what is shown.
    /// </summary>
    public static string sMonsDfeatItemBox01Detail = "饼干可持有数变为2块。        ";
    public static string sMonsDfeatItemBox02Detail = "饼干可持有数变为4块。        ";
    public static string sMonsDfeatItemBox03Detail = "饼干可持有数变为6。         ";
    public static string sMonsDfeatItemBox04Detail = "饼干可持有数变为8块。        ";
    public static string sMonsDfeatItemBox05Detail = "饼干可持有数变为10块。        ";

    /// <summary>
    /// From one box tier to the next the price is multiplied by 100, then 40, then 20, then 20:
    /// 1,000 → 100,000 → 4,000,000 → 80,000,000 → 1,600,000,000.
    /// </summary>
    public static ulong uMonsDfeatItemBox01Price = 1000;
    public static ulong uMonsDfeatItemBox02Price = 100000;
    public static ulong uMonsDfeatItemBox03Price = 4000000;
    public static ulong uMonsDfeatItemBox04Price = 80000000;
    public static ulong uMonsDfeatItemBox05Price = 1600000000;

    /* 購入済み商品関係の変数 */
    public static string sProduct00Name = "???????";
    /// <summary>
    /// Product names run from 00 to 10, eleven entries, while the owned counts, prices and fixed
    /// rates below start at 01. Suffix 01 here therefore names the same product as suffix 01 in
    /// those tables.
    /// </summary>
    public static string sProduct01Name = "女王庭院";
    public static string sProduct02Name = "扑克牌印刷工厂 ";
    public static string sProduct03Name = "扑克牌炭矿 ";
    public static string sProduct04Name = "扑克牌赌场  ";
    public static string sProduct05Name = "通往仙境的洞  ";
    public static string sProduct06Name = "伯爵夫人的厨房  ";
    public static string sProduct07Name = "做梦的儿童房间";
    public static string sProduct08Name = "地下的秘密魔术室";
    public static string sProduct09Name = "扑克牌教会 ";
    public static string sProduct10Name = "奇妙之洞   ";

    /// <summary>
    /// Every per-product cap is 10, and the caps run 01 through 11, one further than the names and
    /// prices.
    /// </summary>
    public static int iProduct01Max = 10;
    public static int iProduct02Max = 10;
    public static int iProduct03Max = 10;
    public static int iProduct04Max = 10;
    public static int iProduct05Max = 10;
    public static int iProduct06Max = 10;
    public static int iProduct07Max = 10;
    public static int iProduct08Max = 10;
    public static int iProduct09Max = 10;
    public static int iProduct10Max = 10;
    public static int iProduct11Max = 10;

    /* 固定アイテムの増加量　Default */
    public static double dAddSecoundMobProLvDefo01 = 0.1;
    /// <summary>
    /// These double fields take float literals such as 0.5f and 2.0f, which are exact in binary, so
    /// widening them to double changes nothing. The first entry uses the double literal 0.1 because
    /// 0.1f would widen to about 0.100000001.
    /// </summary>
    public static double dAddSecoundMobProLvDefo02 = 0.5f;
    public static double dAddSecoundMobProLvDefo03 = 2.0f;
    public static double dAddSecoundMobProLvDefo04 = 10.0f;
    public static double dAddSecoundMobProLvDefo05 = 40.0f;
    public static double dAddSecoundMobProLvDefo06 = 100.0f;
    public static double dAddSecoundMobProLvDefo07 = 400.0f;
    public static double dAddSecoundMobProLvDefo08 = 6000.0f;
    public static double dAddSecoundMobProLvDefo09 = 50000.0f;
    public static double dAddSecoundMobProLvDefo10 = 5000000.0f;
    /// <summary>
    /// Level 11 has a default rate of 100, but totalAddMob only sums the fixed rates for 01 through
    /// 10.
    /// </summary>
    public static double dAddSecoundMobProLvDefo11 = 100.0f;

    /* 固定アイテムの増加量 */
    public static double dAddSecoundMobProLv01 = 0.1;
    /// <summary>
    /// The live per-level rates start equal to the defaults above. dAddFixSecoundMobPro does not
    /// read these fields; it reads the PlayerPrefs keys that have the same names.
    /// </summary>
    public static double dAddSecoundMobProLv02 = 0.5f;
    public static double dAddSecoundMobProLv03 = 2.0f;
    public static double dAddSecoundMobProLv04 = 10.0f;
    public static double dAddSecoundMobProLv05 = 40.0f;
    public static double dAddSecoundMobProLv06 = 100.0f;
    public static double dAddSecoundMobProLv07 = 400.0f;
    public static double dAddSecoundMobProLv08 = 6000.0f;
    public static double dAddSecoundMobProLv09 = 50000.0f;
    public static double dAddSecoundMobProLv10 = 5000000.0f;
    /// <summary>
    /// Level 11 is kept in line with its default, although no fixed-rate case in
    /// dAddFixSecoundMobPro handles it.
    /// </summary>
    public static double dAddSecoundMobProLv11 = 100.0f;

    //固定アイテムの固定増加量
    public static double dAddFixSecoundMobProLv01 = 0.0f;
    /// <summary>
    /// The fixed rates start at zero. In this class only dAddFixSecoundMobPro updates them, one
    /// product per call, and totalAddMob sums them. A product that has not been recomputed
    /// contributes its last stored value, which is 0 at launch.
    /// </summary>
    public static double dAddFixSecoundMobProLv02 = 0.0f;
    public static double dAddFixSecoundMobProLv03 = 0.0f;
    public static double dAddFixSecoundMobProLv04 = 0.0f;
    public static double dAddFixSecoundMobProLv05 = 0.0f;
    public static double dAddFixSecoundMobProLv06 = 0.0f;
    public static double dAddFixSecoundMobProLv07 = 0.0f;
    public static double dAddFixSecoundMobProLv08 = 0.0f;
    public static double dAddFixSecoundMobProLv09 = 0.0f;
    public static double dAddFixSecoundMobProLv10 = 0.0f;
    public static double dAddFixSecoundMobProLv11 = 0.0f;

    /* 固定アイテム購入価格 */
    public static ulong uItemProductPrice01 = 15;
    /// <summary>
    /// Base product prices climb from 15 to 10,400,000,000. nextProductPrice passes these to
    /// priceChange, which uses them directly only when none of the product is owned.
    /// </summary>
    public static ulong uItemProductPrice02 = 100;
    public static ulong uItemProductPrice03 = 400;
    public static ulong uItemProductPrice04 = 2500;
    public static ulong uItemProductPrice05 = 12000;
    public static ulong uItemProductPrice06 = 55000;
    public static ulong uItemProductPrice07 = 250000;
    public static ulong uItemProductPrice08 = 15000000;
    public static ulong uItemProductPrice09 = 500000000;
    /// <summary>
    /// 10,400,000,000 is larger than uint's maximum of 4,294,967,295, which is why these prices are
    /// ulong.
    /// </summary>
    public static ulong uItemProductPrice10 = 10400000000;

    /// <summary>
    /// This is an instance field, unlike most of the class. It is written by nextProductPrice, so
    /// each component instance keeps its own last computed price.
    /// </summary>
    public ulong uFinalFixPrice;//最終的な値段
    /// <summary>
    /// priceChange writes this field as a side effect on every call and also returns the same
    /// value.
    /// </summary>
    public ulong uPreFixPrice;//前回の値段

    /* 固定アイテム所持数条件リスト */
    public static double dItemProductHaveUnLock01_2 = 20;
    /// <summary>
    /// Each product has two owned-count thresholds, suffixed _2 and _3, both stored as doubles to
    /// compare directly with the double owned counts.
    /// </summary>
    public static double dItemProductHaveUnLock01_3 = 100;
    public static double dItemProductHaveUnLock02_2 = 20;
    public static double dItemProductHaveUnLock02_3 = 100;
    public static double dItemProductHaveUnLock03_2 = 20;
    public static double dItemProductHaveUnLock03_3 = 100;
    public static double dItemProductHaveUnLock04_2 = 20;
    public static double dItemProductHaveUnLock04_3 = 100;
    public static double dItemProductHaveUnLock05_2 = 20;
    public static double dItemProductHaveUnLock05_3 = 100;
    public static double dItemProductHaveUnLock06_2 = 20;
    public static double dItemProductHaveUnLock06_3 = 100;
    public static double dItemProductHaveUnLock07_2 = 20;
    public static double dItemProductHaveUnLock07_3 = 100;
    public static double dItemProductHaveUnLock08_2 = 20;
    /// <summary>
    /// The second threshold is 100 for products 01 to 07 and lowers to 90, 75 and 60 for products
    /// 08, 09 and 10.
    /// </summary>
    public static double dItemProductHaveUnLock08_3 = 90;
    public static double dItemProductHaveUnLock09_2 = 20;
    public static double dItemProductHaveUnLock09_3 = 75;
    public static double dItemProductHaveUnLock10_2 = 20;
    public static double dItemProductHaveUnLock10_3 = 60;

    // 固定アイテム所持数
    public static double dItemProductHave01 = 0;
    /// <summary>
    /// Owned counts are doubles. priceChange treats an exact 0 as unowned and any other value,
    /// including a fraction, as owned.
    /// </summary>
    public static double dItemProductHave02 = 0;
    public static double dItemProductHave03 = 0;
    public static double dItemProductHave04 = 0;
    public static double dItemProductHave05 = 0;
    public static double dItemProductHave06 = 0;
    public static double dItemProductHave07 = 0;
    public static double dItemProductHave08 = 0;
    public static double dItemProductHave09 = 0;
    public static double dItemProductHave10 = 0;

    // 固定商品の説明
    public static string sItemProductDetaile00 = "???????????????????";
    /// <summary>
    /// The embedded \n characters are part of the displayed text, so moving them changes the
    /// on-screen line layout.
    /// </summary>
    public static string sItemProductDetaile01 = "不再将白玫瑰涂成红色，\n开始了在白色卡片上\n画扑克牌图案的工作。          ";
    public static string sItemProductDetaile02 = "手工到机械，\n仙境也迎来了近代化。\n大量生产变为可能。";
    public static string sItemProductDetaile03 = "挖到了地下深处的\n扑克牌炭矿。     ";
    public static string sItemProductDetaile04 = "席卷资金\n便于更快地大量生产。\n在女王命令下变为合法。    ";
    public static string sItemProductDetaile05 = "从现实世界带来\n扑克兵。     ";
    public static string sItemProductDetaile06 = "将一切东西放入锅中，\n炼成扑克兵。    ";
    public static string sItemProductDetaile07 = "让人做扑克兵的梦，\n并回收扑克兵。      ";
    public static string sItemProductDetaile08 = "禁断的魔术。\n从异世界召唤扑克兵。   ";
    public static string sItemProductDetaile09 = "崇拜扑克兵，供奉扑克兵，\n敬仰扑克兵，成为扑克兵\n即是教义。      ";
    public static string sItemProductDetaile10 = "吸取扑克兵以外的事物\n将它们变为扑克兵。  ";

    /* 出口に関する変数の初期化 */
    public static string sItemExit00Name = "桌子与剪刀   ";
    /// <summary>
    /// Exit names run from 00 to 05, six entries, while the exit prices and flags below start at
    /// 01.
    /// </summary>
    public static string sItemExit01Name = "衣柜    ";
    public static string sItemExit02Name = "茶会      ";
    public static string sItemExit03Name = "蘑菇 ";
    public static string sItemExit04Name = "王座";
    public static string sItemExit05Name = "扑克牌的门 ";

    /* 出口に関する変数の初期化 */
    public static ulong uItemExitPrice01 = 5000;
    /// <summary>
    /// Each exit price is 100 times the previous one: 5,000 → 500,000 → 50,000,000 → 5,000,000,000
    /// → 500,000,000,000. The last three exceed the uint range.
    /// </summary>
    public static ulong uItemExitPrice02 = 500000;
    public static ulong uItemExitPrice03 = 50000000;
    public static ulong uItemExitPrice04 = 5000000000;
    public static ulong uItemExitPrice05 = 500000000000;

    // 新着アイコンの表示フラグ
    public static bool bExit01NewIconFlg = false;
    /// <summary>
    /// The exit, exit-shop and product new-icon flags are independent booleans that all start
    /// false, so each must be set and cleared on its own.
    /// </summary>
    public static bool bExit02NewIconFlg = false;
    public static bool bExit03NewIconFlg = false;
    public static bool bExit04NewIconFlg = false;
    public static bool bExit05NewIconFlg = false;

    public static bool bExitShop01NewIconFlg = false;
    public static bool bExitShop02NewIconFlg = false;
    public static bool bExitShop03NewIconFlg = false;
    public static bool bExitShop04NewIconFlg = false;
    public static bool bExitShop05NewIconFlg = false;

    public static bool bProduct01NewIconFlg = false;
    public static bool bProduct02NewIconFlg = false;
    public static bool bProduct03NewIconFlg = false;
    public static bool bProduct04NewIconFlg = false;
    public static bool bProduct05NewIconFlg = false;
    public static bool bProduct06NewIconFlg = false;
    public static bool bProduct07NewIconFlg = false;
    public static bool bProduct08NewIconFlg = false;
    public static bool bProduct09NewIconFlg = false;
    public static bool bProduct10NewIconFlg = false;

    // イグジットアイテムの説明
    public static string sItemExitDetaile01 = "女王喜欢的衣柜。\n1次点击提升至20个＆小奖励         ";
    /// <summary>
    /// These are the live exit descriptions; the Defo copies below hold the same starting text.
    /// </summary>
    public static string sItemExitDetaile02 = "庆祝扑克牌生日以外的日子！\n\n1次点击提升至400个＆中奖励       ";
    public static string sItemExitDetaile03 = "一半吃掉会变成扑克兵，\n另一半吃掉也会变成扑克兵。\n1次点击提升至1万个＆大奖励       ";
    public static string sItemExitDetaile04 = "扑克兵的扑克兵掌管的为扑克兵\n而存在的王权。1次点击提升至\n100万个＆特大奖励    ";
    public static string sItemExitDetaile05 = "一切变为扑克兵\n1次点击提升至1亿个＆超大奖励       ";
    
    /// <summary>
    /// The Defo copies are separate string fields, so writing a new value into a live description
    /// leaves its Defo string intact for later restoring.
    /// </summary>
    public static string sItemExitDetaile01Defo = "女王喜欢的衣柜。\n1次点击提升至20个＆小奖励         ";
    public static string sItemExitDetaile02Defo = "庆祝扑克牌生日以外的日子！\n\n1次点击提升至400个＆中奖励       ";
    public static string sItemExitDetaile03Defo = "一半吃掉会变成扑克兵，\n另一半吃掉也会变成扑克兵。\n1次点击提升至1万个＆大奖励       ";
    public static string sItemExitDetaile04Defo = "扑克兵的扑克兵掌管的为扑克兵\n而存在的王权。1次点击提升至\n100万个＆特大奖励    ";
    public static string sItemExitDetaile05Defo = "一切变为扑克兵\n1次点击提升至1亿个＆超大奖励       ";

    // 秒間隔アイテム増加量
    public static double dAddSecoundMobExLv01 = 1.1;
    /// <summary>
    /// The per-second multipliers rise 1.1, 1.2, 1.5, 2.0, 2.4. Of these, 1.5f and 2.0f are exact
    /// floats, while 1.1, 1.2 and 2.4 are double literals.
    /// </summary>
    public static double dAddSecoundMobExLv02 = 1.2;
    public static double dAddSecoundMobExLv03 = 1.5f;
    public static double dAddSecoundMobExLv04 = 2.0f;
    public static double dAddSecoundMobExLv05 = 2.4;

    // タップ増加アイテム増加量
    public static double dAddTapMobExLv01 = 20.0f;
    /// <summary>
    /// The tap amounts of 20, 400, 10,000, 1,000,000 and 100,000,000 match the counts quoted in the
    /// exit descriptions above. If a value here changes, the matching text has to change as well.
    /// </summary>
    public static double dAddTapMobExLv02 = 400.0f;
    public static double dAddTapMobExLv03 = 10000.0f;
    public static double dAddTapMobExLv04 = 1000000.0f;
    public static double dAddTapMobExLv05 = 100000000.0f;

    // タップ増加アイテムアンロック条件
    public static ulong uOpenTapExit01 = 100;
    /// <summary>
    /// The tap-exit unlock thresholds rise 100, 500, 1,200, 2,000 and 3,500.
    /// </summary>
    public static ulong uOpenTapExit02 = 500;
    public static ulong uOpenTapExit03 = 1200;
    public static ulong uOpenTapExit04 = 2000;
    public static ulong uOpenTapExit05 = 3500;

    /* 出口アイテム関連 */
    public static double dItemStrengthProduct01 = 1.0f;
    /// <summary>
    /// Each product has a base strength of 1.0 and three upgrade tiers of 2, 20 and 200, matching
    /// the factors quoted in the upgrade descriptions. dAddFixSecoundMobPro uses the PlayerPrefs
    /// key named dItemStrengthProductNN, not this field.
    /// </summary>
    public static double dItemStrengthProduct01_01 = 2.0f;
    public static double dItemStrengthProduct01_02 = 20.0f;
    public static double dItemStrengthProduct01_03 = 200.0f;

    /// <summary>
    /// Products 02 to 10 repeat the same 1, 2, 20, 200 strength ladder.
    /// </summary>
    public static double dItemStrengthProduct02 = 1.0f;
    public static double dItemStrengthProduct02_01 = 2.0f;
    public static double dItemStrengthProduct02_02 = 20.0f;
    public static double dItemStrengthProduct02_03 = 200.0f;

    public static double dItemStrengthProduct03 = 1.0f;
    public static double dItemStrengthProduct03_01 = 2.0f;
    public static double dItemStrengthProduct03_02 = 20.0f;
    public static double dItemStrengthProduct03_03 = 200.0f;

    public static double dItemStrengthProduct04 = 1.0f;
    public static double dItemStrengthProduct04_01 = 2.0f;
    public static double dItemStrengthProduct04_02 = 20.0f;
    public static double dItemStrengthProduct04_03 = 200.0f;

    public static double dItemStrengthProduct05 = 1.0f;
    public static double dItemStrengthProduct05_01 = 2.0f;
    public static double dItemStrengthProduct05_02 = 20.0f;
    public static double dItemStrengthProduct05_03 = 200.0f;

    public static double dItemStrengthProduct06 = 1.0f;
    public static double dItemStrengthProduct06_01 = 2.0f;
    public static double dItemStrengthProduct06_02 = 20.0f;
    public static double dItemStrengthProduct06_03 = 200.0f;

    public static double dItemStrengthProduct07 = 1.0f;
    public static double dItemStrengthProduct07_01 = 2.0f;
    public static double dItemStrengthProduct07_02 = 20.0f;
    public static double dItemStrengthProduct07_03 = 200.0f;

    public static double dItemStrengthProduct08 = 1.0f;
    public static double dItemStrengthProduct08_01 = 2.0f;
    public static double dItemStrengthProduct08_02 = 20.0f;
    public static double dItemStrengthProduct08_03 = 200.0f;

    public static double dItemStrengthProduct09 = 1.0f;
    public static double dItemStrengthProduct09_01 = 2.0f;
    public static double dItemStrengthProduct09_02 = 20.0f;
    public static double dItemStrengthProduct09_03 = 200.0f;

    public static double dItemStrengthProduct10 = 1.0f;
    public static double dItemStrengthProduct10_01 = 2.0f;
    public static double dItemStrengthProduct10_02 = 20.0f;
    public static double dItemStrengthProduct10_03 = 200.0f;

    // 強化アイテムの名前管理変数
    public static string sItemStrengthProductName01_01 = "小刷子  ";
    /// <summary>
    /// The upgrade names follow a product-then-tier suffix, so 01_02 is the second upgrade of
    /// product 01.
    /// </summary>
    public static string sItemStrengthProductName01_02 = "大油漆桶  ";
    public static string sItemStrengthProductName01_03 = "传说的刷子";

    public static string sItemStrengthProductName02_01 = "钳子 ";
    public static string sItemStrengthProductName02_02 = "齿轮";
    public static string sItemStrengthProductName02_03 = "无限能量   ";

    public static string sItemStrengthProductName03_01 = "石制鹤嘴锄 ";
    public static string sItemStrengthProductName03_02 = "钻石鹤嘴锄   ";
    public static string sItemStrengthProductName03_03 = "奥里哈钢鹤嘴锄    ";

    public static string sItemStrengthProductName04_01 = "1美元小费 ";
    public static string sItemStrengthProductName04_02 = "100美元小费 ";
    public static string sItemStrengthProductName04_03 = "10000美元小费 ";

    public static string sItemStrengthProductName05_01 = "慌张之人的手套";
    public static string sItemStrengthProductName05_02 = "绅士的扇子";
    public static string sItemStrengthProductName05_03 = "贵公子的怀表  ";

    public static string sItemStrengthProductName06_01 = "木屑 ";
    public static string sItemStrengthProductName06_02 = "金";
    public static string sItemStrengthProductName06_03 = "贤者之石";

    public static string sItemStrengthProductName07_01 = "安眠枕头   ";
    public static string sItemStrengthProductName07_02 = "柔软玩偶     ";
    public static string sItemStrengthProductName07_03 = "摇晃婴儿吊饰    ";

    public static string sItemStrengthProductName08_01 = "魔法帽子 ";
    public static string sItemStrengthProductName08_02 = "魔法杖 ";
    public static string sItemStrengthProductName08_03 = "魔法阵";

    public static string sItemStrengthProductName09_01 = "扑克兵教证明 ";
    public static string sItemStrengthProductName09_02 = "扑克兵教经典  ";
    public static string sItemStrengthProductName09_03 = "扑克兵教大圣堂 ";

    public static string sItemStrengthProductName10_01 = "流星群";
    public static string sItemStrengthProductName10_02 = "暗物质   ";
    public static string sItemStrengthProductName10_03 = "大爆炸  ";

    // 強化アイテムの値段の変数
    public static ulong uStrengthProductPrice01_01 = 150;
    /// <summary>
    /// For products 01 to 07 the first upgrade costs 10 times the product's base price, the second
    /// 100 times more and the third 1,000 times more. For product 01 that gives 15 → 150 → 15,000 →
    /// 15,000,000.
    /// </summary>
    public static ulong uStrengthProductPrice01_02 = 15000;
    public static ulong uStrengthProductPrice01_03 = 15000000;

    public static ulong uStrengthProductPrice02_01 = 1000;
    public static ulong uStrengthProductPrice02_02 = 100000;
    public static ulong uStrengthProductPrice02_03 = 100000000;

    public static ulong uStrengthProductPrice03_01 = 4000;
    public static ulong uStrengthProductPrice03_02 = 400000;
    public static ulong uStrengthProductPrice03_03 = 400000000;

    public static ulong uStrengthProductPrice04_01 = 25000;
    public static ulong uStrengthProductPrice04_02 = 2500000;
    public static ulong uStrengthProductPrice04_03 = 2500000000;

    public static ulong uStrengthProductPrice05_01 = 120000;
    public static ulong uStrengthProductPrice05_02 = 12000000;
    public static ulong uStrengthProductPrice05_03 = 12000000000;

    public static ulong uStrengthProductPrice06_01 = 550000;
    public static ulong uStrengthProductPrice06_02 = 55000000;
    public static ulong uStrengthProductPrice06_03 = 55000000000;

    public static ulong uStrengthProductPrice07_01 = 2500000;
    public static ulong uStrengthProductPrice07_02 = 250000000;
    public static ulong uStrengthProductPrice07_03 = 250000000000;

    /// <summary>
    /// From product 08 onward the ladder changes: the first tier is still 10 times the base price
    /// (15,000,000 → 150,000,000), but the second tier is only 10 times the first, and the third
    /// tier is set on its own.
    /// </summary>
    public static ulong uStrengthProductPrice08_01 = 150000000;
    public static ulong uStrengthProductPrice08_02 = 1500000000;
    public static ulong uStrengthProductPrice08_03 = 800000000000;

    public static ulong uStrengthProductPrice09_01 = 5000000000;
    public static ulong uStrengthProductPrice09_02 = 50000000000;
    public static ulong uStrengthProductPrice09_03 = 4000000000000;

    /// <summary>
    /// 50,000,000,000,000 is the largest upgrade price here and still fits easily within ulong's
    /// maximum of about 1.8 × 10^19.
    /// </summary>
    public static ulong uStrengthProductPrice10_01 = 104000000000;
    public static ulong uStrengthProductPrice10_02 = 1040000000000;
    public static ulong uStrengthProductPrice10_03 = 50000000000000;

    // 強化アイテムの説明変数
    public static string sItemStrengthProductDetaile01_01 = "扑克兵涂色时必不可少。\n(女王庭院生产力2倍)     ";
    /// <summary>
    /// The text in parentheses in each description states the same multiplier as the matching
    /// dItemStrengthProduct tier.
    /// </summary>
    public static string sItemStrengthProductDetaile01_02 = "不知为何，\n颜料总也用不完。\n(女王庭院生产力20倍)      ";
    public static string sItemStrengthProductDetaile01_03 = "无论多笨拙也能画出完美图画。\n女王专用。\n(女王庭院生产力200倍)       ";

    public static string sItemStrengthProductDetaile02_01 = "印刷机械可以安全运转。\n工人定时下班。\n(扑克兵工厂生产力2倍)           ";
    public static string sItemStrengthProductDetaile02_02 = "印刷机械运转速度加快。\n工人下班乘末班车。\n(扑克兵工厂生产力20倍)       ";
    public static string sItemStrengthProductDetaile02_03 = "印刷机械无休止地工作。\n工人回不去家。\n(扑克兵工厂生产力200倍)          ";

    public static string sItemStrengthProductDetaile03_01 = "可以挖土。\n(扑克兵炭矿生产力2倍)       ";
    public static string sItemStrengthProductDetaile03_02 = "可以打碎岩石。\n(扑克兵炭矿生产力20倍)      ";
    public static string sItemStrengthProductDetaile03_03 = "没有这个鹤嘴锄\n打不碎之物。\n(扑克兵炭矿生产力200倍)       ";

    public static string sItemStrengthProductDetaile04_01 = "榨取一般住民。\n(扑克兵赌场生产力2倍)        ";
    public static string sItemStrengthProductDetaile04_02 = "榨取富裕阶级。\n(扑克兵赌场生产力20倍)       ";
    public static string sItemStrengthProductDetaile04_03 = "榨取大富翁。\n(扑克兵赌场生产力200倍)        ";

    public static string sItemStrengthProductDetaile05_01 = "得快点了！要迟到了！\n(通往仙境的洞的\n生产力2倍)        ";
    public static string sItemStrengthProductDetaile05_02 = "快点快点！会被女王骂的！\n(通往仙境的洞的\n生产力20倍)        ";
    public static string sItemStrengthProductDetaile05_03 = "是谁带来了爱丽丝？\n(通往仙境的洞的\n生产力200倍)          ";

    public static string sItemStrengthProductDetaile06_01 = "用木屑炼成扑克兵。\n(公爵夫人的厨房\n生产力2倍)         ";
    public static string sItemStrengthProductDetaile06_02 = "用金子炼成扑克兵。\n(公爵夫人的厨房\n生产力20倍)       ";
    public static string sItemStrengthProductDetaile06_03 = "用贤者之石炼成扑克兵。\n(公爵夫人的厨房\n生产力200倍)        ";

    public static string sItemStrengthProductDetaile07_01 = "能够安心入睡的舒服枕头。\n(做梦的儿童房间\n生产力2倍)      ";
    public static string sItemStrengthProductDetaile07_02 = "抱着很舒服的玩偶。\n一起睡吧。(做梦的\n儿童房间生产力20倍)        ";
    public static string sItemStrengthProductDetaile07_03 = "看着晃动的婴儿吊饰，\n怎样的孩子都会睡着。(做梦的\n儿童房间生产力200倍)        ";

    public static string sItemStrengthProductDetaile08_01 = "帽商进货的魔法帽子。\n据说会说话。(地下\n秘密魔术室生产力2倍)       ";
    public static string sItemStrengthProductDetaile08_02 = "能提升魔力的魔法杖\n(地下秘密魔术室\n生产力20倍)    ";
    public static string sItemStrengthProductDetaile08_03 = "牺牲了各种各样的东西\n制成的魔法阵(地下\n秘密魔术室生产力200倍)         ";

    public static string sItemStrengthProductDetaile09_01 = "祈祷能成为出色的扑克兵\n(扑克兵教会\n生产力2倍)            ";
    public static string sItemStrengthProductDetaile09_02 = "写着成为出色扑克兵的\n值得感激的教诲。\n(扑克兵教会生产力20倍)            ";
    public static string sItemStrengthProductDetaile09_03 = "扑克兵教信徒的圣地。\n聚集了全部的祈祷。(扑克兵\n教会生产力200倍)    ";

    public static string sItemStrengthProductDetaile10_01 = "将宇宙的流星变为扑克兵。\n(奇妙之洞生产力\n2倍)        ";
    public static string sItemStrengthProductDetaile10_02 = "将暗黑物质变为扑克兵。\n(奇妙之洞生产力20倍)      ";
    public static string sItemStrengthProductDetaile10_03 = "那时所有的扑克兵\n诞生了(奇妙之洞\n生产力200倍)          ";

    //アイテムのデフォルト情報
    public static string sItemStrengthProductDetaile01_01Defo = "扑克兵涂色所必须的。\n(女王庭院生产力2倍)     ";
    /// <summary>
    /// These are the default copies of the upgrade descriptions, paired one-to-one with the live
    /// fields above by suffix.
    /// </summary>
    public static string sItemStrengthProductDetaile01_02Defo = "不知为何，\n颜料总也用不完。\n(女王庭院生产力20倍)      ";
    public static string sItemStrengthProductDetaile01_03Defo = "无论多笨拙也能画出完美图画。\n女王专用。\n(女王庭院生产力200倍)       ";

    public static string sItemStrengthProductDetaile02_01Defo = "印刷机械可以安全运转。\n工人定时下班。\n(扑克兵工厂生产力2倍)           ";
    public static string sItemStrengthProductDetaile02_02Defo = "印刷机械运转速度加快。\n工人下班乘末班车。\n(扑克兵工厂生产力20倍)       ";
    public static string sItemStrengthProductDetaile02_03Defo = "印刷机械无休止地工作。\n工人回不去家。\n(扑克兵工厂生产力200倍)          ";

    public static string sItemStrengthProductDetaile03_01Defo = "可以挖土。\n(扑克兵炭矿生产力2倍)       ";
    public static string sItemStrengthProductDetaile03_02Defo = "可以打碎岩石。\n(扑克兵炭矿生产力20倍)      ";
    public static string sItemStrengthProductDetaile03_03Defo = "没有这个鹤嘴锄\n打不碎之物。\n(扑克兵炭矿生产力200倍)       ";

    public static string sItemStrengthProductDetaile04_01Defo = "榨取一般住民。\n(扑克兵赌场生产力2倍)        ";
    public static string sItemStrengthProductDetaile04_02Defo = "榨取富裕阶级。\n(扑克兵赌场生产力20倍)       ";
    public static string sItemStrengthProductDetaile04_03Defo = "榨取大富翁。\n(扑克兵赌场生产力200倍)        ";

    public static string sItemStrengthProductDetaile05_01Defo = "得快点了！要迟到了！\n(通往仙境的洞的\n生产力2倍)        ";
    public static string sItemStrengthProductDetaile05_02Defo = "快点快点！会被女王骂的！\n(通往仙境的洞的\n生产力20倍)        ";
    public static string sItemStrengthProductDetaile05_03Defo = "是谁带来了爱丽丝？\n(通往仙境的洞的\n生产力200倍)          ";

    public static string sItemStrengthProductDetaile06_01Defo = "用木屑炼成扑克兵。\n(公爵夫人的厨房\n生产力2倍)         ";
    public static string sItemStrengthProductDetaile06_02Defo = "用金子炼成扑克兵。\n(公爵夫人的厨房\n生产力20倍)       ";
    public static string sItemStrengthProductDetaile06_03Defo = "用贤者之石炼成扑克兵。\n(公爵夫人的厨房\n生产力200倍)        ";

    public static string sItemStrengthProductDetaile07_01Defo = "能够安心入睡的舒服枕头。\n(做梦的儿童房间\n生产力2倍)      ";
    public static string sItemStrengthProductDetaile07_02Defo = "抱着很舒服的玩偶。\n一起睡吧。(做梦的\n儿童房间生产力20倍)        ";
    public static string sItemStrengthProductDetaile07_03Defo = "看到摇晃的婴儿挂饰，\n可陷入深深的梦境。(做梦的\n儿童房间生产力200倍)       ";

    public static string sItemStrengthProductDetaile08_01Defo = "帽商进货的魔法帽子。\n据说会说话。(地下\n秘密魔术室生产力2倍)       ";
    public static string sItemStrengthProductDetaile08_02Defo = "能提升魔力的魔法杖\n(地下秘密魔术室\n生产力20倍)    ";
    public static string sItemStrengthProductDetaile08_03Defo = "牺牲了各种各样的东西\n制成的魔法阵(地下\n秘密魔术室生产力200倍)         ";

    public static string sItemStrengthProductDetaile09_01Defo = "祈祷能成为出色的扑克兵\n(扑克兵教会\n生产力2倍)            ";
    public static string sItemStrengthProductDetaile09_02Defo = "写着成为出色扑克兵的\n值得感激的教诲。\n(扑克兵教会生产力20倍)            ";
    public static string sItemStrengthProductDetaile09_03Defo = "扑克兵教信徒的圣地。\n聚集了全部的祈祷。(扑克兵\n教会生产力200倍)    ";

    public static string sItemStrengthProductDetaile10_01Defo = "将宇宙的流星变为扑克兵。\n(奇妙之洞生产力\n2倍)        ";
    public static string sItemStrengthProductDetaile10_02Defo = "将暗黑物质变为扑克兵。\n(奇妙之洞生产力20倍)      ";
    public static string sItemStrengthProductDetaile10_03Defo = "那时所有的扑克兵\n诞生了(奇妙之洞\n生产力200倍)          ";

    // ラベルを一度に走る秒数
    public static float fLabelUpTime = 0.02f;
    // 分割数
    public static int iLabelTimeSplit = 50;

    /// <summary>
    /// Sets uFinalFixPrice for one product from its name "Product01" to "Product10". It refreshes
    /// save data first, so the owned count and stored price that priceChange reads are up to date.
    /// </summary>
    public void nextProductPrice(string productType)
    {
        //セーブデータを読み込み
        GameDataMng.saveDataRead();

        // The product key is matched exactly and is case-sensitive, so "product01" or "Product1"
        // falls through to the default case.
        switch (productType)
        {
            case "Product01":
                // For example, with none of Product01 owned, priceChange returns the base price of
                // 15 and uFinalFixPrice becomes 15.
                uFinalFixPrice = priceChange(dItemProductHave01, uItemProductPrice01, productType);
                break;
            case "Product02":
                uFinalFixPrice = priceChange(dItemProductHave02, uItemProductPrice02, productType);
                break;
            case "Product03":
                uFinalFixPrice = priceChange(dItemProductHave03, uItemProductPrice03, productType);
                break;
            case "Product04":
                uFinalFixPrice = priceChange(dItemProductHave04, uItemProductPrice04, productType);
                break;
            case "Product05":
                uFinalFixPrice = priceChange(dItemProductHave05, uItemProductPrice05, productType);
                break;
            case "Product06":
                uFinalFixPrice = priceChange(dItemProductHave06, uItemProductPrice06, productType);
                break;
            case "Product07":
                uFinalFixPrice = priceChange(dItemProductHave07, uItemProductPrice07, productType);
                break;
            case "Product08":
                uFinalFixPrice = priceChange(dItemProductHave08, uItemProductPrice08, productType);
                break;
            case "Product09":
                uFinalFixPrice = priceChange(dItemProductHave09, uItemProductPrice09, productType);
                break;
            case "Product10":
                uFinalFixPrice = priceChange(dItemProductHave10, uItemProductPrice10, productType);
                break;
            // An unknown product name leaves uFinalFixPrice holding its previous value rather than
            // resetting it.
            default:
                break;
        }
    }

    /* 開始 */
    void Awake()
    {
        // Unity calls Awake once when the component is loaded, so the first-launch timestamp is
        // recorded before any other script's Start runs.
        gameStartDate();
    }

    /* ゲーム開始時間取得 */
    public void gameStartDate()
    {
        // The key is written only when it is missing, so the recorded time stays at the first
        // launch across later sessions.
        if (!PlayerPrefs.HasKey("gameStart"))
        {
            // The custom format uses local time. In .NET the "/" and ":" in a format string are
            // replaced by the current culture's date and time separators.
            PlayerPrefs.SetString("gameStart", DateTime.Now.ToString("yyyy/MM/dd HH:mm"));
        }
    }

    /* 購入した品物の価格を取得 */
    public ulong priceChange(double itemProductHave, ulong itemProductPrice, string productType)
    {
        // 戻り値の変数初期化
        uPreFixPrice = 0;
        // 前回の値段を代入
        uPreFixPrice = itemProductPrice;

        // 所持数が０の場合
        if (itemProductHave == 0)
        {
            // 現在の値段を取得
            uPreFixPrice = itemProductPrice;
        }
        else
        {
            // An owned product takes its price from the string saved under "ProductNNPriceNow", so
            // whatever writes that key decides the next price.
            switch (productType)
            {
                case "Product01":
                    // UInt64.Parse accepts only a plain non-negative integer string. A value that
                    // has a decimal point or is out of range throws.
                    uPreFixPrice = System.UInt64.Parse(PlayerPrefs.GetString("Product01PriceNow"));
                    break;
                case "Product02":
                    uPreFixPrice = System.UInt64.Parse(PlayerPrefs.GetString("Product02PriceNow"));
                    break;
                case "Product03":
                    uPreFixPrice = System.UInt64.Parse(PlayerPrefs.GetString("Product03PriceNow"));
                    break;
                case "Product04":
                    uPreFixPrice = System.UInt64.Parse(PlayerPrefs.GetString("Product04PriceNow"));
                    break;
                case "Product05":
                    uPreFixPrice = System.UInt64.Parse(PlayerPrefs.GetString("Product05PriceNow"));
                    break;
                case "Product06":
                    uPreFixPrice = System.UInt64.Parse(PlayerPrefs.GetString("Product06PriceNow"));
                    break;
                case "Product07":
                    uPreFixPrice = System.UInt64.Parse(PlayerPrefs.GetString("Product07PriceNow"));
                    break;
                case "Product08":
                    uPreFixPrice = System.UInt64.Parse(PlayerPrefs.GetString("Product08PriceNow"));
                    break;
                case "Product09":
                    uPreFixPrice = System.UInt64.Parse(PlayerPrefs.GetString("Product09PriceNow"));
                    break;
                case "Product10":
                    uPreFixPrice = System.UInt64.Parse(PlayerPrefs.GetString("Product10PriceNow"));
                    break;
                // For an unknown product type the returned value stays at the base price assigned
                // before the branch.
                default:
                    break;
            }

            // 価格倍率を掛ける
            uPreFixPrice *= 1;
        }
        // The next line multiplies by 1, so an owned product returns exactly the parsed stored
        // price.
        return uPreFixPrice;
    }

    /* 小数点以下の丸め処理 */
    public static double ToHalfAdjust(double dValue, int iDigits)
    {
        // Math.Pow(10, iDigits) gives the scale factor, for example 100 when iDigits is 2.
        double dCoef = System.Math.Pow(10, iDigits);

        // This rounds halves away from zero. For 1.125 with 2 digits, 112.5 + 0.5 floors to 113,
        // giving 1.13; for -1.125, -112.5 - 0.5 ceils to -113, giving -1.13. Zero takes the
        // Ceiling branch and stays zero.
        return dValue > 0 ? System.Math.Floor((dValue * dCoef) + 0.5) / dCoef :
                            System.Math.Ceiling((dValue * dCoef) - 0.5) / dCoef;
    }

    /* モンスター撃退アイテムの値段を決定 */
    public static void setMonsterDefeatItemPrice(int haveNo)
    {
        // The value is offset by one, so an owned count of 0 selects case 1. The resulting price
        // is 100 × 10^haveNo: haveNo 3 gives case 4, which is 100,000.
        switch (haveNo + 1)
        {
            // Case 1 restores the starting price of 100, which matches the field's initializer.
            case 1:
                uDefeatMonsterPrice = 100;
                break;
            case 2:
                uDefeatMonsterPrice = 1000;
                break;
            case 3:
                uDefeatMonsterPrice = 10000;
                break;
            case 4:
                uDefeatMonsterPrice = 100000;
                break;
            case 5:
                uDefeatMonsterPrice = 1000000;
                break;
            case 6:
                uDefeatMonsterPrice = 10000000;
                break;
            case 7:
                uDefeatMonsterPrice = 100000000;
                break;
            case 8:
                uDefeatMonsterPrice = 1000000000;
                break;
            case 9:
                // From case 9 onward the prices exceed uint's range, so the ulong field is needed.
                uDefeatMonsterPrice = 10000000000;
                break;
            case 10:
                uDefeatMonsterPrice = 100000000000;
                break;
            // An owned count outside 0 to 9 leaves uDefeatMonsterPrice at its previous value.
            default:
                break;
        }
    }

    /* 固定アイテムの固定増加量を計算 */
    public static double dAddFixSecoundMobPro(string labelName)
    {
        //セーブデータを読み込み
        GameDataMng.saveDataRead();

        // The labels take the form "ProductNN_detail2". Each case reads the PlayerPrefs keys
        // ending in the same NN and writes the fixed-rate field with that suffix.
        switch (labelName)
        {
            case "Product01_detail2":
                // Without a stored base rate, the product counts as contributing nothing and its
                // fixed rate becomes 0.
                if (PlayerPrefs.HasKey("dAddSecoundMobProLv01"))
                {
                    // The strength multiplier applies only if one has been saved. Otherwise the
                    // base rate is used unchanged, which matches a strength of 1.
                    if (PlayerPrefs.HasKey("dItemStrengthProduct01"))
                    {
                        // Both factors are parsed from strings with double.Parse, which uses the
                        // current culture, the same as the ToString used when this method writes
                        // its result.
                        dAddFixSecoundMobProLv01 = double.Parse(PlayerPrefs.GetString("dAddSecoundMobProLv01")) * double.Parse(PlayerPrefs.GetString("dItemStrengthProduct01"));
                    }
                    else
                    {
                        dAddFixSecoundMobProLv01 = double.Parse(PlayerPrefs.GetString("dAddSecoundMobProLv01"));
                    }
                    // The exit effect is optional; without it the rate is stored unrounded.
                    if (PlayerPrefs.HasKey("ExitEffect"))
                    {
                        // For example, a base of 0.1, strength 2 and exit effect 1.5 give 0.2 ×
                        // 1.5 ≈ 0.30000000000000004, which ToHalfAdjust rounds to 0.3.
                        dAddFixSecoundMobProLv01 = ToHalfAdjust(dAddFixSecoundMobProLv01 * double.Parse(PlayerPrefs.GetString("ExitEffect")), 2);
                    }
                }
                else
                {
                    // 0.0f widens to exactly 0.0, so the field and the saved string both read
                    // zero.
                    dAddFixSecoundMobProLv01 = 0.0f;
                }
                // The result is written back under its own key, so other code can read the latest
                // fixed rate from PlayerPrefs without calling this method.
                PlayerPrefs.SetString("dAddFixSecoundMobProLv01", dAddFixSecoundMobProLv01.ToString());
                // The return value equals the field just assigned, so callers can use either.
                return dAddFixSecoundMobProLv01;
            // Products 02 to 10 repeat the Product01 steps, each with its own NN suffix on every
            // key and field.
            case "Product02_detail2":
                if (PlayerPrefs.HasKey("dAddSecoundMobProLv02"))
                {
                    if (PlayerPrefs.HasKey("dItemStrengthProduct02"))
                    {
                        dAddFixSecoundMobProLv02 = double.Parse(PlayerPrefs.GetString("dAddSecoundMobProLv02")) * double.Parse(PlayerPrefs.GetString("dItemStrengthProduct02"));
                    }
                    else
                    {
                        dAddFixSecoundMobProLv02 = double.Parse(PlayerPrefs.GetString("dAddSecoundMobProLv02"));
                    }
                    if (PlayerPrefs.HasKey("ExitEffect"))
                    {
                        dAddFixSecoundMobProLv02 = ToHalfAdjust(dAddFixSecoundMobProLv02 * double.Parse(PlayerPrefs.GetString("ExitEffect")), 2);
                    }
                }
                else
                {
                    dAddFixSecoundMobProLv02 = 0.0f;
                }
                PlayerPrefs.SetString("dAddFixSecoundMobProLv02", dAddFixSecoundMobProLv02.ToString());
                return dAddFixSecoundMobProLv02;
            // Each case returns from inside the switch, so no case falls through into the next
            // one.
            case "Product03_detail2":
                if (PlayerPrefs.HasKey("dAddSecoundMobProLv03"))
                {
                    if (PlayerPrefs.HasKey("dItemStrengthProduct03"))
                    {
                        dAddFixSecoundMobProLv03 = double.Parse(PlayerPrefs.GetString("dAddSecoundMobProLv03")) * double.Parse(PlayerPrefs.GetString("dItemStrengthProduct03"));
                    }
                    else
                    {
                        dAddFixSecoundMobProLv03 = double.Parse(PlayerPrefs.GetString("dAddSecoundMobProLv03"));
                    }
                    if (PlayerPrefs.HasKey("ExitEffect"))
                    {
                        dAddFixSecoundMobProLv03 = ToHalfAdjust(dAddFixSecoundMobProLv03 * double.Parse(PlayerPrefs.GetString("ExitEffect")), 2);
                    }
                }
                else
                {
                    dAddFixSecoundMobProLv03 = 0.0f;
                }
                PlayerPrefs.SetString("dAddFixSecoundMobProLv03", dAddFixSecoundMobProLv03.ToString());
                return dAddFixSecoundMobProLv03;
            case "Product04_detail2":
                if (PlayerPrefs.HasKey("dAddSecoundMobProLv04"))
                {
                    if (PlayerPrefs.HasKey("dItemStrengthProduct04"))
                    {
                        dAddFixSecoundMobProLv04 = double.Parse(PlayerPrefs.GetString("dAddSecoundMobProLv04")) * double.Parse(PlayerPrefs.GetString("dItemStrengthProduct04"));
                    }
                    else
                    {
                        dAddFixSecoundMobProLv04 = double.Parse(PlayerPrefs.GetString("dAddSecoundMobProLv04"));
                    }
                    if (PlayerPrefs.HasKey("ExitEffect"))
                    {
                        dAddFixSecoundMobProLv04 = ToHalfAdjust(dAddFixSecoundMobProLv04 * double.Parse(PlayerPrefs.GetString("ExitEffect")), 2);
                    }
                }
                else
                {
                    dAddFixSecoundMobProLv04 = 0.0f;
                }
                PlayerPrefs.SetString("dAddFixSecoundMobProLv04", dAddFixSecoundMobProLv04.ToString());
                return dAddFixSecoundMobProLv04;
            case "Product05_detail2":
                if (PlayerPrefs.HasKey("dAddSecoundMobProLv05"))
                {
                    if (PlayerPrefs.HasKey("dItemStrengthProduct05"))
                    {
                        dAddFixSecoundMobProLv05 = double.Parse(PlayerPrefs.GetString("dAddSecoundMobProLv05")) * double.Parse(PlayerPrefs.GetString("dItemStrengthProduct05"));
                    }
                    else
                    {
                        dAddFixSecoundMobProLv05 = double.Parse(PlayerPrefs.GetString("dAddSecoundMobProLv05"));
                    }
                    if (PlayerPrefs.HasKey("ExitEffect"))
                    {
                        dAddFixSecoundMobProLv05 = ToHalfAdjust(dAddFixSecoundMobProLv05 * double.Parse(PlayerPrefs.GetString("ExitEffect")), 2);
                    }
                }
                else
                {
                    dAddFixSecoundMobProLv05 = 0.0f;
                }
                PlayerPrefs.SetString("dAddFixSecoundMobProLv05", dAddFixSecoundMobProLv05.ToString());
                return dAddFixSecoundMobProLv05;
            case "Product06_detail2":
                if (PlayerPrefs.HasKey("dAddSecoundMobProLv06"))
                {
                    if (PlayerPrefs.HasKey("dItemStrengthProduct06"))
                    {
                        dAddFixSecoundMobProLv06 = double.Parse(PlayerPrefs.GetString("dAddSecoundMobProLv06")) * double.Parse(PlayerPrefs.GetString("dItemStrengthProduct06"));
                    }
                    else
                    {
                        dAddFixSecoundMobProLv06 = double.Parse(PlayerPrefs.GetString("dAddSecoundMobProLv06"));
                    }
                    if (PlayerPrefs.HasKey("ExitEffect"))
                    {
                        dAddFixSecoundMobProLv06 = ToHalfAdjust(dAddFixSecoundMobProLv06 * double.Parse(PlayerPrefs.GetString("ExitEffect")), 2);
                    }
                }
                else
                {
                    dAddFixSecoundMobProLv06 = 0.0f;
                }
                PlayerPrefs.SetString("dAddFixSecoundMobProLv06", dAddFixSecoundMobProLv06.ToString());
                return dAddFixSecoundMobProLv06;
            case "Product07_detail2":
                if (PlayerPrefs.HasKey("dAddSecoundMobProLv07"))
                {
                    if (PlayerPrefs.HasKey("dItemStrengthProduct07"))
                    {
                        dAddFixSecoundMobProLv07 = double.Parse(PlayerPrefs.GetString("dAddSecoundMobProLv07")) * double.Parse(PlayerPrefs.GetString("dItemStrengthProduct07"));
                    }
                    else
                    {
                        dAddFixSecoundMobProLv07 = double.Parse(PlayerPrefs.GetString("dAddSecoundMobProLv07"));
                    }
                    if (PlayerPrefs.HasKey("ExitEffect"))
                    {
                        dAddFixSecoundMobProLv07 = ToHalfAdjust(dAddFixSecoundMobProLv07 * double.Parse(PlayerPrefs.GetString("ExitEffect")), 2);
                    }
                }
                else
                {
                    dAddFixSecoundMobProLv07 = 0.0f;
                }
                PlayerPrefs.SetString("dAddFixSecoundMobProLv07", dAddFixSecoundMobProLv07.ToString());
                return dAddFixSecoundMobProLv07;
            case "Product08_detail2":
                if (PlayerPrefs.HasKey("dAddSecoundMobProLv08"))
                {
                    if (PlayerPrefs.HasKey("dItemStrengthProduct08"))
                    {
                        dAddFixSecoundMobProLv08 = double.Parse(PlayerPrefs.GetString("dAddSecoundMobProLv08")) * double.Parse(PlayerPrefs.GetString("dItemStrengthProduct08"));
                    }
                    else
                    {
                        dAddFixSecoundMobProLv08 = double.Parse(PlayerPrefs.GetString("dAddSecoundMobProLv08"));
                    }
                    if (PlayerPrefs.HasKey("ExitEffect"))
                    {
                        dAddFixSecoundMobProLv08 = ToHalfAdjust(dAddFixSecoundMobProLv08 * double.Parse(PlayerPrefs.GetString("ExitEffect")), 2);
                    }
                }
                else
                {
                    dAddFixSecoundMobProLv08 = 0.0f;
                }
                PlayerPrefs.SetString("dAddFixSecoundMobProLv08", dAddFixSecoundMobProLv08.ToString());
                return dAddFixSecoundMobProLv08;
            case "Product09_detail2":
                if (PlayerPrefs.HasKey("dAddSecoundMobProLv09"))
                {
                    if (PlayerPrefs.HasKey("dItemStrengthProduct09"))
                    {
                        dAddFixSecoundMobProLv09 = double.Parse(PlayerPrefs.GetString("dAddSecoundMobProLv09")) * double.Parse(PlayerPrefs.GetString("dItemStrengthProduct09"));
                    }
                    else
                    {
                        dAddFixSecoundMobProLv09 = double.Parse(PlayerPrefs.GetString("dAddSecoundMobProLv09"));
                    }
                    if (PlayerPrefs.HasKey("ExitEffect"))
                    {
                        dAddFixSecoundMobProLv09 = ToHalfAdjust(dAddFixSecoundMobProLv09 * double.Parse(PlayerPrefs.GetString("ExitEffect")), 2);
                    }
                }
                else
                {
                    dAddFixSecoundMobProLv09 = 0.0f;
                }
                PlayerPrefs.SetString("dAddFixSecoundMobProLv09", dAddFixSecoundMobProLv09.ToString());
                return dAddFixSecoundMobProLv09;
            // Product 10 is the last handled label. Level 11 has default and live rates but no
            // fixed-rate case here.
            case "Product10_detail2":
                if (PlayerPrefs.HasKey("dAddSecoundMobProLv10"))
                {
                    if (PlayerPrefs.HasKey("dItemStrengthProduct10"))
                    {
                        dAddFixSecoundMobProLv10 = double.Parse(PlayerPrefs.GetString("dAddSecoundMobProLv10")) * double.Parse(PlayerPrefs.GetString("dItemStrengthProduct10"));
                    }
                    else
                    {
                        dAddFixSecoundMobProLv10 = double.Parse(PlayerPrefs.GetString("dAddSecoundMobProLv10"));
                    }
                    if (PlayerPrefs.HasKey("ExitEffect"))
                    {
                        dAddFixSecoundMobProLv10 = ToHalfAdjust(dAddFixSecoundMobProLv10 * double.Parse(PlayerPrefs.GetString("ExitEffect")), 2);
                    }
                }
                else
                {
                    dAddFixSecoundMobProLv10 = 0.0f;
                }
                // As in every case, the save happens before the return, so the stored value and
                // the returned value always agree.
                PlayerPrefs.SetString("dAddFixSecoundMobProLv10", dAddFixSecoundMobProLv10.ToString());
                return dAddFixSecoundMobProLv10;
            default:
                // An unknown label returns 0 without writing PlayerPrefs or changing any
                // fixed-rate field.
                return 0.0f;
        }
    }

    /* ボーナス倍数を念頭置いて、秒間加算値を取得 */
    public void totalAddMob()
    {
        // 秒間加算値
        dAddSecoundMob = (dAddFixSecoundMobProLv01 +
            dAddFixSecoundMobProLv02 +
            dAddFixSecoundMobProLv03 +
            dAddFixSecoundMobProLv04 +
            dAddFixSecoundMobProLv05 +
            dAddFixSecoundMobProLv06 +
            dAddFixSecoundMobProLv07 +
            dAddFixSecoundMobProLv08 +
            dAddFixSecoundMobProLv09 +
            dAddFixSecoundMobProLv10) *
            dAddBonus;

        // 最大でタップして生成出来るモブの数
        Exit.changeMaxMobNo();
    }

    /* 固定アイテムの固定増加量を計算 */
    private void totalFixedAddpro
        (string sAddSecoundMobProLv,
        string sItemStrengthProduct,
        double dAddFixSecoundMobProLv,
        double dAddSecoundMobProLv,
        double dItemStrengthProduct)
    {
        // This checks the same keys as one dAddFixSecoundMobPro case but skips the exit-effect
        // step, with the key names passed in as arguments.
        if (PlayerPrefs.HasKey(sAddSecoundMobProLv))
        {
            // The strength key is optional here too; when it is absent, only the base rate is
            // parsed.
            if (PlayerPrefs.HasKey(sItemStrengthProduct))
            {
                // The product is computed the same way as in the hand-written cases: stored base
                // rate times stored strength.
                dAddFixSecoundMobProLv = double.Parse(PlayerPrefs.GetString(sAddSecoundMobProLv)) *
                    double.Parse(PlayerPrefs.GetString(sItemStrengthProduct));
            }
            else
            {
                // When no strength has been saved, the base rate stands alone.
                dAddFixSecoundMobProLv = double.Parse(PlayerPrefs.GetString(sAddSecoundMobProLv));
            }
        }
        else
        {
            // A missing base-rate key gives zero, as in dAddFixSecoundMobPro.
            dAddFixSecoundMobProLv = 0.0f;
        }
    }
}
