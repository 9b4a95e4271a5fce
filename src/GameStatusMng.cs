using UnityEngine;

//<summary>
// GameStatusMng.cs
// ゲーム進行状況管理用スクリプト
//<summary>
public class GameStatusMng : MonoBehaviour
{
    // ストーリー表示中フラグ
    public static bool bStoryActiveFlg = false;

    /* オープニング終了を保存 */
    public void finishOP()
    {
        // Only the presence of this key is checked, never its value.
        PlayerPrefs.SetInt("finishOP", 1);
    }

    /* チュートリアルの進行度を取得 */
    public int getPPTutorial()
    {
        return PlayerPrefs.GetInt("Tutorial");
    }

    /* チュートリアルの進行度を保存 */
    public void setPPTutorial(int iTutorialNo)
    {
        PlayerPrefs.SetInt("Tutorial", iTutorialNo);
    }
}
