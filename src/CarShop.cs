/*
 * Runs a shop of seven cars paid for from the shared Home.score balance. Ownership flags (Car) and
 * the index of the car on the main screen (CarOnMain) are static, so they outlast this component,
 * and Start rebuilds the sold marks and the main image from them. Update works out each car's buy
 * button and lock from the balance every frame. BuyN spends the money and records ownership, while
 * SelectN only switches the displayed car. All per-car arrays share one index, 0 to 6, which
 * matches PriceCar.
 */
using UnityEngine;
using UnityEngine.UI;

public class CarShop : MonoBehaviour
{
    /// <summary>
    /// Ownership per car: 0 is not owned and 1 is owned. Start, Update and every BuyN test exactly
    /// these two values.
    /// </summary>
    public static int[] Car = new int[7];
    /// <summary>
    /// Index of the car shown in CarMain; when it is -1, Start skips the main display.
    /// </summary>
    public static int CarOnMain;
    public GameObject CarMain;
    public GameObject CarPan;
    public Image CarMainIm;
    public Sprite Sold;
    public Sprite[] CarMainSprite = new Sprite[7];
    public GameObject[] FinishCar = new GameObject[7];
    public GameObject[] FinishCar2 = new GameObject[7];
    public Image[] SaleCar = new Image[7];
    public GameObject[] BuyCar = new GameObject[7];
    public GameObject[] Block = new GameObject[7];
    /// <summary>
    /// Prices by index, held as long so they compare directly with Home.score; Buy1 costs 199000
    /// and Buy7 costs 499000000.
    /// </summary>
    long[] PriceCar = new long[7] { 199000, 799000, 2000000, 15000000, 99000000, 199000000, 499000000 };

    void Start()
    {
        // Start runs once on load, so ownership set before a scene change reappears here: a stored
        // index is shown, and each owned car gets both finished markers and the Sold sprite.
        if (CarOnMain != -1)
        {
            CarMain.SetActive(true);
             CarMainIm.GetComponent<Image>().sprite = CarMainSprite[CarOnMain];
        }

        for (int i = 0; i < 7; i++)
        {
            if (Car[i] == 1)
            {
                FinishCar[i].SetActive(true);
                FinishCar2[i].SetActive(true);
                SaleCar[i].GetComponent<Image>().sprite = Sold;
            }
        }
    }


    public void Exit()
    {
        CarPan.SetActive(false);
    }
    public void Open()
    {
        CarPan.SetActive(true);
    }

    void Update()
    {
        for (int i = 0; i < 7; i++)
        {
            // An affordable car gets its buy button here; the Car check below hides it again, with
            // the block, once the car is owned.
            if (Home.score >= PriceCar[i])
            {
                BuyCar[i].SetActive(true);
                Block[i].SetActive(false);
            }

            if (Car[i] == 1)
            {
                Block[i].SetActive(false);
                BuyCar[i].SetActive(false);
            }
            // This covers the last case, so each car ends the frame in one state. With a score of
            // 500000, car 0 (199000) shows its buy button and car 1 (799000) shows its lock.
            if ((Home.score < PriceCar[i])&& (Car[i] == 0))
            {
                Block[i].SetActive(true);
                BuyCar[i].SetActive(false);
            }
        }
    }


    /// <summary>
    /// Each SelectN stores index N-1 and swaps the main sprite; none of them reads Car or changes
    /// the balance.
    /// </summary>
    public void Select1()
    {
        CarOnMain = 0;
        CarMainIm.GetComponent<Image>().sprite = CarMainSprite[0];
    }

    public void Select2()
    {
        CarOnMain = 1;
        CarMainIm.GetComponent<Image>().sprite = CarMainSprite[1];
    }

    public void Select3()
    {
        CarOnMain = 2;
        CarMainIm.GetComponent<Image>().sprite = CarMainSprite[2];
    }

    public void Select4()
    {
        CarOnMain = 3;
        CarMainIm.GetComponent<Image>().sprite = CarMainSprite[3];
    }

    public void Select5()
    {
        CarOnMain = 4;
        CarMainIm.GetComponent<Image>().sprite = CarMainSprite[4];
    }

    public void Select6()
    {
        CarOnMain = 5;
        CarMainIm.GetComponent<Image>().sprite = CarMainSprite[5];
    }

