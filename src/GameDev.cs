/*
 * Drives a game-development minigame whose progress lives in static fields, so Start can reopen
 * the saved page and redraw click progress after a reload. Pages run in order from 0 to 6.
 * FirstPageBuy pays 5000 to reach page 1, and NextAdv charges the chosen advertising to reach page
 * 2. The three click methods fill the programming, design and music graphics to reach pages 3, 4
 * and 5, GameCreation rolls successes against School skill levels until page 6, and AcceptProfit
 * pays out and returns to page 0. Update redraws the expected payout and the cost locks every
 * frame.
 */
using UnityEngine;
using TMPro;

public class GameDev : MonoBehaviour
{
    public static int FinishClick;
    public static int page;
    public GameObject Block1;
    public GameObject BlockNext;
    /// <summary>
    /// Advertising level, 0 to 5 through AdvPlus; each level costs 2500 and adds 1 to the payout
    /// multiplier (2 + Adv).
    /// </summary>
    public static int Adv;
    public GameObject Main;
    public TextMeshProUGUI AdvText;
    public TextMeshProUGUI PriceAdvText;
    public GameObject[] Pages = new GameObject[7];
    public GameObject[] OK = new GameObject[4];
    public TextMeshProUGUI clickCreText;
    public GameObject[] MakingDesign = new GameObject[46];
    public GameObject[] ProgramCoding = new GameObject[67];
    public GameObject[] MusicRecording = new GameObject[96];
    public TextMeshProUGUI Profit;
    public TextMeshProUGUI dfinish;
    public TextMeshProUGUI pfinish;
    public TextMeshProUGUI mfinish;
    /// <summary>
    /// Successful rolls per skill during GameCreation; each one adds 1 to the (25 + sum) payout
    /// factor, and AcceptProfit clears all three.
    /// </summary>
    public static int OKprog;
    public static int OKdesign;
    public static int OKmusic;
    int randOK;
    public static int clickCreation;
    /// <summary>
    /// Selects the roll the next GameCreation call makes: 0 shows OK[0], 1 rolls design, 2 rolls
    /// music and 3 rolls programming, after which it returns to 0.
    /// </summary>
    public static int checkOK;

