/*
 * Checks two behaviours of scenes built by name: a falling card takes a new start point, scale and
 * duration each time it restarts, and a URL label opens only the link under a tap. Results are
 * read from the target's TweenPosition, its transform and the growing list in
 * Application.openedURLs.
 */
using UnityEngine;

public class CardAndLinkTests
{
    [Theory]
    [InlineData("TrumpFall", 10f, 20f, 142.3f, 0.5f, 1.2f, 8f, 10.2f)]
    [InlineData("TrumpBgFall", -270f, -185f, -146f, 1f, 1f, 0.5f, 1.2f)]
    public void CardRestartsFromANewPlaceEachTimeItsTweenFinishes(string sName, float fMinX, float fMaxX, float fY, float fMinScale, float fMaxScale, float fMinDuration, float fMaxDuration)
    {
        Scene scene = new Scene(sName);
        TweenPosition twp = scene.goTarget.GetComponent<TweenPosition>();
        // Three rounds check that every restart, not only the first, stays within the ranges given
        // by the data row.
        for (int i = 0; i < 3; i++)
        {
            scene.tap("");
            Assert.InRange(twp.from.x, fMinX, fMaxX);
            Assert.Equal(fY, twp.from.y);
            Assert.InRange(scene.goTarget.transform.localScale.x, fMinScale, fMaxScale);
            // Equal x and y scale means one random factor is applied to both axes.
            Assert.Equal(scene.goTarget.transform.localScale.x, scene.goTarget.transform.localScale.y);
            Assert.InRange(twp.duration, fMinDuration, fMaxDuration);
            // The card is moved to the new start point at once, not left where the last run ended.
            Assert.Equal(twp.from, scene.goTarget.transform.localPosition);
            Assert.True(twp.enabled);
        }
    }

    [Fact]
    public void ClickOpensTheLinkUnderItAndNothingBesideTheLinks()
    {
        Scene scene = new Scene("URL_Label", "See [url=https://one.example/]one[/url]\nand [url=https://two.example/]two[/url].");
        // The count is taken first because the list may already hold addresses opened by earlier
        // tests, so only its growth is compared.
        int iOpened = Application.openedURLs.Count;

        scene.tap("5.5 -1.5");
        Assert.Equal("https://two.example/", Application.openedURLs.Last());

        // a click beside every link finds no address, and opens none, not even an empty one
        scene.tap("1 0");
        scene.tap("7 -1");
        // Exactly one address was added across all three taps.
        Assert.Equal(iOpened + 1, Application.openedURLs.Count);
    }
}
