/*
 * Checks Shark's health and damage purchases and their caps, the two enemy fights, and the
 * counterattack panel with its three outcomes: health lost, death and revive, or refusal.
 */
using UnityEngine;
using Xunit;

public class SharkTests
{
    /// <summary>
    /// Presses the chosen enemy until the counterattack panel opens, up to 100000 times since the
    /// attack is random, and fails if it never opens.
    /// </summary>
    static void FightUntilAttacked(Shark shark, bool second)
    {
        for (int i = 0; i < 100000 && !shark.Attacked.activeSelf; i++)
        {
            if (second)
            {
                shark.enemy2();
            }
            else
            {
                shark.enemy1();
            }
        }
        Assert.True(shark.Attacked.activeSelf);
    }

    [Fact]
    public void HealthAndDamageAreBoughtAndBothEnemiesBeatenEndTheStory()
    {
        Engine game = NewGame.Start();
        Shark shark = game.Find<Shark>();
        Home.score = 400001;
        shark.buyHealth10();
        shark.buyDamage10();
        shark.HP2R();
        shark.Damage25R();
        // The two paid buys cost 360000 together; HP2R and Damage25R are free. Health ends at 2200
        // and damage at 36.
        Assert.Equal(40001, Home.score);
        Assert.Equal(2200, Shark.hp);
        Assert.Equal(36, Shark.da);

        shark.Open();
        shark.Fight();
        Assert.True(shark.enemy1pan.activeSelf);
        // Enemy health is lowered to 72 so that each fight ends well within 50 presses.
        Shark.hpenemy1 = 72;
        for (int i = 0; i < 50 && Shark.hpenemy1 > 0; i++)
        {
            shark.enemy1();
        }
        Assert.True(shark.enemy2pan.activeSelf);
        Shark.hpenemy2 = 72;
        for (int i = 0; i < 50 && Shark.hpenemy2 > 0; i++)
        {
            shark.enemy2();
        }
        game.Frame(0);
        Assert.True(shark.SharkFinish.activeSelf);
        Assert.Equal("0", shark.HPEN2.text);
        Assert.Equal(8, Story.unlockPart);
    }

    [Fact]
    public void ACounterattackCostsHealthOrEndsInDeathAndRevive()
    {
        Engine game = NewGame.Start();
        Shark shark = game.Find<Shark>();
        Shark.hp = 15000;
        FightUntilAttacked(shark, false);
        Assert.Equal("10k", shark.damgeAt.text);
        Assert.Equal("15K", shark.AcHP.text);
        // The first enemy's counterattack is shown as 10k: 15000 health drops to 5000.
        shark.Accept1();
        Assert.Equal(5000, Shark.hp);
        Assert.False(shark.Block.activeSelf);

        FightUntilAttacked(shark, false);
        shark.Accept1();
        // 5000 cannot take another 10000, so the player dies and health is reset to 100.
        Assert.Equal(100, Shark.hp);
        Assert.True(shark.Died.activeSelf);
        shark.Revive();
        Assert.False(shark.Died.activeSelf);
        Assert.False(shark.Block.activeSelf);

        Shark.hpenemy1 = 0;
        Shark.hp = 30000;
        FightUntilAttacked(shark, true);
        // RefYes closes the attack panel.
        shark.RefYes();
        Assert.False(shark.Attacked.activeSelf);
        FightUntilAttacked(shark, true);
        shark.Accept1();
        // The second enemy's counterattack takes 25000, from 30000 to 5000.
        Assert.Equal(5000, Shark.hp);
    }

    [Fact]
    public void HealthAndDamageStopAtTheirCapsAndNeedMoreThanThePrice()
    {
        Engine game = NewGame.Start();
        Shark shark = game.Find<Shark>();
        Home.score = 180000;
        // 180000 is not enough for buyHealth10, so health stays at 100.
        shark.buyHealth10();
        Assert.Equal(100, Shark.hp);
        Home.score = 100000000;
        Shark.hp = 99901;
        Shark.da = 10000;
        shark.buyHealth10();
        shark.HP2R();
        shark.buyDamage10();
        shark.Damage25R();
        // Health near its cap and damage at 10000 are not raised, and no money is taken.
        Assert.Equal(99901, Shark.hp);
        Assert.Equal(10000, Shark.da);
        Assert.Equal(100000000, Home.score);
        game.Frame(0);
        Assert.True(shark.MAX[3].activeSelf);
        Assert.True(shark.MAX[0].activeSelf);
        // 99901 is shown as "99.9K", with the cut-off part dropped.
        Assert.Equal("99.9K", shark.HP.text);
    }
}
