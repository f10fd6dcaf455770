/*
 * Runs a three-resource production panel. The counters P, D and M grow by pget, dget and mget
 * every pS, dS and mS seconds through three coroutines, and the player spends them together to
 * create a game whose payout goes into Home.score on Accept. Upgrades to the amount and the
 * interval are bought with Home.score from the PriceGet and PriceTime tables, or granted after a
 * finished rewarded ad in HandleShowResult, which reads the pendingReward code set by the button
 * that launched the ad. Update redraws the counters, labels and grey overlays every frame, and
 * once after a resume it credits offline production. Most state is static, so it outlives this
 * component and other scripts can read it, and Start rebuilds every label from it. Numbers show as
 * is below 1000, then as thousands with one decimal digit and "K", then as millions with "M".
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using TMPro;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public class PDM : MonoBehaviour
{
    public string storeID = "YOUR_GAME_ID";
    public GameObject shop;
    public GameObject time;
    public GameObject create;
    public GameObject wascreated;
    public GameObject MAIN;
    public GameObject AcceptBlock;
    public GameObject pBlack;
    public GameObject dBlack;
    public GameObject mBlack;
    public GameObject crBlack;
    /// <summary>
    /// Index 0 to 2 are the amount upgrades for P, D and M, and index 3 to 5 are the interval
    /// upgrades; BlockMax, NoMoney1 and Rek all use this order.
    /// </summary>
    public GameObject[] BlockMax = new GameObject[6];
    /// <summary>
    /// Update shows each entry every frame while Home.score is below the next price of that
    /// upgrade, and hides it otherwise.
    /// </summary>
    public GameObject[] NoMoney1 = new GameObject[6];
    /// <summary>
    /// Shown together with the matching BlockMax entry when an upgrade reaches its last level, in
    /// Start, in the buy methods and in HandleShowResult.
    /// </summary>
    public GameObject[] Rek = new GameObject[6];
    public TextMeshProUGUI pText;
    public TextMeshProUGUI dText;
    public TextMeshProUGUI mText;
    public TextMeshProUGUI msText;
    public TextMeshProUGUI psText;
    public TextMeshProUGUI dsText;
    public TextMeshProUGUI PriceGetP;
    public TextMeshProUGUI PriceGetD;
    public TextMeshProUGUI PriceGetM;
    public TextMeshProUGUI PriceTimeP;
    public TextMeshProUGUI PriceTimeD;
    public TextMeshProUGUI PriceTimeM;
    public TextMeshProUGUI priceDtext;
    public TextMeshProUGUI pricePtext;
    public TextMeshProUGUI priceMtext;
    public TextMeshProUGUI Profit;
    /// <summary>
    /// Timed ticks and manual taps add to these only while the new total stays under 1000000; the
    /// offline credit in Update adds without that check.
    /// </summary>
    public static long P;
    public static long D;
    public static long M;
    /// <summary>
    /// Elapsed time used once by the offline credit in Update, which first clamps it to
    /// Pelmseh.NowPDMTime * 36.
    /// </summary>
    public static long ts;
    /// <summary>
    /// Seconds between ticks for each resource. Buying an upgrade lowers the value by one down to
    /// 1, which counts as max. The next interval price is PriceTime[9 - pS], so pS 9 costs 150000
    /// and pS 2 costs 1500000.
    /// </summary>
    public static int pS;
    public static int dS;
    public static int mS;
    /// <summary>
    /// Seconds left until the next tick. These are per instance, unlike the static intervals, so
    /// Start seeds them from pS, dS and mS. The buy methods set them to 0 so that the next
    /// coroutine pass ticks at once.
    /// </summary>
    long pCountdown;
    long dCountdown;
    long mCountdown;

    /// <summary>
    /// Amount added per tick, which is also the upgrade level. The next level costs PriceGet[level
    /// - 1]: level 1 costs 200000, level 8 costs 2000000, and level 9 shows "max".
    /// </summary>
    public static int pget;
    public static int dget;
    public static int mget;
    /// <summary>
    /// The trailing 0 is the entry Update compares against once a level reaches 9, so Home.score
    /// &gt;= 0 hides the NoMoney1 overlay at max.
    /// </summary>
    long[] PriceGet = {200000, 400000, 600000, 800000, 1000000, 1200000, 1400000, 2000000, 0};

    /// <summary>
    /// Read from the back as the interval shrinks, through index 9 - pS. An interval of 1 reads the
    /// trailing 0 in Update.
    /// </summary>
    long[] PriceTime = {150000, 300000, 450000, 600000, 750000, 900000, 1100000, 1500000, 0};
    /// <summary>
    /// Parity flag for the shop panel. An odd value means open, and Exit resets it to 2 so that the
    /// next OpenShop opens the panel.
    /// </summary>
    long shopToggle;
    public Image timeIm;
    public Image getIm;
    public Sprite greyTime;
    public Sprite whiteTime;
    public Sprite greyGet;
    public Sprite whiteGet;
    /// <summary>
    /// The same even/odd toggle as shopToggle, used for the create panel.
    /// </summary>
    long createToggle;
    /// <summary>
    /// The reward code an ad button stores for HandleShowResult: 1 to 3 raise the amount for P, D
    /// or M, 4 to 6 shorten the interval, and 7 to 9 cut priceP, priceD or priceM by 15%. Nothing
    /// clears it after a grant.
    /// </summary>
    long pendingReward;

    /// <summary>
    /// Amount of each counter that one createGame call spends. Accept rerolls each with the int
    /// overload of Random.Range(500, 2500), which gives values from 500 to 2499.
    /// </summary>
    public static int priceP;
    public static int priceD;
    public static int priceM;
    /// <summary>
    /// Set to 1 when Start or Open starts the three coroutines. Open starts them only while the
    /// flag is 0.
    /// </summary>
    public static int checkPDMUnlock;
    /// <summary>
    /// Equals 1 from a successful createGame until Accept, so Start can show the result panel again
    /// on a later load.
    /// </summary>
    public static int wascreatedcheck;
    /// <summary>
    /// Count of accepted games, stopped at 5. Update raises Story.unlockPart to 5 once the count
    /// reaches 5.
    /// </summary>
    public static int CreationGamePDM;
    
    void Start()
    {
        // Must run before any IsReady or Show call in the ad buttons.
        Advertisement.Initialize(storeID);
        // Starting from the full interval makes the first tick come after pS passes of the
        // coroutine, not at once.
        pCountdown = pS;
        dCountdown = dS;
        mCountdown = mS;
        // When the story has already reached part 4, production starts here; otherwise it waits
        // for Open.
        if (Story.unlockPart >= 4)
        {
            StartCoroutine(SecondP());
            StartCoroutine(SecondD());
            StartCoroutine(SecondM());
            checkPDMUnlock = 1;
        }

        // The payout is (priceM + priceD + priceP) * 222, raised by NowProcentPDM percent. For
        // prices that sum to 3000 with a bonus of 10, 3000 * 222 * 110 / 100 = 732600, and the K
        // branch shows "$732.6K". A value of 1000000000 or more matches no branch and leaves the
        // text as it was.
        if ((priceM + priceD + priceP) * 222 * (100 + Pelmseh.NowProcentPDM) / 100 < 1000)  Profit.text = "$" + (priceM + priceD + priceP)*222*(100 + Pelmseh.NowProcentPDM) / 100;
        if ((priceM + priceD + priceP) * 222 * (100 + Pelmseh.NowProcentPDM) / 100 >= 1000 && (priceM + priceD + priceP) * 222 * (100 + Pelmseh.NowProcentPDM) / 100 < 1000000)
        {
            // The digit after the point is the hundreds digit, 732600 / 100 % 10 = 6. When that
            // digit is 0 the point is dropped, so 5000 shows as "$5K" and not "$5.0K".
            if ((priceM + priceD + priceP) * 222 * (100 + Pelmseh.NowProcentPDM) / 100/100%10 > 0) Profit.text = "$" + (priceM + priceD + priceP) * 222 * (100 + Pelmseh.NowProcentPDM) / 100/1000 + "." + (priceM + priceD + priceP) * 222 * (100 + Pelmseh.NowProcentPDM) / 100/100%10 + "K";
            else Profit.text = "$" + (priceM + priceD + priceP) * 222 * (100 + Pelmseh.NowProcentPDM) / 100/1000 + "K";
        }

        if ((priceM + priceD + priceP) * 222 * (100 + Pelmseh.NowProcentPDM) / 100 >= 1000000 && (priceM + priceD + priceP) * 222 * (100 + Pelmseh.NowProcentPDM) / 100 < 1000000000)
        {
            // For millions the shown digit is the hundred-thousands digit, so 1200000 / 100000 %
            // 10 = 2 gives "$1.2M".
            if ((priceM + priceD + priceP) * 222 * (100 + Pelmseh.NowProcentPDM) / 100/100000%10 > 0) Profit.text = "$"+(priceM + priceD + priceP) * 222 * (100 + Pelmseh.NowProcentPDM) / 100/1000000 + "."+ (priceM + priceD + priceP) * 222 * (100 + Pelmseh.NowProcentPDM) / 100/100000%10 + "M";
            else Profit.text = "$"+(priceM + priceD + priceP) * 222 * (100 + Pelmseh.NowProcentPDM) / 100/1000000 + "M";

        }

        // Level 9 is the top. The label reads "max", and BlockMax and Rek are shown for the amount
        // upgrade of P.
        if (pget == 9)
        {
            PriceGetP.text = "max";
            Rek[0].SetActive(true);
        
            BlockMax[0].SetActive(true);
        }
        else
        {
            // The next price is indexed by level - 1. For pget 3 this is 600000, and 600000 / 100
            // % 10 = 0, so the label reads "$600K".
            if (PriceGet[pget-1] < 1000) PriceGetP.text = "$"+PriceGet[pget-1];

            if (PriceGet[pget-1] >= 1000 && PriceGet[pget-1] < 1000000)
            {
                if (PriceGet[pget - 1]/100%10 > 0)
                    PriceGetP.text = "$"+PriceGet[pget-1] / 1000 + "." + PriceGet[pget-1] / 100%10+"K";
                else PriceGetP.text = "$"+PriceGet[pget - 1] / 1000+"K";
            }
        
            // For pget 6 the price is 1200000, which shows as "$1.2M".
            if (PriceGet[pget-1] >= 1000000 && PriceGet[pget-1] < 1000000000)
            {
                if (PriceGet[pget - 1]/100000%10 > 0)
                    PriceGetP.text = "$"+PriceGet[pget-1] / 1000000 + "." + PriceGet[pget-1] / 100000 % 10+"M";
                else PriceGetP.text = "$"+PriceGet[pget - 1] / 1000000+"M";
            }
        }
        // The same label logic as for P, using dget and slot 1.
        if (dget == 9)
        {
            PriceGetD.text = "max";
            Rek[1].SetActive(true);
        
            BlockMax[1].SetActive(true);
        }
        else
        {
            if (PriceGet[dget-1] < 1000) PriceGetD.text = "$"+PriceGet[dget-1];

            if (PriceGet[dget-1] >= 1000 && PriceGet[dget-1] < 1000000)
            {
                if (PriceGet[dget-1]/100%10 > 0)
                    PriceGetD.text = "$"+PriceGet[dget-1] / 1000 + "." + PriceGet[dget-1] / 100%10+"K";
                else PriceGetD.text = "$"+PriceGet[dget - 1] / 1000+"K";
            }
        
            if (PriceGet[dget-1] >= 1000000 && PriceGet[dget-1] < 1000000000)
            {
                if (PriceGet[dget-1]/100000%10  > 0)
                    PriceGetD.text = "$"+PriceGet[dget - 1] / 1000000 + "." + PriceGet[dget-1] / 100000 % 10+"M";
                else PriceGetD.text = "$"+PriceGet[dget - 1] / 1000000+"M";
            }
        }
        // The same label logic as for P, using mget and slot 2.
        if (mget == 9)
        {
            PriceGetM.text = "max";
            Rek[2].SetActive(true);
        
            BlockMax[2].SetActive(true);
        }
        else
        {
            if (PriceGet[mget-1] < 1000) PriceGetM.text = "$"+PriceGet[mget-1];

            if (PriceGet[mget-1] >= 1000 && PriceGet[mget-1] < 1000000)
            {
                if (PriceGet[mget-1]/100%10 > 0)
                    PriceGetM.text = "$"+PriceGet[mget-1] / 1000 + "." + PriceGet[mget-1] / 100%10+"K";
                else PriceGetM.text = "$"+PriceGet[mget - 1] / 1000+"K";
            }
        
            if (PriceGet[mget-1] >= 1000000 && PriceGet[mget-1] < 1000000000)
            {
                if (PriceGet[mget-1]/100000%10  > 0)
                    PriceGetM.text ="$"+PriceGet[mget-1] / 1000000 + "." + PriceGet[mget-1] / 100000%10+"M";
                else PriceGetM.text = "$"+PriceGet[mget - 1] / 1000000+"M";
            }
        }
        
        // An interval of 1 second is the top. Otherwise the price is PriceTime[9 - pS]: pS 9 gives
        // 150000, shown as "$150K", and pS 3 gives PriceTime[6] = 1100000, shown as "$1.1M".
        if (pS == 1)
        {
            PriceTimeP.text = "max";
            Rek[3].SetActive(true);
        
            BlockMax[3].SetActive(true);
        }
        else
        {
            if (PriceTime[9 - pS] < 1000) PriceTimeP.text = "$"+PriceTime[9 -  pS];

            if (PriceTime[9 - pS] >= 1000 && PriceTime[9 - pS] < 1000000)
            {
                if (PriceTime[9 - pS] /100%10  > 0)
                    PriceTimeP.text = "$"+PriceTime[9 -  pS] / 1000 + "." + PriceTime[9 -  pS] / 100%10+"K";
                else PriceTimeP.text = "$"+PriceTime[9 -  pS] / 1000+"K";
            }
        
            if (PriceTime[9 - pS] >= 1000000 && PriceTime[9 - pS] < 1000000000)
            {
                if (PriceTime[9 - pS] /100000%10  > 0)
                    PriceTimeP.text ="$"+PriceTime[9 -  pS] / 1000000 + "." + PriceTime[9 -  pS] / 100000%10+"M";
                else PriceTimeP.text = "$"+PriceTime[9 -  pS] / 1000000+"M";
            }
        }
        
        // The same label logic as for the P interval, using dS and slot 4.
        if (dS == 1)
        {
            PriceTimeD.text = "max";
            Rek[4].SetActive(true);
        
            BlockMax[4].SetActive(true);
        }
        else
        {
            if (PriceTime[9 - dS] < 1000) PriceTimeD.text = "$"+PriceTime[9 -  dS];

            if (PriceTime[9 - dS] >= 1000 && PriceTime[9 - dS] < 1000000)
            {
                if (PriceTime[9 - dS] /100%10  > 0)
                    PriceTimeD.text = "$"+PriceTime[9 -  dS] / 1000 + "." + PriceTime[9 -  dS] / 100%10+"K";
                else PriceTimeD.text = "$"+PriceTime[9 -  dS] / 1000+"K";
            }
        
            if (PriceTime[9 - dS] >= 1000000 && PriceTime[9 - dS] < 1000000000)
            {
                if (PriceTime[9 - dS] /100000%10 > 0)
                    PriceTimeD.text ="$"+PriceTime[9 -  dS]/1000000+"."+PriceTime[9 -  dS]/100000%10+"M";
                else PriceTimeD.text = "$"+PriceTime[9 -  dS]/1000000+"M";
            }
            
        }
        
        // The same label logic as for the P interval, using mS and slot 5.
        if (mS == 1)
        {
            PriceTimeM.text = "max";
            Rek[5].SetActive(true);
        
            BlockMax[5].SetActive(true);
        }
        else
        {
            if (PriceTime[9 - mS] < 1000) PriceTimeM.text = "$"+PriceTime[9 -  mS];

            if (PriceTime[9 - mS] >= 1000 && PriceTime[9 - mS] < 1000000)
            {
                if (PriceTime[9 - mS] /100%10  > 0)
                    PriceTimeM.text = "$"+PriceTime[9 -  mS] / 1000 + "." + PriceTime[9 -  mS] / 100%10+"K";
                else PriceTimeM.text = "$"+PriceTime[9 -  mS] / 1000+"K";
            }
        
            if (PriceTime[9 - mS] >= 1000000 && PriceTime[9 - mS] < 1000000000)
            {
                if (PriceTime[9 - mS] /100000%10 > 0)
                    PriceTimeM.text ="$"+PriceTime[9 -  mS] / 1000000 + "." + PriceTime[9 -  mS] / 100000%10+"M";
                else PriceTimeM.text = "$"+PriceTime[9 -  mS] / 1000000+"M";
            }
        }

        // Restores a created but unaccepted game from the static flag, so the payout can still be
        // collected.
        if (wascreatedcheck == 1)
        {
            wascreated.SetActive(true);
            AcceptBlock.SetActive(true);
        }
    }

    void Update()
    {
        // Save1.paused == 2 marks a pending resume. Setting it to 3 afterwards makes the credit
        // run once. With ts 3600, pget 2 and pS 9, P grows by 2 * 3600 / 9 = 800. Multiplying
        // before dividing keeps the integer result from dropping to zero for small ts.
        if (Save1.paused == 2 && Story.unlockPart >= 4)
        {
            // Caps the offline time at Pelmseh.NowPDMTime * 36 before any counter is credited.
            if (ts > Pelmseh.NowPDMTime * 36)
                ts = Pelmseh.NowPDMTime*36;
            P += pget*ts / pS;
            D += dget*ts / dS;
            M += mget*ts / mS;
            Save1.paused = 3;
        }

        // The create prices are drawn without "$" and only in the plain and K forms; 1500 shows as
        // "1.5K".
        if (priceP < 1000) pricePtext.text = ""+priceP+"";
        if (priceP >= 1000 && priceP < 1000000)
        {
            if (priceP / 100%10 > 0)
                pricePtext.text = priceP / 1000 + "." + priceP / 100%10+"K";
            else pricePtext.text = priceP / 1000+"K";
        }
        
        if (priceD < 1000) priceDtext.text = ""+priceD+"";
        if (priceD >= 1000 && priceD < 1000000)
        {
            if (priceD / 100%10 > 0)
                priceDtext.text = priceD / 1000 + "." + priceD / 100%10+"K";
            else priceDtext.text = priceD / 1000+"K";
        }
        
        if (priceM < 1000) priceMtext.text = ""+priceM+"";
        if (priceM >= 1000 && priceM < 1000000)
        {
            if (priceM / 100%10 > 0)
                priceMtext.text = priceM / 1000 + "." + priceM / 100%10+"K";
            else priceMtext.text = priceM / 1000+"K";
        }
        // Counter labels have no "$" below a million and get one in the M form.
        if (P < 1000) pText.text = ""+P+"";
        if (P >= 1000 && P < 1000000)
        {
            if (P /100%10  > 0)
                pText.text = P / 1000 + "." + P /100%10+"K";
            else pText.text = P / 1000+"K";
        }
        
        if (P >= 1000000 && P < 1000000000)
        {
            if (P /100000%10  > 0)
                pText.text ="$"+P / 1000000 + "." + P /100000%10+"M";
            else pText.text = "$"+P / 1000000+"M";
        }
        if (D < 1000) dText.text = ""+D+"";
        if (D >= 1000 && D < 1000000)
        {
            if (D /100%10  > 0)
                dText.text = D / 1000 + "." + D /100%10+"K";
            else dText.text = D / 1000+"K";
        }
        
        if (D >= 1000000 && D < 1000000000)
        {
            if (D /100000%10 > 0)
                dText.text ="$"+D/1000000+"."+D/100000%10+"M";
            else dText.text = "$"+D/1000000+"M";
        }
        if (M < 1000) mText.text = ""+M+"";
        if (M >= 1000 && M < 1000000)
        {
            if (M /100%10  > 0)
                mText.text = M / 1000 + "." + M /100%10+"K";
            else mText.text = M / 1000+"K";
        }
        
        if (M >= 1000000 && M < 1000000000)
        {
            if (M /100000%10 > 0)
                mText.text ="$"+M/1000000+"."+M/100000%10+"M";
            else mText.text = "$"+M/1000000+"M";
        }
        
        // Each grey overlay is hidden only while its counter covers its own price.
        if (P >= priceP) pBlack.SetActive(false);
        else pBlack.SetActive(true);
        
        if (D >= priceD) dBlack.SetActive(false);
        else dBlack.SetActive(true);
        
        if (M >= priceM) mBlack.SetActive(false);
        else mBlack.SetActive(true);

        // The create button overlay is hidden only when all three counters cover their prices at
        // once, which is the same test createGame uses.
        if (P >= priceP && D >= priceD && M >= priceM) crBlack.SetActive(false);
        else crBlack.SetActive(true);
        
        // The upgrade prices are read with the same indexes as the buy methods, so an overlay
        // hides exactly when the matching buy would go through, max level aside.
        if (Home.score >= PriceGet[pget - 1])
        {
            NoMoney1[0].SetActive(false);
        }
        else NoMoney1[0].SetActive(true);
        if (Home.score >= PriceGet[dget - 1])
        {
            NoMoney1[1].SetActive(false);
        }
        else NoMoney1[1].SetActive(true);
        if (Home.score >= PriceGet[mget - 1])
        {
            NoMoney1[2].SetActive(false);
        }
        else NoMoney1[2].SetActive(true);
        if (Home.score >= PriceTime[9 - pS])
        {
            NoMoney1[3].SetActive(false);
        }
        else NoMoney1[3].SetActive(true);
        if (Home.score >= PriceTime[9 - dS])
        {
            NoMoney1[4].SetActive(false);
        }
        else NoMoney1[4].SetActive(true);
        if (Home.score >= PriceTime[9 - mS])
        {
            NoMoney1[5].SetActive(false);
        }
        else NoMoney1[5].SetActive(true);

        // Five accepted games unlock story part 5. The check never lowers a part that is already
        // higher.
        if (CreationGamePDM >= 5 && Story.unlockPart < 5)
        {
            Story.unlockPart = 5;
        }

    }

    /// <summary>
    /// Called when the panel opens. It starts production here when Start did not, which happens
    /// when the story was below part 4 at load.
    /// </summary>
    public void Open()
    {
        if (checkPDMUnlock == 0)
        {
            StartCoroutine(SecondP());
            StartCoroutine(SecondD());
            StartCoroutine(SecondM());
            checkPDMUnlock = 1;
        }

        MAIN.SetActive(true);
    }

    /// <summary>
    /// Closes every panel and puts both toggles back to 2, which is even and means closed, so the
    /// next OpenShop or OpenCreate opens again. The tab sprites return to the look of the amount
    /// tab.
    /// </summary>
    public void Exit()
    {
        MAIN.SetActive(false);
        shop.SetActive(false);
        shopToggle=2;
        time.SetActive(false);
        timeIm.GetComponent<Image>().sprite = greyTime;
        getIm.GetComponent<Image>().sprite = whiteGet;
        create.SetActive(false);
        createToggle=2;
    }
    /// <summary>
    /// Does nothing unless all three counters cover their prices. On success it spends them, shows
    /// the payout that Accept will add, and sets the flag that Start uses. The prices stay fixed
    /// until Accept, so the shown payout matches what is paid.
    /// </summary>
    public void createGame()
    {
        if (P >= priceP && D >= priceD && M >= priceM)
        {
            P -= priceP;
            D -= priceD;
            M -= priceM;
        if ((priceM + priceD + priceP) * 222 * (100 + Pelmseh.NowProcentPDM) / 100 < 1000)  Profit.text = "$" + (priceM + priceD + priceP)*222*(100 + Pelmseh.NowProcentPDM) / 100;
            if ((priceM + priceD + priceP) * 222 * (100 + Pelmseh.NowProcentPDM) / 100 >= 1000 && (priceM + priceD + priceP) * 222 * (100 + Pelmseh.NowProcentPDM) / 100 < 1000000)
            {
                if ((priceM + priceD + priceP) * 222 * (100 + Pelmseh.NowProcentPDM) / 100/100%10 > 0) Profit.text = "$" + (priceM + priceD + priceP) * 222 * (100 + Pelmseh.NowProcentPDM) / 100/1000 + "." + (priceM + priceD + priceP) * 222 * (100 + Pelmseh.NowProcentPDM) / 100/100%10 + "K";
                else Profit.text = "$" + (priceM + priceD + priceP) * 222 * (100 + Pelmseh.NowProcentPDM) / 100/1000 + "K";
            }

            if ((priceM + priceD + priceP) * 222 * (100 + Pelmseh.NowProcentPDM) / 100 >= 1000000 && (priceM + priceD + priceP) * 222 * (100 + Pelmseh.NowProcentPDM) / 100 < 1000000000)
            {
                if ((priceM + priceD + priceP) * 222 * (100 + Pelmseh.NowProcentPDM) / 100/100000%10 > 0) Profit.text = "$"+(priceM + priceD + priceP) * 222 * (100 + Pelmseh.NowProcentPDM) / 100/1000000 + "."+ (priceM + priceD + priceP) * 222 * (100 + Pelmseh.NowProcentPDM) / 100/100000%10 + "M";
                else Profit.text = "$"+(priceM + priceD + priceP) * 222 * (100 + Pelmseh.NowProcentPDM) / 100/1000000 + "M";
            }
            wascreated.SetActive(true);
            AcceptBlock.SetActive(true);
            wascreatedcheck = 1;
        }
    }

    /// <summary>
    /// Sets the reward first so that HandleShowResult knows what to grant. If no ad is ready,
    /// nothing is shown, but pendingReward keeps the new value.
    /// </summary>
    public void Minus5P()
    {
        pendingReward = 7;
        if (Advertisement.IsReady("rewardedVideo"))
        {
            var options = new ShowOptions {resultCallback = HandleShowResult};
            Advertisement.Show("rewardedVideo", options);
        }
    }
    /// <summary>
    /// Code 8 leads to a 15% cut of priceD in HandleShowResult.
    /// </summary>
    public void Minus5D()
    {
        pendingReward = 8;
        if (Advertisement.IsReady("rewardedVideo"))
        {
            var options = new ShowOptions {resultCallback = HandleShowResult};
            Advertisement.Show("rewardedVideo", options);
        }
    }
    /// <summary>
    /// Code 9 leads to a 15% cut of priceM in HandleShowResult.
    /// </summary>
    public void Minus5M()
    {
        pendingReward = 9;
        if (Advertisement.IsReady("rewardedVideo"))
        {
            var options = new ShowOptions {resultCallback = HandleShowResult};
            Advertisement.Show("rewardedVideo", options);
        }
    }

    /// <summary>
    /// Pays the same formula that createGame displayed, before the prices are rerolled; in reverse
    /// order the payout would use the new prices. With prices that sum to 3000 and a bonus of 10,
    /// Home.score grows by 732600.
    /// </summary>
    public void Accept()
    {
        Home.score += (priceM + priceD + priceP) * 222 * (100 + Pelmseh.NowProcentPDM) / 100;
        priceP = Random.Range(500, 2500);
        priceM = Random.Range(500, 2500);
        priceD = Random.Range(500, 2500);
        
        wascreated.SetActive(false);
        AcceptBlock.SetActive(false);
        wascreatedcheck = 0;
        if (CreationGamePDM < 5)
        {
            CreationGamePDM++;
        }
    }

    /// <summary>
    /// A manual tap adds one tick's amount, under the same cap of 1000000 as the timed tick.
    /// </summary>
    public void GetP()
    {
        if (P + pget < 1000000)
            P += pget;
    }
    
    public void GetD()
    {
        if (D + dget < 1000000)
            D += dget;
    }
    
    public void GetM()
    {
        if (M + mget < 1000000)
            M += mget;
    }

    /// <summary>
    /// The price is read at the current interval before the decrement. At pS 9 the player pays
    /// 150000, pS becomes 8, and the label then shows the next price of 300000, which is "$300K". A
    /// zeroed countdown makes the coroutine tick on its next pass with the new interval.
    /// </summary>
    public void BuyPtime()
    {
        if (Home.score >= PriceTime[9 - pS] && pS > 1)
        {
            Home.score -= PriceTime[9 - pS];
            pS--;
            pCountdown = 0;
            
            if (pS == 1)
            {
                PriceTimeP.text = "max";
                Rek[3].SetActive(true);
        
                BlockMax[3].SetActive(true);
            }
            else
            {
                if (PriceTime[9 - pS] < 1000) PriceTimeP.text = "$"+PriceTime[9 -  pS];

                if (PriceTime[9 - pS] >= 1000 && PriceTime[9 - pS] < 1000000)
                {
                    if (PriceTime[9 - pS] /100%10  > 0)
                        PriceTimeP.text = "$"+PriceTime[9 -  pS] / 1000 + "." + PriceTime[9 -  pS] / 100%10+"K";
                    else PriceTimeP.text = "$"+PriceTime[9 -  pS] / 1000+"K";
                }
        
                if (PriceTime[9 - pS] >= 1000000 && PriceTime[9 - pS] < 1000000000)
                {
                    if (PriceTime[9 - pS] /100000%10  > 0)
                        PriceTimeP.text = "$"+PriceTime[9 -  pS] / 1000000 + "." + PriceTime[9 -  pS] / 100000%10+"M";
                    else PriceTimeP.text = "$"+PriceTime[9 -  pS] / 1000000+"M";
                }
            }
        }
        
    }
    
    /// <summary>
    /// The same purchase as BuyPtime, for D, using slot 4.
    /// </summary>
    public void BuyDtime()
    {
        if (Home.score >= PriceTime[9 - dS] && dS > 1)
        {
            Home.score -= PriceTime[9 - dS];
            dS--;
            dCountdown = 0;
            
            if (dS == 1)
            {
                PriceTimeD.text = "max";
                Rek[4].SetActive(true);
        
                BlockMax[4].SetActive(true);
            }
            else
            {
                if (PriceTime[9 - dS] < 1000) PriceTimeD.text = "$"+PriceTime[9 -  dS];

                if (PriceTime[9 - dS] >= 1000 && PriceTime[9 - dS] < 1000000)
                {
                    if (PriceTime[9 - dS] /100%10  > 0)
                        PriceTimeD.text = "$"+PriceTime[9 -  dS] / 1000 + "." + PriceTime[9 -  dS] / 100%10+"K";
                    else PriceTimeD.text = "$"+PriceTime[9 -  dS] / 1000+"K";
                }
        
                if (PriceTime[9 - dS] >= 1000000 && PriceTime[9 - dS] < 1000000000)
                {
                    if (PriceTime[9 - dS] /100000%10 > 0)
                        PriceTimeD.text ="$"+PriceTime[9 -  dS]/1000000+"."+PriceTime[9 -  dS]/100000%10+"M";
                    else PriceTimeD.text = "$"+PriceTime[9 -  dS]/1000000+"M";
                }
            }
        }
    }
    
    /// <summary>
    /// The same purchase as BuyPtime, for M, using slot 5.
    /// </summary>
    public void BuyMtime()
    {
        if (Home.score >= PriceTime[9 - mS] && mS > 1)
        {
            Home.score -= PriceTime[9 - mS];
            mS--;
            mCountdown = 0;
            
            if (mS == 1)
            {
                PriceTimeM.text = "max";
                Rek[5].SetActive(true);
        
                BlockMax[5].SetActive(true);
            }
            else
            {
                if (PriceTime[9 - mS] < 1000) PriceTimeM.text = "$"+PriceTime[9 -  mS];

                if (PriceTime[9 - mS] >= 1000 && PriceTime[9 - mS] < 1000000)
                {
                    if (PriceTime[9 - mS] /100%10  > 0)
                        PriceTimeM.text = "$"+PriceTime[9 -  mS] / 1000 + "." + PriceTime[9 -  mS] / 100%10+"K";
                    else PriceTimeM.text = "$"+PriceTime[9 -  mS] / 1000+"K";
                }
        
                if (PriceTime[9 - mS] >= 1000000 && PriceTime[9 - mS] < 1000000000)
                {
                    if (PriceTime[9 - mS] /100000%10 > 0)
                        PriceTimeM.text ="$"+PriceTime[9 -  mS] / 1000000 + "." + PriceTime[9 -  mS] / 100000%10+"M";
                    else PriceTimeM.text = "$"+PriceTime[9 -  mS] / 1000000+"M";
                }
            }
        }
    }
    
    /// <summary>
    /// The free ad version of BuyPtime. It is granted in HandleShowResult with pendingReward = 4.
    /// </summary>
    public void BuyPtimeR()
    {
        pendingReward = 4;
        if (Advertisement.IsReady("rewardedVideo"))
        {
            var options = new ShowOptions {resultCallback = HandleShowResult};
            Advertisement.Show("rewardedVideo", options);
        }
    }
    
    /// <summary>
    /// Code 5 shortens dS by one second in HandleShowResult, with no charge to Home.score.
    /// </summary>
    public void BuyDtimeR()
    {
        pendingReward = 5;
        if (Advertisement.IsReady("rewardedVideo"))
        {
            var options = new ShowOptions {resultCallback = HandleShowResult};
            Advertisement.Show("rewardedVideo", options);
        }
    }
    
    /// <summary>
    /// Code 6 shortens mS by one second in HandleShowResult.
    /// </summary>
    public void BuyMtimeR()
    {
        pendingReward = 6;
        if (Advertisement.IsReady("rewardedVideo"))
        {
            var options = new ShowOptions {resultCallback = HandleShowResult};
            Advertisement.Show("rewardedVideo", options);
        }
    }
    
    /// <summary>
    /// Codes 1 to 3, set here and in the next two methods, raise pget, dget or mget by one level
    /// for free after a finished ad.
    /// </summary>
    public void BuyPgetR()
    {
        pendingReward = 1;
        if (Advertisement.IsReady("rewardedVideo"))
        {
            var options = new ShowOptions {resultCallback = HandleShowResult};
            Advertisement.Show("rewardedVideo", options);
        }
    }
    
    public void BuyDgetR()
    {
        pendingReward = 2;
        if (Advertisement.IsReady("rewardedVideo"))
        {
            var options = new ShowOptions {resultCallback = HandleShowResult};
            Advertisement.Show("rewardedVideo", options);
        }
    }
    
    public void BuyMgetR()
    {
        pendingReward = 3;
        if (Advertisement.IsReady("rewardedVideo"))
        {
            var options = new ShowOptions {resultCallback = HandleShowResult};
            Advertisement.Show("rewardedVideo", options);
        }
    }
    
    /// <summary>
    /// Charges the price of the current level, then raises the level. From pget 1 the player pays
    /// 200000, and the label moves on to PriceGet[1] = 400000. At pget 8 the purchase reaches 9 and
    /// the label switches to "max".
    /// </summary>
    public void BuyPget()
    {
        
        if (Home.score >= PriceGet[pget - 1] && pget < 9)
        {
            Home.score -= PriceGet[pget - 1];

            pget++;
            
            if (pget == 9)
            {
                PriceGetP.text = "max";
                Rek[0].SetActive(true);
        
                BlockMax[0].SetActive(true);
            }
            else
            {
                if (PriceGet[pget-1] < 1000) PriceGetP.text = "$"+PriceGet[pget-1];

                if (PriceGet[pget-1] >= 1000 && PriceGet[pget-1] < 1000000)
                {
                    if (PriceGet[pget - 1]/100%10 > 0)
                        PriceGetP.text = "$"+PriceGet[pget-1] / 1000 + "." + PriceGet[pget-1] / 100%10+"K";
                    else PriceGetP.text = "$"+PriceGet[pget - 1] / 1000+"K";
                }
        
                if (PriceGet[pget-1] >= 1000000 && PriceGet[pget-1] < 1000000000)
                {
                    if (PriceGet[pget - 1]/100000%10 > 0)
                        PriceGetP.text = "$"+PriceGet[pget-1] / 1000000 + "." + PriceGet[pget-1] / 100000%10+"M";
                    else PriceGetP.text = "$"+PriceGet[pget - 1] / 1000000+"M";
                }
            }
        }
        
    }
    
    /// <summary>
    /// The same purchase as BuyPget, for dget, using slot 1.
    /// </summary>
    public void BuyDget()
    {
        if (Home.score >= PriceGet[dget - 1] && dget < 9)
        {
            Home.score -= PriceGet[dget - 1];

            dget++;

            if (dget == 9)
            {
                PriceGetD.text = "max";
                Rek[1].SetActive(true);
        
                BlockMax[1].SetActive(true);
            }
            else
            {
                if (PriceGet[dget-1] < 1000) PriceGetD.text = "$"+PriceGet[dget-1];

                if (PriceGet[dget-1] >= 1000 && PriceGet[dget-1] < 1000000)
                {
                    if (PriceGet[dget-1]/100%10 > 0)
                        PriceGetD.text = "$"+PriceGet[dget-1] / 1000 + "." + PriceGet[dget-1] / 100%10+"K";
                    else PriceGetD.text = "$"+PriceGet[dget - 1] / 1000+"K";
                }
        
                if (PriceGet[dget-1] >= 1000000 && PriceGet[dget-1] < 1000000000)
                {
                    if (PriceGet[dget-1]/100000%10  > 0)
                        PriceGetD.text = "$"+PriceGet[dget - 1] / 1000000 + "." + PriceGet[dget-1] / 100000 % 10+"M";
                    else PriceGetD.text = "$"+PriceGet[dget - 1] / 1000000+"M";
                }
            }
        }

    }
    /// <summary>
    /// The same purchase as BuyPget, for mget, using slot 2.
    /// </summary>
    public void BuyMget()
    {
        if (Home.score >= PriceGet[mget - 1] && mget < 9)
        {
            Home.score -= PriceGet[mget - 1];

            mget++;
            
            if (mget == 9)
            {
                PriceGetM.text = "max";
                Rek[2].SetActive(true);
        
                BlockMax[2].SetActive(true);
            }
            else
            {
                if (PriceGet[mget-1] < 1000) PriceGetM.text = "$"+PriceGet[mget-1];

                if (PriceGet[mget-1] >= 1000 && PriceGet[mget-1] < 1000000)
                {
                    if (PriceGet[mget-1]/100%10 > 0)
                        PriceGetM.text = "$"+PriceGet[mget-1] / 1000 + "." + PriceGet[mget-1] / 100%10+"K";
                    else PriceGetM.text = "$"+PriceGet[mget - 1] / 1000+"K";
                }
        
                if (PriceGet[mget-1] >= 1000000 && PriceGet[mget-1] < 1000000000)
                {
                    if (PriceGet[mget-1]/100000%10  > 0)
                        PriceGetM.text = "$"+PriceGet[mget - 1] / 1000000 + "." + PriceGet[mget-1] / 100000%10+"M";
                    else PriceGetM.text = "$"+PriceGet[mget - 1] / 1000000+"M";
                }
            }
        }

    }
    
    
    /// <summary>
    /// Odd shopToggle means the shop is open. Opening the shop closes the create panel and sets
    /// createToggle to 2, so the next OpenCreate reopens it.
    /// </summary>
    public void OpenShop()
    {
        if (shopToggle % 2 == 0)
        {
            shop.SetActive(true);
            shopToggle++;
            create.SetActive(false);
            createToggle = 2;
        }
        else
        {
            shop.SetActive(false);
            shopToggle++;
            time.SetActive(false);
            timeIm.GetComponent<Image>().sprite = greyTime;
            getIm.GetComponent<Image>().sprite = whiteGet;
        }
        
    }

    /// <summary>
    /// Opening create closes the shop and its time tab and sets shopToggle to 2, so the two panels
    /// never show together.
    /// </summary>
    public void OpenCreate()
    {
        if (createToggle % 2 == 0)
        {
            create.SetActive(true);
            createToggle++;
            
            shop.SetActive(false);
            time.SetActive(false);
            timeIm.GetComponent<Image>().sprite = greyTime;
            getIm.GetComponent<Image>().sprite = whiteGet;
            shopToggle = 2;
        }
        else
        {
            create.SetActive(false);
            createToggle++;
        }
        
    }

    /// <summary>
    /// Switches the shop to its amount tab: it hides the time panel and swaps the two tab sprites.
    /// </summary>
    public void OpenGet()
    {
        time.SetActive(false);
        timeIm.GetComponent<Image>().sprite = greyTime;
        getIm.GetComponent<Image>().sprite = whiteGet;
    }
    /// <summary>
    /// Switches the shop to its interval tab, which is the reverse of OpenGet.
    /// </summary>
    public void OpenTime()
    {
        time.SetActive(true);
        timeIm.GetComponent<Image>().sprite = whiteTime;
        getIm.GetComponent<Image>().sprite = greyGet;
    }

    /// <summary>
    /// One pass per second. When the countdown reaches 0 the pass reloads it from pS and adds pget;
    /// after that it shows the countdown and decrements it. With pS 3 the label reads 3s, 2s, 1s,
    /// then the tick fires and it reads 3s again, so 0s never shows. The loop runs until the object
    /// is deactivated or destroyed.
    /// </summary>
    IEnumerator SecondP()
    {
        while (true)
        {
            if (pCountdown == 0)
            {
                pCountdown = pS;
                if (P + pget < 1000000)
                    P += pget;
            }

            psText.text = pCountdown + "s";
            pCountdown--;
        
            yield return new WaitForSeconds(1);
        }
        
    }
    /// <summary>
    /// The same loop as SecondP, for D.
    /// </summary>
    IEnumerator SecondD()
    {
        while (true)
        {
            if (dCountdown == 0)
            {
                dCountdown = dS;
                if (D + dget < 1000000)
                    D += dget;
            }

            dsText.text = dCountdown + "s";
            dCountdown--;
        
            yield return new WaitForSeconds(1);
        }
        
    }
    /// <summary>
    /// The same loop as SecondP, for M.
    /// </summary>
    IEnumerator SecondM()
    {
        while (true)
        {
            if (mCountdown == 0)
            {
                mCountdown = mS;
                if (M + mget < 1000000)
                    M += mget;
            }

            msText.text = mCountdown + "s";
            mCountdown--;
        
            yield return new WaitForSeconds(1);
        }
        
    }
    
    /// <summary>
    /// Grants a reward only for a finished ad; a skipped or failed ad gives nothing. Only the
    /// branch whose code matches pendingReward can run, and its level guard makes a grant at max
    /// level do nothing. None of these grants charges Home.score.
    /// </summary>
    private void HandleShowResult (ShowResult result) {
        if (result == ShowResult.Finished) {

            if (pendingReward == 1 && pget < 9)
            {
                pget++;
            
                if (pget == 9)
                {
                    PriceGetP.text = "max";
                    Rek[0].SetActive(true);
        
                    BlockMax[0].SetActive(true);
                }
                else
                {
                    if (PriceGet[pget-1] < 1000) PriceGetP.text = "$"+PriceGet[pget-1];

                    if (PriceGet[pget-1] >= 1000 && PriceGet[pget-1] < 1000000)
                    {
                        if (PriceGet[pget - 1]/100%10 > 0)
                            PriceGetP.text = "$"+PriceGet[pget-1] / 1000 + "." + PriceGet[pget-1] / 100%10+"K";
                        else PriceGetP.text = "$"+PriceGet[pget - 1] / 1000+"K";
                    }
        
                    if (PriceGet[pget-1] >= 1000000 && PriceGet[pget-1] < 1000000000)
                    {
                        if (PriceGet[pget - 1]/100000%10 > 0)
                            PriceGetP.text = "$"+PriceGet[pget-1] / 1000000 + "." + PriceGet[pget-1] / 100000%10+"M";
                        else PriceGetP.text = "$"+PriceGet[pget - 1] / 1000000+"M";
                    }
                }
            }
            if (pendingReward == 2 && dget < 9)
            {
                dget++;

                if (dget == 9)
                {
                    PriceGetD.text = "max";
                    Rek[1].SetActive(true);
        
                    BlockMax[1].SetActive(true);
                }
                else
                {
                    if (PriceGet[dget-1] < 1000) PriceGetD.text = "$"+PriceGet[dget-1];

                    if (PriceGet[dget-1] >= 1000 && PriceGet[dget-1] < 1000000)
                    {
                        if (PriceGet[dget-1]/100%10 > 0)
                            PriceGetD.text = "$"+PriceGet[dget-1] / 1000 + "." + PriceGet[dget-1] / 100%10+"K";
                        else PriceGetD.text = "$"+PriceGet[dget - 1] / 1000+"K";
                    }
        
                    if (PriceGet[dget-1] >= 1000000 && PriceGet[dget-1] < 1000000000)
                    {
                        if (PriceGet[dget-1]/100000%10  > 0)
                            PriceGetD.text = "$"+PriceGet[dget - 1] / 1000000 + "." + PriceGet[dget-1] / 100000 % 10+"M";
                        else PriceGetD.text = "$"+PriceGet[dget - 1] / 1000000+"M";
                    }
                }
            }
            if (pendingReward == 3 && mget < 9)
            {
                mget++;
            
                if (mget == 9)
                {
                    PriceGetM.text = "max";
                    Rek[2].SetActive(true);
        
                    BlockMax[2].SetActive(true);
                }
                else
                {
                    if (PriceGet[mget-1] < 1000) PriceGetM.text = "$"+PriceGet[mget-1];

                    if (PriceGet[mget-1] >= 1000 && PriceGet[mget-1] < 1000000)
                    {
                        if (PriceGet[mget-1]/100%10 > 0)
                            PriceGetM.text = "$"+PriceGet[mget-1] / 1000 + "." + PriceGet[mget-1] / 100%10+"K";
                        else PriceGetM.text = "$"+PriceGet[mget - 1] / 1000+"K";
                    }
        
                    if (PriceGet[mget-1] >= 1000000 && PriceGet[mget-1] < 1000000000)
                    {
                        if (PriceGet[mget-1]/100000%10  > 0)
                            PriceGetM.text = "$"+PriceGet[mget - 1] / 1000000 + "." + PriceGet[mget-1] / 100000%10+"M";
                        else PriceGetM.text = "$"+PriceGet[mget - 1] / 1000000+"M";
                    }
                }
            }
            
            // Mirrors BuyPtime without the charge, including the zeroed countdown so the next pass
            // ticks with the new interval.
            if (pendingReward == 4 && pS > 1)
            {
                pS--;
                pCountdown = 0;
            
                if (pS == 1)
                {
                    PriceTimeP.text = "max";
                    Rek[3].SetActive(true);
        
                    BlockMax[3].SetActive(true);
                }
                else
                {
                    if (PriceTime[9 - pS] < 1000) PriceTimeP.text = "$"+PriceTime[9 -  pS];

                    if (PriceTime[9 - pS] >= 1000 && PriceTime[9 - pS] < 1000000)
                    {
                        if (PriceTime[9 - pS] /100%10  > 0)
                            PriceTimeP.text = "$"+PriceTime[9 -  pS] / 1000 + "." + PriceTime[9 -  pS] / 100%10+"K";
                        else PriceTimeP.text = "$"+PriceTime[9 -  pS] / 1000+"K";
                    }
        
                    if (PriceTime[9 - pS] >= 1000000 && PriceTime[9 - pS] < 1000000000)
                    {
                        if (PriceTime[9 - pS] /100000%10  > 0)
                            PriceTimeP.text = "$"+PriceTime[9 -  pS] / 1000000 + "." + PriceTime[9 -  pS] / 100000%10+"M";
                        else PriceTimeP.text = "$"+PriceTime[9 -  pS] / 1000000+"M";
                    }
                }
            }
        
            if (pendingReward == 5 && dS > 1)
            {
                dS--;
                dCountdown = 0;
            
                if (dS == 1)
                {
                    PriceTimeD.text = "max";
                    Rek[4].SetActive(true);
        
                    BlockMax[4].SetActive(true);
                }
                else
                {
                    if (PriceTime[9 - dS] < 1000) PriceTimeD.text = "$"+PriceTime[9 -  dS];

                    if (PriceTime[9 - dS] >= 1000 && PriceTime[9 - dS] < 1000000)
                    {
                        if (PriceTime[9 - dS] /100%10  > 0)
                            PriceTimeD.text = "$"+PriceTime[9 -  dS] / 1000 + "." + PriceTime[9 -  dS] / 100%10+"K";
                        else PriceTimeD.text = "$"+PriceTime[9 -  dS] / 1000+"K";
                    }
        
                    if (PriceTime[9 - dS] >= 1000000 && PriceTime[9 - dS] < 1000000000)
                    {
                        if (PriceTime[9 - dS] /100000%10 > 0)
                            PriceTimeD.text ="$"+PriceTime[9 -  dS]/1000000+"."+PriceTime[9 -  dS]/100000%10+"M";
                        else PriceTimeD.text = "$"+PriceTime[9 -  dS]/1000000+"M";
                    }
                }
            }
            
            
            if (pendingReward == 6 && mS > 1)
            {
                mS--;
                mCountdown = 0;
            
                if (mS == 1)
                {
                    PriceTimeM.text = "max";
                    Rek[5].SetActive(true);
        
                    BlockMax[5].SetActive(true);
                }
                else
                {
                    if (PriceTime[9 - mS] < 1000) PriceTimeM.text = "$"+PriceTime[9 -  mS];

                    if (PriceTime[9 - mS] >= 1000 && PriceTime[9 - mS] < 1000000)
                    {
                        if (PriceTime[9 - mS] /100%10  > 0)
                            PriceTimeM.text = "$"+PriceTime[9 -  mS] / 1000 + "." + PriceTime[9 -  mS] / 100%10+"K";
                        else PriceTimeM.text = "$"+PriceTime[9 -  mS] / 1000+"K";
                    }
        
                    if (PriceTime[9 - mS] >= 1000000 && PriceTime[9 - mS] < 1000000000)
                    {
                        if (PriceTime[9 - mS] /100000%10 > 0)
                            PriceTimeM.text ="$"+PriceTime[9 -  mS] / 1000000 + "." + PriceTime[9 -  mS] / 100000%10+"M";
                        else PriceTimeM.text = "$"+PriceTime[9 -  mS] / 1000000+"M";
                    }
                }
            }
            // Cuts the price to 85% and truncates it: 2000 becomes 1700, and 999 becomes
            // (int)849.15 = 849.
            if (pendingReward == 7)
            {
                priceP = (int)(priceP * 0.85f);
            }
            if (pendingReward == 8)
            {
                priceD = (int)(priceD * 0.85f);
            }
            if (pendingReward == 9)
            {
                priceM = (int)(priceM * 0.85f);
            }
        }
    }
}
