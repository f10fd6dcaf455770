/*
 * Runs the school screen, where the shared score buys skill points and skill points raise design,
 * music and programming. Three purchases add 1, 3 or 5 points to both skillpoints and
 * maxskillpoints; the latter is capped at 300, and each skill is capped at 100. Update redraws
 * prices, counters and cover objects every frame from static fields that Save1 fills and saves. A
 * fully watched rewarded ad grants 5 points without spending score.
 */
using UnityEngine;
using TMPro;
using UnityEngine.Advertisements;


public class School : MonoBehaviour
{
    public GameObject SchoolPan;

    public GameObject R;

    /// <summary>
    /// skillpoints is the unspent balance. maxskillpoints only grows in this class and is what the
    /// 300 cap checks.
    /// </summary>
    public static int skillpoints;
    public static int maxskillpoints;
    public static int design;
    public static int music;
    public static int programming;
    public static long BookPrice;
    public static long CoursePrice;
    public static long ProfPrice;
    public string storeID = "YOUR_GAME_ID";
    public TextMeshProUGUI BookText;
    public TextMeshProUGUI CourseText;
    public TextMeshProUGUI ProfText;
    public TextMeshProUGUI SkillText;
    public TextMeshProUGUI MusicText;
    public TextMeshProUGUI DesignText;
    public TextMeshProUGUI ProgText;

    /// <summary>
    /// Index order differs between these arrays. BlockMax1 uses 0 programming, 1 music, 2 design;
    /// Block uses 0 book, 1 course, 2 prof; BlockMax uses 0 book, 1 prof, 2 course.
    /// </summary>
    public GameObject[] BlockMax1 = new GameObject[3];
    public GameObject[] Block = new GameObject[3];
    public GameObject[] BlockMax = new GameObject[3];

    void Start()
    {
        // Initializes Unity Ads with test mode off, before BuyProfR asks whether a video is ready.
        Advertisement.Initialize(storeID, false);
    }
    

