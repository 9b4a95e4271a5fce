using UnityEngine;

//<summary>
// GameDataMng.cs
// セーブデータ管理用スクリプト
//<summary>
public class GameDataMng
{
    /* セーブデータを読み込み */
    public static void saveDataRead()
    {
        // 固定アイテム所持数
        readDouble("dItemProductHave01", ref GameSettingMng.dItemProductHave01);
        readDouble("dItemProductHave02", ref GameSettingMng.dItemProductHave02);
        readDouble("dItemProductHave03", ref GameSettingMng.dItemProductHave03);
        readDouble("dItemProductHave04", ref GameSettingMng.dItemProductHave04);
        readDouble("dItemProductHave05", ref GameSettingMng.dItemProductHave05);
        readDouble("dItemProductHave06", ref GameSettingMng.dItemProductHave06);
        readDouble("dItemProductHave07", ref GameSettingMng.dItemProductHave07);
        readDouble("dItemProductHave08", ref GameSettingMng.dItemProductHave08);
        readDouble("dItemProductHave09", ref GameSettingMng.dItemProductHave09);
        readDouble("dItemProductHave10", ref GameSettingMng.dItemProductHave10);
    }

    /* 保存された値があれば読み込む。無ければ今の値のまま */
    private static void readDouble(string sKey, ref double dValue)
    {
        // A missing key keeps the current value. double.Parse uses the current culture and throws
        // on a value that is not a number.
        if (PlayerPrefs.HasKey(sKey))
        {
            dValue = double.Parse(PlayerPrefs.GetString(sKey));
        }
    }
}
