/*
 * Checks the balance display and its limit. Home.score is drawn as fifteen digits in dot-separated
 * groups of three followed by "$". PlusMoney adds 2,500,000,000, which takes 101 to 2,500,000,101,
 * and moves the story to part 5. A balance above fifteen nines is clamped on the next frame.
 */
using UnityEngine;
using Xunit;

public class HomeTests
{
    [Fact]
    public void BalanceIsDrawnAsFifteenDigitsAndPlusMoneyAddsAndMovesTheStory()
    {
        Engine game = NewGame.Start();
        Home home = game.Find<Home>();
        Assert.Equal("000.000.000.000.101$", home.Score.text);
        home.PlusMoney();
        game.Frame(0);
        Assert.Equal("000.002.500.000.101$", home.Score.text);
        Assert.Equal(5, Story.unlockPart);
    }

    [Fact]
    public void BalanceIsCappedAtFifteenNines()
    {
        Engine game = NewGame.Start();
        Home.score = 1000000000000000;
        game.Frame(0);
        Assert.Equal(999999999999999, Home.score);
        Assert.Equal("999.999.999.999.999$", game.Find<Home>().Score.text);
    }
}
