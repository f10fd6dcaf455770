/*
 * Sells six rooms and sets which room image the main screen shows. Ownership is kept in the static
 * Room flags and the shown image in RoomOnMain, so both outlive this component. Start restores
 * sold marks and the main image from them. Update then shows each room's buy button or lock every
 * frame from Home.score. Buy1 to Buy6 pay, mark the room sold and show it, and Select0 to Select6
 * switch the shown image. Room i in the six-slot arrays is image i + 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class RoomShop : MonoBehaviour
{
    /// <summary>
    /// 1 once room i is bought, 0 before; Start and Update read it to show sold rooms.
    /// </summary>
    public static int[] Room = new int[6];
    /// <summary>
    /// Index into RoomMainSprite, 0 to 6; 0 is the starting image, which no Buy method sells.
    /// </summary>
    public static int RoomOnMain;
    public GameObject RoomMain;
    public GameObject RoomShopPan;
    public Image RoomMainIm;
    public GameObject[] BuyRoom = new GameObject[6];
    public Sprite[] RoomMainSprite = new Sprite[7];
    public GameObject[] FinishRoom = new GameObject[6];
    public GameObject[] FinishRoom2 = new GameObject[6];
    public GameObject[] Block = new GameObject[6];
    public Sprite Sold;
    public Image[] SaleRoom = new Image[6];
    /// <summary>
    /// Price of room i, in Home.score units, in the same order as Room.
    /// </summary>
    private long[] PriceRoom = new long[6] { 799000, 2000000, 15000000, 99000000, 199000000, 499000000 };
    // Start is called before the first frame update
    void Start()
    {
        // RoomOnMain must be 0 to 6 here, or the sprite lookup throws.
        RoomMainIm.GetComponent<Image>().sprite = RoomMainSprite[RoomOnMain];
        for (int i = 0; i < 6; i++)
        {
            // Only rooms marked 1 are changed; unbought rooms keep their scene state.
            if (Room[i] == 1)
            {
                FinishRoom[i].SetActive(true);
                FinishRoom2[i].SetActive(true);
                SaleRoom[i].GetComponent<Image>().sprite = Sold;
            }
        }
    }

    // Update is called once per frame
    void Update()
    {
        for (int i = 0; i < 6; i++)
        {
            // These three checks run in order. For an owned room, the last one never fires, so its
            // Block and buy button stay hidden whatever the score.
            if (Home.score >= PriceRoom[i])
            {
                BuyRoom[i].SetActive(true);
                Block[i].SetActive(false);
            }
            if (Room[i] == 1)
            {
                Block[i].SetActive(false);
                BuyRoom[i].SetActive(false);
            }
            if (Home.score < PriceRoom[i] && Room[i] == 0)
            {
                Block[i].SetActive(true);
                BuyRoom[i].SetActive(false);
            }
        }
    }

    public void Open()
    {
        RoomShopPan.SetActive(true);
    }
    public void Exit()
    {
        RoomShopPan.SetActive(false);
    }

    /// <summary>
    /// Select methods don't check Room; each only sets RoomOnMain and the image with the same
    /// index.
    /// </summary>
    public void Select0()
    {
        RoomOnMain = 0;
        RoomMainIm.GetComponent<Image>().sprite = RoomMainSprite[0];
    }
    public void Select1()
    {
        RoomOnMain = 1;
        RoomMainIm.GetComponent<Image>().sprite = RoomMainSprite[1];
    }
    public void Select2()
    {
        RoomOnMain = 2;
        RoomMainIm.GetComponent<Image>().sprite = RoomMainSprite[2];
    }
    public void Select3()
    {
        RoomOnMain = 3;
        RoomMainIm.GetComponent<Image>().sprite = RoomMainSprite[3];
    }
    public void Select4()
    {
        RoomOnMain = 4;
        RoomMainIm.GetComponent<Image>().sprite = RoomMainSprite[4];
    }
    public void Select5()
    {
        RoomOnMain = 5;
        RoomMainIm.GetComponent<Image>().sprite = RoomMainSprite[5];
    }
    public void Select6()
    {
        RoomOnMain = 6;
        RoomMainIm.GetComponent<Image>().sprite = RoomMainSprite[6];
    }

    /// <summary>
    /// A purchase also makes the new room the one shown on the main screen. A room already owned is
    /// not bought again.
    /// </summary>
    public void Buy1()
    {
        // Requires both enough score and an unbought room.
        if (Home.score >= PriceRoom[0] && Room[0] == 0)
        {
            Home.score = Home.score - PriceRoom[0];
            // Room index 0 maps to image 1, so RoomOnMain is set one above the array index.
            RoomOnMain = 1;
            FinishRoom[0].SetActive(true);
            FinishRoom2[0].SetActive(true);
            RoomMainIm.GetComponent<Image>().sprite = RoomMainSprite[1];
            SaleRoom[0].GetComponent<Image>().sprite = Sold;
            Room[0] = 1;
        }
    }

    public void Buy2()
    {
        if (Home.score >= PriceRoom[1] && Room[1] == 0)
        {
            Home.score = Home.score - PriceRoom[1];
            RoomOnMain = 2;
            FinishRoom[1].SetActive(true);
            FinishRoom2[1].SetActive(true);
            RoomMainIm.GetComponent<Image>().sprite = RoomMainSprite[2];
            SaleRoom[1].GetComponent<Image>().sprite = Sold;
            Room[1] = 1;
        }
    }
    public void Buy3()
    {
        if (Home.score >= PriceRoom[2] && Room[2] == 0)
        {
            Home.score = Home.score - PriceRoom[2];
            RoomOnMain = 3;
            FinishRoom[2].SetActive(true);
            FinishRoom2[2].SetActive(true);
            RoomMainIm.GetComponent<Image>().sprite = RoomMainSprite[3];
            SaleRoom[2].GetComponent<Image>().sprite = Sold;
            Room[2] = 1;
        }
    }

    public void Buy4()
    {
        if (Home.score >= PriceRoom[3] && Room[3] == 0)
        {
            Home.score = Home.score - PriceRoom[3];
            RoomOnMain = 4;
            FinishRoom[3].SetActive(true);
            FinishRoom2[3].SetActive(true);
            RoomMainIm.GetComponent<Image>().sprite = RoomMainSprite[4];
            SaleRoom[3].GetComponent<Image>().sprite = Sold;
            Room[3] = 1;
        }
    }

    public void Buy5()
    {
        if (Home.score >= PriceRoom[4] && Room[4] == 0)
        {
            Home.score = Home.score - PriceRoom[4];
            RoomOnMain = 5;
            FinishRoom[4].SetActive(true);
            FinishRoom2[4].SetActive(true);
            RoomMainIm.GetComponent<Image>().sprite = RoomMainSprite[5];
            SaleRoom[4].GetComponent<Image>().sprite = Sold;
            Room[4] = 1;
        }
    }
    public void Buy6()
    {
        // Selling the most expensive room, 499,000,000, shows image 6, the last in RoomMainSprite.
        if (Home.score >= PriceRoom[5] && Room[5] == 0)
        {
            Home.score = Home.score - PriceRoom[5];
            RoomOnMain = 6;
            FinishRoom[5].SetActive(true);
            FinishRoom2[5].SetActive(true);
            RoomMainIm.GetComponent<Image>().sprite = RoomMainSprite[6];
            SaleRoom[5].GetComponent<Image>().sprite = Sold;
            Room[5] = 1;
        }
    }
}
