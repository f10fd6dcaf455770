/*
 * Covers the office floors: their payout timers, the cost of buying floors, levels and their price
 * bands, the time shop, workers and the upgrade shop. Grey and Blue pick the floor that the shops
 * act on, and Frame(0) refreshes the texts that are asserted.
 */
using UnityEngine;
using Xunit;

public class OfficeTests
{
    [Fact]
    public void FloorsPayOnTheirTimersAndAreLevelledUp()
    {
        Engine game = NewGame.Start();
        Office office = game.Find<Office>();
        game.Find<Home>().PlusMoney();
        game.Find<Story>().BuyCompany();
        office.Start1Floor();
        // The second call must not start another timer: ten seconds on a two-second timer give
        // five payouts of 10, not ten.
        office.Start1Floor();
        long before = Home.score;
        game.Wait(10);
        Assert.Equal(before + 5 * 10, Home.score);

        office.Buy2Floor();
        office.Buy3Floor();
        office.Buy4Floor();
        office.Buy5Floor();
        // Floors two to five cost 230,000,000 in total.
        Assert.Equal(before + 50 - 230000000, Home.score);
        game.Frame(0);
        Assert.Equal(7, Story.unlockPart);
        before = Home.score;
        game.Wait(20);
        // In twenty seconds floor one pays ten times 10, and the floor with the 20-second timer
        // pays 10000 once; the longer timers do not fire yet.
        Assert.Equal(before + 10 * 10 + 10000, Home.score);

        before = Home.score;
        office.Upgrade1();
        game.Frame(0);
        // A level costs 30 here; profit goes from 10 to 20, and the next price shows as $60.
        Assert.Equal(before - 30, Home.score);
        Assert.Equal(20, Office.profit1);
        Assert.Equal("2", office.lvlText1.text);
        Assert.Equal("$60", office.PriceText1.text);
    }

    [Fact]
    public void OwnedFloorsRestartTheirTimersOnTheNextStartAndFloorOneRunsOnce()
    {
        Engine game = NewGame.Start();
        Story.unlockPart = 6;
        // These statics are set before the pause, so the new engine from Load starts with floor
        // two already owned.
        Office.UnlockFloor[0] = 1;
        game.Pause(true);
        Engine next = Player.Load();
        next.Find<Office>().Start1Floor();
        long before = Home.score;
        next.Wait(20);
        // Floor two pays its 10000 in the new engine even though only floor one was pressed, so an
        // owned floor restarts its own timer on start.
        Assert.Equal(before + 10 * 10 + 10000, Home.score);
    }

    [Fact]
    public void LevelsStepUpInBandsCanDoubleAndStopAt49()
    {
        Engine game = NewGame.Start();
        Office office = game.Find<Office>();
        Home.score = 1000000;
        Office.lvl1 = 8;
        Office.profit1 = 100;
        game.Frame(0);
        // From level 8 the step is +10 (100 to 110); from level 9 it is +100 (110 to 210). The two
        // presses cost 300 and 1320.
        office.Upgrade1();
        Assert.Equal(110, Office.profit1);
        game.Frame(0);
        office.Upgrade1();
        Assert.Equal(210, Office.profit1);
        Assert.Equal(1000000 - 300 - 1320, Home.score);

        // At a chance of 99 the level went up by two, from 10 to 12.
        Office.UpgradesChance[0] = 99;
        office.Upgrade1();
        Assert.Equal(12, Office.lvl1);
        Office.lvl1 = 48;
        office.Upgrade1();
        Assert.Equal(49, Office.lvl1);
        long score = Home.score;
        // At level 49 the press neither raises the level nor takes money, and the price text reads
        // "max".
        office.Upgrade1();
        game.Frame(0);
        Assert.Equal(49, Office.lvl1);
        Assert.Equal(score, Home.score);
        Assert.Equal("max", office.PriceText1.text);
    }

    [Fact]
    public void TimeShopTakesASecondOffAnOwnedFloorDownToItsMinimum()
    {
        Engine game = NewGame.Start();
        Office office = game.Find<Office>();
        Home.score = 100000000;
        office.Blue();
        office.OpenTimeShop();
        // With Blue picked and no second floor owned, the time shop stays closed.
        Assert.False(office.timeshop.activeSelf);
        office.Grey();
        office.OpenTimeShop();
        Assert.True(office.timeshop.activeSelf);
        Assert.Equal("$10M", office.PriceTimeText.text);
        office.BuyTime();
        office.BuyTime();
        office.BuyTimeR();
        // Two seconds can be taken down to 1 only once, so only one paid BuyTime is charged
        // 10,000,000 (100M to 90M), and neither the second paid press nor BuyTimeR lowers the time
        // further.
        Assert.Equal(1, Office.Time[0]);
        Assert.Equal(90000000, Home.score);
        Assert.Equal("max", office.PriceTimeText.text);

        Office.UnlockFloor[0] = 1;
        office.Blue();
        office.OpenTimeShop();
        office.BuyTimeR();
        // Once UnlockFloor[0] is set, Blue's floor can be bought: its 20-second timer becomes 19.
        Assert.Equal(19, Office.Time[1]);
    }

