/*
 * Plays the game-development screen through its pages and checks the fees, the limits on
 * advertising and game count, the clicks each stage needs and the profit text. GameDev keeps its
 * progress in statics, so a test can set page, skill and counter values directly and then press
 * buttons or run frames.
 */
using System;
using UnityEngine;
using Xunit;

public class GameDevTests
{
    /// <summary>
    /// Presses a button until GameDev.page reaches the target page and returns how many presses
    /// that took. The cap of 1000 stops a button that never advances the page from hanging the
    /// test.
    /// </summary>
    static int PressUntilPage(Action button, int page)
    {
        int presses = 0;
        while (GameDev.page != page && presses < 1000)
        {
            button();
            presses++;
        }
        return presses;
    }

    [Fact]
    public void AGameGoesThroughTheSevenPagesAndPaysItsProfit()
    {
        Engine game = NewGame.Start();
        GameDev dev = game.Find<GameDev>();
        Assert.True(dev.Pages[0].activeSelf);
        // All three skills at 100 fix the click counts asserted below.
        Home.score = 10000;
        School.design = 100;
        School.music = 100;
        School.programming = 100;
        dev.FirstPageBuy();
        dev.AdvPlus();
        dev.AdvPlus();
        Assert.Equal("$5000", dev.PriceAdvText.text);
        dev.NextAdv();
        // 10000 pays exactly for the start and the $5000 of advertising; the next test shows that
        // 4999 is not enough to start.
        Assert.Equal(0, Home.score);
        Assert.True(dev.Pages[2].activeSelf);

        // The four stages take 68, 47, 97 and 100 presses at these skill levels; each count is
        // checked on its own.
        Assert.Equal(68, PressUntilPage(dev.clickProgramCod, 3));
        Assert.Equal(47, PressUntilPage(dev.clickMakingDes, 4));
        Assert.Equal(97, PressUntilPage(dev.clickMusicRec, 5));
        Assert.Equal(100, PressUntilPage(dev.GameCreation, 6));
        Assert.True(dev.Pages[6].activeSelf);
        Assert.Equal("25", dev.pfinish.text);
        Assert.Equal(100, GameDev.clickCreation);

        // At 9 games one more is still allowed, which brings the count to 10; at 10, AcceptProfit
        // leaves the count unchanged, as the next test shows.
        GameDev.CreationGame = 9;
        dev.AcceptProfit();
        game.Frame(0);
        // The expected value is written out term by term and comes to 400000.
        Assert.Equal((2 + 2) * (25 + 75) * 1000, Home.score);
        Assert.Equal(0, GameDev.page);
        Assert.Equal(0, GameDev.Adv);
        Assert.Equal(10, GameDev.CreationGame);
        Assert.Equal(4, Story.unlockPart);
    }

    [Fact]
    public void StartFeeAdvertisingRollsAndGameCountHaveTheirLimits()
    {
        Engine game = NewGame.Start();
        GameDev dev = game.Find<GameDev>();
        Home.score = 4999;
        dev.FirstPageBuy();
        Assert.Equal(0, GameDev.page);
        Assert.Equal(4999, Home.score);
        for (int i = 0; i < 6; i++)
        {
            dev.AdvPlus();
        }
        // Six presses stop at 5, and the price text rises by 2500 per level: 2 levels show $5000
        // and 5 levels show $12500.
        Assert.Equal(5, GameDev.Adv);
        Assert.Equal("$12500", dev.PriceAdvText.text);
        dev.ReloadAdv();
        Assert.Equal(0, GameDev.Adv);

        // GameCreation alone carries the game from page 0 to page 6 within 100 presses, without
        // any work on the three skill stages.
        for (int i = 0; i < 100; i++)
        {
            dev.GameCreation();
        }
        Assert.Equal(6, GameDev.page);
        Assert.Equal(0, GameDev.OKdesign + GameDev.OKmusic + GameDev.OKprog);
        GameDev.CreationGame = 10;
        dev.AcceptProfit();
        Assert.Equal(10, GameDev.CreationGame);
    }

    [Fact]
    public void ProfitIsShownInThousandsAndMillionsWithOneTruncatedDecimal()
    {
        Engine game = NewGame.Start();
        GameDev dev = game.Find<GameDev>();
        game.Frame(0);
        // Frame(0) redraws the profit text. A whole value has no decimal ($2M), and other values
        // keep one decimal with the rest cut off ($123.2K).
        Assert.Equal("$50K", dev.Profit.text);
        GameDev.Adv = 2;
        GameDev.OKdesign = 3;
        Pelmseh.NowProcentGameDev = 10;
        game.Frame(0);
        Assert.Equal("$123.2K", dev.Profit.text);
        GameDev.Adv = 5;
        GameDev.OKdesign = 75;
        Pelmseh.NowProcentGameDev = 70;
        game.Frame(0);
        Assert.Equal("$1.1M", dev.Profit.text);
        GameDev.Adv = 3;
        Pelmseh.NowProcentGameDev = 300;
        game.Frame(0);
        Assert.Equal("$2M", dev.Profit.text);
    }
}
