/*
 * Checks buying skill points with money and with free presses, spending them on the three skills,
 * the caps of 300 points and skill 100, and the price texts and locks.
 */
using UnityEngine;
using Xunit;

public class SchoolTests
{
    [Fact]
    public void MoneyAndAdsBuySkillPointsThatRaiseTheSkills()
    {
        Engine game = NewGame.Start();
        School school = game.Find<School>();
        Home.score = 1901;
        // Book, course and professor together cost 1900 (1901 leaves 1), give 9 points and raise
        // the prices to 255, 682 and 1100.
        school.BuyBook();
        school.BuyCourse();
        school.BuyProf();
        Assert.Equal(1, Home.score);
        Assert.Equal(9, School.skillpoints);
        Assert.Equal(255, School.BookPrice);
        Assert.Equal(682, School.CoursePrice);
        Assert.Equal(1100, School.ProfPrice);

        for (int i = 0; i < 5; i++)
        {
            school.BuyProfR();
        }
        for (int i = 0; i < 10; i++)
        {
            school.UpDesign();
            school.UpMusic();
            school.UpProg();
        }
        game.Frame(0);
        // With 30 points spent, the five free presses must add 25 for 9 + 25 − 30 to leave 4.
        Assert.Equal(4, School.skillpoints);
        Assert.Equal(3, Story.unlockPart);
        Assert.Equal("skillpoints 4", school.SkillText.text);
        Assert.Equal("10", school.DesignText.text);
        Assert.Equal("255", school.BookText.text);
        Assert.Equal("1.1K", school.ProfText.text);
    }

    [Fact]
    public void SkillPointsStopAt300AndSkillsAt100()
    {
        Engine game = NewGame.Start();
        School school = game.Find<School>();
        Home.score = 1000000;
        // At 298, professor and course are refused and charge nothing, since they would go past
        // the cap; the book adds one point and reaches 299.
        School.maxskillpoints = 298;
        school.BuyProf();
        school.BuyCourse();
        Assert.Equal(1000000, Home.score);
        school.BuyBook();
        Assert.Equal(299, School.maxskillpoints);
        Assert.Equal(1, School.skillpoints);
        game.Frame(0);
        Assert.Equal("max", school.ProfText.text);
        Assert.Equal("max", school.CourseText.text);
        Assert.Equal("255", school.BookText.text);
        // At the cap the two dearer prices show "max", and R is shown.
        Assert.True(school.R.activeSelf);

        School.design = 100;
        school.UpDesign();
        Assert.Equal(100, School.design);
        // With no points left, UpMusic leaves music at 0.
        School.skillpoints = 0;
        school.UpMusic();
        Assert.Equal(0, School.music);
    }

    [Fact]
    public void PricesShowWholeThousandsWhenTheTenthIsZeroAndLockWhenShort()
    {
        Engine game = NewGame.Start();
        School school = game.Find<School>();
        Home.score = 300;
        School.CoursePrice = 3050;
        game.Frame(0);
        // 3050 is 3.05 thousand; the cut-off tenth is 0, so it shows as "3K" with no decimal.
        Assert.Equal("3K", school.CourseText.text);
        // A score of 300 is short of the course price, so that button is locked.
        Assert.True(school.Block[1].activeSelf);
        Assert.False(school.Block[0].activeSelf);
    }
}
