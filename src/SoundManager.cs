using UnityEngine;

//<summary>
// SoundManager.cs
// サウンド管理用スクリプト
//<summary>
public class SoundManager : MonoBehaviour
{
    public static SoundManager Instance;

    // BGMの音源（番号順）
    public AudioClip[] acBGM;

    private AudioSource asBGM;

    /* 開始 */
    void Awake()
    {
        // The last one awoken becomes Instance.
        Instance = this;
        asBGM = gameObject.GetComponent<AudioSource>();
    }

    /* BGMを再生 */
    public void PlayBGM(int iBGMNo)
    {
        // A number past the array throws.
        asBGM.clip = acBGM[iBGMNo];
        asBGM.Play();
    }
}
