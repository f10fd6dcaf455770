/*
 * Runs a shop of thirteen houses paid for from Home.score, laid out the same way as the car shop.
 * Static ownership flags (House) and a static HouseOnMain index outlast the component, and Start
 * restores the main image and sold marks from them. Update works out each buy button and lock from
 * the balance every frame. BuyN pays and records ownership, and SelectN only switches the
 * displayed house. Buying the first house also moves Story.unlockPart to 1. All per-house arrays
 * share one index, 0 to 12, which matches PriceHouse.
 */
using UnityEngine;
using UnityEngine.UI;

public class HouseShop : MonoBehaviour
{
    /// <summary>
    /// Ownership per house, 0 or 1; BuyN sets it to 1, and Start and Update read it.
    /// </summary>
    public static int[] House = new int[13];
    /// <summary>
    /// Index of the house on the main screen; -1 makes Start leave the display alone.
    /// </summary>
    public static int HouseOnMain;
    public GameObject[] BuyHouse = new GameObject[13];
    /// <summary>
    /// Main-screen sprite per house, picked by HouseOnMain in Start, BuyN and SelectN.
    /// </summary>
    public Sprite[] HouseMainSprite = new Sprite[13];
    public GameObject HouseMain;
    public Image HouseMainIm;
    public GameObject[] FinishHouse = new GameObject[13];
    public GameObject[] FinishHouse2 = new GameObject[13];
    /// <summary>
    /// Lock object per house, shown by Update while the house is unowned and unaffordable.
    /// </summary>
    public GameObject[] Block = new GameObject[13];
    /// <summary>
    /// Images whose sprite becomes Sold once the house is owned; nothing here switches them back.
    /// </summary>
    public Image[] SaleHouse = new Image[13];
    public Sprite Sold;
    public GameObject HouseShopPan;

    /// <summary>
    /// Several houses share a price: indices 6 to 9 cost 99000000, and indices 10 and 11 cost
    /// 199000000, so each group becomes affordable on the same frame.
    /// </summary>
    long[] PriceHouse = new long[13] { 100, 10000, 199000, 799000, 2000000, 15000000, 99000000, 99000000, 99000000, 99000000, 199000000, 199000000, 499000000 };
    void Start()
    {
        // Restores the main display from the static state, since the component itself keeps no
        // ownership.
        if (HouseOnMain != -1)
        {
            HouseMain.SetActive(true);
            HouseMainIm.GetComponent<Image>().sprite = HouseMainSprite[HouseOnMain];
        }

        for (int i = 0; i < 13; i++)
        {
            // Only a flag of 1 counts as owned, so each owned house gets both finished markers and
            // the Sold sprite at load.
            if (House[i] == 1)
            {
                FinishHouse[i].SetActive(true);
                FinishHouse2[i].SetActive(true);
                SaleHouse[i].GetComponent<Image>().sprite = Sold;
            }
        }
    }

  void Update()
    {
        for (int i = 0; i < 13; i++)
        {
            // An affordable house shows its buy button; an owned one has its lock and button hidden
            // below.
            if (Home.score >= PriceHouse[i])
            {
                BuyHouse[i].SetActive(true);
                Block[i].SetActive(false);
            }

            if (House[i] == 1)
            {
                Block[i].SetActive(false);
                BuyHouse[i].SetActive(false);
            }
            // The final case: an unowned house that is too expensive shows its lock. With a score
            // of 50000, house 1 (10000) shows its buy button and house 2 (199000) shows its lock.
            if ((Home.score < PriceHouse[i]) && (House[i] == 0))
            {
                Block[i].SetActive(true);
                BuyHouse[i].SetActive(false);
            }
        }
    }

    /// <summary>
    /// Select1 to Select13 each store index N-1 and swap the main sprite; they neither check House
    /// nor spend money.
    /// </summary>
    public void Select1()
    {
        HouseOnMain = 0;
        HouseMainIm.GetComponent<Image>().sprite = HouseMainSprite[0];
    }

    public void Select2()
    {
        HouseOnMain = 1;
        HouseMainIm.GetComponent<Image>().sprite = HouseMainSprite[1];
    }

    public void Select3()
    {
        HouseOnMain = 2;
        HouseMainIm.GetComponent<Image>().sprite = HouseMainSprite[2];
    }

    public void Select4()
    {
        HouseOnMain = 3;
        HouseMainIm.GetComponent<Image>().sprite = HouseMainSprite[3];
    }

    public void Select5()
    {
        HouseOnMain = 4;
        HouseMainIm.GetComponent<Image>().sprite = HouseMainSprite[4];
    }

    public void Select6()
    {
        HouseOnMain = 5;
        HouseMainIm.GetComponent<Image>().sprite = HouseMainSprite[5];
    }

