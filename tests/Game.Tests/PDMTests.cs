/*
 * Runs the production screen with its three stocks P, D and M. It covers growth over time, bought
 * upgrades to amount and speed, making a product that uses up each stock at its price, and the
 * payout on Accept. A second test checks the upgrade limits and that nothing happens when money or
 * stock is short.
 */
using UnityEngine;
using Xunit;

public class PDMTests
{
    [Fact]
    public void StocksGrowAreUpgradedAndAProductPaysForItsCosts()
    {
        Engine game = NewGame.Start();
        PDM pdm = game.Find<PDM>();
        pdm.Open();
        // Nine seconds give one unit each of P and M.
        game.Wait(9);
        Assert.Equal(1, PDM.P);
        Assert.Equal(1, PDM.M);
        pdm.GetD();
        Assert.Equal(2, PDM.D);

        Home.score = 350000;
        pdm.BuyPget();
        pdm.BuyPtime();
        // The amount and speed upgrades together cost exactly 350000, and they raise the next
        // prices to $400K and $300K.
        Assert.Equal(0, Home.score);
        Assert.Equal("$400K", pdm.PriceGetP.text);
        Assert.Equal("$300K", pdm.PriceTimeP.text);
        game.Wait(1);
        Assert.Equal(3, PDM.P);
        pdm.BuyMgetR();
        pdm.BuyDtimeR();
        Assert.Equal(2, PDM.mget);
        Assert.Equal(8, PDM.dS);

        pdm.Minus5P();
        // Minus5P lowers priceP to 425.
        Assert.Equal(425, PDM.priceP);
        PDM.P = 425;
        PDM.D = 505;
        PDM.M = 510;
        pdm.createGame();
        Assert.Equal(0, PDM.P + PDM.D + PDM.M);
        Assert.True(pdm.wascreated.activeSelf);
        // (425 + 505 + 510) × 222 is 319,680, shown as $319.6K with the last digits cut off.
        Assert.Equal("$319.6K", pdm.Profit.text);
        PDM.CreationGamePDM = 4;
        pdm.Accept();
        game.Frame(0);
        Assert.Equal((425 + 505 + 510) * 222, Home.score);
        // Accept draws a new random priceP between 500 and 2499.
        Assert.InRange(PDM.priceP, 500, 2499);
        Assert.Equal(0, PDM.wascreatedcheck);
        Assert.Equal(5, Story.unlockPart);
    }

    [Fact]
    public void UpgradesStopAtTheirLevelsAndNothingIsMadeOrBoughtShort()
    {
        Engine game = NewGame.Start();
        PDM pdm = game.Find<PDM>();
        Home.score = 10000000;
        // pget is at 8, so only one paid raise (2,000,000) takes it to its limit of 9; pS stops at
        // 1 after one raise costing 1,500,000.
        PDM.pget = 8;
        pdm.BuyPget();
        pdm.BuyPget();
        PDM.pS = 2;
        pdm.BuyPtime();
        pdm.BuyPtime();
        Assert.Equal(9, PDM.pget);
        Assert.Equal(1, PDM.pS);
        Assert.Equal(10000000 - 2000000 - 1500000, Home.score);
        Assert.Equal("max", pdm.PriceGetP.text);
        Assert.Equal("max", pdm.PriceTimeP.text);

        Home.score = 0;
        pdm.BuyDget();
        Assert.Equal(1, PDM.dget);
        PDM.P = 999999;
        // At 999999, P does not grow any more.
        pdm.GetP();
        Assert.Equal(999999, PDM.P);
        // Without enough D and M, createGame uses up nothing and shows no product.
        pdm.createGame();
        Assert.Equal(999999, PDM.P);
        Assert.Equal(0, PDM.wascreatedcheck);
    }
}