    public void Select7()
    {
        CarOnMain = 6;
        CarMainIm.GetComponent<Image>().sprite = CarMainSprite[6];
    }

    /// <summary>
    /// Each BuyN charges the price of a car not yet owned, shows it on the main screen and sets the
    /// owned flag; BuyN uses index N-1.
    /// </summary>
    public void Buy1()
    {
        // Both conditions matter: the Car test makes a repeat call do nothing, and the score test
        // keeps the balance at zero or above. With 250000, buying this car leaves 51000.
        if (Home.score >= PriceCar[0] && Car[0] == 0)
        {
            Home.score = Home.score - PriceCar[0];
            CarOnMain = 0;
            FinishCar[0].SetActive(true);
            FinishCar2[0].SetActive(true);
            // CarMain is switched on here because Start only activates it when CarOnMain was not
            // -1.
            CarMain.SetActive(true);
            CarMainIm.GetComponent<Image>().sprite = CarMainSprite[0];
            SaleCar[0].GetComponent<Image>().sprite = Sold;
            // The flag is written last; from the next frame on, Update hides this car's buy button
            // and lock.
            Car[0] = 1;
        }
    }

        public void Buy2()
    {
        if (Home.score >= PriceCar[1] && Car[1] == 0)
        {
            Home.score = Home.score - PriceCar[1];
            CarOnMain = 1;
            CarMain.SetActive(true); 
            FinishCar[1].SetActive(true);
            FinishCar2[1].SetActive(true);
            CarMainIm.GetComponent<Image>().sprite = CarMainSprite[1];
            SaleCar[1].GetComponent<Image>().sprite = Sold;
            Car[1] = 1;
        }
    }

        public void Buy3()
        {
            if (Home.score >= PriceCar[2] && Car[2] == 0)
            {
                Home.score = Home.score - PriceCar[2];
                CarOnMain = 2;
                CarMain.SetActive(true);
            FinishCar[2].SetActive(true);
            FinishCar2[2].SetActive(true);
            CarMainIm.GetComponent<Image>().sprite = CarMainSprite[2];
                SaleCar[2].GetComponent<Image>().sprite = Sold;
                Car[2] = 1;
            }
        }

        public void Buy4()
        {
            if (Home.score >= PriceCar[3] && Car[3] == 0)
            {
                Home.score = Home.score - PriceCar[3];
                CarOnMain = 3;
                CarMain.SetActive(true);
            FinishCar[3].SetActive(true);
            FinishCar2[3].SetActive(true);
            CarMainIm.GetComponent<Image>().sprite = CarMainSprite[3];
                SaleCar[3].GetComponent<Image>().sprite = Sold;
                Car[3] = 1;
            }
        }

        public void Buy5()
        {
            if (Home.score >= PriceCar[4] && Car[4] == 0)
            {
                Home.score = Home.score - PriceCar[4];
                CarOnMain = 4;
                CarMain.SetActive(true); 
                FinishCar[4].SetActive(true);
            FinishCar2[4].SetActive(true);
            CarMainIm.GetComponent<Image>().sprite = CarMainSprite[4];
                SaleCar[4].GetComponent<Image>().sprite = Sold;
                Car[4] = 1;
            }
        }

        public void Buy6()
        {
            if (Home.score >= PriceCar[5] && Car[5] == 0)
            {
                Home.score = Home.score - PriceCar[5];
                CarOnMain = 5;
                CarMain.SetActive(true);
            FinishCar[5].SetActive(true);
            FinishCar2[5].SetActive(true);
            CarMainIm.GetComponent<Image>().sprite = CarMainSprite[5];
                SaleCar[5].GetComponent<Image>().sprite = Sold;
                Car[5] = 1;
            }
        }

        public void Buy7()
        {
            // Same steps as Buy1 at index 6; a balance of exactly 499000000 is enough and leaves
            // 0.
            if (Home.score >= PriceCar[6] && Car[6] == 0)
            {
                Home.score = Home.score - PriceCar[6];
                CarOnMain = 6;
                CarMain.SetActive(true);
            FinishCar[6].SetActive(true);
            FinishCar2[6].SetActive(true);
            CarMainIm.GetComponent<Image>().sprite = CarMainSprite[6];
                SaleCar[6].GetComponent<Image>().sprite = Sold;
                Car[6] = 1;
            }
        }
}
