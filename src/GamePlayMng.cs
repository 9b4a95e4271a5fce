using UnityEngine;

//<summary>
// GamePlayMng.cs
// ゲームプレイ管理用スクリプト
//<summary>
public class GamePlayMng : MonoBehaviour
{
    private GameObject goTutoArrow;

    /* 開始 */
    void Awake()
    {
        // Find sees only active objects, so TutoArrow must exist and be active before this script
        // is added.
        goTutoArrow = GameObject.Find("TutoArrow");
    }

    /* チュートリアルの矢印を閉じる */
    public void closeTutoArrow()
    {
        goTutoArrow.SetActive(false);
    }

    /* チュートリアルのポップアップを閉じる */
    public void closeTutoPopUp(string[] args)
    {
        // Other ids do nothing; an empty array throws.
        switch (args[0])
        {
            case "tuto5":
                Destroy(GameObject.Find("Tutorial05"));
                break;
            case "tuto8":
                Destroy(GameObject.Find("Tutorial08"));
                break;
        }
    }
}
