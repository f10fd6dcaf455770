/*
 * Checks job pay, energy purchases and the energy cap via shared statics, then the labels a frame
 * refreshes.
 */
using UnityEngine;
using Xunit;

public class WorkTests
{
    [Fact]
    public void JobsPayMoneyAndExperienceAndEnergyIsBoughtUpToTheCap()
    {
        Engine game = NewGame.Start();
        Work work = game.Find<Work>();
        // One Work2 gives 101; fifty Work1 and another Work2 give 153, 51 experience and 99
        // energy.
        work.Work2();
        Assert.Equal(101, Home.score);
        for (int i = 0; i < 50; i++)
        {
            work.Work1();
        }
        work.Work2();
        Assert.Equal(153, Home.score);
        Assert.Equal(51, Work.exp);
        Assert.Equal(99, Work.nrj);

        // Buy50 costs 75 (153 to 78); Buy100 costs 130 and energy stops at the 150 cap.
        work.Buy50();
        Assert.Equal(78, Home.score);
        Assert.Equal(100, Work.nrj);
        work.BoyMaxR();
        Assert.Equal(150, Work.MaxNRJ);
        Home.score = 130;
        work.Buy100();
        Assert.Equal(0, Home.score);
        Assert.Equal(150, Work.nrj);

        Work.exp = 63800;
        game.Frame(0);
        Assert.Equal(2, Story.unlockPart);
        Assert.Equal("63800", work.EXP.text);
        Assert.Equal("150%", work.NRJ.text);
    }

    [Fact]
    public void JobsAndEnergyAreRefusedWhenShortAndTheCapsHold()
    {
        Engine game = NewGame.Start();
        Work work = game.Find<Work>();
        Work.exp = 63800;
        Work.nrj = 8;
        // With 8 energy Work10 leaves energy untouched; 129 and 74 are one short of Buy100 and
        // Buy50.
        work.Work10();
        Home.score = 129;
        work.Buy100();
        Home.score = 74;
        work.Buy50();
        Assert.Equal(74, Home.score);
        Assert.Equal(8, Work.nrj);

        Work.MaxNRJ = 450;
        work.R.SetActive(true);
        work.BoyMaxR();
        // The second call finds 500 and keeps it, and R is hidden.
        work.BoyMaxR();
        Assert.Equal(500, Work.MaxNRJ);
        Assert.False(work.R.activeSelf);

        // At 99001 the label reads max and the value is kept.
        Work.exp = 99001;
        game.Frame(0);
        Assert.Equal("max", work.EXP.text);
        Assert.Equal(99001, Work.exp);
    }
}
