/*
 * Exercises GameSettingMng's price and production arithmetic, whose inputs and outputs pass
 * through PlayerPrefs strings and static fields. Each test gets the manager from a new TrumpFall
 * scene, saves keys, calls one method and reads the result from a field, a static or PlayerPrefs.
 * Statics such as dAddBonus and iNowExitItem outlive a test, so the rate test puts dAddBonus back
 * to 1.0 after using it.
 */
using UnityEngine;

public class EconomyTests
{
    private static GameSettingMng settings()
    {
        // Building the scene wakes the manager, so every call is a new wake that reads and may
        // write PlayerPrefs.
        return new Scene("TrumpFall").goManager.GetComponent<GameSettingMng>();
    }

    [Fact]
    public void FirstWakeSavesTheStartDateAndLaterWakesKeepIt()
    {
        PlayerPrefs.DeleteAll();
        settings();
        // ParseExact throws if the saved value is missing or in another format, so this call is
        // the check that the first wake saved a date.
        System.DateTime.ParseExact(PlayerPrefs.GetString("gameStart"), "yyyy/MM/dd HH:mm", System.Globalization.CultureInfo.InvariantCulture);

        // An older date is saved by hand, and a second wake must leave it as it is.
        PlayerPrefs.SetString("gameStart", "2020/01/02 03:04");
        settings();
        Assert.Equal("2020/01/02 03:04", PlayerPrefs.GetString("gameStart"));
    }

    [Fact]
    public void PriceIsTheListPriceUntilOwnedThenTheSavedOne()
    {
        GameSettingMng gsMng = settings();
        PlayerPrefs.SetString("dItemProductHave03", "0");
        // An owned count of "0" gives the list price, 400 for Product03.
        gsMng.nextProductPrice("Product03");
        Assert.Equal(400UL, gsMng.uFinalFixPrice);

        PlayerPrefs.SetString("dItemProductHave03", "2");
        PlayerPrefs.SetString("Product03PriceNow", "530");
        gsMng.nextProductPrice("Product03");
        Assert.Equal(530UL, gsMng.uFinalFixPrice);

        // An unknown product leaves uFinalFixPrice at its previous 530 instead of clearing it.
        gsMng.nextProductPrice("Product99");
        Assert.Equal(530UL, gsMng.uFinalFixPrice);
    }

    [Fact]
    public void RateIsBaseTimesStrengthTimesExitEffectAndTheTotalFollows()
    {
        PlayerPrefs.DeleteAll();
        GameSettingMng gsMng = settings();
        PlayerPrefs.SetString("dAddSecoundMobProLv02", "0.5");
        PlayerPrefs.SetString("dItemStrengthProduct02", "20");
        PlayerPrefs.SetString("ExitEffect", "1.2");
        // Worked example: 0.5 × 20 × 1.2 = 12, and the result is also saved under the Fix key as
        // "12".
        Assert.Equal(12.0, GameSettingMng.dAddFixSecoundMobPro("Product02_detail2"));
        Assert.Equal("12", PlayerPrefs.GetString("dAddFixSecoundMobProLv02"));

        // No strength saved: the base alone, then rounded with the exit effect
        PlayerPrefs.SetString("dAddSecoundMobProLv04", "0.333");
        PlayerPrefs.SetString("ExitEffect", "1");
        Assert.Equal(0.33, GameSettingMng.dAddFixSecoundMobPro("Product04_detail2"));

        // No base saved: not owned
        Assert.Equal(0.0, GameSettingMng.dAddFixSecoundMobPro("Product05_detail2"));

        Assert.Equal(0.0, GameSettingMng.dAddFixSecoundMobPro("Shop_detail2"));
        // No Lv01 key is written, so Shop is not read as product 01.
        Assert.False(PlayerPrefs.HasKey("dAddFixSecoundMobProLv01"));

        // Recomputes products 01 to 10 with ExitEffect now 1, so the saved rates that totalAddMob
        // adds up are fresh.
        for (int i = 1; i <= 10; i++)
        {
            GameSettingMng.dAddFixSecoundMobPro("Product" + i.ToString("00") + "_detail2");
        }
        GameSettingMng.dAddBonus = 2.0;
        GameSettingMng.iNowExitItem = 3;
        gsMng.totalAddMob();
        GameSettingMng.dAddBonus = 1.0;
        // Product 02 is now 0.5 x 20 x 1 = 10
        Assert.Equal((10.0 + 0.33) * 2.0, GameSettingMng.dAddSecoundMob, 10);
        // With iNowExitItem at 3 each tap yields 10000; at 0 it falls back to 1.
        Assert.Equal(10000UL, GameSettingMng.uAddTapMob);

        GameSettingMng.iNowExitItem = 0;
        gsMng.totalAddMob();
        Assert.Equal(1UL, GameSettingMng.uAddTapMob);
    }

    [Fact]
    public void DefeatItemPriceGrowsTenfoldAndStaysPastTheLast()
    {
        // Index 0 costs 100 and each step multiplies by ten: index 9 is 100 × 10^9; index 10 keeps
        // that last price.
        GameSettingMng.setMonsterDefeatItemPrice(0);
        Assert.Equal(100UL, GameSettingMng.uDefeatMonsterPrice);
        GameSettingMng.setMonsterDefeatItemPrice(9);
        Assert.Equal(100000000000UL, GameSettingMng.uDefeatMonsterPrice);
        GameSettingMng.setMonsterDefeatItemPrice(10);
        Assert.Equal(100000000000UL, GameSettingMng.uDefeatMonsterPrice);
    }

    [Theory]
    [InlineData(1.125, 1.13)]
    [InlineData(-1.125, -1.13)]
    [InlineData(0.004, 0.0)]
    public void HalfAdjustRoundsHalfAwayFromZero(double dValue, double dRounded)
    {
        // 1.125 lies exactly halfway at two places, so it rounds away from zero to 1.13 (and
        // -1.125 to -1.13), while 0.004 drops to 0.
        Assert.Equal(dRounded, GameSettingMng.ToHalfAdjust(dValue, 2));
    }
}
