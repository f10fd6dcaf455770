/*
 * Turns energy (nrj) into Home.score and experience (exp) through ten tiers of work. Each frame,
 * Update unlocks the energy shop buttons, caps exp, reveals the tiers whose exp thresholds are
 * met, and marks any tier the current energy cannot pay for. Each Work method checks its tier's
 * threshold and energy cost before paying a score that doubles from tier to tier. Buy50 and Buy100
 * sell energy up to MaxNRJ, and a finished rewarded ad raises MaxNRJ by 50 until it reaches 500.
 * Reaching 63,800 exp raises Story.unlockPart to 2.
 */
using UnityEngine;
using TMPro;
using UnityEngine.Advertisements;

public class Work : MonoBehaviour
{
    public string storeID = "YOUR_UNITY_GAME_ID";
    public GameObject[] NoExp = new GameObject[9];
    public GameObject[] NoNrj = new GameObject[9];
    public TextMeshProUGUI EXP;
    public TextMeshProUGUI NRJ;
    public GameObject WorkPan;
    public GameObject NrjPan;
    public GameObject Backnrj;
    public GameObject R;
    public GameObject Rimage;
    public GameObject Block1;
    public GameObject Block2;
    /// <summary>
    /// Static counters shared with other scripts; MaxNRJ is the energy ceiling that purchases clamp
    /// to and ads raise, and nothing in this class assigns it a value other than the default 0.
    /// </summary>
    public static int exp = 0, nrj = 0, MaxNRJ;

    // Start is called before the first frame update
    void Start()
    {
        Advertisement.Initialize(storeID);
        // Hides the ad offer at startup when the ceiling already stands at its 500 limit.
        if (MaxNRJ == 500)
        {
            R.SetActive(false);
            Rimage.SetActive(false);
        }
    }

    // Update is called once per frame
    void Update()
    {
        // The energy buy buttons unlock once the score covers their prices of 75 and 130, and they
        // stay locked while energy is full.
        if ((Home.score >= 75) && (nrj!=MaxNRJ))
        {
            Block1.SetActive(false);
        }
        else
        {
            Block1.SetActive(true);
        }
        if ((Home.score >= 130) && (nrj != MaxNRJ))
        {
            Block2.SetActive(false);
        }
        else
        {
            Block2.SetActive(true);
        }
        EXP.text = exp + "";
        NRJ.text = nrj + "%";
        // Experience above 99,000 is pinned at 99,001 and shown as "max", overwriting the text set
        // just above in the same frame.
        if (exp > 99000)
        {
            EXP.text = "max";
            exp = 99001;
        }
        // Passing the top tier's threshold raises the story to chapter 2 but never lowers a higher
        // chapter.
        if((exp>=63800)&&(Story.unlockPart<2))
        {
            Story.unlockPart = 2;
        }
        // NoExp[i] hides when exp reaches tier i's threshold, and NoNrj[i] warns when energy is
        // below that tier's cost of i+1: exp 700 reveals indexes 0-3, and nrj 3 flags only index
        // 3, which costs 4.
        if (exp >= 50)
        {
            NoExp[0].SetActive(false);
            if (nrj < 1) { NoNrj[0].SetActive(true); } else { NoNrj[0].SetActive(false); }
        }
        if (exp >= 100)
        {
            NoExp[1].SetActive(false);
            if (nrj < 2) { NoNrj[1].SetActive(true); } else { NoNrj[1].SetActive(false); }
        }
        if (exp >= 200)
        {
            NoExp[2].SetActive(false);
            if (nrj < 3) { NoNrj[2].SetActive(true); } else { NoNrj[2].SetActive(false); }
        }
        if (exp >= 600)
        {
            NoExp[3].SetActive(false);
            if (nrj < 4) { NoNrj[3].SetActive(true); } else { NoNrj[3].SetActive(false); }
        }
        if (exp >= 1400)
        {
            NoExp[4].SetActive(false);
            if (nrj < 5) { NoNrj[4].SetActive(true); } else { NoNrj[4].SetActive(false); }
        }
        if (exp >= 3000)
        {
            NoExp[5].SetActive(false);
            if (nrj < 6) { NoNrj[5].SetActive(true); } else { NoNrj[5].SetActive(false); }
        }
        if (exp >= 9400)
        {
            NoExp[6].SetActive(false);
            if (nrj < 7) { NoNrj[6].SetActive(true); } else { NoNrj[6].SetActive(false); }
        }
        if (exp >= 25400)
        {
            NoExp[7].SetActive(false);
            if (nrj < 8) { NoNrj[7].SetActive(true); } else { NoNrj[7].SetActive(false); }
        }
        if (exp >= 63800)
        {
            NoExp[8].SetActive(false);
            if (nrj < 9) { NoNrj[8].SetActive(true); } else { NoNrj[8].SetActive(false); }
        }
    }

