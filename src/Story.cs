using UnityEngine;
using TMPro;
using UnityEngine.UI;

/// <summary>
/// Story chapter screen: shows the current chapter and hides the lock overlays of the chapters
/// before it.
/// </summary>
public class Story : MonoBehaviour
{

    public static int unlockPart;
    public GameObject[] Part = new GameObject[9];
    /// <summary>
    /// For unlockPart from 4 to 7 the loop reaches index unlockPart, so UnlockObj needs at least 8
    /// entries; chapter 8 hides entries 0 to 7.
    /// </summary>
    public GameObject[] UnlockObj = new GameObject[8];
    public GameObject BlockPriceCompany;

    // Update is called once per frame
    void Update()
    {
        if (unlockPart < 4)
        {
            for (int i = 0; i < unlockPart; i++)
            {
                UnlockObj[i].SetActive(false);

            }
        }
        if ((unlockPart >= 4) && (unlockPart < 8))
        {
            for (int i = 0; i < unlockPart + 1; i++)
            {
                UnlockObj[i].SetActive(false);
            }
        }
        if (unlockPart == 8)
        {
            for (int i = 0; i < unlockPart; i++)
            {
                UnlockObj[i].SetActive(false);
            }
        }
        // unlockPart indexes Part directly, so it must stay within 0 to 8.
        Part[unlockPart].SetActive(true);

        if (Home.score >= 30000000)
        {
            BlockPriceCompany.SetActive(false);
        }
        else
        {
            BlockPriceCompany.SetActive(true);
        }
    }
    public void BuyCompany()
    {
        if (Home.score >= 30000000 && unlockPart < 6)
        {
            Home.score =Home.score - 30000000;
            // Buying the company jumps straight to chapter 6, even if the current chapter is
            // lower; from chapter 6 on the company is owned and not sold again.
            unlockPart = 6;
        }
    }
}