    void Start()
    {
        Pages[page].SetActive(true);
        AdvText.text = Adv + "";
         PriceAdvText.text = "$" + (2500 * Adv) + "";
        pfinish.text = OKprog + "";
        dfinish.text = OKdesign + "";
        mfinish.text = OKmusic + "";
        clickCreText.text = "clicks: " + clickCreation;
        // Replays saved click progress. Index 0 is a placeholder that the first click hides, and
        // indices 1 to Click-1 are the pieces already shown, matching what the click methods leave
        // active.
        if (ProgClick > 0)
        {
            ProgramCoding[0].SetActive(false);
            for (int i = 1; i < ProgClick; i++)
            {
                ProgramCoding[i].SetActive(true);
            }
        }

        if (DesignClick > 0)
        {
            MakingDesign[0].SetActive(false);
            for (int i = 1; i < DesignClick; i++)
            {
                MakingDesign[i].SetActive(true);
            }
        }

        if (MusicClick > 0)
        {
            MusicRecording[0].SetActive(false);
            for (int i = 1; i < MusicClick; i++)
            {
                MusicRecording[i].SetActive(true);
            }
        }
    }
    // Update is called once per frame
    void Update()
    {
        // The payout is (2 + Adv) * (25 + successes) * 1000, raised by NowProcentGameDev percent,
        // the same formula AcceptProfit pays. For example, Adv 2, three successes and 10 percent
        // give 4 * 28 * 1000 * 110 / 100 = 123200.
        if ((2 + Adv) * (25 + OKdesign + OKprog + OKmusic) * 1000 * (100 + Pelmseh.NowProcentGameDev) /100 < 1000)
        {
            Profit.text = "$" + (2 + Adv) * (25 + OKdesign + OKprog + OKmusic) * 1000 + "";
        }

        // The thousands range shows whole thousands plus one tenths digit, which is dropped when
        // it is zero: 123200 reads $123.2K and 112000 reads $112K.
        if (((2 + Adv) * (25 + OKdesign + OKprog + OKmusic) * 1000 * (100 + Pelmseh.NowProcentGameDev) / 100 >= 1000) && ((2 + Adv) * (25 + OKdesign + OKprog + OKmusic) * 1000 * (100 + Pelmseh.NowProcentGameDev)/100 < 1000000))
        {
            if (((2 + Adv) * (25 + OKdesign + OKprog + OKmusic) * 1000 * (100 + Pelmseh.NowProcentGameDev)/100 / 100) % 10 > 0)
            {
                Profit.text = "$" + (2 + Adv) * (25 + OKdesign + OKprog + OKmusic) * 1000 * (100 + Pelmseh.NowProcentGameDev) / 100 / 1000 + "." + ((2 + Adv) * (25 + OKdesign + OKprog + OKmusic) * 1000 * (100 + Pelmseh.NowProcentGameDev)/100 / 100) % 10 + "K";
            }
            else
            {
                Profit.text = "$" + (2 + Adv) * (25 + OKdesign + OKprog + OKmusic) * 1000  * (100 + Pelmseh.NowProcentGameDev) / 100/ 1000 + "K";
            }
        }

        // Millions use the same rule with divisors 1000000 and 100000, so 2500000 reads $2.5M.
        if (((2 + Adv) * (25 + OKdesign + OKprog + OKmusic) * 1000 * (100 + Pelmseh.NowProcentGameDev)/100 >= 1000000) && ((2 + Adv) * (25 + OKdesign + OKprog + OKmusic) * 1000 * (100 + Pelmseh.NowProcentGameDev)/100 < 1000000000))
        {
            if ((((2 + Adv) * (25 + OKdesign + OKprog + OKmusic) * 1000 * (100 + Pelmseh.NowProcentGameDev)/100 / 100000) % 10) > 0)
            {
                Profit.text = "$" + (2 + Adv) * (25 + OKdesign + OKprog + OKmusic) * 1000 * (100 + Pelmseh.NowProcentGameDev)/100 / 1000000 + "." + ((2 + Adv) * (25 + OKdesign + OKprog + OKmusic) * 1000 * (100 + Pelmseh.NowProcentGameDev)/100 / 100000) % 10 + "M";
            }
            else
            {
                Profit.text = "$" + (2 + Adv) * (25 + OKdesign + OKprog + OKmusic) * 1000 * (100 + Pelmseh.NowProcentGameDev) / 100 / 1000000 + "M";
            }
        }

        // Block1 and BlockNext are toggled by the same costs that FirstPageBuy and NextAdv charge:
        // 5000 and Adv * 2500.
        if (Home.score >= 5000)
        {
            Block1.SetActive(false);
        }
        else {
            Block1.SetActive(true);
        }
        if (Home.score >= (Adv * 2500))
        {
            BlockNext.SetActive(false);
        }
        else
        {
            BlockNext.SetActive(true);
        }

        // Story part 4 needs all three School skills at 100 and ten accepted games; the unlockPart
        // < 4 test keeps a later part from being lowered.
        if (School.programming == 100 && School.design == 100 && School.music == 100 && Story.unlockPart < 4 && CreationGame >= 10)
        {
            Story.unlockPart = 4;
        }
  }
    public GameObject HowPan;
    public void how()
    {
        HowPan.SetActive(true);
    }
    public void BackHow()
    {
        HowPan.SetActive(false);
    }

    public void AcceptProfit()
    {
        // Pays the same amount Update displays, then clears the successes and advertising so the
        // next game starts from the base multiplier.
        Home.score = Home.score + ((2+Adv) * (25 + OKdesign + OKprog + OKmusic) * 1000 * (100 + Pelmseh.NowProcentGameDev) / 100);
        OKprog = 0;
        OKdesign = 0;
        OKmusic = 0;
        Adv = 0;
        AdvText.text = Adv + "";
        PriceAdvText.text = "$" + (2500 * Adv) + "";
        page = 0;
        Pages[6].SetActive(false);
        Main.SetActive(false);

        if (CreationGame < 10)
        {
            CreationGame++;
        }
    }

    public static int CreationGame;

