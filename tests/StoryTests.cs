/*
 * Walks the story and tutorial popups tap by tap through Play's helpers, checking sprites, label
 * text, which characters are shown, background music and what is saved on close. Every tap first
 * asserts the popup is still open, so tap counts must match each popup's steps exactly. Closing is
 * checked through scene.closed, the BlackFadeInOut overlay, GameStatusMng.bStoryActiveFlg and the
 * StoryNo and Tutorial keys.
 */
using UnityEngine;
using static Play;

public class StoryTests
{
    [Fact]
    public void OpeningStepsThroughTheFadeToItsEnd()
    {
        // Starts with no saved game, so finishOP is absent and the opening plays from its first
        // step.
        PlayerPrefs.DeleteAll();
        Scene scene = new Scene("PopUpStoryOP");
        Assert.Equal("OP01", sprite(scene, "Illust").spriteName);
        Assert.Equal("这里是仙境。  ", text(scene, "Text/StoryText"));
        Assert.False(find(scene, "Rabit").activeSelf);
        Assert.Equal("BGM2", bgm(scene));
        // The icon at index 1 stays off while the story is shown.
        Assert.False(AdsManager.instance.iconView[1]);

        // Four taps bring the rabbit in, named and with her troubled sprite.
        tap(scene, 4);
        Assert.Equal("白兔子", text(scene, "Text/NameText"));
        Assert.Equal("Chara_Rabbit_Trouble", sprite(scene, "Rabit").spriteName);

        // Tap 9 fades to black and lands on step 10; the overlay is gone again
        tap(scene, 5);
        Assert.Equal("OP03", sprite(scene, "Illust").spriteName);
        Assert.False(find(scene, "Text/StoryText").activeSelf);
        Assert.False(find(scene, "Queen").activeSelf);
        Assert.False(overlay(scene));

        // One more tap, step 11, shows the next line.
        tap(scene, 1);
        Assert.Equal("那是…？ ", text(scene, "Text/StoryText"));

        // Steps 12 to 30, then step 31 ends the opening
        tap(scene, 20);
        Assert.True(scene.closed);
        Assert.True(PlayerPrefs.HasKey("finishOP"));
        // Ending the opening saves StoryNo as 100 alongside finishOP.
        Assert.Equal(100, PlayerPrefs.GetInt("StoryNo"));
        Assert.True(overlay(scene));
    }

    [Theory]
    [InlineData("PopUpStory01", 1, 6, "BGM2")]
    [InlineData("PopUpStory02", 2, 4, "BGM2")]
    [InlineData("PopUpStory03", 3, 7, "BGM2")]
    [InlineData("PopUpStory04", 4, 11, "BGM2")]
    [InlineData("PopUpStory05", 5, 10, "BGM2")]
    [InlineData("PopUpStory06", 6, 7, "BGM2")]
    [InlineData("PopUpStory07", 7, 9, "BGM2")]
    [InlineData("PopUpStory08", 8, 5, "BGM2")]
    [InlineData("PopUpStory09", 9, 13, "BGM2")]
    [InlineData("PopUpStory10", 10, 8, "BGM3")]
    public void ChapterShowsALineATapAndClosesOnItsLast(string sName, int iStoryNo, int iTaps, string sBGM)
    {
        Scene scene = new Scene(sName);
        // The flag is raised while a chapter is open and must be cleared when it closes.
        Assert.True(GameStatusMng.bStoryActiveFlg);
        Assert.Equal(sBGM, bgm(scene));
        Assert.False(AdsManager.instance.iconView[1]);

        // Each of the first iTaps - 1 taps must change the line, and the speaker is always one of
        // the two names; the last tap closes the chapter.
        for (int i = 1; i < iTaps; i++)
        {
            string sLine = text(scene, "Text/StoryText");
            tap(scene, 1);
            Assert.NotEqual(sLine, text(scene, "Text/StoryText"));
            Assert.Contains(text(scene, "Text/NameText"), new[] { "白兔子", "女王" });
        }
        tap(scene, 1);
        Assert.True(scene.closed);
        Assert.False(GameStatusMng.bStoryActiveFlg);
        // Closing saves the chapter's own number as StoryNo.
        Assert.Equal(iStoryNo, PlayerPrefs.GetInt("StoryNo"));
        Assert.True(overlay(scene));
    }

    [Fact]
    public void SpeakerIsShownInFullTheOtherDimmedAndHopsWhereTheStoryJumps()
    {
        Scene scene = new Scene("PopUpStory03");
        // The queen listens on the opening line, so she too is shown in full
        Assert.Equal(1f, sprite(scene, "Rabit").alpha);
        Assert.Equal(1f, sprite(scene, "Queen").alpha);

        tap(scene, 1);
        Assert.Equal("女王", text(scene, "Text/NameText"));
        Assert.Equal("Chara_Queen_Smile", sprite(scene, "Queen").spriteName);
        Assert.Equal(1f, sprite(scene, "Queen").alpha);
        // The listener is dimmed and, on a line without a jump, her tween stays off.
        Assert.True(sprite(scene, "Rabit").alpha < 1f);
        Assert.False(find(scene, "Rabit").GetComponent<TweenPosition>().enabled);

        // Two taps later the rabbit speaks on a jump, so her tween runs while the queen's stops.
        tap(scene, 2);
        Assert.Equal("白兔子", text(scene, "Text/NameText"));
        Assert.True(find(scene, "Rabit").GetComponent<TweenPosition>().enabled);
        Assert.False(find(scene, "Queen").GetComponent<TweenPosition>().enabled);
    }

    [Theory]
    [InlineData(5, 6, false)]
    [InlineData(7, 7, true)]
    public void ChapterTwoHandsTheTutorialOnOnlyUpToStepFive(int iSaved, int iAfter, bool bArrowShown)
    {
        // A saved step of 5 is moved on to 6 and the arrow stays hidden; 7 is left at 7 and the
        // arrow is shown.
        PlayerPrefs.SetInt("Tutorial", iSaved);
        Scene scene = new Scene("PopUpStory02");
        tap(scene, 4);
        Assert.True(scene.closed);
        Assert.Equal(iAfter, PlayerPrefs.GetInt("Tutorial"));
        Assert.Equal(bArrowShown, scene.goUI.transform.FindChild("TutoArrow").gameObject.activeSelf);
    }

    [Theory]
    [InlineData("Tutorial05", 100, new[] { "Tutorial_05", "Tutorial_06" })]
    [InlineData("Tutorial08", 1500, new[] { "Tutorial_08", "Tutorial_09", "Tutorial_10" })]
    public void TutorialPagesThroughThenOkClosesItWithTheBonusOnce(string sName, int iBonus, string[] sPages)
    {
        Scene scene = new Scene(sName);
        // The counters are statics that keep values from earlier tests, so they are read first and
        // the bonus is checked as a difference.
        ulong uMob = GameSettingMng.uGenerateMobNo;
        ulong uMobAll = GameSettingMng.uGenerateMobNoAll;
        // Each page's picture is checked before its tap; the tap on the last page is the OK that
        // closes.
        foreach (string sPage in sPages)
        {
            Assert.Equal(sPage, sprite(scene, "Illust").spriteName);
            tap(scene, 1);
        }
        Assert.True(scene.closed);
        // The bonus is added exactly once to both counters.
        Assert.Equal(uMob + (ulong)iBonus, GameSettingMng.uGenerateMobNo);
        Assert.Equal(uMobAll + (ulong)iBonus, GameSettingMng.uGenerateMobNoAll);
    }
}
