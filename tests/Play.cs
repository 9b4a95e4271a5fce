using UnityEngine;

// The scene, the saved game and the game's settings are shared by the whole game: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Reads what a scene of the start shows.</summary>
static class Play
{
    public static GameObject find(Scene scene, string sPath)
    {
        return scene.goTarget.transform.FindChild(sPath).gameObject;
    }

    public static string text(Scene scene, string sPath)
    {
        return find(scene, sPath).GetComponent<UILabel>().text;
    }

    public static UISprite sprite(Scene scene, string sPath)
    {
        return find(scene, sPath).GetComponent<UISprite>();
    }

    public static bool overlay(Scene scene)
    {
        return scene.goUI.transform.FindChild("BlackFadeInOut") != null;
    }

    public static string bgm(Scene scene)
    {
        return scene.goManager.GetComponent<AudioSource>().clip.name;
    }

    /// <summary>Taps n times; the popup must stay open through all of them.</summary>
    public static void tap(Scene scene, int n)
    {
        for (int i = 0; i < n; i++)
        {
            Assert.False(scene.closed);
            scene.tap("");
        }
    }
}
