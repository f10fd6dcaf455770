/*
 * Checks moving between the five main pages, opening and closing the shop menu, and the two studio
 * link buttons.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class ScreensTests
{
    /// <summary>
    /// Returns the indices of the main pages that are active, so a check can see that exactly one
    /// page shows.
    /// </summary>
    static int[] Shown(LeftAndRight pages)
    {
        return Enumerable.Range(0, 5).Where(i => pages.MainPage[i].activeSelf).ToArray();
    }

    [Fact]
    public void LeftAndRightMoveBetweenTheFivePagesAndTheShopMenuOpensAndCloses()
    {
        Engine game = NewGame.Start();
        LeftAndRight pages = game.Find<LeftAndRight>();
        pages.MainPage[0].SetActive(true);
        pages.RightHome();
        Assert.Equal(new[] { 1 }, Shown(pages));
        pages.RightShop();
        pages.RightRoom();
        pages.RightCompany();
        Assert.Equal(new[] { 4 }, Shown(pages));
        pages.LeftRoom();
        pages.LeftShop();
        pages.LeftHome();
        pages.LeftStory();
        Assert.Equal(new[] { 0 }, Shown(pages));
        // Part1BuyHouse1 goes straight to page 2 from page 0.
        pages.Part1BuyHouse1();
        Assert.Equal(new[] { 2 }, Shown(pages));

        OpenShop shop = game.Find<OpenShop>();
        shop.OpenMenu();
        Assert.True(shop.Menu.activeSelf);
        shop.ExitMenu();
        Assert.False(shop.Menu.activeSelf);
    }

    [Fact]
    public void StudioLinksOpenTheStudiosPages()
    {
        Engine game = NewGame.Start();
        // Console output is captured to read the OpenURL lines that the link buttons print, and
        // the real writer is put back before the assert.
        TextWriter console = Console.Out;
        StringWriter printed = new StringWriter();
        Console.SetOut(printed);
        game.Find<LeftAndRight>().INST();
        game.Find<LeftAndRight>().VK();
        Console.SetOut(console);
        Assert.Equal("OpenURL https://www.instagram.com/example_studio" + Environment.NewLine + "OpenURL https://vk.com/examplestudio" + Environment.NewLine, printed.ToString());
    }
}
