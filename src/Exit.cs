//<summary>
// Exit.cs
// イグジットアイテム管理用スクリプト
//<summary>
public class Exit
{
    /* 配置中のイグジットアイテムから、１タップで生成出来るモブの数を決定 */
    public static void changeMaxMobNo()
    {
        // Items 1 to 5 give their configured count, cut to a whole number by the cast. Any other
        // value gives one mob per tap.
        switch (GameSettingMng.iNowExitItem)
        {
            case 1:
                GameSettingMng.uAddTapMob = (ulong)GameSettingMng.dAddTapMobExLv01;
                break;
            case 2:
                GameSettingMng.uAddTapMob = (ulong)GameSettingMng.dAddTapMobExLv02;
                break;
            case 3:
                GameSettingMng.uAddTapMob = (ulong)GameSettingMng.dAddTapMobExLv03;
                break;
            case 4:
                GameSettingMng.uAddTapMob = (ulong)GameSettingMng.dAddTapMobExLv04;
                break;
            case 5:
                GameSettingMng.uAddTapMob = (ulong)GameSettingMng.dAddTapMobExLv05;
                break;
            default:
                GameSettingMng.uAddTapMob = 1;
                break;
        }
    }
}