    public void Select7()
    {
        HouseOnMain = 6;
        HouseMainIm.GetComponent<Image>().sprite = HouseMainSprite[6];
    }
    public void Select8()
    {
        HouseOnMain = 7;
        HouseMainIm.GetComponent<Image>().sprite = HouseMainSprite[7];
    }
    public void Select9()
    {
        HouseOnMain = 8;
        HouseMainIm.GetComponent<Image>().sprite = HouseMainSprite[8];
    }
    public void Select10()
    {
        HouseOnMain = 9;
        HouseMainIm.GetComponent<Image>().sprite = HouseMainSprite[9];
    }
    public void Select11()
    {
        HouseOnMain = 10;
        HouseMainIm.GetComponent<Image>().sprite = HouseMainSprite[10];
    }
    public void Select12()
    {
        HouseOnMain = 11;
        HouseMainIm.GetComponent<Image>().sprite = HouseMainSprite[11];
    }
    public void Select13()
    {
        HouseOnMain = 12;
        HouseMainIm.GetComponent<Image>().sprite = HouseMainSprite[12];
    }

    /// <summary>
    /// Each BuyN charges PriceHouse[N-1] for a house not yet owned, shows it, marks it sold and sets
    /// the flag.
    /// </summary>
    public void Buy1()
    {
        // The House test makes repeat calls do nothing, and the score test means a balance of
        // exactly 100 is enough and leaves 0.
        if (Home.score >= PriceHouse[0] && House[0] == 0)
        {
            Home.score = Home.score - PriceHouse[0];
            HouseOnMain = 0;
            FinishHouse[0].SetActive(true);
            FinishHouse2[0].SetActive(true);
            // HouseMain is switched on because Start activates it only when HouseOnMain was not
            // -1.
            HouseMain.SetActive(true);
            HouseMainIm.GetComponent<Image>().sprite = HouseMainSprite[0];
            SaleHouse[0].GetComponent<Image>().sprite = Sold;
            House[0] = 1;
            // Only the first house moves the story to part 1; the check keeps a later part from
            // being moved back.
            if (Story.unlockPart < 1)
            {
                Story.unlockPart = 1;
            }
        }
    }

        public void Buy2()
    {
        // Same steps as Buy1 for index 1 but without the story change; with 15000, the purchase
        // leaves 5000.
        if (Home.score >= PriceHouse[1] && House[1] == 0)
        {
            Home.score = Home.score - PriceHouse[1];
            HouseOnMain = 1;
            HouseMain.SetActive(true); 
            FinishHouse[1].SetActive(true);
            FinishHouse2[1].SetActive(true);
            HouseMainIm.GetComponent<Image>().sprite = HouseMainSprite[1];
            SaleHouse[1].GetComponent<Image>().sprite = Sold;
            House[1] = 1;
        }
    }

        public void Buy3()
    {
        if (Home.score >= PriceHouse[2] && House[2] == 0)
        {
            Home.score = Home.score - PriceHouse[2];
            HouseOnMain = 2;
            HouseMain.SetActive(true);
            FinishHouse[2].SetActive(true);
            FinishHouse2[2].SetActive(true);
            HouseMainIm.GetComponent<Image>().sprite = HouseMainSprite[2];
            SaleHouse[2].GetComponent<Image>().sprite = Sold;
            House[2] = 1;
        }
    }

        public void Buy4()
        {
            if (Home.score >= PriceHouse[3] && House[3] == 0)
            {
                Home.score = Home.score - PriceHouse[3];
                HouseOnMain = 3;
                HouseMain.SetActive(true);
                FinishHouse[3].SetActive(true);
                FinishHouse2[3].SetActive(true);
                HouseMainIm.GetComponent<Image>().sprite = HouseMainSprite[3];
                SaleHouse[3].GetComponent<Image>().sprite = Sold;
                // The flag is set after the visuals; from the next frame, Update hides this
                // house's buy button and lock.
                House[3] = 1;
            }
        }

        public void Buy5()
        {
            if (Home.score >= PriceHouse[4] && House[4] == 0)
            {
                Home.score = Home.score - PriceHouse[4];
                HouseOnMain = 4;
                HouseMain.SetActive(true);
                FinishHouse[4].SetActive(true);
                FinishHouse2[4].SetActive(true);
                HouseMainIm.GetComponent<Image>().sprite = HouseMainSprite[4];
                SaleHouse[4].GetComponent<Image>().sprite = Sold;
                House[4] = 1;
            }
        }