    [Fact]
    public void WorkersAreHiredIntoFreeSlotsRaiseProfitAndSellByRank()
    {
        Engine game = NewGame.Start();
        Office office = game.Find<Office>();
        Home.score = 500000;
        office.Grey();
        office.OpenWorkerShop();
        Assert.Equal("$100K", office.PriceWorkerText.text);
        office.BuyWorker();
        // Hiring costs 100000 and opens the panel for picking a worker.
        Assert.Equal(400000, Home.score);
        Assert.True(office.OpenCaseWorker.activeSelf);
        office.AcceptWorker1();
        office.BuyWorkerR();
        // A worker's rank is random between 1 and 4, so only the range is checked.
        Assert.InRange(Office.Worker[0], 1, 4);
        Assert.InRange(Office.Worker[1], 1, 4);

        int rank = Office.Worker[1];
        office.Worker2();
        office.OpenWorkerInfo();
        Assert.True(office.infoWorkerPan.activeSelf);
        office.SellWorker();
        // The sale price depends on rank: ranks 1 to 4 pay 25000, 100000, 200000 and 400000.
        Assert.Equal(400000 + new[] { 25000, 100000, 200000, 400000 }[rank - 1], Home.score);
        Assert.Equal(0, Office.Worker[1]);
        Assert.False(office.infoWorkerPan.activeSelf);

        Office.Worker[0] = 4;
        Office.Worker[1] = 4;
        Office.Worker[2] = 4;
        Office.Worker[3] = 4;
        Office.Worker[4] = 4;
        game.Frame(0);
        Assert.True(office.SellWorkerBlock.activeSelf);
        Assert.True(office.WorkerOnOFF[4].activeSelf);
        // Five rank-4 workers fill every slot, which shows the sell block and the fifth slot's
        // marker.
        Assert.Equal("$22", office.ProfitText1.text);
    }

    [Fact]
    public void UpgradesShopRaisesProfitSaleAndChanceUpToTheirCaps()
    {
        Engine game = NewGame.Start();
        Office office = game.Find<Office>();
        Home.score = 100000000;
        office.Grey();
        office.OpenUpgradesShop();
        Assert.True(office.UpgradesShopPan.activeSelf);
        office.BuyUpgradeProfit();
        office.BuyUpgradeSale();
        office.BuyUpgradeChance();
        office.BuyUpgradeSaleR();
        // Three paid upgrades cost 3,000,000 in total; BuyUpgradeSaleR is free and adds a second
        // sale step, giving 4.
        Assert.Equal(97000000, Home.score);
        Assert.Equal(5, Office.UpgradesProfit[0]);
        Assert.Equal(4, Office.UpgradesSale[0]);
        Assert.Equal(1, Office.UpgradesChance[0]);
        Assert.Equal("-4%", office.UpgradesSaleNow.text);

        // Each upgrade is put at its cap: profit 125, sale 50, chance 25. No later press, paid or
        // free, changes them, and the score is not charged.
        Office.UpgradesProfit[0] = 125;
        Office.UpgradesSale[0] = 50;
        Office.UpgradesChance[0] = 25;
        office.BuyUpgradeProfit();
        office.BuyUpgradeSale();
        office.BuyUpgradeChance();
        office.BuyUpgradeProfitR();
        office.BuyUpgradeChanceR();
        Office.profit3 = 600000;
        Office.UpgradesProfit[2] = 125;
        game.Frame(0);
        Assert.Equal(97000000, Home.score);
        Assert.Equal(new[] { 125, 50, 25 }, new[] { Office.UpgradesProfit[0], Office.UpgradesSale[0], Office.UpgradesChance[0] });
        Assert.Equal("max", office.PriceUpgrades2Text.text);
        // These fit a 125% profit rise with the remainder cut off: 10 becomes 22.5, shown as $22,
        // and 600000 becomes 1,350,000, shown as $1.3M. A 50% sale halves the level price of 30 to
        // $15.
        Assert.Equal("$22", office.ProfitText1.text);
        Assert.Equal("$15", office.PriceText1.text);
        Assert.Equal("$1.3M", office.ProfitText3.text);
    }
}
