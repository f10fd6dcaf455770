/*
 * Runs a shop for four upgrades, each bought as a box that adds a random amount. Two upgrades are
 * times kept in hundredths of an hour and two are whole percents. Selecting one with Comp, PDM, GD
 * or PDMN sets shopNow, which every other method branches on. BuyTime, or a finished rewarded ad
 * through HandleShowResult, rolls boxAmount, and Accept1 adds it up to the cap and raises the
 * price. Update redraws the labels, price text and locks from the static values every frame. The
 * values live in static fields shared with other scripts, and Home.score is the currency.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using TMPro;

public class Pelmseh : MonoBehaviour
{
    public GameObject PlusR1;
    public GameObject Shop;
    public GameObject Box;
    public GameObject OpenBox;
    public GameObject Accept;
    public GameObject BoxTime;
    public GameObject MainNinja;
    public GameObject MainPan;
    public GameObject R;
    public TextMeshProUGUI MaxTimeText;
    public TextMeshProUGUI BoxTimeText;
    public TextMeshProUGUI PriceText;
    public TextMeshProUGUI CompText;
    public TextMeshProUGUI PDMText;
    public TextMeshProUGUI GameDevText;
    public TextMeshProUGUI PDMTextN;

    public GameObject BlockPrice;
    public GameObject BlockPriceMax;
    public GameObject[] BlockForShop = new GameObject[4];

    /// <summary>
    /// comp, pdm, gd and pdmn are 0/1 flags for which upgrade panel is open; opening comp clears
    /// pdm and the reverse, gd and pdmn clear each other the same way, and Exit clears the flag
    /// that matches shopNow.
    /// </summary>
    int comp;
    /// <summary>
    /// Holds the last roll, 10 to 19, from BuyTime or HandleShowResult until Accept1 adds it.
    /// </summary>
    int boxAmount;
    /// <summary>
    /// 1 is comp time, 2 is PDM time, 3 is game dev percent and 4 is PDM percent; while it is still
    /// 0, Update, BuyTime, Accept1 and HandleShowResult change nothing.
    /// </summary>
    int shopNow;
    int pdm, gd, pdmn;
    /// <summary>
    /// Static, so the values outlive this component and other scripts can read them; times are in
    /// hundredths of an hour and percents in whole points.
    /// </summary>
    public static int MaxTimeComp, MaxTimePDM, NowCompTime, NowPDMTime, NowProcentGameDev, NowProcentPDM;
    public static int MaxProcentGD, MaxProcentPDM;
    /// <summary>
    /// Compared with and subtracted from Home.score; long so prices can reach the millions shown by
    /// Update.
    /// </summary>
    public static long PriceCompTime, PricePDMTime, PriceGDProcent, PricePDMProcent;
    int pendingReward;
    public string storeID = "YOUR_UNITY_ADS_GAME_ID";

    void Start()
    {
        // Ad services start here with test mode off; BuyTimeR and PlusR show nothing until Unity
        // Ads reports the "rewardedVideo" placement ready.
        Advertisement.Initialize(storeID, false);
    }
    void Update()
    {
       

        // Times are stored in hundredths of an hour; 125 shows as "1.25H" and 105 as "1.05H".
        PDMText.text = NowPDMTime / 100 + "." + (NowPDMTime % 100).ToString("00") + "H";
        CompText.text = NowCompTime / 100 + "." + (NowCompTime % 100).ToString("00") + "H";
        PDMTextN.text = "+" + NowProcentPDM + "%";
        GameDevText.text = "+" + NowProcentGameDev + "%";

        if (MaxTimeComp == 3)
        {
            PlusR1.SetActive(false);
        }
        // Each shopNow branch redraws the same shared widgets for its own upgrade, so price and
        // locks follow Home.score changes made elsewhere without any extra call.
        if (shopNow == 1)
        {
            // PlusR1 is hidden once the cap reaches 300, the value at which HandleShowResult stops
            // adding 25 to this cap.
            if (MaxTimeComp == 300)
            {
                PlusR1.SetActive(false);
            }
            else
            {
                PlusR1.SetActive(true);
            }
            // Blocked only below the price, as BuyTime buys at an exact match.
            if (Home.score < PriceCompTime && NowCompTime != MaxTimeComp)
            {
                BlockPrice.SetActive(true);
            }
            else
            {
                BlockPrice.SetActive(false);
            }
            // At the cap the price is replaced by "max" and BlockPriceMax and R are shown; below
            // the cap both are hidden again.
            if (NowCompTime == MaxTimeComp)
            {
                PriceText.text = "max";
                BlockPriceMax.SetActive(true);
                R.SetActive(true);
            }
            else
            {
                // Prices get a suffix and one decimal digit, truncated: 750 shows "$750", 1500
                // gives (1500 / 100) % 10 = 5 and shows "$1.5K", and 2000 gives 0, so it shows
                // "$2K".
                if (PriceCompTime < 1000)
                {
                    PriceText.text = "$" + PriceCompTime;
                }

                if (PriceCompTime >= 1000 && PriceCompTime < 1000000)
                {
                    if ((PriceCompTime / 100) % 10 > 0)
                    {
                        PriceText.text = "$" + PriceCompTime / 1000 + "." + (PriceCompTime / 100) % 10 + "K";
                    }
                    else
                    {
                        PriceText.text = "$" + PriceCompTime / 1000 + "K";
                    }
                }

                // Same rule in millions: 2,300,000 gives (2,300,000 / 100,000) % 10 = 3 and shows
                // "$2.3M"; the three ranges cover prices below 1,000,000,000.
                if (PriceCompTime >= 1000000 && PriceCompTime < 1000000000)
                {
                    if ((PriceCompTime / 100000) % 10 > 0)
                    {
                        PriceText.text = "$" + PriceCompTime / 1000000 + "." + (PriceCompTime / 100000) % 10 + "M";
                    }
                    else
                    {
                        PriceText.text = "$" + PriceCompTime / 1000000 + "M";
                    }
                }

                BlockPriceMax.SetActive(false);
                R.SetActive(false);
            }
        }


        // Same layout as shopNow 1, using PDM time, its price and its 300 cap.
        if (shopNow == 2)
        {
            if (MaxTimePDM == 300)
            {
                PlusR1.SetActive(false);
            }
            else
            {
                PlusR1.SetActive(true);
            }
            if (Home.score < PricePDMTime && NowPDMTime != MaxTimePDM)
            {
                BlockPrice.SetActive(true);
            }
            else
            {
                BlockPrice.SetActive(false);
            }
            if (NowPDMTime == MaxTimePDM)
            {
                PriceText.text = "max";
                BlockPriceMax.SetActive(true);
                R.SetActive(true);
            }
            else
            {
                if (PricePDMTime < 1000)
                {
                    PriceText.text = "$" + PricePDMTime;
                }

                if (PricePDMTime >= 1000 && PricePDMTime < 1000000)
                {
                    if ((PricePDMTime / 100) % 10 > 0)
                    { 
                            PriceText.text = "$" + PricePDMTime / 1000 + "." + (PricePDMTime / 100) % 10 + "K";
                    }
                    else
                    {
                        PriceText.text = "$" + PricePDMTime / 1000 + "K";
                    }
                }

                if (PricePDMTime >= 1000000 && PricePDMTime < 1000000000)
                {
                    if ((PricePDMTime / 100000) % 10 > 0)
                    {
                        PriceText.text = "$" + PricePDMTime / 1000000 + "." + (PricePDMTime / 100000) % 10 + "M";
                    }
                    else
                    {
                        PriceText.text = "$" + PricePDMTime / 1000000 + "M";
                    }
                }
                BlockPriceMax.SetActive(false);
                R.SetActive(false);
            }
        }




        // The percent upgrades use 320 as the cap limit instead of 300.
        if (shopNow == 3)
        {
            if (MaxProcentGD == 320)
            {
                PlusR1.SetActive(false);
            }
            else
            {
                PlusR1.SetActive(true);
            }
            if (Home.score < PriceGDProcent && NowProcentGameDev != MaxProcentGD)
            {
                BlockPrice.SetActive(true);
            }
            else
            {
                BlockPrice.SetActive(false);
            }
            if (NowProcentGameDev == MaxProcentGD)
            {
                PriceText.text = "max";
                BlockPriceMax.SetActive(true);
                R.SetActive(true);
            }
            else
            {
                if (PriceGDProcent < 1000)
                {
                    PriceText.text = "$" + PriceGDProcent;
                }

                if (PriceGDProcent >= 1000 && PriceGDProcent < 1000000)
                {
                    if ((PriceGDProcent / 100) % 10 > 0)
                    {
                        PriceText.text = "$" + PriceGDProcent / 1000 + "." + (PriceGDProcent / 100) % 10 + "K";
                    }
                    else
                    {
                        PriceText.text = "$" + PriceGDProcent / 1000 + "K";
                    }
                }

                if (PriceGDProcent >= 1000000 && PriceGDProcent < 1000000000)
                {
                    if ((PriceGDProcent / 100000) % 10 > 0)
                    {
                        PriceText.text = "$" + PriceGDProcent / 1000000 + "." + (PriceGDProcent / 100000) % 10 + "M";
                    }
                    else
                    {
                        PriceText.text = "$" + PriceGDProcent / 1000000 + "M";
                    }
                }

                BlockPriceMax.SetActive(false);
                R.SetActive(false);
            }
        }
        // Same layout as shopNow 3, using the PDM percent, its price and its cap.
        if (shopNow == 4)
        {
            if (MaxProcentPDM == 320)
            {
                PlusR1.SetActive(false);
            }
            else
            {
                PlusR1.SetActive(true);
            }
            if (Home.score < PricePDMProcent && NowProcentPDM != MaxProcentPDM)
            {
                BlockPrice.SetActive(true);
            }
            else
            {
                BlockPrice.SetActive(false);
            }
            if (NowProcentPDM == MaxProcentPDM)
            {
                PriceText.text = "max";
                BlockPriceMax.SetActive(true);
                R.SetActive(true);
            }
            else
            {
                if (PricePDMProcent < 1000)
                {
                    PriceText.text = "$" + PricePDMProcent;
                }

                if (PricePDMProcent >= 1000 && PricePDMProcent < 1000000)
                {
                    if ((PricePDMProcent / 100) % 10 > 0)
                    {
                        PriceText.text = "$" + PricePDMProcent / 1000 + "." + (PricePDMProcent / 100) % 10 + "K";
                    }
                    else
                    {
                        PriceText.text = "$" + PricePDMProcent / 1000 + "K";
                    }
                }

                if (PricePDMProcent >= 1000000 && PricePDMProcent < 1000000000)
                {
                    if ((PricePDMProcent / 100000) % 10 > 0)
                    {
                        PriceText.text = "$" + PricePDMProcent / 1000000 + "." + (PricePDMProcent / 100000) % 10 + "M";
                    }
                    else
                    {
                        PriceText.text = "$" + PricePDMProcent / 1000000 + "M";
                    }
                }

                BlockPriceMax.SetActive(false);
                R.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Only shows the panel; which upgrade is shown comes from the selector methods.
    /// </summary>
    public void Open()
    {
        MainPan.SetActive(true);
    }
    /// <summary>
    /// Hides the main panel and the upgrade panel of the current selection. BlockForShop indexes
    /// are 1 comp, 0 PDM, 3 game dev and 2 PDM percent, as in the OpenUpgrade methods.
    /// </summary>
    public void Exit()
    {
        MainPan.SetActive(false);
        if (shopNow == 1)
        {
            Shop.SetActive(false);
            BlockForShop[1].SetActive(false);
            comp = 0;
        }
        if (shopNow == 2)
        {
            Shop.SetActive(false);
            BlockForShop[0].SetActive(false);
            pdm = 0;
        }

        if (shopNow == 3)
        {
            Shop.SetActive(false);
            BlockForShop[3].SetActive(false);
            gd = 0;
        }
        if (shopNow == 4)
        {
            Shop.SetActive(false);
            BlockForShop[2].SetActive(false);
            pdmn = 0;
        }
    }
    /// <summary>
    /// Toggles the game dev panel: the first call opens it and hides the PDM percent panel, and the
    /// next call closes it.
    /// </summary>
    public void OpenUpgradeGameDev()
    {
        if (gd == 0)
        {
            gd = 1;
            Shop.SetActive(false);
            BlockForShop[2].SetActive(false);
            pdmn = 0;
            // Shop is turned on again after being turned off above, so it ends active whichever
            // panel was open before.
            Shop.SetActive(true);
            BlockForShop[3].SetActive(true);
            // Percent caps show as whole numbers, e.g. 320 as "Max:320%".
            MaxTimeText.text = "Max:" + MaxProcentGD + "%";
        }
        else
        {
            Shop.SetActive(false);
            BlockForShop[3].SetActive(false);
            gd = 0;
        }
    }
    public void OpenUpgradePDMN()
    {
        if (pdmn == 0)
        {
            pdmn = 1;
            Shop.SetActive(false);
            BlockForShop[3].SetActive(false);
            gd = 0;
            Shop.SetActive(true);
            BlockForShop[2].SetActive(true);
            MaxTimeText.text = "Max:" + MaxProcentPDM + "%";
        }
        else
        {
            Shop.SetActive(false);
            BlockForShop[2].SetActive(false);
            pdmn = 0;
        }
    }
    /// <summary>
    /// Toggles the comp time panel and hides the PDM time panel, like OpenUpgradeGameDev does for
    /// the percent pair.
    /// </summary>
    public void OpenUpgradeComp()
    {
        if (comp == 0)
        {
            comp = 1;
            Shop.SetActive(false);
            BlockForShop[0].SetActive(false);
            pdm = 0;
            Shop.SetActive(true);
            BlockForShop[1].SetActive(true);
            // 225 shows "Max:2.25H", but 300 shows "Max:3.0H" because the remainder isn't padded,
            // unlike the "00" format in Update.
            MaxTimeText.text = "Max:" + MaxTimeComp / 100 + "." + MaxTimeComp % 100 + "H";
        }
        else
        {
            Shop.SetActive(false);
            BlockForShop[1].SetActive(false);
            comp = 0;
        }
    }
    public void OpenUpgradePDM()
    {
        if (pdm == 0)
        {
            pdm = 1;
            Shop.SetActive(false);
            BlockForShop[1].SetActive(false);
            comp = 0;
            Shop.SetActive(true);
            BlockForShop[0].SetActive(true);
            MaxTimeText.text = "Max:" + MaxTimePDM / 100 + "." + MaxTimePDM % 100 + "H";
        }
        else
        {
            Shop.SetActive(false);
            BlockForShop[0].SetActive(false);
            pdm = 0;
        }
    }

    /// <summary>
    /// The selectors only set shopNow; panel visibility comes from the OpenUpgrade methods.
    /// </summary>
    public void Comp()
    {
        shopNow = 1;
    }
    public void PDM()
    {
        shopNow = 2;
    }
    public void GD()
    {
        shopNow = 3;
    }
    public void PDMN()
    {
        shopNow = 4;
    }



    /// <summary>
    /// NextToNinj and NextToPelm switch MainNinja on and off.
    /// </summary>
    public void NextToNinj()
    {
        MainNinja.SetActive(true);
    }
    public void NextToPelm()
    {
        MainNinja.SetActive(false);
    }
    /// <summary>
    /// pendingReward records which reward the ad should give when HandleShowResult runs: 1 is a free
    /// box, 2 is a cap raise. It is set even when no ad is ready, but then nothing is shown.
    /// </summary>
    public void BuyTimeR()
    {
        // Set before Show because HandleShowResult reads it only when the ad ends; if PlusR is
        // called before then, its value 2 replaces this one.
        pendingReward = 1;
        if (Advertisement.IsReady("rewardedVideo"))
        {
            // The callback gets the ad's outcome and grants the reward that pendingReward holds.
            var options = new ShowOptions { resultCallback = HandleShowResult };
            Advertisement.Show("rewardedVideo", options);
        }
    }
    public void PlusR()
    {
        pendingReward = 2;
        if (Advertisement.IsReady("rewardedVideo"))
        {
            var options = new ShowOptions { resultCallback = HandleShowResult };
            Advertisement.Show("rewardedVideo", options);
        }
    }

    /// <summary>
    /// Pays the current price and rolls the box amount now; the value is applied only when Accept1
    /// is pressed, so boxAmount must not change in between.
    /// </summary>
    public void BuyTime()
    {
        if (shopNow == 1)
        {
            // Score is reduced only when it covers the price, so a non-negative score stays
            // non-negative here.
            if (Home.score >= PriceCompTime)
            {
                Home.score -= PriceCompTime;
                // Random.Range with ints excludes the upper bound, so boxAmount is 10 to 19. For time
                // this means 0.10 to 0.19 hours, which matches the "+0." prefix.
                boxAmount = Random.Range(10, 20);
                BoxTimeText.text = "+0." + boxAmount + "H";
                // Hides Box and shows the roll with its Accept button; Accept1 restores these four
                // objects.
                Box.SetActive(false);
                BoxTime.SetActive(true);
                OpenBox.SetActive(true);
                Accept.SetActive(true);
            }
        }



        if (shopNow == 2)
        {
            if (Home.score >= PricePDMTime)
            {
                Home.score -= PricePDMTime;
                boxAmount = Random.Range(10, 20);
                BoxTimeText.text = "+0." + boxAmount + "H";
                Box.SetActive(false);
                BoxTime.SetActive(true);
                OpenBox.SetActive(true);
                Accept.SetActive(true);
            }
        }




        if (shopNow == 3)
        {
            if (Home.score >= PriceGDProcent)
            {
                Home.score -= PriceGDProcent;
                boxAmount = Random.Range(10, 20);
                // Percent rolls show as whole points, so 15 reads "+15%", while the time branches
                // show 15 as "+0.15H".
                BoxTimeText.text = "+" + boxAmount + "%";
                Box.SetActive(false);
                BoxTime.SetActive(true);
                OpenBox.SetActive(true);
                Accept.SetActive(true);
            }
        }
        if (shopNow == 4)
        {
            if (Home.score >= PricePDMProcent)
            {
                Home.score -= PricePDMProcent;
                boxAmount = Random.Range(10, 20);
                BoxTimeText.text = "+" + boxAmount + "%";
                Box.SetActive(false);
                BoxTime.SetActive(true);
                OpenBox.SetActive(true);
                Accept.SetActive(true);
            }
        }
    }
    /// <summary>
    /// Applies the rolled boxAmount to the selected upgrade, clamped to its cap, then raises that
    /// upgrade's price by a fixed step. The price goes up even when the clamp cuts the gain.
    /// </summary>
    public void Accept1()
    {
        // shopNow is read when Accept is pressed, so the roll goes to whichever upgrade is
        // selected at that moment.
        if (shopNow == 1)
        {
            // With NowCompTime 290, cap 300 and roll 15, 305 exceeds the cap, so the value is set
            // to 300.
            if (NowCompTime + boxAmount <= MaxTimeComp)
            {
                NowCompTime += boxAmount;
            }
            else
            {
                NowCompTime = MaxTimeComp;
            }
            
            Box.SetActive(true);
            OpenBox.SetActive(false);
            Accept.SetActive(false);
            BoxTime.SetActive(false);
            // Steps differ per upgrade: comp time +1,000,000, PDM time +500,000, game dev +50,000
            // and PDM percent +100,000.
            PriceCompTime = PriceCompTime + 1000000;
        }

        if (shopNow == 2)
        {
            if (NowPDMTime + boxAmount <= MaxTimePDM)
            {
                NowPDMTime += boxAmount;
            }
            else
            {
                NowPDMTime = MaxTimePDM;
            }

            Box.SetActive(true);
            OpenBox.SetActive(false);
            Accept.SetActive(false);
            BoxTime.SetActive(false);
            PricePDMTime = PricePDMTime + 500000;
        }

        if (shopNow == 3)
        {
            if (NowProcentGameDev + boxAmount <= MaxProcentGD)
            {
                NowProcentGameDev += boxAmount;
            }
            else
            {
                NowProcentGameDev = MaxProcentGD;
            }

            Box.SetActive(true);
            OpenBox.SetActive(false);
            Accept.SetActive(false);
            BoxTime.SetActive(false);
            PriceGDProcent = PriceGDProcent + 50000;
        }
        if (shopNow == 4)
        {
            if (NowProcentPDM + boxAmount <= MaxProcentPDM)
            {
                NowProcentPDM += boxAmount;
            }
            else
            {
                NowProcentPDM = MaxProcentPDM;
            }

            Box.SetActive(true);
            OpenBox.SetActive(false);
            Accept.SetActive(false);
            BoxTime.SetActive(false);
            PricePDMProcent = PricePDMProcent + 100000;
        }
    }
    void HandleShowResult(ShowResult result)
    {
        // Skipped or failed ads grant nothing, and pendingReward keeps its value for the next ad.
        if (result == ShowResult.Finished)
        {
            if (pendingReward == 1)
            {
                if (shopNow == 1)
                {
                    // A free box: the same roll and widgets as BuyTime with no score taken, and
                    // Accept1 still raises the price afterward.
                    boxAmount = Random.Range(10, 20);
                    BoxTimeText.text = "+0." + boxAmount + "H";
                    Box.SetActive(false);
                    BoxTime.SetActive(true);
                    OpenBox.SetActive(true);
                    Accept.SetActive(true);
                }

                if (shopNow == 2)
                {
                    boxAmount = Random.Range(10, 20);
                    BoxTimeText.text = "+0." + boxAmount + "H";
                    Box.SetActive(false);
                    BoxTime.SetActive(true);
                    OpenBox.SetActive(true);
                    Accept.SetActive(true);
                }

                if (shopNow == 3)
                {
                    boxAmount = Random.Range(10, 20);
                    BoxTimeText.text = "+" + boxAmount + "%";
                    Box.SetActive(false);
                    BoxTime.SetActive(true);
                    OpenBox.SetActive(true);
                    Accept.SetActive(true);
                }
                if (shopNow == 4)
                {
                    boxAmount = Random.Range(10, 20);
                    BoxTimeText.text = "+" + boxAmount + "%";
                    Box.SetActive(false);
                    BoxTime.SetActive(true);
                    OpenBox.SetActive(true);
                    Accept.SetActive(true);
                }
            }
            if (pendingReward == 2)
            {
                if (shopNow == 1)
                {
                    // Each finished ad raises the cap by 25 while it is below 300, e.g. 275
                    // becomes 300, and then no more.
                    if (MaxTimeComp < 300)
                    {
                        MaxTimeComp += 25;
                        // The label is refreshed here because otherwise it is set only when the
                        // panel opens.
                        MaxTimeText.text = "Max:" + MaxTimeComp / 100 + "." + MaxTimeComp % 100 + "H";
                    }
                }
                if (shopNow == 2)
                {
                    if (MaxTimePDM < 300)
                    {
                        MaxTimePDM += 25;
                        MaxTimeText.text = "Max:" + MaxTimePDM / 100 + "." + MaxTimePDM % 100 + "H";
                    }
                }
                if (shopNow == 3)
                {
                    // Percent caps grow the same way, by 25 while below 320.
                    if (MaxProcentGD < 320)
                    {
                        MaxProcentGD += 25;
                        MaxTimeText.text = "Max:" + MaxProcentGD + "%";
                    }
                }
                if (shopNow == 4)
                {
                    if (MaxProcentPDM < 320)
                    {
                        MaxProcentPDM += 25;
                        MaxTimeText.text = "Max:" + MaxProcentPDM + "%";
                    }
                }
            }
        }
    }
}