    void Update()
    {


        // These objects are switched on once a skill reaches 100; nothing here switches them off.
        if (design == 100)
        {
            BlockMax1[2].SetActive(true);
        }
        if (music == 100)
        {
            BlockMax1[1].SetActive(true);
        }
        if (programming == 100)
        {
            BlockMax1[0].SetActive(true);
        }





        // An offer shows "max" once its gain would push maxskillpoints past 300, using the same
        // gain as its buy method. At 296, the +5 offer is maxed while +3 and +1 remain.
        if (maxskillpoints + 5 > 300)
        {
            ProfText.text = "max";
            Block[2].SetActive(false);
            BlockMax[1].SetActive(true);
            R.SetActive(true);
        }
        else
        {
            if (ProfPrice < 1000)
            {
                ProfText.text = ProfPrice + "";
            }
            if (ProfPrice >= 1000 && ProfPrice < 1000000)
            {

                // Prices from 1000 to 999999 show whole thousands plus the hundreds digit: 1210
                // shows "1.2K", while 1050 has hundreds digit 0 and shows "1K". A price of a
                // million or more matches no branch, so its text keeps its last value.
                if (ProfPrice / 100 % 10 > 0)
                {
                    ProfText.text = ProfPrice / 1000 + "." + ProfPrice / 100 % 10 + "K";
                }
                else
                {
                    ProfText.text = ProfPrice / 1000 + "K";
                }
                 
            }
            // Block[2] is active exactly when the score cannot cover the price, checked again
            // every frame.
            if (Home.score >= ProfPrice)
            {
                Block[2].SetActive(false);
            }
            else
            {
                Block[2].SetActive(true);
            }
        }
        if (maxskillpoints + 3 > 300)
        {
            CourseText.text = "max";
            Block[1].SetActive(false);
            BlockMax[2].SetActive(true);
        }
        else
        {
            if (CoursePrice < 1000)
            {
                CourseText.text = CoursePrice + "";
            }
            if (CoursePrice >= 1000 && CoursePrice < 1000000)
            {

                if (CoursePrice / 100 % 10 > 0)
                {
                    CourseText.text = CoursePrice / 1000 + "." + CoursePrice / 100 % 10 + "K";
                }
                else
                {
                    CourseText.text = CoursePrice / 1000 + "K";
                }
                    
            }
            if (Home.score >= CoursePrice)
            {
                Block[1].SetActive(false);
            }
            else
            {
                Block[1].SetActive(true);
            }
        }
        if (maxskillpoints + 1 > 300)
        {
            BookText.text = "max";
            Block[0].SetActive(false);
            BlockMax[0].SetActive(true);
        }
        else
        {
            if (BookPrice < 1000)
            {
                BookText.text = BookPrice + "";
            }
            if (BookPrice >= 1000 && BookPrice < 1000000)
            {

                
                    if (BookPrice / 100 % 10 > 0)
                    {
                        BookText.text = BookPrice / 1000 + "." + BookPrice / 100 % 10 + "K";
                    }
                    else
                    {
                        BookText.text = BookPrice / 1000 + "K";
                    }    
            }
            if (Home.score >= BookPrice)
            {
                Block[0].SetActive(false);
            }
            else
            {
                Block[0].SetActive(true);
            }
        }
        DesignText.text = design + "";
        ProgText.text = programming + "";
        MusicText.text = music + "";
        SkillText.text = "skillpoints " + skillpoints;
        // Raises Story.unlockPart to 3 once all three skills reach 10, never lowering a higher
        // value.
        if (programming >= 10 && design >= 10 && music >= 10 && Story.unlockPart < 3)
        {
            Story.unlockPart = 3;
        }
        
    }
    /// <summary>
    /// Does nothing if the "rewardedVideo" placement is not ready; the reward arrives later through
    /// HandleShowResult.
    /// </summary>
    public void BuyProfR()
    {
        ShowOptions opts = new ShowOptions();
        opts.resultCallback = HandleShowResult;
        if (Advertisement.IsReady("rewardedVideo"))
        {
            Advertisement.Show("rewardedVideo", opts);

        }
    }
    private void HandleShowResult(ShowResult result)
    {

        // Only a finished ad pays out; Skipped and Failed give nothing.
        if (result == ShowResult.Finished)
        {


            
            skillpoints += 5;
            maxskillpoints += 5;

        }
    }
    public void OpenSchoolPan()
    {
        SchoolPan.SetActive(true);
    }
    public void ExitSchoolPan()
    {
        SchoolPan.SetActive(false);
    }
    /// <summary>
    /// maxskillpoints &lt; 300 is the same test as maxskillpoints + 1 &lt;= 300. The price rises
    /// and truncates: 250, then 255, then 260, since 255 × 1.02 = 260.1.
    /// </summary>
    public void BuyBook()
    {
        if (Home.score >= BookPrice && maxskillpoints < 300)
        {
            skillpoints += 1;
            maxskillpoints += 1;
            Home.score -= BookPrice;
            BookPrice = (long)(BookPrice * 1.02);
        }
    }

    public void BuyCourse()
    {
        if (Home.score >= CoursePrice && maxskillpoints + 3 <= 300)
        {
            skillpoints += 3;
            maxskillpoints += 3;
            Home.score -= CoursePrice;
            // 650 × 1.05 = 682.5, truncated to 682.
            CoursePrice = (long)(CoursePrice * 1.05);
        }
    }

    public void BuyProf()
    {
        if (Home.score >= ProfPrice && maxskillpoints + 5 <= 300)
        {
            skillpoints += 5;
            maxskillpoints += 5;
            Home.score -= ProfPrice;
            // 1000 becomes 1100, then 1210, which Update shows as "1.2K".
            ProfPrice = (long)(ProfPrice * 1.1);
        }
    }


    /// <summary>
    /// Spends one point per level and stops at 100; UpMusic and UpProg follow the same rule.
    /// </summary>
    public void UpDesign()
    {
        if (skillpoints >= 1 && design < 100)
        {
            skillpoints -= 1;
            design += 1;
        }
    }
    public void UpMusic()
    {
        if (skillpoints >= 1 && music < 100)
        {
            skillpoints -= 1;
            music += 1;
        }
    }
    public void UpProg()
    {
        if (skillpoints >= 1 && programming < 100)
        {
            skillpoints -= 1;
            programming += 1;
        }
    }
}
