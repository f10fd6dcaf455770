/*
 * Tests the box shop, where a box adds a random 10 to 19 to one of four values (two times and two
 * percents), each up to its cap. Each purchase raises that box's price, and PlusR raises the cap
 * of the box that is picked. BuyTime and BuyTimeR open a box for the box that was picked last, and
 * Accept1 closes it.
 */
using System;
using UnityEngine;
using Xunit;

public class PelmsehTests
{
    [Fact]
    public void BoxesAddHoursAndPercentsUpToTheirCapsAndRaiseThePrice()
    {
        Engine game = NewGame.Start();
        Pelmseh box = game.Find<Pelmseh>();
        box.Open();
        box.OpenUpgradeComp();
        Assert.True(box.Shop.activeSelf);
        Assert.True(box.BlockForShop[1].activeSelf);
        box.OpenUpgradePDM();
        Assert.False(box.BlockForShop[1].activeSelf);
        Assert.True(box.BlockForShop[0].activeSelf);

        // The four first boxes cost 400000 together, which leaves a score of exactly 0.
        Home.score = 400000;
        foreach (Action pick in new Action[] { box.Comp, box.PDM, box.GD, box.PDMN })
        {
            pick();
            box.BuyTime();
            Assert.True(box.OpenBox.activeSelf);
            box.Accept1();
        }
        Assert.Equal(0, Home.score);
        Assert.InRange(Pelmseh.NowCompTime, 10, 19);
        Assert.InRange(Pelmseh.NowPDMTime, 10, 19);
        Assert.InRange(Pelmseh.NowProcentGameDev, 10, 19);
        Assert.InRange(Pelmseh.NowProcentPDM, 10, 19);
        // Each purchase raises the price: Comp by 1,000,000 to 1,100,000; PDM to 600000; GD to
        // 150000; PDMN to 200000.
        Assert.Equal(1100000, Pelmseh.PriceCompTime);
        Assert.Equal(600000, Pelmseh.PricePDMTime);
        Assert.Equal(150000, Pelmseh.PriceGDProcent);
        Assert.Equal(200000, Pelmseh.PricePDMProcent);

        box.Comp();
        Pelmseh.NowCompTime = 45;
        // The free box also raises the price, from 1,100,000 to 2,100,000, while the value is held
        // at the cap of 50.
        box.BuyTimeR();
        box.Accept1();
        game.Frame(0);
        Assert.Equal(50, Pelmseh.NowCompTime);
        Assert.Equal(2100000, Pelmseh.PriceCompTime);
        Assert.Equal("max", box.PriceText.text);
        // A time is shown in hundredths of an hour, so 50 reads "0.50H".
        Assert.Equal("0.50H", box.CompText.text);
        box.PlusR();
        // PlusR raises the Comp cap from 50 to 75.
        Assert.Equal(75, Pelmseh.MaxTimeComp);
        Assert.Equal("Max:0.75H", box.MaxTimeText.text);
        box.Exit();
        Assert.False(box.MainPan.activeSelf);
        Assert.False(box.Shop.activeSelf);
    }

    [Fact]
    public void BoxesAreRefusedShortAndCapRaisesStopAtTheirLimits()
    {
        Engine game = NewGame.Start();
        Pelmseh box = game.Find<Pelmseh>();
        // 99999 is short of the PDM box price, so nothing is charged and no box opens.
        Home.score = 99999;
        box.PDM();
        box.BuyTime();
        Assert.Equal(99999, Home.score);
        Assert.False(box.OpenBox.activeSelf);
        // Caps already at 300 for time and 320 for percent are not raised further.
        Pelmseh.MaxTimePDM = 300;
        box.PlusR();
        Assert.Equal(300, Pelmseh.MaxTimePDM);
        box.PDMN();
        Pelmseh.MaxProcentPDM = 320;
        box.PlusR();
        Assert.Equal(320, Pelmseh.MaxProcentPDM);
    }
}
