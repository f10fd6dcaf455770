/*
 * Checks the save cycle. A new game writes the "SV" key and seeds the starting values. Whatever is
 * played before a pause comes back on the next Load, even after the statics have been overwritten.
 * Time away is paid once.
 */
using System;
using UnityEngine;
using Xunit;

public class SaveTests
{
    [Fact]
    public void NewGameIsSeededAndWhatWasPlayedComesBackOnTheNextStart()
    {
        Engine game = NewGame.Start();
        Assert.True(PlayerPrefs.HasKey("SV"));
        Assert.Equal(101, Home.score);
        Assert.Equal(100, Work.nrj);
        Assert.Equal(new[] { 2, 20, 60, 120, 240 }, Office.Time);

        game.Find<HouseShop>().Buy1();
        game.Find<Work>().Work1();
        game.Pause(true);
        // The statics are overwritten after the pause, so the asserts below can pass only if Load
        // restores the values that were stored.
        Home.score = 0;
        HouseShop.House[0] = 0;
        Work.exp = 0;
        Story.unlockPart = 0;

        Player.Load();
        // Buy1 cost 100 and Work1 earned 1, so 101 becomes 2.
        Assert.Equal(2, Home.score);
        Assert.Equal(1, HouseShop.House[0]);
        Assert.Equal(1, Work.exp);
        Assert.Equal(1, Story.unlockPart);
    }

    [Fact]
    public void TimeAwayIsPaidOnceToProductionAndOfficeUpToTheHoursBought()
    {
        Engine game = NewGame.Start();
        Story.unlockPart = 6;
        Pelmseh.NowCompTime = 10;
        Pelmseh.NowPDMTime = 20;
        game.Pause(true);
        DateTime hourAgo = DateTime.Now.AddHours(-1);
        // The date stored in the save is moved one hour back, so the unpause sees an hour away,
        // which is more than the 0.10 and 0.20 hours that were bought.
        Save1.sv.date = new[] { hourAgo.Year, hourAgo.Month, hourAgo.Day, hourAgo.Hour, hourAgo.Minute, hourAgo.Second };
        game.Pause(false);
        game.Frame(0);
        game.Frame(0);
        // 0.10 hours is 360 seconds for the office: 180 payouts of 10; 0.20 hours is 720 seconds
        // for production: 80 ticks of 9 seconds.
        Assert.Equal(101 + 1800, Home.score);
        Assert.Equal(80, PDM.P);
        // A further frame pays nothing more, so time away is paid only once.
        game.Frame(0);
        Assert.Equal(101 + 1800, Home.score);
        Assert.Equal(80, PDM.P);
    }
}