    public void OpenWorPan()
    {
        WorkPan.SetActive(true);
    }
    public void ExitWorkPan()
    {
        WorkPan.SetActive(false);
    }
    public void OpenNRJshop()
    {
        NrjPan.SetActive(true);
        Backnrj.SetActive(true);
    }
    /// <summary>
    /// The result raises MaxNRJ; no pending-reward field is needed because this class grants only
    /// one kind of reward.
    /// </summary>
    public void BoyMaxR() 
    {
        if (Advertisement.IsReady("rewardedVideo"))
        {
            var options = new ShowOptions
            {
                resultCallback = HandleShowResult
            };
            Advertisement.Show("rewardedVideo", options);

        }
    }



    public void Buy100()
    {
        if (Home.score >= 130)
        {
            Home.score = Home.score - 130;
            // Adds 100 only if the result stays within the ceiling, otherwise fills up to it: with
            // MaxNRJ 300, nrj 150 becomes 250 and nrj 250 becomes 300. The price is charged either
            // way.
            if (nrj < (MaxNRJ-99))
            {
                nrj += 100;
            }
            else
            {
                nrj = MaxNRJ;
            }
        }
        // The text refreshes even when the purchase was refused.
        NRJ.text = nrj + "%";
    }
    public void Buy50()
    {
        if (Home.score >= 75)
        {
            Home.score = Home.score - 75;
            // Same clamp for 50: with MaxNRJ 100, nrj 60 is not below 51, so it becomes 100.
            if (nrj < (MaxNRJ - 49) )
            {
                nrj += 50;
            }
            else
            {
                nrj = MaxNRJ;
            }
            NRJ.text = nrj + "%";

        }
    }

    public void ExitNRJshop()
    {
        NrjPan.SetActive(false);
        Backnrj.SetActive(false);
    }

    public void Work1()
    {
        // The base job needs no energy and no experience.
        Home.score = Home.score + 1;
        exp = exp + 1;
    }
    public void Work2()
    {
        // Each higher tier needs more experience, costs one more energy point and doubles the
        // score, with the experience gained at half the score.
        if ((exp >= 50) && (nrj > 0))
        {
            Home.score = Home.score + 2;
            exp = exp + 1;
            nrj = nrj - 1;
        }
    }
    public void Work3()
    {
        if ((exp >= 100)&&( (nrj-2 )>=0))
        {
            Home.score = Home.score + 4;
            exp = exp + 2;
            nrj = nrj - 2;
        }
    }
    public void Work4()
    {
        if ((exp >= 200) && ((nrj - 3) >= 0))
        {
            Home.score = Home.score + 8;
            exp = exp + 4;
            nrj = nrj - 3;
        }
    }
    public void Work5()
    {
        if ((exp >= 600) && ((nrj - 4) >= 0))
        {
            Home.score = Home.score + 16;
            exp = exp + 8;
            nrj = nrj - 4;
        }
    }
    public void Work6()
    {
        if ((exp >= 1400) && ((nrj - 5) >= 0))
        {
            Home.score = Home.score + 32;
            exp = exp + 16;
            nrj = nrj - 5;
        }
    }
    public void Work7()
    {
        if ((exp >= 3000) && ((nrj - 6) >= 0))
        {
            Home.score = Home.score + 64;
            exp = exp + 32;
            nrj = nrj - 6;
        }
    }
    public void Work8()
    {
        if ((exp >= 9400) && ((nrj - 7) >= 0))
        {
            Home.score = Home.score + 128;
            exp = exp + 64;
            nrj = nrj - 7;
        }
    }
    public void Work9()
    {
        if ((exp >= 25400) && ((nrj - 8) >= 0))
        {
            Home.score = Home.score + 256;
            exp = exp + 128;
            nrj = nrj - 8;
        }
    }
    public void Work10()
    {
        // The top tier pays 512 and adds no experience.
        if ((exp >= 63800) && ((nrj - 9) >= 0))
        {
            Home.score = Home.score + 512;
            nrj = nrj - 9;
        }
    }
    private void HandleShowResult(ShowResult result)
    {
        //Check to see if the player finished the video and should be rewarded
        if (result == ShowResult.Finished && MaxNRJ < 500)
        {

            // Each finished video adds 50; from a multiple of 50 the < 500 check stops the ceiling
            // exactly at 500.
            MaxNRJ = MaxNRJ + 50;
            if (MaxNRJ == 500)
            {
                // At 500 the ad button and its image hide, matching the check in Start.
                R.SetActive(false);
                Rimage.SetActive(false);
            }

        }

    }
}
