/*
 * Checks the house, car and room shops. Each test buys the first item, checks the sold sprite, the
 * finish markers and the picture on the main screen, and checks that a second purchase is refused
 * and charges nothing. It then picks an item for the main screen, pauses, and starts a new engine
 * with Player.Load to check that the purchase and the choice come back. The second item is refused
 * while it is locked.
 */
using UnityEngine;
using Xunit;

public class ShopTests
{
    [Fact]
    public void HouseIsBoughtShownOnTheMainScreenAndStillSoldAfterARestart()
    {
        Engine game = NewGame.Start();
        HouseShop shop = game.Find<HouseShop>();
        Assert.True(shop.BuyHouse[0].activeSelf);
        Assert.True(shop.Block[1].activeSelf);
        shop.Buy2();
        Assert.Equal(0, HouseShop.House[1]);
        // The first house costs 100: a score of 101 becomes 1, and the purchase moves the story to
        // part 1.
        shop.Buy1();
        game.Frame(0);
        Assert.Equal(1, Home.score);
        Assert.Equal(1, HouseShop.House[0]);
        Assert.Equal(1, Story.unlockPart);
        Assert.True(shop.FinishHouse[0].activeSelf);
        Assert.True(shop.HouseMain.activeSelf);
        Assert.Same(shop.Sold, shop.SaleHouse[0].sprite);
        Assert.False(shop.Block[0].activeSelf);
        Home.score = 100;
        game.Frame(0);
        // Once the house is owned its buy button is hidden even with money to spare, and Buy1
        // charges nothing.
        Assert.False(shop.BuyHouse[0].activeSelf);
        shop.Buy1();
        Assert.Equal(100, Home.score);
        shop.Select3();
        // Select3 stores index 2, and the main picture uses sprite 2.
        Assert.Equal(2, HouseShop.HouseOnMain);
        Assert.Same(shop.HouseMainSprite[2], shop.HouseMainIm.sprite);

        game.Pause(true);
        // The new engine's HouseShop must rebuild its finish markers, sold sprite and main picture
        // from the stored values alone.
        HouseShop restarted = Player.Load().Find<HouseShop>();
        Assert.True(restarted.FinishHouse[0].activeSelf);
        Assert.True(restarted.FinishHouse2[0].activeSelf);
        Assert.False(restarted.FinishHouse[1].activeSelf);
        Assert.Same(restarted.Sold, restarted.SaleHouse[0].sprite);
        Assert.True(restarted.HouseMain.activeSelf);
        Assert.Same(restarted.HouseMainSprite[2], restarted.HouseMainIm.sprite);
    }

    [Fact]
    public void CarIsBoughtShownOnTheMainScreenAndStillSoldAfterARestart()
    {
        Engine game = NewGame.Start();
        CarShop shop = game.Find<CarShop>();
        Home.score = 199000;
        shop.Buy2();
        Assert.Equal(0, CarShop.Car[1]);
        // The first car costs exactly 199000 and sets CarOnMain to 0.
        shop.Buy1();
        game.Frame(0);
        Assert.Equal(0, Home.score);
        Assert.Equal(1, CarShop.Car[0]);
        Assert.Equal(0, CarShop.CarOnMain);
        Assert.True(shop.FinishCar[0].activeSelf);
        Assert.True(shop.CarMain.activeSelf);
        Assert.False(shop.Block[0].activeSelf);
        Assert.True(shop.Block[1].activeSelf);
        Home.score = 199000;
        game.Frame(0);
        Assert.False(shop.BuyCar[0].activeSelf);
        shop.Buy1();
        Assert.Equal(199000, Home.score);
        // Select7 shows sprite 6 on the main screen.
        shop.Select7();
        Assert.Same(shop.CarMainSprite[6], shop.CarMainIm.sprite);

        game.Pause(true);
        CarShop restarted = Player.Load().Find<CarShop>();
        Assert.True(restarted.FinishCar2[0].activeSelf);
        Assert.Same(restarted.Sold, restarted.SaleCar[0].sprite);
        Assert.Same(restarted.CarMainSprite[6], restarted.CarMainIm.sprite);
    }

    [Fact]
    public void RoomIsBoughtAndTheDefaultRoomCanBeChosenAgain()
    {
        Engine game = NewGame.Start();
        RoomShop shop = game.Find<RoomShop>();
        Assert.Same(shop.RoomMainSprite[0], shop.RoomMainIm.sprite);
        Home.score = 799000;
        shop.Buy1();
        game.Frame(0);
        Assert.Equal(0, Home.score);
        Assert.Equal(1, RoomShop.Room[0]);
        // Buying the first room sets RoomOnMain to 1, because sprite 0 is the default room.
        Assert.Equal(1, RoomShop.RoomOnMain);
        Assert.Same(shop.RoomMainSprite[1], shop.RoomMainIm.sprite);
        Assert.True(shop.FinishRoom[0].activeSelf);
        Assert.False(shop.Block[0].activeSelf);
        Home.score = 799000;
        game.Frame(0);
        Assert.False(shop.BuyRoom[0].activeSelf);
        shop.Buy1();
        Assert.Equal(799000, Home.score);
        // Select0 puts back the default sprite, and that choice also survives the restart.
        shop.Select0();
        Assert.Same(shop.RoomMainSprite[0], shop.RoomMainIm.sprite);

        game.Pause(true);
        RoomShop restarted = Player.Load().Find<RoomShop>();
        Assert.True(restarted.FinishRoom2[0].activeSelf);
        Assert.Same(restarted.Sold, restarted.SaleRoom[0].sprite);
        Assert.Same(restarted.RoomMainSprite[0], restarted.RoomMainIm.sprite);
    }
}