    public void GameCreation()
    {
        if (checkOK == 0)
        {
            OK[3].SetActive(false);
            OK[0].SetActive(true);

        }

        if (checkOK == 1)
        {
            OK[0].SetActive(false);
            // Random.Range with ints excludes the upper bound, so rolls run from 1 to 99. A skill
            // of 100 therefore always succeeds, and a skill of 40 succeeds on 40 of the 99 values.
            randOK = Random.Range(1, 100);
            if (randOK <= School.design)
            {
                OK[1].SetActive(true);
                OKdesign++;
            }
        }

         if (checkOK == 2)
        {
            OK[1].SetActive(false);
            randOK = Random.Range(1, 100);
            if (randOK <= School.music)
            {
                OK[2].SetActive(true);
                OKmusic++;
            }
        }

        if (checkOK == 3)
        {
            OK[2].SetActive(false);
            randOK = Random.Range(1, 100);
            if (randOK <= School.programming)
            {
                OK[3].SetActive(true);
                OKprog++;
            }

            // Set to -1 so that the increment below brings the cycle back to 0.
            checkOK = -1;
        }
        checkOK++;
        clickCreation--;

        // After the last click, the tallies go to the results texts, page 6 opens, and the counter
        // is refilled to 100 for the next game.
        if (clickCreation == 0)
        {
            pfinish.text = OKprog + "";
            dfinish.text = OKdesign + "";
            mfinish.text = OKmusic + "";
            Pages[6].SetActive(true);
            Pages[5].SetActive(false);
            page = 6;
            clickCreation = 100;
            OK[3].SetActive(false);
        }

        clickCreText.text = "click: " + clickCreation;

    }

    public void OpenDevPan()
    {
        Pages[0].SetActive(true);
        Main.SetActive(true);
    }

    public void ExitDevPan()
    {
        Main.SetActive(false);
        HowPan.SetActive(false);
    }


    public static int MusicClick;
    public static int DesignClick;
    public static int ProgClick;

    public void clickMusicRec()
    {
        // The first click hides the placeholder at index 0, and each click while MusicClick is 1
        // to 95 shows one more piece. The click at 96 moves to page 5 and restores the
        // placeholder, so a full pass takes 97 clicks.
        if (MusicClick == 0)
        {
            MusicRecording[MusicClick].SetActive(false);
            MusicClick++;
        }
        else if (MusicClick == 96)
        {
            Pages[5].SetActive(true);
            Pages[4].SetActive(false);
            page = 5;
            MusicRecording[0].SetActive(true);
            for (int i = 1; i < 96; i++)
            {
                MusicRecording[i].SetActive(false);
            }
            MusicClick = 0;
        }
        else {
            MusicRecording[MusicClick].SetActive(true);
            MusicClick++;
        }
    }

    /// <summary>
    /// Same pattern as clickMusicRec with 46 pieces, leading to page 4.
    /// </summary>
    public void clickMakingDes()
    {
        if (DesignClick == 0)
        {
            MakingDesign[DesignClick].SetActive(false);
            DesignClick++;
        }
        else if (DesignClick == 46)
        {
            Pages[4].SetActive(true);
            Pages[3].SetActive(false);
            page = 4;
            MakingDesign[0].SetActive(true);
            for (int i = 1; i < 46; i++)
            {
                MakingDesign[i].SetActive(false);
            }
            DesignClick = 0;
        }
        else
        {
            MakingDesign[DesignClick].SetActive(true);
            DesignClick++;
        }
    }

    /// <summary>
    /// Same pattern with 67 pieces, leading to page 3.
    /// </summary>
    public void clickProgramCod()
    {
        if (ProgClick == 0)
        {
            ProgramCoding[ProgClick].SetActive(false);
            ProgClick++;
        }
        else if (ProgClick == 67)
        {
            Pages[3].SetActive(true);
            Pages[2].SetActive(false);
            page = 3;
            ProgramCoding[0].SetActive(true);
            for (int i = 1; i < 67; i++)
            {
                ProgramCoding[i].SetActive(false);
            }
            ProgClick = 0;
        }
        else
        {
            ProgramCoding[ProgClick].SetActive(true);
            ProgClick++;
        }
    }

    public void NextAdv()
    {
        // NextAdv has no score test of its own; Update toggles BlockNext using the same Adv * 2500
        // cost.
        Home.score = Home.score - Adv*2500;
        Pages[1].SetActive(false);
        Pages[2].SetActive(true);
        page = 2;
    }

    public void ReloadAdv()
    {
        Adv = 0;
        AdvText.text = Adv + "";
        PriceAdvText.text = "$0";
    }

    public void AdvPlus()
    {
        // Caps the level at 5, so advertising costs at most 12500.
        if (Adv < 5)
        {
            Adv++;
            AdvText.text = Adv + "";
            PriceAdvText.text = "$" + (2500*Adv) + "";
        }    
    }

    public void FirstPageBuy()
    {
        if (Home.score >= 5000)
        {
            Home.score = Home.score - 5000;
            Pages[1].SetActive(true);
            Pages[0].SetActive(false);
            page = 1;
        }
    }
}
