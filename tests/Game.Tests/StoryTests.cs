/*
 * Sets shared statics such as Home.score and Story.unlockPart on a fresh game, runs game.Frame(0)
 * so Story refreshes, and checks which lock, chapter and price objects are active.
 */
using UnityEngine;
using Xunit;

public class StoryTests
{
    [Fact]
    public void StoryHidesTheLocksOfChaptersReachedAndSellsTheCompany()
    {
        Engine game = NewGame.Start();
        Story story = game.Find<Story>();
        // All locks start on, so the asserts prove the frame hid them.
        foreach (GameObject locked in story.UnlockObj)
        {
            locked.SetActive(true);
        }
        // After the first house, the frame hides only the first lock and shows the company price
        // block, since the score is short.
        game.Find<HouseShop>().Buy1();
        game.Frame(0);
        Assert.False(story.UnlockObj[0].activeSelf);
        Assert.True(story.UnlockObj[1].activeSelf);
        Assert.True(story.Part[1].activeSelf);
        Assert.True(story.BlockPriceCompany.activeSelf);

        // 30000000 is the company price: reaching it hides the block, and buying spends all of it
        // and jumps to chapter 6.
        Home.score = 30000000;
        game.Frame(0);
        Assert.False(story.BlockPriceCompany.activeSelf);
        story.BuyCompany();
        game.Frame(0);
        Assert.Equal(0, Home.score);
        Assert.Equal(6, Story.unlockPart);
        Assert.False(story.UnlockObj[6].activeSelf);
        Assert.True(story.UnlockObj[7].activeSelf);
        Assert.True(story.Part[6].activeSelf);
    }

    [Fact]
    public void CompanyIsNotSoldBelowItsPriceNorOnceOwned()
    {
        Engine game = NewGame.Start();
        // One below the price, so the sale is refused and nothing changes.
        Home.score = 29999999;
        game.Find<Story>().BuyCompany();
        Assert.Equal(29999999, Home.score);
        Assert.Equal(0, Story.unlockPart);
        Home.score = 30000000;
        // At chapter 8 the company counts as owned, so even the full price is kept.
        Story.unlockPart = 8;
        game.Find<Story>().BuyCompany();
        Assert.Equal(30000000, Home.score);
        Assert.Equal(8, Story.unlockPart);
    }

    [Fact]
    public void ChapterEightHidesAllEightLocks()
    {
        Engine game = NewGame.Start();
        Story story = game.Find<Story>();
        foreach (GameObject locked in story.UnlockObj)
        {
            locked.SetActive(true);
        }
        Story.unlockPart = 8;
        game.Frame(0);
        Assert.All(story.UnlockObj, locked => Assert.False(locked.activeSelf));
        Assert.True(story.Part[8].activeSelf);
    }

    [Fact]
    public void GuardedChaptersNeverMoveTheStoryBack()
    {
        Engine game = NewGame.Start();
        // Each stat would meet an earlier chapter; the chapter must still stay 8.
        Story.unlockPart = 8;
        Work.exp = 63800;
        School.design = 100;
        School.music = 100;
        School.programming = 100;
        GameDev.CreationGame = 10;
        PDM.CreationGamePDM = 5;
        Office.UnlockFloor = new[] { 1, 1, 1, 1 };
        Home.score = 100;
        game.Find<HouseShop>().Buy1();
        game.Frame(0);
        Assert.Equal(8, Story.unlockPart);
    }
}
