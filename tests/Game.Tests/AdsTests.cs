/*
 * Checks that each rewarded-ad button grants nothing when the static Advertisement.result is
 * Skipped for the first group of presses and Failed for the rest. Each assertion expects a fresh
 * game's value, so any reward shows up as a difference.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class AdsTests
{
    [Fact]
    public void SkippedOrFailedVideosGrantNothing()
    {
        Engine game = NewGame.Start();
        Advertisement.result = ShowResult.Skipped;
        game.Find<Work>().BoyMaxR();
        game.Find<School>().BuyProfR();
        game.Find<PDM>().BuyPgetR();
        game.Find<PDM>().Minus5M();
        Pelmseh box = game.Find<Pelmseh>();
        // Comp selects the box that BuyTimeR would open; the open panel must stay hidden.
        box.Comp();
        box.BuyTimeR();
        Advertisement.result = ShowResult.Failed;
        game.Find<Office>().BuyUpgradeProfitR();
        game.Find<Office>().BuyWorkerR();
        game.Find<Shark>().Damage25R();
        Assert.Equal(100, Work.MaxNRJ);
        Assert.Equal(0, School.skillpoints);
        Assert.Equal(1, PDM.pget);
        Assert.Equal(510, PDM.priceM);
        Assert.False(box.OpenBox.activeSelf);
        Assert.Equal(0, Office.UpgradesProfit[0]);
        Assert.Equal(0, Office.Worker[0]);
        Assert.Equal(10, Shark.da);
    }
}