        public void Buy6()
        {
            if (Home.score >= PriceHouse[5] && House[5] == 0)
            {
                // Index 5 costs 15000000. With 20000000 the balance falls to 5000000, and Update
                // then shows a lock on every unowned house priced above that.
                Home.score = Home.score - PriceHouse[5];
                HouseOnMain = 5;
                HouseMain.SetActive(true);
                FinishHouse[5].SetActive(true);
            FinishHouse2[5].SetActive(true);
                HouseMainIm.GetComponent<Image>().sprite = HouseMainSprite[5];
                SaleHouse[5].GetComponent<Image>().sprite = Sold;
                House[5] = 1;
            }
        }

        public void Buy7()
        {
            if (Home.score >= PriceHouse[6] && House[6] == 0)
            {
                Home.score = Home.score - PriceHouse[6];
                HouseOnMain = 6;
                HouseMain.SetActive(true);
                FinishHouse[6].SetActive(true);
            FinishHouse2[6].SetActive(true);
                HouseMainIm.GetComponent<Image>().sprite = HouseMainSprite[6];
                SaleHouse[6].GetComponent<Image>().sprite = Sold;
                House[6] = 1;
            }
        }
        public void Buy8()
        {
            // Buy8 through Buy10 each charge 99000000; after one of them is bought, the others
            // keep their buy buttons only while the balance still covers another.
            if (Home.score >= PriceHouse[7] && House[7] == 0)
            {
                Home.score = Home.score - PriceHouse[7];
                HouseOnMain = 7;
                HouseMain.SetActive(true);
                FinishHouse[7].SetActive(true);
            FinishHouse2[7].SetActive(true);
                HouseMainIm.GetComponent<Image>().sprite = HouseMainSprite[7];
                SaleHouse[7].GetComponent<Image>().sprite = Sold;
                House[7] = 1;
            }
        }
        public void Buy9()
        {
            if (Home.score >= PriceHouse[8] && House[8] == 0)
            {
                Home.score = Home.score - PriceHouse[8];
                HouseOnMain = 8;
                HouseMain.SetActive(true);
                FinishHouse[8].SetActive(true);
            FinishHouse2[8].SetActive(true);
            HouseMainIm.GetComponent<Image>().sprite = HouseMainSprite[8];
                SaleHouse[8].GetComponent<Image>().sprite = Sold;
                House[8] = 1;
            }
        }
        public void Buy10()
        {
            if (Home.score >= PriceHouse[9] && House[9] == 0)
            {
                Home.score = Home.score - PriceHouse[9];
                HouseOnMain = 9;
                HouseMain.SetActive(true);
                FinishHouse[9].SetActive(true);
            FinishHouse2[9].SetActive(true);
                HouseMainIm.GetComponent<Image>().sprite = HouseMainSprite[9];
                SaleHouse[9].GetComponent<Image>().sprite = Sold;
                House[9] = 1;
            }
        }
        public void Buy11()
        {
            if (Home.score >= PriceHouse[10] && House[10] == 0)
            {
                // Index 10; with 250000000, the purchase leaves 51000000.
                Home.score = Home.score - PriceHouse[10];
                HouseOnMain = 10;
                HouseMain.SetActive(true);
                FinishHouse[10].SetActive(true);
            FinishHouse2[10].SetActive(true);
            HouseMainIm.GetComponent<Image>().sprite = HouseMainSprite[10];
                SaleHouse[10].GetComponent<Image>().sprite = Sold;
                House[10] = 1;
            }
        }
        public void Buy12()
        {
            // Buy12 costs the same 199000000 as Buy11, and each is tracked by its own flag.
            if (Home.score >= PriceHouse[11] && House[11] == 0)
            {
                Home.score = Home.score - PriceHouse[11];
                HouseOnMain = 11;
                HouseMain.SetActive(true);
                FinishHouse[11].SetActive(true);
            FinishHouse2[11].SetActive(true);
            HouseMainIm.GetComponent<Image>().sprite = HouseMainSprite[11];
                SaleHouse[11].GetComponent<Image>().sprite = Sold; 
                House[11] = 1;
            }
        }
        public void Buy13()
        {
            // The highest price, 499000000; a balance of 600000000 drops to 101000000.
            if (Home.score >= PriceHouse[12] && House[12] == 0)
            {
                Home.score = Home.score - PriceHouse[12];
                HouseOnMain = 12;
                HouseMain.SetActive(true);
                FinishHouse[12].SetActive(true);
            FinishHouse2[12].SetActive(true);
            HouseMainIm.GetComponent<Image>().sprite = HouseMainSprite[12];
                SaleHouse[12].GetComponent<Image>().sprite = Sold;
                House[12] = 1;
            }
        }
    /// <summary>
    /// Open and Exit only show and hide HouseShopPan; no shop state changes.
    /// </summary>
    public void Open()
    {
        HouseShopPan.SetActive(true);
    }
    public void Exit()
    {
        HouseShopPan.SetActive(false);
    }

}
