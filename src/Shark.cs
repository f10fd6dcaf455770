/*
 * Runs a two-enemy battle and upgrade shop, with every value kept in static fields that all
 * instances share. Each frame, Update does four things: it writes hp and da in a compact K/M form,
 * unlocks shop tiers by Home.score, flags any purchase that would pass the caps, and shows the
 * enemies' health. The buy methods trade Home.score for health or damage. Fight, enemy1 and enemy2
 * attack the two enemies in order, and on each tap a random counterattack may open a dialog that
 * Accept1 or an ad resolves. Ad requests set pendingReward first, and HandleShowResult pays out
 * that reward when the video finishes. When both enemies reach zero, Story.unlockPart rises to 8.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using UnityEngine.Advertisements;
using System;

public class Shark : MonoBehaviour
{
    /// <summary>
    /// Unity Ads game ID passed to Advertisement.Initialize in Start; the rewarded videos requested
    /// by Damage25R, HP2R, RefYes and Revive rely on that initialization.
    /// </summary>
    public string storeID = "YOUR_UNITY_GAME_ID";
    /// <summary>
    /// Static, so the player's health and damage and both enemies' remaining health are shared by
    /// every Shark instance and by other scripts; this class never assigns their starting values.
    /// </summary>
    public static long hp, da, hpenemy1, hpenemy2;
    /// <summary>
    /// pendingReward records which ad was requested (1 damage, 2 health, 3 clear an attack, 4
    /// revive) so HandleShowResult knows what to grant.
    /// </summary>
    long rand = 0, pendingReward = 0;
    public TextMeshProUGUI HP;
    public TextMeshProUGUI AcHP;
    public TextMeshProUGUI DA;
    public TextMeshProUGUI HPEN1;
    public TextMeshProUGUI HPEN2;
    public TextMeshProUGUI damgeAt;
    public GameObject ReSure;
    public GameObject HpSure;
    public GameObject RDamage;
    public GameObject RHP;
    public GameObject Block;
    public GameObject DamPan;
    public GameObject HePan;
    public GameObject enemy1pan, enemy2pan;
    public GameObject SharkFinish;
    public GameObject SharkPan;
    public GameObject Attacked;
    public GameObject Died;
    /// <summary>
    /// Click counters for DamP and HeP: an odd value means the next click opens the panel, an even
    /// value closes it.
    /// </summary>
    long damageToggle = 1, healthToggle = 1;

    /// <summary>
    /// Lock overlays for the shop, two per price tier: indexes 0-1 for 180,000, 2-3 for 2,000,000,
    /// 4-5 for 21,000,000.
    /// </summary>
    public GameObject[] block = new GameObject[6];
    /// <summary>
    /// Indexes 0-2 flag the damage buys of 1, 10 and 100, and 3-5 the health buys of 100, 1,000 and
    /// 10,000, once that buy would pass its cap.
    /// </summary>
    public GameObject[] MAX = new GameObject[6];


    void Start()
    {
        Advertisement.Initialize(storeID);
        
    }

    // Update is called once per frame
    void Update()
    {
        // Integer division truncates instead of rounding: 12,345 gives 12 and (123 % 10) = 3, so
        // "12.3K", while 12,045 has a zero digit and shows "12K".
        if (hp < 1000)
        {
            HP.text = hp + "";
        }
        if ((hp >= 1000) && (hp < 1000000))
        {
            if (((hp / 100) % 10) > 0)
            {
                HP.text = hp / 1000 + "." + ((hp / 100) % 10) + "K";
            }
            else
            {
                HP.text = hp / 1000 + "K";
            }
        }
        // Same pattern in millions: 2,500,000 gives 2 and (25 % 10) = 5, so "2.5M".
        if ((hp >= 1000000) && (hp < 1000000000))
        {
            if (((hp / 100000) % 10) > 0)
            {
                HP.text = hp / 1000000 + "." + ((hp / 100000) % 10) + "M";
            }
            else
            {
                HP.text = hp / 1000000 + "M";
            }
        }
        // Damage is formatted exactly like health.
        if (da < 1000)
        {
            DA.text = da + "";
        }
        if ((da >= 1000) && (da < 1000000))
        {
            if (((da / 100) % 10) > 0)
            {
                DA.text = da / 1000 + "." + ((da / 100) % 10) + "K";
            }
            else
            {
                DA.text = da / 1000 + "K";
            }
        }
        if ((da >= 1000000) && (da < 1000000000))
        {
            if (((da / 100000) % 10) > 0)
            {
                DA.text = da / 1000000 + "." + ((da / 100000) % 10) + "M";
            }
            else
            {
                DA.text = da / 1000000 + "M";
            }
        }
        //// parts unlocked from shop
        if (Home.score >= 180000)
        {
            // Because this runs every frame, the overlays hide once the score reaches a tier price
            // and come back if the score drops below it again.
            block[0].SetActive(false );
            block[1].SetActive(false );
        }
        else
        {
            block[0].SetActive(true);
            block[1].SetActive(true);
        }
        if (Home.score >= 2000000)
        {
            block[2].SetActive(false);
            block[3].SetActive(false);
        }
        else
        {
            block[2].SetActive(true);
            block[3].SetActive(true);
        }
        if (Home.score >= 21000000)
        {
            block[4].SetActive(false);
            block[5].SetActive(false);
        }
        else
        {
            block[4].SetActive(true);
            block[5].SetActive(true);
        }
        ///// block full buy
        if((da+1) >10000)
        {
            // Damage is capped at 10,000 and health at 100,000; a flag turns on when that tier
            // would overshoot, e.g. with da = 9,950 the +100 buy gives 10,050 and shows MAX[2],
            // while +25 still fits.
            MAX[0].SetActive(true);
        }
        else
        {
            MAX[0].SetActive(false);
        }
        if ((da + 10) > 10000)
        {
            MAX[1].SetActive(true);
        }
        else
        {
            MAX[1].SetActive(false);
        }
        if ((da + 25) > 10000)
        {
            // RDamage and RHP track the ad rewards of +25 damage and +2,000 health, which
            // HandleShowResult checks against the same caps.
            RDamage.SetActive(true);
        }
        else
        {
            RDamage.SetActive(false);
        }
        if ((da + 100) > 10000)
        {
            MAX[2].SetActive(true);
        }
        else
        {
            MAX[2].SetActive(false);
        }
        if ((hp + 100) > 100000)
        {
            MAX[3].SetActive(true);
        }
        else
        {
            MAX[3].SetActive(false);
        }
        if ((hp + 1000) > 100000)
        {
            MAX[4].SetActive(true);
        }
        else
        {
            MAX[4].SetActive(false);
        }
        if ((hp + 2000) > 100000)
        {
            RHP.SetActive(true);
        }
        else
        {
            RHP.SetActive(false);
        }
        if ((hp + 10000) > 100000)
        {
            MAX[5].SetActive(true);
        }
        else
        {
            MAX[5].SetActive(false);
        }

        //// HP of the enemy 
        HPEN1.text = hpenemy1 + "";
        HPEN2.text = hpenemy2 + "";
        // The chapter is raised to 8 only if it is lower, so a higher value is never pulled back.
        if((hpenemy1<=0) && (hpenemy2 <= 0) && (Story.unlockPart < 8))
        {
            Story.unlockPart = 8;
        }
    }

 
    /// <summary>
    /// pendingReward is set before the readiness check, so a failed request still overwrites the
    /// pending reward kind.
    /// </summary>
    public void Damage25R()
    {
        pendingReward = 1;
        if (Advertisement.IsReady("rewardedVideo"))
        {
            var options = new ShowOptions
            {
                resultCallback = HandleShowResult
            };
            // If no ad is ready nothing is shown, and no callback or reward follows.
            Advertisement.Show("rewardedVideo", options);

        }
    }

    public void HP2R()
    {
        // Marks the +2,000 health ad reward for HandleShowResult.
        pendingReward = 2;
        if (Advertisement.IsReady("rewardedVideo"))
        {
            var options = new ShowOptions
            {
                resultCallback = HandleShowResult
            };
            Advertisement.Show("rewardedVideo", options);

        }
    }
    public void Open()
    {
        // A fight that is already won opens straight onto its finish screen.
        if((hpenemy1<= 0)&& (hpenemy2 <= 0))
        {
            SharkFinish.SetActive(true);
        }
        SharkPan.SetActive(true);
    }
    public void Exit()
    {
        HePan.SetActive(false);
        DamPan.SetActive(false);
        enemy1pan.SetActive(false);
        enemy2pan.SetActive(false);
        // Closes every panel of the battle screen in one call.
        SharkPan.SetActive(false);
    }

    ////pan1
    public void buyHealth10()
    {
        // A buy needs a score strictly above the price and a result within the 100,000 health cap;
        // otherwise nothing changes, so no partial buy happens near the cap.
        if((Home.score > 180000) && ((hp+100) <=100000) )
        {
            Home.score = Home.score - 180000;
            hp += 100;
        }
    }
    public void buyHealth100()
    {
        if ((Home.score > 2000000) && ((hp + 1000) <= 100000) )
        {
            Home.score = Home.score - 2000000;
            hp += 1000;
        }
    }
    public void buyHealth1000()
    {
        if ((Home.score > 21000000) && ((hp + 10000) <= 100000) )
        {
            Home.score = Home.score - 21000000;
            hp += 10000;
        }
    }

    //pan 2
    public void buyDamage10()
    {
        // The damage tiers cost the same as the health tiers but add 1, 10 or 100, up to the
        // 10,000 cap.
        if ((Home.score > 180000) && ((da + 1) <= 10000))
        {
            Home.score = Home.score - 180000;
            da++;
        }
    }
    public void buyDamage100()
    {
        if ((Home.score > 2000000) && ((da + 10) <= 10000))
        {
            Home.score = Home.score - 2000000;
            da = da + 10;
        }
    }
    public void buyDamage1000()
    {
        if ((Home.score > 21000000) && ((da + 100) <= 10000))
        {
            Home.score = Home.score - 21000000;
            da = da + 100;
        }
    }

    public void Fight()
    {
        // Enemies are fought in order: the first while its health is above zero, otherwise the
        // second; exactly one of the two conditions holds.
        if (hpenemy1 > 0) { enemy1pan.SetActive(true); HePan.SetActive(false); DamPan.SetActive(false); }
        if (hpenemy1 <= 0) { enemy2pan.SetActive(true); HePan.SetActive(false); DamPan.SetActive(false); }
    }
    public void enemy1()
    {
        // The int overload of Random.Range excludes the upper bound, so rand runs from 1 to 69 and
        // a counterattack comes with one chance in 69; any other roll deals da damage.
        rand = UnityEngine.Random.Range(1, 70);
        if(rand == 5)
        {
            if (hp < 1000)
            {
                // AcHP shows the current health so the player can weigh the 10k hit before
                // Accept1; only the plain and K formats are produced here.
                AcHP.text = hp + "";
            }
            if ((hp >= 1000) && (hp < 1000000))
            {
                if (((hp / 100) % 10) > 0)
                {
                    AcHP.text = hp / 1000 + "." + ((hp / 100) % 10) + "K";
                }
                else
                {
                    AcHP.text = hp / 1000 + "K";
                }
            }
            damgeAt.text = 10 + "k";
            // Block covers the screen until Accept1 or the RefYes ad resolves the attack.
            Block.SetActive(true);
            Attacked.SetActive(true);
        }
        else
        {
            hpenemy1 -= da;
        }
        if (hpenemy1 <= 0)
        {
            // Once enemy 1 reaches zero or below, the view moves straight on to enemy 2.
            enemy1pan.SetActive(false);
            enemy2pan.SetActive(true);
        }
    }

    public void enemy2()
    {

        // Range 1 to 29 gives the second enemy one chance in 29 to counterattack, with a 25k hit.
        rand = UnityEngine.Random.Range(1, 30);
        if (rand == 5)
        {
            if (hp < 1000)
            {
                AcHP.text = hp + "";
            }
            if ((hp >= 1000) && (hp < 1000000))
            {
                if (((hp / 100) % 10) > 0)
                {
                    AcHP.text = hp / 1000 + "." + ((hp / 100) % 10) + "K";
                }
                else
                {
                    AcHP.text = hp / 1000 + "K";
                }
            }
            damgeAt.text = 25 + "k";
            Block.SetActive(true);
            Attacked.SetActive(true);
        }
        else
        {
            hpenemy2 -= da;
        }
        if (hpenemy2 <= 0)
        {
            // The finish screen appears here, and Update then advances the story chapter.
            enemy2pan.SetActive(false);
            SharkFinish.SetActive(true);
        }

    }

    public void Exsmall()
    {
        enemy1pan.SetActive(false);
        enemy2pan.SetActive(false);
    }

    public void Hesure()
    {
        HpSure.SetActive(true);
    }

    public void HesureNo()
    {
        HpSure.SetActive(false);
    }
    public void Accept1()
    {
        // The attacker is told apart by whether enemy 1 still has health, which sets the cost to
        // 10,000 or 25,000.
        if (hpenemy1 > 0)
        {
            // Health must stay strictly above the cost: hp = 12,000 leaves 2,000, but hp = 10,000
            // counts as death.
            if (hp > 10000)
            {
                hp = hp - 10000;
                Block.SetActive(false);
                Attacked.SetActive(false);
                HpSure.SetActive(false);
            }
            else
            {
                // Death resets health to 100 and shows Died; Block stays up until Revive's ad
                // finishes.
                hp = 100;
                Attacked.SetActive(false);
                enemy1pan.SetActive(false);
                HpSure.SetActive(false);
                Died.SetActive(true);
            }
        }
        else
        {
            if (hp > 25000)
            {
                hp = hp - 25000;
                Block.SetActive(false);
                Attacked.SetActive(false);
                HpSure.SetActive(false);
            }
            else
            {
                hp = 100;
                Attacked.SetActive(false);
                enemy2pan.SetActive(false);
                HpSure.SetActive(false);
                Died.SetActive(true);
            }
        }
    
    }

    public void RefSure()
    {
        ReSure.SetActive(true);
    }

    public void RefNo()
    {
        ReSure.SetActive(false);
    }

    public void RefYes()
    {
        // Reward 3 clears the counterattack with no loss of health.
        pendingReward = 3;
        if (Advertisement.IsReady("rewardedVideo"))
        {
            var options = new ShowOptions
            {
                resultCallback = HandleShowResult
            };
            Advertisement.Show("rewardedVideo", options);

        }
    }
    public void Revive()
    {
        // Reward 4 hides Died and Block; health stays at the 100 left by Accept1.
        pendingReward = 4;
        if (Advertisement.IsReady("rewardedVideo"))
        {
            var options = new ShowOptions
            {
                resultCallback = HandleShowResult
            };
            Advertisement.Show("rewardedVideo", options);

        }
    }

    public void DamP()
    {
        // The counter's parity decides the state; it starts at 1, so the first click opens the
        // damage panel and the second closes it.
        if((damageToggle%2) == 0)
        {
            damageToggle++;
            DamPan.SetActive(false);
        }
        else
        {
            damageToggle++;
            DamPan.SetActive(true);
        }
    }
    public void HeP()
    {
        if ((healthToggle % 2) == 0)
        {
            healthToggle++;
            HePan.SetActive(false);
        }
        else
        {
            healthToggle++;
            HePan.SetActive(true);
        }
    }
    //ads
    private void HandleShowResult(ShowResult result)
    {
        // Only a fully watched video pays out. An over-cap reward is dropped, not clamped: with da
        // = 9,990 the +25 is lost.
        if (result == ShowResult.Finished )
        {
            if ((pendingReward == 1) && ((da + 25) <= 10000))
            {
                da = da + 25;
            }
            if ((pendingReward == 2) && ((hp + 2000) <= 100000))
            {
                hp = hp + 2000;
            }
            if(pendingReward==3)
            {
                // Kind 3 resolves the attack as if accepted and also hides the refusal dialog.
                Block.SetActive(false);
                Attacked.SetActive(false);
                ReSure.SetActive(false);
            }
            if(pendingReward==4)
            {
                Block.SetActive(false);
                Died.SetActive(false);
            }
        }
    }


}
