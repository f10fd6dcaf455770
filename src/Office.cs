using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using TMPro;
using UnityEngine.SceneManagement;

/// <summary>
/// Drives one screen of office floors. There are five floors, and floor n uses index n-1 of every
/// per-floor array. The worker slots are the exception: floor n owns Worker[5n-5 .. 5n-1], so floor
/// 2 owns slots 5..9. Most of the state is static, so it outlives this component.
/// </summary>
public class Office : MonoBehaviour
{

    /// <summary>
    /// Payout period in seconds for each floor. The shop can lower it only down to 1, 10, 30, 60
    /// and 120 seconds for floors 1 to 5.
    /// </summary>
    public static int[] Time = new int[5]; // массив времени
    /// <summary>
    /// Five slots per floor. 0 means empty and 1..4 is the worker's rank. The rank sets both the
    /// profit bonus and the sale price.
    /// </summary>
    public static int[] Worker = new int[25]; // массив профитных работников
    public static int[] UpgradesProfit = new int[5]; // массив обновлений прибыли
    public static int[] UpgradesSale = new int[5]; // массив обновлений скидки
    public static int[] UpgradesChance = new int[5]; // массив обновлений шанса
    /// <summary>
    /// UnlockFloor[k] is floor k+2, so index 0 is floor 2 and index 3 is floor 5. Floor 1 has no
    /// entry and is always open.
    /// </summary>
    public static int[] UnlockFloor = new int[4]; // массив анлока этажей
    /// <summary>
    /// Offline seconds to pay out. It is capped at Pelmseh.NowCompTime * 36 before use.
    /// </summary>
    public static long ts; // Сколько будет идти пельмяш на компьютере
    private int TimeForLenght1; // сколько от времени уходит
    private int TimeForSec1; // рандомная созданая для работы таймера
    private int TimeForLenght2; // сколько от времени уходит
    private int TimeForSec2; // рандомная созданая для работы таймера
    private int TimeForLenght3; // сколько от времени уходит
    private int TimeForSec3; // рандомная созданая для работы таймера
    private int TimeForLenght4; // сколько от времени уходит
    private int TimeForSec4; // рандомная созданая для работы таймера
    private int TimeForLenght5; // сколько от времени уходит
    private int TimeForSec5; // рандомная созданая для работы таймера
    public TextMeshProUGUI TimeText1; // текст таймера
    public TextMeshProUGUI TimeText2; // текст таймера
    public TextMeshProUGUI TimeText3; // текст таймера
    public TextMeshProUGUI TimeText4; // текст таймера
    public TextMeshProUGUI TimeText5; // текст таймера
    private int[] TimeForText1 = new int[6]; // глобальный массив текста сколько отнимать от времени
    private int[] TimeForText2 = new int[6]; // глобальный массив текста сколько отнимать от времени
    private int[] TimeForText3 = new int[6]; // глобальный массив текста сколько отнимать от времени
    private int[] TimeForText4 = new int[6]; // глобальный массив текста сколько отнимать от времени
    private int[] TimeForText5 = new int[6]; // глобальный массив текста сколько отнимать от времени
    /// <summary>
    /// Selected floor, 1..5. It picks the slot range, upgrade arrays and prices for every shop
    /// action, including ad rewards that arrive later.
    /// </summary>
    private int floor = 1; // позиция офиса
    public GameObject[] BlockMaxUpgradeMain = new GameObject[5]; // блоки макс. обновления на главной
    public GameObject[] BlockUpgrade = new GameObject[5]; // блоки обновдения прибыли
    public Sprite[] NowSprites = new Sprite[5]; // спрайты в шопе
    public Sprite[] NowWorkerSprites = new Sprite[5]; // спрайты в шопе
    /// <summary>
    /// Records which rewarded-ad purchase is pending (1 profit, 2 sale, 3 chance, 4 worker, 5
    /// time). HandleShowResult reads it when the video ends.
    /// </summary>
    private int pendingReward; // Для того что бы исс было условием для награды
    private int plus1; // к сколько к прибыли прибавлять
    private int plus2; // к сколько к прибыли прибавлять
    private int plus3; // к сколько к прибыли прибавлять
    private int plus4; // к сколько к прибыли прибавлять
    private int plus5; // к сколько к прибыли прибавлять
    private int rankRoll; // для рандомной покупки
    /// <summary>
    /// Profit multiplier per floor: 1 + rank bonuses of the floor's workers + UpgradesProfit/100.
    /// Update rebuilds it every frame.
    /// </summary>
    private float[] xProfit = new float[5]; // как на прибыль влияет работники и обновы
    /// <summary>
    /// Price multiplier per floor: 1 - UpgradesSale/100. At the 50% sale cap it is 0.5.
    /// </summary>
    private float[] xPrice = new float[5]; // как на цену влияет работники и обновы
    private int worker; // какого работника?
    public Image[] WorkerIm = new Image[5]; // массив работников в шопе
    public Sprite[] WorkerSprite = new Sprite[9]; // каждая картинка работника
    private int infoToggle; // условие для открытия и закрытия инфы работника
    /// <summary>
    /// Empty-slot count on the selected floor, rebuilt each frame in Update.
    /// </summary>
    private int checkallWorker; // сколько пустых мест для работников
    private int chanceRoll; // шанс двойного повышения
    public TextMeshProUGUI lvlText1; // текст уровня
    public TextMeshProUGUI ProfitText1; // текст прибыли
    public TextMeshProUGUI PriceText1; // текст цены прокачки
    public TextMeshProUGUI lvlText2; // текст уровня
    public TextMeshProUGUI ProfitText2; // текст прибыли
    public TextMeshProUGUI PriceText2; // текст цены прокачки
    public TextMeshProUGUI lvlText3; // текст уровня
    public TextMeshProUGUI ProfitText3; // текст прибыли
    public TextMeshProUGUI PriceText3; // текст цены прокачки
    public TextMeshProUGUI lvlText4; // текст уровня
    public TextMeshProUGUI ProfitText4; // текст прибыли
    public TextMeshProUGUI PriceText4; // текст цены прокачки
    public TextMeshProUGUI lvlText5; // текст уровня
    public TextMeshProUGUI ProfitText5; // текст прибыли
    public TextMeshProUGUI PriceText5; // текст цены прокачки
    public static int lvl1; // уровень офиса 1
    public static int lvl2; // уровень офиса 2
    public static int lvl3; // уровень офиса 3
    public static int lvl4; // уровень офиса 4
    public static int lvl5; // уровень офиса 5
    public static long profit1; // прибыль офиса 1
    public static long profit2; // прибыль офиса 2
    public static long profit3; // прибыль офиса 3
    public static long profit4; // прибыль офиса 4
    public static long profit5; // прибыль офиса 5
    public GameObject[] BlockSell = new GameObject[5]; // каждый блок для продажи друг у друга
    public GameObject[] BlockSellIm = new GameObject[5]; // каждый блок для продажи друг у друга
    public Sprite[] BlockSellSprite = new Sprite[5]; // каждый спрайт для продажи друг у друга
    public Sprite[] SellWorkerBlockSprite = new Sprite[5]; // разный цвет для продажи
    public Sprite[] OpenCaseWorkerSprite = new Sprite[4]; // спрайты открытия кейса
    public Sprite[] InfoWorkeSprite = new Sprite[8]; // спрайты инфы
    public GameObject[] WorkerOnOFF = new GameObject[25]; // каждый объект с картинкой включения и выключения - SetActive(true/false)
    public Image[] WorkerOnOFFIm = new Image[25]; // каждая картинка
    public Image[] off123 = new Image[8]; // картинки с заметками над верхними блоками(Profit, Price и тд...)
    public Sprite[] off123Sprite = new Sprite[5]; // массив спрайтов над блоками и на обновление
    public GameObject[] BlockMaxUpgrades = new GameObject[3]; // блоки обвода звездочек макс. обновления
    public GameObject[] RUpgrades = new GameObject[3]; // блоки для кнопки на обновление
    public GameObject[] blockUpgradesPrice = new GameObject[3]; // блоки обновления обводы цен
    public GameObject[] AllBlocks = new GameObject[4]; // все блоки в интерфейсе офиса под этаж
    public GameObject[] BlockPriceFloor = new GameObject[4]; // блок цены floor
    public string storeID = "YOUR_GAME_ID"; // ИД на отображение рекламы (при релизе)
    /// <summary>
    /// Starts ads and the payout timers of every floor already owned. Nothing runs before story
    /// part 6.
    /// </summary>
    void Start()
    {
        Advertisement.Initialize(storeID); // инициализация рекламы
        // The offline amount is capped here and again in Update, because ts may be set after Start
        // has run.
        if (ts > Pelmseh.NowCompTime * 36) // ограничение суток
        {
            ts = Pelmseh.NowCompTime * 36;
        }
        // xProfit must start at 1 so that an offline payout computed before the first full Update
        // does not multiply by zero.
        for (int i = 0; i < 5; i++)
        {
            xProfit[i] = 1;
        }
        if (Story.unlockPart >= 6)
        {

            TimeForSec1 = Time[0]; // сколько секунд ждать до прибыли
            StartCoroutine(Second1()); // запуск таймера для подсчета сумы
            checkOffice = 1;
            // Purchased floors restart their timers on load and hide the lock overlay that covers
            // unbought floors.
            if (UnlockFloor[0] == 1)
            {
                TimeForSec2 = Time[1];
                StartCoroutine(Second2());
                AllBlocks[0].SetActive(false); // active = FALSE
            }
            if (UnlockFloor[1] == 1)
            {
                TimeForSec3 = Time[2];
                StartCoroutine(Second3());
                AllBlocks[1].SetActive(false); // active = FALSE
            }
            if (UnlockFloor[2] == 1)
            {
                TimeForSec4 = Time[3];
                StartCoroutine(Second4());
                AllBlocks[2].SetActive(false); // active = FALSE
            }
            if (UnlockFloor[3] == 1)
            {
                TimeForSec5 = Time[4];
                StartCoroutine(Second5());
                AllBlocks[3].SetActive(false); // active = FALSE
            }
        }
    }

    /// <summary>
    /// Each frame this pays offline earnings once, advances the story, refreshes lock overlays and
    /// rebuilds the multipliers. It then redraws level, profit and price labels for all five
    /// floors.
    /// </summary>
    void Update()
    {
        // Offline payout runs only while Save1.paused1 is 2. Setting it to 3 afterwards keeps it
        // from being paid again next frame.
        if (Save1.paused1 == 2 && Story.unlockPart >= 6)
        {
            if (ts > Pelmseh.NowCompTime * 36) // ограничение суток
            {
                ts = Pelmseh.NowCompTime * 36;
            }
            // Integer division counts whole periods only. For example, ts = 125 and Time[0] = 10
            // gives 12 payouts of profit1 * xProfit[0]; the leftover 5 seconds are dropped.
            Home.score += ts / Time[0] * (long)(profit1 * xProfit[0]);
            if (UnlockFloor[0] == 1)
            {
                Home.score += ts / Time[1] * (long) (profit2 * xProfit[1]);
            }
            if (UnlockFloor[1] == 1)
            {
                Home.score += ts / Time[2] * (long)(profit3 * xProfit[2]);
            }
            if (UnlockFloor[2] == 1)
            {
                Home.score += ts / Time[3] * (long)(profit4 * xProfit[3]);
            }
            if (UnlockFloor[3] == 1)
            {
                Home.score += ts / Time[4] * (long)(profit5 * xProfit[4]);
            }
            Save1.paused1 = 3; // пошёл в главное этап 7
        }
        // Owning all four extra floors moves the story to part 7. The < 7 check keeps a later part
        // from being lowered.
        if (UnlockFloor[0] == 1 && UnlockFloor[1] == 1 && UnlockFloor[2] == 1 && UnlockFloor[3] == 1 && Story.unlockPart < 7) // если куплено 4-ый этаж и часть истории < 7
        {
            Story.unlockPart = 7; // уже 7 часть истории
        }
        // The price overlay is hidden only when the floor is both affordable and not yet bought.
        // Thresholds are 20M, 40M, 70M and 100M, matching Buy2Floor..Buy5Floor.
        if (Home.score >= 20000000 && UnlockFloor[0] == 0) // открыты этаж 2 и этаж закрыт(UnlockFloor)
        {
            BlockPriceFloor[0].SetActive(false);
        }
        else
        {
            BlockPriceFloor[0].SetActive(true);
        }
        if (Home.score >= 40000000 && UnlockFloor[1] == 0) // открыты этаж 3 и этаж закрыт(UnlockFloor)
        {
            BlockPriceFloor[1].SetActive(false);
        }
        else
        {
            BlockPriceFloor[1].SetActive(true);
        }
        if (Home.score >= 70000000 && UnlockFloor[2] == 0) // открыты этаж 4 и этаж закрыт(UnlockFloor)
        {
            BlockPriceFloor[2].SetActive(false);
        }
        else
        {
            BlockPriceFloor[2].SetActive(true);
        }
        if (Home.score >= 100000000 && UnlockFloor[3] == 0) // открыты этаж 5 и этаж закрыт(UnlockFloor)
        {
            BlockPriceFloor[3].SetActive(false);
        }
        else
        {
            BlockPriceFloor[3].SetActive(true);
        }
        // Caps for the selected floor are 125 profit, 50 sale and 25 chance. At a cap the price
        // shows "max" and the ad button is shown.
        if (UpgradesProfit[floor - 1] == 125) // если обновлены на макс. прибыль
        {
            PriceUpgrades1Text.text = "max";
            blockUpgradesPrice[0].SetActive(false); // блок цены = false
            RUpgrades[0].SetActive(true); // кнопка обновления = true
            BlockMaxUpgrades[0].SetActive(true); // обводка звезд макс обновления = true
        }
        else
        {
            // PriceUpgrades is set only by OpenUpgradesShop, so this label reflects the floor last
            // opened in that shop. The division prints whole millions, e.g. 3000000 gives "$3M".
            PriceUpgrades1Text.text = "$" + PriceUpgrades / 1000000 + "M";
            RUpgrades[0].SetActive(false); // кнопка обновления = false
            BlockMaxUpgrades[0].SetActive(false); // обводка звезд макс обновления = false
        }
        if (UpgradesSale[floor - 1] == 50) // если обновлены на макс. скидку
        {
            PriceUpgrades2Text.text = "max";
            blockUpgradesPrice[1].SetActive(false); // блок цены = false
            RUpgrades[1].SetActive(true); // кнопка обновления = true
            BlockMaxUpgrades[1].SetActive(true); // обводка звезд макс обновления = true
        }
        else
        {
            PriceUpgrades2Text.text = "$" + PriceUpgrades / 1000000 + "M";
            RUpgrades[1].SetActive(false); // кнопка обновления = false
            BlockMaxUpgrades[1].SetActive(false); // обводка звезд макс обновления = false
        }
        if (UpgradesChance[floor - 1] == 25) // если обновлены на макс. шанс (года работы)
        {
            PriceUpgrades3Text.text = "max";
            blockUpgradesPrice[2].SetActive(false); // блок цены = false
            RUpgrades[2].SetActive(true); // кнопка обновления = true
            BlockMaxUpgrades[2].SetActive(true); // обводка звезд макс обновления = true
        }
        else
        {
            PriceUpgrades3Text.text = "$" + PriceUpgrades / 1000000 + "M";
            RUpgrades[2].SetActive(false); // кнопка обновления = false
            BlockMaxUpgrades[2].SetActive(false); // обводка звезд макс обновления = false
        }
        // One shared price decides all three lock overlays. When it is unaffordable, an overlay is
        // restored only for upgrades still below their cap, so capped ones stay unlocked.
        if (Home.score >= PriceUpgrades) // отключать блоки лока на обновления 1, 2, 3
        {
            for (int i = 0; i < 3; i++)
            {
                blockUpgradesPrice[i].SetActive(false);
            }
        }
        else
        {
            if (UpgradesProfit[floor - 1] < 125)
            {
                blockUpgradesPrice[0].SetActive(true);
            }
            if (UpgradesSale[floor - 1] < 50)
            {
                blockUpgradesPrice[1].SetActive(true);
            }
            if (UpgradesChance[floor - 1] < 25)
            {
                blockUpgradesPrice[2].SetActive(true);
            }
        }
        // Example: UpgradesSale 10 gives xPrice 0.9, so every level-up on that floor costs 10%
        // less.
        for (int i = 0; i < 5; i++)
        {
            xPrice[i] = 1;
            xPrice[i] -= UpgradesSale[i] / 100f;
        }
        // The five loops below are the same per floor. Rank bonuses are 1: +0.05, 2: +0.1, 3:
        // +0.15, 4: +0.25, and the profit upgrade is added once on the last slot. For example,
        // ranks 1, 2 and 4 with UpgradesProfit 10 give 1 + 0.05 + 0.1 + 0.25 + 0.1 = 1.5.
        for (int i = 0; i < 5; i++)
        {
            if (i == 0)
            {
                xProfit[0] = 1;
            }
            if (Worker[i] == 1)
            {
                xProfit[0] += 0.05f;
            }
            if (Worker[i] == 2)
            {
                xProfit[0] += 0.1f;
            }
            if (Worker[i] == 3)
            {
                xProfit[0] += 0.15f;
            }
            if (Worker[i] == 4)
            {
                xProfit[0] += 0.25f;
            }
            if (i == 4)
            {
                xProfit[0] += UpgradesProfit[0] / 100f;
            }
        }
        for (int i = 5; i < 10; i++)
        {
            if (i == 5)
            {
                xProfit[1] = 1;
            }
            if (Worker[i] == 1)
            {
                xProfit[1] += 0.05f;
            }
            if (Worker[i] == 2)
            {
                xProfit[1] += 0.1f;
            }
            if (Worker[i] == 3)
            {
                xProfit[1] += 0.15f;
            }
            if (Worker[i] == 4)
            {
                xProfit[1] += 0.25f;
            }
            if (i == 9)
            {
                xProfit[1] += UpgradesProfit[1] / 100f;
            }
        }
        for (int i = 10; i < 15; i++)
        {
            if (i == 10)
            {
                xProfit[2] = 1;
            }
            if (Worker[i] == 1)
            {
                xProfit[2] += 0.05f;
            }
            if (Worker[i] == 2)
            {
                xProfit[2] += 0.1f;
            }
            if (Worker[i] == 3)
            {
                xProfit[2] += 0.15f;
            }
            if (Worker[i] == 4)
            {
                xProfit[2] += 0.25f;
            }
            if (i == 14)
            {
                xProfit[2] += UpgradesProfit[2] / 100f;
            }
        }
        for (int i = 15; i < 20; i++)
        {
            if (i == 15)
            {
                xProfit[3] = 1;
            }
            if (Worker[i] == 1)
            {
                xProfit[3] += 0.05f;
            }
            if (Worker[i] == 2)
            {
                xProfit[3] += 0.1f;
            }
            if (Worker[i] == 3)
            {
                xProfit[3] += 0.15f;
            }
            if (Worker[i] == 4)
            {
                xProfit[3] += 0.25f;
            }
            if (i == 19)
            {
                xProfit[3] += UpgradesProfit[3] / 100f;
            }
        }
        for (int i = 20; i < 25; i++)
        {
            if (i == 20)
            {
                xProfit[4] = 1;
            }
            if (Worker[i] == 1)
            {
                xProfit[4] += 0.05f;
            }
            if (Worker[i] == 2)
            {
                xProfit[4] += 0.1f;
            }
            if (Worker[i] == 3)
            {
                xProfit[4] += 0.15f;
            }
            if (Worker[i] == 4)
            {
                xProfit[4] += 0.25f;
            }
            if (i == 24)
            {
                xProfit[4] += UpgradesProfit[4] / 100f;
            }
        }
        // The small worker icons cover all 25 slots across all floors. An empty slot hides its
        // icon, and ranks 1..4 pick OpenCaseWorkerSprite[0..3].
        for (int i = 0; i < 25; i++)
        {
            if (Worker[i] > 0) // если работник есть
            {
                WorkerOnOFF[i].SetActive(true); // включить
            }
            else // если работника нету
            {
                WorkerOnOFF[i].SetActive(false); // выключить
            }
            if (Worker[i] == 1)
            {
                WorkerOnOFFIm[i].GetComponent<Image>().sprite = OpenCaseWorkerSprite[0];
            }
            if (Worker[i] == 2)
            {
                WorkerOnOFFIm[i].GetComponent<Image>().sprite = OpenCaseWorkerSprite[1];
            }
            if (Worker[i] == 3)
            {
                WorkerOnOFFIm[i].GetComponent<Image>().sprite = OpenCaseWorkerSprite[2];
            }
            if (Worker[i] == 4)
            {
                WorkerOnOFFIm[i].GetComponent<Image>().sprite = OpenCaseWorkerSprite[3];
            }
        }
        // Shop portraits for the selected floor only. The local index i - (floor*5-5) maps the slot
        // to 0..4, and an empty slot shows the floor's own placeholder WorkerSprite[floor-1].
        for (int i = floor * 5 - 5; i < floor * 5; i++)
        {
            if (i == floor * 5 - 5)
            {
                checkallWorker = 0;
            }
            if (Worker[i] == 0)
            {
                WorkerIm[i - (floor * 5 - 5)].GetComponent<Image>().sprite = WorkerSprite[floor - 1];
                checkallWorker++;
            }
            if (Worker[i] == 1)
            {
                WorkerIm[i - (floor * 5 - 5)].GetComponent<Image>().sprite = WorkerSprite[5];
            }
            if (Worker[i] == 2)
            {
                WorkerIm[i - (floor * 5 - 5)].GetComponent<Image>().sprite = WorkerSprite[6];
            }
            if (Worker[i] == 3)
            {
                WorkerIm[i - (floor * 5 - 5)].GetComponent<Image>().sprite = WorkerSprite[7];
            }
            if (Worker[i] == 4)
            {
                WorkerIm[i - (floor * 5 - 5)].GetComponent<Image>().sprite = WorkerSprite[8];
            }
            // SellWorkerBlock is set on every pass, but the last pass decides. It ends up shown
            // only when the floor has no empty slot.
            if (i == floor * 5 - 1 && checkallWorker == 0)
            {
                SellWorkerBlock.SetActive(true); // активировать блок
            }
            else
            {
                SellWorkerBlock.SetActive(false); // деактивировать блок
            }
        }
        // Level-up price is profit * plus * xPrice, truncated to long. For example, profit1 = 100,
        // plus1 = 3 and xPrice 0.9 give 270.
        if (Home.score >= (long)(profit1 * plus1 * xPrice[0]))
        {
            BlockUpgrade[0].SetActive(false);
        }
        else
        {
            BlockUpgrade[0].SetActive(true);
        }

        if (Home.score >= (long)(profit2 * plus2 * xPrice[1]))
        {
            BlockUpgrade[1].SetActive(false);
        }
        else
        {
            BlockUpgrade[1].SetActive(true);
        }
        if (Home.score >= (long)(profit3 * plus3 * xPrice[2]))
        {
            BlockUpgrade[2].SetActive(false);
        }
        else
        {
            BlockUpgrade[2].SetActive(true);
        }
        if (Home.score >= (long)(profit4 * plus4 * xPrice[3]))
        {
            BlockUpgrade[3].SetActive(false);
        }
        else
        {
            BlockUpgrade[3].SetActive(true);
        }
        if (Home.score >= (long)(profit5 * plus5 * xPrice[4]))
        {
            BlockUpgrade[4].SetActive(false);
        }
        else
        {
            BlockUpgrade[4].SetActive(true);
        }
        if (Home.score >= PriceTime) // условие для лшока таймера на время
        {
            blockTimePrice.SetActive(false);
        }
        else
        {
            blockTimePrice.SetActive(true);
        }
        if (Home.score >= PriceWorker) // условие для лшока таймера на покупку работника
        {
            blockWorkerPrice.SetActive(false);
        }
        else
        {
            blockWorkerPrice.SetActive(true);
        }
        // The price factor steps up at level 9 and at level 24. The same bands pick the profit
        // gain in Upgrade1..Upgrade5.
        if (lvl1 < 9)
        {
            plus1 = 3;
        }
        if (lvl1 < 24 && lvl1 >= 9)
        {
            plus1 = 12;
        }
        if (lvl1 >= 24)
        {
            plus1 = 50;
        }
        if (lvl2 < 9)
        {
            plus2 = 2;
        }
        if (lvl2 < 24 && lvl2 >= 9)
        {
            plus2 = 10;
        }
        if (lvl2 >= 24)
        {
            plus2 = 40;
        }
        if (lvl3 < 9)
        {
            plus3 = 2;
        }
        if (lvl3 < 24 && lvl3 >= 9)
        {
            plus3 = 7;
        }
        if (lvl3 >= 24)
        {
            plus3 = 30;
        }
        if (lvl4 < 9)
        {
            plus4 = 1;
        }
        if (lvl4 < 24 && lvl4 >= 9)
        {
            plus4 = 5;
        }
        if (lvl4 >= 24)
        {
            plus4 = 20;
        }
        if (lvl5 < 9)
        {
            plus5 = 1;
        }
        if (lvl5 < 24 && lvl5 >= 9)
        {
            plus5 = 2;
        }
        if (lvl5 >= 24)
        {
            plus5 = 10;
        }
        // Levels are stored from 0, so the label shows lvl + 1 and the 49 cap reads as 50.
        lvlText1.text = (lvl1 + 1) + "";
        lvlText2.text = (lvl2 + 1) + "";
        lvlText3.text = (lvl3 + 1) + "";
        lvlText4.text = (lvl4 + 1) + "";
        lvlText5.text = (lvl5 + 1) + "";
        // Amounts below 1000 print as whole dollars. From 1000 up they print thousands with one
        // digit of hundreds, e.g. 25345 gives "$25.3K" and 25045 gives "$25K".
        if (profit1 * xProfit[0] < 1000) // если (прибыль работника) меньше 1000
        {
            ProfitText1.text = "$" + (int)(profit1 * xProfit[0]) + "";
        }
        if (profit1 * xProfit[0] >= 1000 && profit1 * xProfit[0] < 1000000) // если (прибыль работника) больше 1000 но меньше 1 000 000
        {
            if ((int)(profit1 * xProfit[0]) / 100 % 10 > 0) // если (сислы после 1000) больше 0
            {
                ProfitText1.text = "$" + (int)(profit1 * xProfit[0]) / 1000 + "." + (int)(profit1 * xProfit[0]) / 100 % 10 + "K"; // показывать (сколько тысячь есть в (25.345)) и до запятой (сколько сотень есть в (25.345)) и показать K
            }
            else
            {
                ProfitText1.text = "$" + (int)(profit1 * xProfit[0]) / 1000 + "K";
            }
        }
        // Level 49 is the cap. The price label becomes "max" and the lock overlay is hidden.
        if (lvl1 == 49)
        {
            PriceText1.text = "max";
            BlockMaxUpgradeMain[0].SetActive(true);
            BlockUpgrade[0].SetActive(false);
        }
        else
        {
            if (profit1 * plus1 * xPrice[0] < 1000) // если (цена прокачки работника) меньше 1000
            {
                PriceText1.text = "$" + (int)(profit1 * plus1 * xPrice[0]) + "";
            }
            if (profit1 * plus1 * xPrice[0] >= 1000 && profit1 * plus1 * xPrice[0] < 1000000) // если (цена прокачки работника) больше 1000 но меньше 1 000 000
            {
                if ((int)(profit1 * plus1 * xPrice[0]) / 100 % 10 > 0) // если (сислы после 1000) больше 0
                {
                    PriceText1.text = "$" + (int)(profit1 * plus1 * xPrice[0]) / 1000 + "." + (int)(profit1 * plus1 * xPrice[0]) / 100 % 10 + "K"; // показывать (сколько тысячь есть в (25.345)) и до запятой (сколько сотень есть в (25.345)) и показать K
                }
                else
                {
                    PriceText1.text = "$" + (int)(profit1 * plus1 * xPrice[0]) / 1000 + "K";
                }
            }
        }
        if (profit2 * xProfit[1] < 1000) // если (прибыль работника) меньше 1000
        {
            ProfitText2.text = "$" + (int)(profit2 * xProfit[1]) + "";
        }
        if (profit2 * xProfit[1] >= 1000 && profit2 * xProfit[1] < 1000000) // если (прибыль работника) больше 1000 но меньше 1 000 000
        {
            if ((int)(profit2 * xProfit[1]) / 100 % 10 > 0) // если расчёт сколько сотень после тысячи больше 0
            {
                ProfitText2.text = "$" + (int)(profit2 * xProfit[1]) / 1000 + "." + (int)(profit2 * xProfit[1]) / 100 % 10 + "K"; // показывать (сколько тысячь есть в (25.345)) и до запятой (сколько сотень есть в (25.345)) и показать K
            }
            else
            {
                ProfitText2.text = "$" + (int)(profit2 * xProfit[1]) / 1000 + "K";
            }
        }
        if (lvl2 == 49)
        {
            PriceText2.text = "max";
            BlockMaxUpgradeMain[1].SetActive(true);
            BlockUpgrade[1].SetActive(false);
        }
        else
        {
            if (profit2 * plus2 * xPrice[1] < 1000) // если (цена прокачки работника) меньше 1000
            {
                PriceText2.text = "$" + (int)(profit2 * plus2 * xPrice[1]) + "";
            }
            if (profit2 * plus2 * xPrice[1] >= 1000 && profit2 * plus2 * xPrice[1] < 1000000) // если (цена прокачки работника) больше 1000 но меньше 1 000 000
            {
                if ((int)(profit2 * plus2 * xPrice[1]) / 100 % 10 > 0) // если (сислы после 1000) больше 0
                {
                    PriceText2.text = "$" + (int)(profit2 * plus2 * xPrice[1]) / 1000 + "." + (int)(profit2 * plus2 * xPrice[1]) / 100 % 10 + "K"; // показывать (сколько тысячь есть в (25.345)) и до запятой (сколько сотень есть в (25.345)) и показать K
                }
                else
                {
                    PriceText2.text = "$" + (int)(profit2 * plus2 * xPrice[1]) / 1000 + "K";
                }
            }
            // Millions print with one digit of hundred-thousands, e.g. 2500000 gives "$2.5M".
            if (profit2 * plus2 * xPrice[1] >= 1000000 && profit2 * plus2 * xPrice[1] < 1000000000) // если (цена прокачки работника) больше 1 000 000 но меньше 1 000 000 000
            {
                if ((int)(profit2 * plus2 * xPrice[1]) / 100000 % 10 > 0) // если (сисла после 1 000 000) больше 0
                {
                    PriceText2.text = "$" + (int)(profit2 * plus2 * xPrice[1]) / 1000000 + "." + (int)(profit2 * plus2 * xPrice[1]) / 100000 % 10 + "M"; // показывать (сколько миллионов) и до запятой (сколько сотен тысяч) и показать M
                }
                else
                {
                    PriceText2.text = "$" + (int)(profit2 * plus2 * xPrice[1]) / 1000000 + "M";
                }
            }
        }
        if (profit3 * xProfit[2] < 1000) // если (прибыль работника) меньше 1000
        {
            ProfitText3.text = "$" + (int)(profit3 * xProfit[2]) + "";
        }
        if (profit3 * xProfit[2] >= 1000 && profit3 * xProfit[2] < 1000000) // если (прибыль работника) больше 1000 но меньше 1 000 000
        {
            if ((int)(profit3 * xProfit[2]) / 100 % 10 > 0) // если расчёт сколько сотень после тысячи больше 0
            {
                ProfitText3.text = "$" + (int)(profit3 * xProfit[2]) / 1000 + "." + (int)(profit3 * xProfit[2]) / 100 % 10 + "K"; // показывать (сколько тысячь есть в (25.345)) и до запятой (сколько сотень есть в (25.345)) и показать K
            }
            else
            {
                ProfitText3.text = "$" + (int)(profit3 * xProfit[2]) / 1000 + "K";
            }
        }
        if (profit3 * xProfit[2] >= 1000000 && profit3 * xProfit[2] < 1000000000) // если (прибыль работника) больше 1 000 000 но меньше 1 000 000 000
        {
            if ((int)(profit3 * xProfit[2]) / 100000 % 10 > 0) // если (сисла после 1 000 000) больше 0
            {
                ProfitText3.text = "$" + (int)(profit3 * xProfit[2]) / 1000000 + "." + (int)(profit3 * xProfit[2]) / 100000 % 10 + "M"; // показывать (сколько миллионов) и до запятой (сколько сотен тысяч) и показать M
            }
            else
            {
                ProfitText3.text = "$" + (int)(profit3 * xProfit[2]) / 1000000 + "M";
            }
        }
        if (lvl3 == 49)
        {
            PriceText3.text = "max";
            BlockMaxUpgradeMain[2].SetActive(true);
            BlockUpgrade[2].SetActive(false);
        }
        else
        {
            if (profit3 * plus3 * xPrice[2] < 1000) // если (цена прокачки работника) меньше 1000
            {
                PriceText3.text = "$" + (int)(profit3 * plus3 * xPrice[2]) + "";
            }
            if (profit3 * plus3 * xPrice[2] >= 1000 && profit3 * plus3 * xPrice[2] < 1000000) // если (цена прокачки работника) больше 1000 но меньше 1 000 000
            {
                if ((int)(profit3 * plus3 * xPrice[2]) / 100 % 10 > 0) // если (сислы после 1000) больше 0
                {
                    PriceText3.text = "$" + (int)(profit3 * plus3 * xPrice[2]) / 1000 + "." + (int)(profit3 * plus3 * xPrice[2]) / 100 % 10 + "K"; // показывать (сколько тысячь есть в (25.345)) и до запятой (сколько сотень есть в (25.345)) и показать K
                }
                else
                {
                    PriceText3.text = "$" + (int)(profit3 * plus3 * xPrice[2]) / 1000 + "K";
                }
            }
            if (profit3 * plus3 * xPrice[2] >= 1000000 && profit3 * plus3 * xPrice[2] < 1000000000) // если (цена прокачки работника) больше 1 000 000 но меньше 1 000 000 000
            {
                if ((int)(profit3 * plus3 * xPrice[2]) / 100000 % 10 > 0) // если (сисла после 1 000 000) больше 0
                {
                    PriceText3.text = "$" + (int)(profit3 * plus3 * xPrice[2]) / 1000000 + "." + (int)(profit3 * plus3 * xPrice[2]) / 100000 % 10 + "M"; // показывать (сколько миллионов) и до запятой (сколько сотен тысяч) и показать M
                }
                else
                {
                    PriceText3.text = "$" + (int)(profit3 * plus3 * xPrice[2]) / 1000000 + "M";
                }
            }
        }
        if (profit4 * xProfit[3] < 1000) // если (прибыль работника) меньше 1000
        {
            ProfitText4.text = "$" + (int)(profit4 * xProfit[3]) + "";
        }
        if (profit4 * xProfit[3] >= 1000 && profit4 * xProfit[3] < 1000000) // если (прибыль работника) больше 1000 но меньше 1 000 000
        {
            if ((int)(profit4 * xProfit[3]) / 100 % 10 > 0) // если расчёт сколько сотень после тысячи больше 0
            {
                ProfitText4.text = "$" + (int)(profit4 * xProfit[3]) / 1000 + "." + (int)(profit4 * xProfit[3]) / 100 % 10 + "K"; // показывать (сколько тысячь есть в (25.345)) и до запятой (сколько сотень есть в (25.345)) и показать K
            }
            else
            {
                ProfitText4.text = "$" + (int)(profit4 * xProfit[3]) / 1000 + "K";
            }
        }
        if (profit4 * xProfit[3] >= 1000000 && profit4 * xProfit[3] < 1000000000) // если (прибыль работника) больше 1 000 000 но меньше 1 000 000 000
        {
            if ((int)(profit4 * xProfit[3]) / 100000 % 10 > 0) // если (сисла после 1 000 000) больше 0
            {
                ProfitText4.text = "$" + (int)(profit4 * xProfit[3]) / 1000000 + "." + (int)(profit4 * xProfit[3]) / 100000 % 10 + "M"; // показывать (сколько миллионов) и до запятой (сколько сотен тысяч) и показать M
            }
            else
            {
                ProfitText4.text = "$" + (int)(profit4 * xProfit[3]) / 1000000 + "M";
            }
        }
        if (lvl4 == 49)
        {
            PriceText4.text = "max";
            BlockMaxUpgradeMain[3].SetActive(true);
            BlockUpgrade[3].SetActive(false);
        }
        else
        {
            if (profit4 * plus4 * xPrice[3] < 1000) // если (цена прокачки работника) меньше 1000
            {
                PriceText4.text = "$" + (int)(profit4 * plus4 * xPrice[3]) + "";
            }
            if (profit4 * plus4 * xPrice[3] >= 1000 && profit4 * plus4 * xPrice[3] < 1000000) // если (цена прокачки работника) больше 1000 но меньше 1 000 000
            {
                if ((int)(profit4 * plus4 * xPrice[3]) / 100 % 10 > 0) // если (сислы после 1000) больше 0
                {
                    PriceText4.text = "$" + (int)(profit4 * plus4 * xPrice[3]) / 1000 + "." + (int)(profit4 * plus4 * xPrice[3]) / 100 % 10 + "K"; // показывать (сколько тысячь есть в (25.345)) и до запятой (сколько сотень есть в (25.345)) и показать K
                }
                else
                {
                    PriceText4.text = "$" + (int)(profit4 * plus4 * xPrice[3]) / 1000 + "K";
                }
            }
            if (profit4 * plus4 * xPrice[3] >= 1000000 && profit4 * plus4 * xPrice[3] < 1000000000) // если (цена прокачки работника) больше 1 000 000 но меньше 1 000 000 000
            {
                if ((int)(profit4 * plus4 * xPrice[3]) / 100000 % 10 > 0) // если (сисла после 1 000 000) больше 0
                {
                    PriceText4.text = "$" + (int)(profit4 * plus4 * xPrice[3]) / 1000000 + "." + (int)(profit4 * plus4 * xPrice[3]) / 100000 % 10 + "M"; // показывать (сколько миллионов) и до запятой (сколько сотен тысяч) и показать M
                }
                else
                {
                    PriceText4.text = "$" + (int)(profit4 * plus4 * xPrice[3]) / 1000000 + "M";
                }
            }
        }
        if (profit5 * xProfit[4] < 1000) // если (прибыль работника) меньше 1000
        {
            ProfitText5.text = "$" + (int)(profit5 * xProfit[4]) + "";
        }
        if (profit5 * xProfit[4] >= 1000 && profit5 * xProfit[4] < 1000000) // если (прибыль работника) больше 1000 но меньше 1 000 000
        {
            if ((int)(profit5 * xProfit[4]) / 100 % 10 > 0) // если расчёт сколько сотень после тысячи больше 0
            {
                ProfitText5.text = "$" + (int)(profit5 * xProfit[4]) / 1000 + "." + (int)(profit5 * xProfit[4]) / 100 % 10 + "K"; // показывать (сколько тысячь есть в (25.345)) и до запятой (сколько сотень есть в (25.345)) и показать K
            }
            else
            {
                ProfitText5.text = "$" + (int)(profit5 * xProfit[4]) / 1000 + "K";
            }
        }
        if (profit5 * xProfit[4] >= 1000000 && profit5 * xProfit[4] < 1000000000) // если (прибыль работника) больше 1 000 000 но меньше 1 000 000 000
        {
            if ((int)(profit5 * xProfit[4]) / 100000 % 10 > 0) // если (сисла после 1 000 000) больше 0
            {
                ProfitText5.text = "$" + (int)(profit5 * xProfit[4]) / 1000000 + "." + (int)(profit5 * xProfit[4]) / 100000 % 10 + "M"; // показывать (сколько миллионов) и до запятой (сколько сотен тысяч) и показать M
            }
            else
            {
                ProfitText5.text = "$" + (int)(profit5 * xProfit[4]) / 1000000 + "M";
            }
        }
        if (lvl5 == 49)
        {
            PriceText5.text = "max";
            BlockMaxUpgradeMain[4].SetActive(true);
            BlockUpgrade[4].SetActive(false);
        }
        else
        {
            if (profit5 * plus5 * xPrice[4] < 1000) // если (цена прокачки работника) меньше 1000
            {
                PriceText5.text = "$" + (int)(profit5 * plus5 * xPrice[4]) + "";
            }
            if (profit5 * plus5 * xPrice[4] >= 1000 && profit5 * plus5 * xPrice[4] < 1000000) // если (цена прокачки работника) больше 1000 но меньше 1 000 000
            {
                if ((int)(profit5 * plus5 * xPrice[4]) / 100 % 10 > 0) // если (сислы после 1000) больше 0
                {
                    PriceText5.text = "$" + (int)(profit5 * plus5 * xPrice[4]) / 1000 + "." + (int)(profit5 * plus5 * xPrice[4]) / 100 % 10 + "K"; // показывать (сколько тысячь есть в (25.345)) и до запятой (сколько сотень есть в (25.345)) и показать K
                }
                else
                {
                    PriceText5.text = "$" + (int)(profit5 * plus5 * xPrice[4]) / 1000 + "K";
                }
            }
            if (profit5 * plus5 * xPrice[4] >= 1000000 && profit5 * plus5 * xPrice[4] < 1000000000) // если (цена прокачки работника) больше 1 000 000 но меньше 1 000 000 000
            {
                if ((int)(profit5 * plus5 * xPrice[4]) / 100000 % 10 > 0) // если (сисла после 1 000 000) больше 0
                {
                    PriceText5.text = "$" + (int)(profit5 * plus5 * xPrice[4]) / 1000000 + "." + (int)(profit5 * plus5 * xPrice[4]) / 100000 % 10 + "M"; // показывать (сколько миллионов) и до запятой (сколько сотен тысяч) и показать M
                }
                else
                {
                    PriceText5.text = "$" + (int)(profit5 * plus5 * xPrice[4]) / 1000000 + "M";
                }
            }
        }
    }
    /// <summary>
    /// Starts floor 1's payout timer. checkOffice stops a second press from starting another
    /// coroutine that would pay twice.
    /// </summary>
    public void Start1Floor() // кнопка старта 1 этажа
    {
        if (checkOffice == 0)
        {

            TimeForSec1 = Time[0];
            StartCoroutine(Second1());
            checkOffice = 1;
        }
    }
    /// <summary>
    /// Takes the fixed price, marks the floor bought and starts its payout timer at once.
    /// Buy3Floor..Buy5Floor follow the same pattern with 40M, 70M and 100M.
    /// </summary>
    public void Buy2Floor() // кнопка покупки 2 этажа
    {
        if (Home.score >= 20000000)
        {
            Home.score -= 20000000;
            UnlockFloor[0] = 1;
            TimeForSec2 = Time[1];
            StartCoroutine(Second2());
            AllBlocks[0].SetActive(false);
        }
    }
    public void Buy3Floor() // кнопка покупки 3 этажа
    {
        if (Home.score >= 40000000)
        {
            Home.score -= 40000000;
            UnlockFloor[1] = 1;
            TimeForSec3 = Time[2];
            StartCoroutine(Second3());
            AllBlocks[1].SetActive(false);
        }
    }
    public void Buy4Floor() // кнопка покупки 4 этажа
    {
        if (Home.score >= 70000000)
        {
            Home.score -= 70000000;
            UnlockFloor[2] = 1;
            TimeForSec4 = Time[3];
            StartCoroutine(Second4());
            AllBlocks[2].SetActive(false);
        }
    }
    public void Buy5Floor() // кнопка покупки 5 этажа
    {
        if (Home.score >= 100000000)
        {
            Home.score -= 100000000;
            UnlockFloor[3] = 1;
            TimeForSec5 = Time[4];
            StartCoroutine(Second5());
            AllBlocks[3].SetActive(false);
        }
    }
    public GameObject chooseflor;
    public void OpenChooseFloor()
    {
        chooseflor.SetActive(true);
    }
    public void ExitChooseFloor()
    {
        chooseflor.SetActive(false);
    }



    public GameObject chooseflor1;
    public void OpenChooseFloor1()
    {
        chooseflor1.SetActive(true);
    }
    public void ExitChooseFloor1()
    {
        chooseflor1.SetActive(false);
    }

    public GameObject chooseflor2;
    public void OpenChooseFloor2()
    {
        chooseflor2.SetActive(true);
    }
    public void ExitChooseFloor2()
    {
        chooseflor2.SetActive(false);
    }


    /// <summary>
    /// Each colour button selects a floor: Grey 1, Blue 2, Green 3, Orange 4, Pink 5.
    /// </summary>
    public void Grey() // картинка выбора офиса
    {
        floor = 1;
    }
    public void Blue()
    {
        floor = 2;
    }
    public void Green()
    {
        floor = 3;
    }
    public void Orange()
    {
        floor = 4;
    }
    public void Pink()
    {
        floor = 5;
    }

    public GameObject BlockMaxTime; // блокировка покупки макс. времени
    public GameObject RTime; // кнопка покупки макс. времени
    public GameObject timeshop; // интерфейс окна ускорения времени прибыли
    public GameObject blockTimePrice; // блокировка цены которую нельзя купить в окне ускорения работников
    public GameObject workershop; // интерфейс окна покупки работников
    public GameObject blockWorkerPrice; // блокировка цены которую нельзя купить в окне покупки работников
    public Image Now; // картинка текста в поддержке времени
    public Image WorkerNow; // картинка текста в покупке работников
    public Image InfoWorker; // картинка инфы в окне работников в покупке работников
    public Image ColourWorker; // картинка инфы цвета(редкости) в окне работников в покупке работников
    public Image SellWorkerBlockIm; // картинка продажи работников в окне работников в покупке работников
    public Image OpenCaseWorkerIm; // картинка совпадения выпавшей работника в кейсе с кейсом в покупке работников
    public TextMeshProUGUI PriceTimeText; // цена для покупки времени
    public TextMeshProUGUI NowTime; // какое время сейчас
    private long PriceTime; // сама цена в программе(логическая)
    public TextMeshProUGUI PriceWorkerText; // цена покупки для покупка работника
    private long PriceWorker; // сама цена работника в программе(логическая)
    public GameObject infoWorkerPan; // инфа работника в окне покупки работников
    public GameObject SellWorkerBlock; // блок покупки работника в окне покупки работников
    public GameObject AcceptWorker; // кнопка принять в покупке работника в окне покупки работников
    public TextMeshProUGUI PriceSellText; // текст цены продажи покупки работника в окне покупки работников
    private long PriceSell; // логическая цена продажи покупки работника в окне покупки работников
    public GameObject CaseWorker; // кейс покупки работника в окне покупки работников
    public GameObject OpenCaseWorker; // открытие кейса покупки работника в окне покупки работников
    public GameObject BlockForAccept; // блок приема покупки работника в окне покупки работников
    public GameObject UpgradesShopPan; // окно прокачки и дефолт окна верхнего бокового блока
    public TextMeshProUGUI UpgradesProfitNow; // текст скольк обновлено профит
    public TextMeshProUGUI UpgradesSaleNow; // текст скольк обновлено скидка
    public TextMeshProUGUI UpgradesChanceNow; // текст скольк обновлено шанс
    public TextMeshProUGUI PriceUpgrades1Text; // цена обновления 1
    public TextMeshProUGUI PriceUpgrades2Text; // цена обновления 2
    public TextMeshProUGUI PriceUpgrades3Text; // цена обновления 3
    private long PriceUpgrades; // цена обновления в логике
    /// <summary>
    /// Set by Start1Floor, or by Start from story part 6, once floor 1's timer runs. Being static, it
    /// persists across reloads of this component.
    /// </summary>
    static public int checkOffice;
    /// <summary>
    /// Opens the time shop for the selected floor. Floor 1 is always allowed. Other floors need
    /// UnlockFloor[floor - 2], and checking floor == 1 first keeps that index from reaching -1.
    /// </summary>
    public void OpenTimeShop()
    {
        if(floor == 1)
        {
            if (floor == 1)
            {
                // Each payout second removed costs a fixed amount per floor: 10M, 1M, 400K, 200K
                // and 100K for floors 1 to 5.
                PriceTime = 10000000;
                Now.GetComponent<Image>().sprite = NowSprites[0];
                NowTime.text = Time[0] + "S";
            }
            if (floor == 2)
            {
                PriceTime = 1000000;
                Now.GetComponent<Image>().sprite = NowSprites[1];
                NowTime.text = Time[1] + "S";
            }
            if (floor == 3)
            {
                PriceTime = 400000;
                Now.GetComponent<Image>().sprite = NowSprites[2];
                NowTime.text = Time[2] + "S";
            }
            if (floor == 4)
            {
                PriceTime = 200000;
                Now.GetComponent<Image>().sprite = NowSprites[3];
                NowTime.text = Time[3] + "S";
            }
            if (floor == 5)
            {
                PriceTime = 100000;
                Now.GetComponent<Image>().sprite = NowSprites[4];
                NowTime.text = Time[4] + "S";
            }
            if (PriceTime < 1000) // если (цена упгрейда) меньше 1000
            {
                PriceTimeText.text = "$" + PriceTime + "";
            }
            if (PriceTime >= 1000 && PriceTime < 1000000) // если (цена упгрейда) больше 1000 но меньше 1 000 000
            {
                if (PriceTime / 100 % 10 > 0) // если (сисла после 1000) больше 0
                {
                    PriceTimeText.text = "$" + PriceTime / 1000 + "." + PriceTime / 100 % 10 + "K"; // показывать (сколько тысячь есть в (25.345)) и до запятой (сколько сотень есть в (25.345)) и показать K
                }
                else
                {
                    PriceTimeText.text = "$" + PriceTime / 1000 + "K";
                }
            }
            if (PriceTime >= 1000000 && PriceTime < 1000000000) // если (цена прокачки работника) больше 1 000 000 но меньше 1 000 000 000
            {
                if (PriceTime / 100000 % 10 > 0) // если (сисла после 1000) больше 0
                {
                    PriceTimeText.text = "$" + PriceTime / 1000000 + "." + PriceTime / 100000 % 10 + "M"; // показывать (сколько миллионов) и до запятой (сколько сотен тысяч) и показать M
                }
                else
                {
                    PriceTimeText.text = "$" + PriceTime / 1000000 + "M";
                }
            }
            if (floor == 1)
            {
                // At the minimum period the price becomes 0 and "max". Until it changes again,
                // Update then treats this shop as affordable.
                if (Time[0] == 1) // если время уже макс. (1) секунда
                {
                    PriceTimeText.text = "max";
                    BlockMaxTime.SetActive(true); // активируем блок лока покупки (и чтобы была кнопка покупки)
                    RTime.SetActive(true); // активируем кнопку покупки россмотреть рекламу
                    PriceTime = 0;
                }
                else
                {
                    BlockMaxTime.SetActive(false); // деактивируем блок лока покупки (и чтобы была кнопка покупки)
                    RTime.SetActive(false); // деактивируем кнопку покупки россмотреть рекламу
                }
            }
            if (floor == 2)
            {
                if (Time[1] == 10) // если время уже макс. (10) секунд
                {
                    PriceTimeText.text = "max";
                    BlockMaxTime.SetActive(true); // активируем блок лока покупки (и чтобы была кнопка покупки)
                    RTime.SetActive(true); // активируем кнопку покупки россмотреть рекламу
                    PriceTime = 0;
                }
                else
                {
                    BlockMaxTime.SetActive(false); // деактивируем блок лока покупки (и чтобы была кнопка покупки)
                    RTime.SetActive(false); // деактивируем кнопку покупки россмотреть рекламу
                }
            }
            if (floor == 3)
            {
                if (Time[2] == 30) // если время уже макс. (30) секунд
                {
                    PriceTimeText.text = "max";
                    BlockMaxTime.SetActive(true); // активируем блок лока покупки (и чтобы была кнопка покупки)
                    RTime.SetActive(true); // активируем кнопку покупки россмотреть рекламу
                    PriceTime = 0;
                }
                else
                {
                    BlockMaxTime.SetActive(false); // деактивируем блок лока покупки (и чтобы была кнопка покупки)
                    RTime.SetActive(false); // деактивируем кнопку покупки россмотреть рекламу
                }
            }
            if (floor == 4)
            {
                if (Time[3] == 60) // если время уже макс. (1) минута
                {
                    PriceTimeText.text = "max";
                    BlockMaxTime.SetActive(true); // активируем блок лока покупки (и чтобы была кнопка покупки)
                    RTime.SetActive(true); // активируем кнопку покупки россмотреть рекламу
                    PriceTime = 0;
                }
                else
                {
                    BlockMaxTime.SetActive(false); // деактивируем блок лока покупки (и чтобы была кнопка покупки)
                    RTime.SetActive(false); // деактивируем кнопку покупки россмотреть рекламу
                }
            }
            if (floor == 5)
            {
                if (Time[4] == 120) // если время уже макс. (2) минуты
                {
                    PriceTimeText.text = "max";
                    BlockMaxTime.SetActive(true); // активируем блок лока покупки (и чтобы была кнопка покупки)
                    RTime.SetActive(true); // активируем кнопку покупки россмотреть рекламу
                    PriceTime = 0;
                }
                else
                {
                    BlockMaxTime.SetActive(false); // деактивируем блок лока покупки (и чтобы была кнопка покупки)
                    RTime.SetActive(false); // деактивируем кнопку покупки россмотреть рекламу
                }
            }
            timeshop.SetActive(true); // активируем интерфейс поддержки времени
            chooseflor.SetActive(false); // деактивируем окно выбора этажа
        }
        else if(UnlockFloor[floor - 2] == 1)
        {
            if (floor == 1)
            {
                PriceTime = 10000000;
                Now.GetComponent<Image>().sprite = NowSprites[0];
                NowTime.text = Time[0] + "S";
            }
            if (floor == 2)
            {
                PriceTime = 1000000;
                Now.GetComponent<Image>().sprite = NowSprites[1];
                NowTime.text = Time[1] + "S";
            }
            if (floor == 3)
            {
                PriceTime = 400000;
                Now.GetComponent<Image>().sprite = NowSprites[2];
                NowTime.text = Time[2] + "S";
            }
            if (floor == 4)
            {
                PriceTime = 200000;
                Now.GetComponent<Image>().sprite = NowSprites[3];
                NowTime.text = Time[3] + "S";
            }
            if (floor == 5)
            {
                PriceTime = 100000;
                Now.GetComponent<Image>().sprite = NowSprites[4];
                NowTime.text = Time[4] + "S";
            }
            if (PriceTime < 1000) // если (цена упгрейда) меньше 1000
            {
                PriceTimeText.text = "$" + PriceTime + "";
            }
            if (PriceTime >= 1000 && PriceTime < 1000000) // если (цена упгрейда) больше 1000 но меньше 1 000 000
            {
                if (PriceTime / 100 % 10 > 0) // если (сисла после 1000) больше 0
                {
                    PriceTimeText.text = "$" + PriceTime / 1000 + "." + PriceTime / 100 % 10 + "K"; // показывать (сколько тысячь есть в (25.345)) и до запятой (сколько сотень есть в (25.345)) и показать K
                }
                else
                {
                    PriceTimeText.text = "$" + PriceTime / 1000 + "K";
                }
            }
            if (PriceTime >= 1000000 && PriceTime < 1000000000) // если (цена прокачки работника) больше 1 000 000 но меньше 1 000 000 000
            {
                if (PriceTime / 100000 % 10 > 0) // если (сисла после 1000) больше 0
                {
                    PriceTimeText.text = "$" + PriceTime / 1000000 + "." + PriceTime / 100000 % 10 + "M"; // показывать (сколько миллионов) и до запятой (сколько сотен тысяч) и показать M
                }
                else
                {
                    PriceTimeText.text = "$" + PriceTime / 1000000 + "M";
                }
            }
            if (floor == 1)
            {
                if (Time[0] == 1) // если время уже макс. (1) секунда
                {
                    PriceTimeText.text = "max";
                    BlockMaxTime.SetActive(true); // активируем блок лока покупки (и чтобы была кнопка покупки)
                    RTime.SetActive(true); // активируем кнопку покупки россмотреть рекламу
                    PriceTime = 0;
                }
                else
                {
                    BlockMaxTime.SetActive(false); // деактивируем блок лока покупки (и чтобы была кнопка покупки)
                    RTime.SetActive(false); // деактивируем кнопку покупки россмотреть рекламу
                }
            }
            if (floor == 2)
            {
                if (Time[1] == 10) // если время уже макс. (10) секунд
                {
                    PriceTimeText.text = "max";
                    BlockMaxTime.SetActive(true); // активируем блок лока покупки (и чтобы была кнопка покупки)
                    RTime.SetActive(true); // активируем кнопку покупки россмотреть рекламу
                    PriceTime = 0;
                }
                else
                {
                    BlockMaxTime.SetActive(false); // деактивируем блок лока покупки (и чтобы была кнопка покупки)
                    RTime.SetActive(false); // деактивируем кнопку покупки россмотреть рекламу
                }
            }
            if (floor == 3)
            {
                if (Time[2] == 30) // если время уже макс. (30) секунд
                {
                    PriceTimeText.text = "max";
                    BlockMaxTime.SetActive(true); // активируем блок лока покупки (и чтобы была кнопка покупки)
                    RTime.SetActive(true); // активируем кнопку покупки россмотреть рекламу
                    PriceTime = 0;
                }
                else
                {
                    BlockMaxTime.SetActive(false); // деактивируем блок лока покупки (и чтобы была кнопка покупки)
                    RTime.SetActive(false); // деактивируем кнопку покупки россмотреть рекламу
                }
            }
            if (floor == 4)
            {
                if (Time[3] == 60) // если время уже макс. (1) минута
                {
                    PriceTimeText.text = "max";
                    BlockMaxTime.SetActive(true); // активируем блок лока покупки (и чтобы была кнопка покупки)
                    RTime.SetActive(true); // активируем кнопку покупки россмотреть рекламу
                    PriceTime = 0;
                }
                else
                {
                    BlockMaxTime.SetActive(false); // деактивируем блок лока покупки (и чтобы была кнопка покупки)
                    RTime.SetActive(false); // деактивируем кнопку покупки россмотреть рекламу
                }
            }
            if (floor == 5)
            {
                if (Time[4] == 120) // если время уже макс. (2) минуты
                {
                    PriceTimeText.text = "max";
                    BlockMaxTime.SetActive(true); // активируем блок лока покупки (и чтобы была кнопка покупки)
                    RTime.SetActive(true); // активируем кнопку покупки россмотреть рекламу
                    PriceTime = 0;
                }
                else
                {
                    BlockMaxTime.SetActive(false); // деактивируем блок лока покупки (и чтобы была кнопка покупки)
                    RTime.SetActive(false); // деактивируем кнопку покупки россмотреть рекламу
                }
            }
            timeshop.SetActive(true); // активируем интерфейс поддержки времени
            chooseflor.SetActive(false); // деактивируем окно выбора этажа
        } 
    }
    /// <summary>
    /// Opens the worker shop for the selected floor, with the same unlock check as OpenTimeShop.
    /// Prices run from 100K for floor 1 up to 300K for floor 5 in 50K steps.
    /// </summary>
    public void OpenWorkerShop()
    {
        if(floor == 1)
        {
            if (floor == 1)
            {
                PriceWorker = 100000;
                WorkerNow.GetComponent<Image>().sprite = NowWorkerSprites[0];
                for (int i = 0; i < 5; i++)
                {
                    BlockSellIm[i].GetComponent<Image>().sprite = BlockSellSprite[0];
                }
                SellWorkerBlock.GetComponent<Image>().sprite = SellWorkerBlockSprite[0];
            }
            if (floor == 2)
            {
                PriceWorker = 150000;
                WorkerNow.GetComponent<Image>().sprite = NowWorkerSprites[1];
                for (int i = 0; i < 5; i++)
                {
                    BlockSellIm[i].GetComponent<Image>().sprite = BlockSellSprite[1];
                }
                SellWorkerBlock.GetComponent<Image>().sprite = SellWorkerBlockSprite[1];
            }
            if (floor == 3)
            {
                PriceWorker = 200000;
                WorkerNow.GetComponent<Image>().sprite = NowWorkerSprites[2];
                for (int i = 0; i < 5; i++)
                {
                    BlockSellIm[i].GetComponent<Image>().sprite = BlockSellSprite[2];
                }
                SellWorkerBlock.GetComponent<Image>().sprite = SellWorkerBlockSprite[2];
            }
            if (floor == 4)
            {
                PriceWorker = 250000;
                WorkerNow.GetComponent<Image>().sprite = NowWorkerSprites[3];
                for (int i = 0; i < 5; i++)
                {
                    BlockSellIm[i].GetComponent<Image>().sprite = BlockSellSprite[3];
                }
                SellWorkerBlock.GetComponent<Image>().sprite = SellWorkerBlockSprite[3];
            }
            if (floor == 5)
            {
                PriceWorker = 300000;
                WorkerNow.GetComponent<Image>().sprite = NowWorkerSprites[4];
                for (int i = 0; i < 5; i++)
                {
                    BlockSellIm[i].GetComponent<Image>().sprite = BlockSellSprite[4];
                }
                SellWorkerBlock.GetComponent<Image>().sprite = SellWorkerBlockSprite[4];
            }
            if (PriceWorker < 1000) // если (цена упгрейда) меньше 1000
            {
                PriceWorkerText.text = "$" + PriceWorker + "";
            }
            if (PriceWorker >= 1000 && PriceWorker < 1000000) // если (цена упгрейда) больше 1000 но меньше 1 000 000
            {
                if (PriceWorker / 100 % 10 > 0) // если (сисла после 1000) больше 0
                {
                    PriceWorkerText.text = "$" + PriceWorker / 1000 + "." + PriceWorker / 100 % 10 + "K"; // показывать (сколько тысячь есть в (25.345)) и до запятой (сколько сотень есть в (25.345)) и показать K
                }
                else
                {
                    PriceWorkerText.text = "$" + PriceWorker / 1000 + "K";
                }
            }
            workershop.SetActive(true);
            chooseflor1.SetActive(false); // деактивируем окно выбора этажа
        } 
        else if (UnlockFloor[floor - 2] == 1)
        {
            if (floor == 1)
            {
                PriceWorker = 100000;
                WorkerNow.GetComponent<Image>().sprite = NowWorkerSprites[0];
                for (int i = 0; i < 5; i++)
                {
                    BlockSellIm[i].GetComponent<Image>().sprite = BlockSellSprite[0];
                }
                SellWorkerBlock.GetComponent<Image>().sprite = SellWorkerBlockSprite[0];
            }
            if (floor == 2)
            {
                PriceWorker = 150000;
                WorkerNow.GetComponent<Image>().sprite = NowWorkerSprites[1];
                for (int i = 0; i < 5; i++)
                {
                    BlockSellIm[i].GetComponent<Image>().sprite = BlockSellSprite[1];
                }
                SellWorkerBlock.GetComponent<Image>().sprite = SellWorkerBlockSprite[1];
            }
            if (floor == 3)
            {
                PriceWorker = 200000;
                WorkerNow.GetComponent<Image>().sprite = NowWorkerSprites[2];
                for (int i = 0; i < 5; i++)
                {
                    BlockSellIm[i].GetComponent<Image>().sprite = BlockSellSprite[2];
                }
                SellWorkerBlock.GetComponent<Image>().sprite = SellWorkerBlockSprite[2];
            }
            if (floor == 4)
            {
                PriceWorker = 250000;
                WorkerNow.GetComponent<Image>().sprite = NowWorkerSprites[3];
                for (int i = 0; i < 5; i++)
                {
                    BlockSellIm[i].GetComponent<Image>().sprite = BlockSellSprite[3];
                }
                SellWorkerBlock.GetComponent<Image>().sprite = SellWorkerBlockSprite[3];
            }
            if (floor == 5)
            {
                PriceWorker = 300000;
                WorkerNow.GetComponent<Image>().sprite = NowWorkerSprites[4];
                for (int i = 0; i < 5; i++)
                {
                    BlockSellIm[i].GetComponent<Image>().sprite = BlockSellSprite[4];
                }
                SellWorkerBlock.GetComponent<Image>().sprite = SellWorkerBlockSprite[4];
            }
            if (PriceWorker < 1000) // если (цена упгрейда) меньше 1000
            {
                PriceWorkerText.text = "$" + PriceWorker + "";
            }
            if (PriceWorker >= 1000 && PriceWorker < 1000000) // если (цена упгрейда) больше 1000 но меньше 1 000 000
            {
                if (PriceWorker / 100 % 10 > 0) // если (сисла после 1000) больше 0
                {
                    PriceWorkerText.text = "$" + PriceWorker / 1000 + "." + PriceWorker / 100 % 10 + "K"; // показывать (сколько тысячь есть в (25.345)) и до запятой (сколько сотень есть в (25.345)) и показать K
                }
                else
                {
                    PriceWorkerText.text = "$" + PriceWorker / 1000 + "K";
                }
            }
            workershop.SetActive(true);
            chooseflor1.SetActive(false); // деактивируем окно выбора этажа
        }
    }
    public void ExitWorkerShop()
    {
        workershop.SetActive(false); // выключить интерфейс покупки
        infoWorkerPan.SetActive(false); // выключить инфу работника
        for (int i = 0; i < 5; i++)
        {
            BlockSell[i].SetActive(false); // выключить блок продажи
        }
        infoToggle = 0;
    }
    public void ExitTimeShop()
    {
        timeshop.SetActive(false); // выключить интерфейс поддержки времени
    }
    public void ExitUpgradesShop()
    {
        UpgradesShopPan.SetActive(false); // выключить интерфейс
    }
    /// <summary>
    /// Opens the upgrades shop with the selected floor's price, floor million (1M..5M). It also
    /// restyles the eight header images.
    /// </summary>
    public void OpenUpgradesShop()
    {
        if(floor == 1)
        {
            if (floor == 1)
            {
                PriceUpgrades = 1000000;
                for (int i = 0; i < 8; i++)
                {
                    off123[i].GetComponent<Image>().sprite = off123Sprite[0];
                }
            }
            if (floor == 2)
            {
                PriceUpgrades = 2000000;
                for (int i = 0; i < 8; i++)
                {
                    off123[i].GetComponent<Image>().sprite = off123Sprite[1];
                }
            }
            if (floor == 3)
            {
                PriceUpgrades = 3000000;
                for (int i = 0; i < 8; i++)
                {
                    off123[i].GetComponent<Image>().sprite = off123Sprite[2];
                }
            }
            if (floor == 4)
            {
                PriceUpgrades = 4000000;
                for (int i = 0; i < 8; i++)
                {
                    off123[i].GetComponent<Image>().sprite = off123Sprite[3];
                }
            }
            if (floor == 5)
            {
                PriceUpgrades = 5000000;
                for (int i = 0; i < 8; i++)
                {
                    off123[i].GetComponent<Image>().sprite = off123Sprite[4];
                }
            }
            UpgradesProfitNow.text = "+" + UpgradesProfit[floor - 1] + "%";
            UpgradesSaleNow.text = "-" + UpgradesSale[floor - 1] + "%";
            UpgradesChanceNow.text = UpgradesChance[floor - 1] + "%";
            UpgradesShopPan.SetActive(true);
            chooseflor2.SetActive(false);
        }
        else if (UnlockFloor[floor - 2] == 1)
        {
            if (floor == 1)
            {
                PriceUpgrades = 1000000;
                for (int i = 0; i < 8; i++)
                {
                    off123[i].GetComponent<Image>().sprite = off123Sprite[0];
                }
            }
            if (floor == 2)
            {
                PriceUpgrades = 2000000;
                for (int i = 0; i < 8; i++)
                {
                    off123[i].GetComponent<Image>().sprite = off123Sprite[1];
                }
            }
            if (floor == 3)
            {
                PriceUpgrades = 3000000;
                for (int i = 0; i < 8; i++)
                {
                    off123[i].GetComponent<Image>().sprite = off123Sprite[2];
                }
            }
            if (floor == 4)
            {
                PriceUpgrades = 4000000;
                for (int i = 0; i < 8; i++)
                {
                    off123[i].GetComponent<Image>().sprite = off123Sprite[3];
                }
            }
            if (floor == 5)
            {
                PriceUpgrades = 5000000;
                for (int i = 0; i < 8; i++)
                {
                    off123[i].GetComponent<Image>().sprite = off123Sprite[4];
                }
            }
            UpgradesProfitNow.text = "+" + UpgradesProfit[floor - 1] + "%";
            UpgradesSaleNow.text = "-" + UpgradesSale[floor - 1] + "%";
            UpgradesChanceNow.text = UpgradesChance[floor - 1] + "%";
            UpgradesShopPan.SetActive(true);
            chooseflor2.SetActive(false);
        }
    }

    /// <summary>
    /// Remembers the reward and shows a rewarded video. The upgrade is granted only in
    /// HandleShowResult, and only if the video finishes.
    /// </summary>
    public void BuyUpgradeProfitR()
    {
        pendingReward = 1;
        if (Advertisement.IsReady("rewardedVideo"))
        {
            var options = new ShowOptions { resultCallback = HandleShowResult };
            Advertisement.Show("rewardedVideo", options);
        }
    }
    public void BuyUpgradeSaleR()
    {
        pendingReward = 2;
        if (Advertisement.IsReady("rewardedVideo"))
        {
            var options = new ShowOptions { resultCallback = HandleShowResult };
            Advertisement.Show("rewardedVideo", options);
        }
    }
    public void BuyUpgradeChanceR()
    {
        pendingReward = 3;
        if (Advertisement.IsReady("rewardedVideo"))
        {
            var options = new ShowOptions { resultCallback = HandleShowResult };
            Advertisement.Show("rewardedVideo", options);
        }
    }
    /// <summary>
    /// Each purchase adds 5% profit, up to 125, so 25 purchases reach the cap.
    /// </summary>
    public void BuyUpgradeProfit()
    {
        if (Home.score >= PriceUpgrades && UpgradesProfit[floor - 1] < 125)
        {
            Home.score -= PriceUpgrades;
            UpgradesProfit[floor - 1] += 5;
            UpgradesProfitNow.text = "+" + UpgradesProfit[floor - 1] + "%";
        }
    }
    /// <summary>
    /// Each purchase adds 2% sale, up to 50, so 25 purchases reach the cap.
    /// </summary>
    public void BuyUpgradeSale()
    {
        if (Home.score >= PriceUpgrades && UpgradesSale[floor - 1] < 50)
        {
            Home.score -= PriceUpgrades;
            UpgradesSale[floor - 1] += 2;
            UpgradesSaleNow.text = "-" + UpgradesSale[floor - 1] + "%";
        }
    }
    /// <summary>
    /// Each purchase adds 1 to the double-level chance, up to 25.
    /// </summary>
    public void BuyUpgradeChance()
    {
        if (Home.score >= PriceUpgrades && UpgradesChance[floor - 1] < 25)
        {
            Home.score -= PriceUpgrades;
            UpgradesChance[floor - 1] += 1;
            UpgradesChanceNow.text = UpgradesChance[floor - 1] + "%";
        }
    }
    /// <summary>
    /// Worker1..Worker5 select a slot 1..5 within the current floor before OpenWorkerInfo or
    /// SellWorker use it.
    /// </summary>
    public void Worker1()
    {
        worker = 1;
    }
    public void Worker2()
    {
        worker = 2;
    }
    public void Worker3()
    {
        worker = 3;
    }
    public void Worker4()
    {
        worker = 4;
    }
    public void Worker5()
    {
        worker = 5;
    }
    /// <summary>
    /// Toggles the info panel for the chosen slot. Slot index is (floor*5 - 6) + worker, e.g. floor
    /// 2, worker 3 gives 4 + 3 = 7. infoToggle tracks whether the panel is open, so a second press or
    /// an empty slot closes it.
    /// </summary>
    public void OpenWorkerInfo()
    {
        if(Worker[(floor * 5 - 6) + worker] > 0 && infoToggle % 2 == 0)
        {
            for (int i = 0; i < 5; i++)
            {
                // Every other slot is covered so that only the chosen worker stays clickable while
                // the panel is open.
                BlockSell[i].SetActive(true);
            }
            BlockSell[worker - 1].SetActive(false);
            if (Worker[(floor * 5 - 6) + worker] == 1)
            {
                // Sale value relative to the floor's hire price: rank 1 gets 1/4, rank 2 gets 1x,
                // rank 3 gets 2x and rank 4 gets 4x. On floor 1, rank 1 sells for 100000 / 4 =
                // 25000, shown as "$25K".
                PriceSell = PriceWorker / 4;
                InfoWorker.GetComponent<Image>().sprite = InfoWorkeSprite[0];
                ColourWorker.GetComponent<Image>().sprite = InfoWorkeSprite[4];
            }
            if (Worker[(floor * 5 - 6) + worker] == 2)
            {
                PriceSell = PriceWorker;
                InfoWorker.GetComponent<Image>().sprite = InfoWorkeSprite[1];
                ColourWorker.GetComponent<Image>().sprite = InfoWorkeSprite[5];
            }
            if (Worker[(floor * 5 - 6) + worker] == 3)
            {
                PriceSell = PriceWorker * 2;
                InfoWorker.GetComponent<Image>().sprite = InfoWorkeSprite[2];
                ColourWorker.GetComponent<Image>().sprite = InfoWorkeSprite[6];
            }
            if (Worker[(floor * 5 - 6) + worker] == 4)
            {
                PriceSell = PriceWorker * 4;
                InfoWorker.GetComponent<Image>().sprite = InfoWorkeSprite[3];
                ColourWorker.GetComponent<Image>().sprite = InfoWorkeSprite[7];
            }
            if (PriceSell < 1000) // если (цена упгрейда) меньше 1000
            {
                PriceSellText.text = "$" + PriceSell + "";
            }
            if (PriceSell >= 1000 && PriceSell < 1000000) // если (цена упгрейда) больше 1000 но меньше 1 000 000
            {
                if (PriceSell / 100 % 10 > 0) // если (сисла после 1000) больше 0
                {
                    PriceSellText.text = "$" + PriceSell / 1000 + "." + PriceSell / 100 % 10 + "K"; // показывать (сколько тысячь есть в (25.345)) и до запятой (сколько сотень есть в (25.345)) и показать K
                }
                else
                {
                    PriceSellText.text = "$" + PriceSell / 1000 + "K";
                }
            }
            if (PriceSell >= 1000000 && PriceSell < 1000000000) // если (цена прокачки работника) больше 1 000 000 но меньше 1 000 000 000
            {
                if (PriceSell / 100000 % 10 > 0) // если (сисла после 1000) больше 0
                {
                    PriceSellText.text = "$" + PriceSell / 1000000 + "." + PriceSell / 100000 % 10 + "M"; // показывать (сколько миллионов) и до запятой (сколько сотен тысяч) и показать M
                }
                else
                {
                    PriceSellText.text = "$" + PriceSell / 1000000 + "M";
                }
            }
            infoWorkerPan.SetActive(true);
            infoToggle = 1;
        }
        else
        {
            infoWorkerPan.SetActive(false);
            for (int i = 0; i < 5; i++)
            {
                BlockSell[i].SetActive(false);
                infoToggle = 0;
            }
        }
    }
    /// <summary>
    /// Credits the PriceSell value worked out when the panel opened, then frees the slot. It relies
    /// on OpenWorkerInfo having run for this slot and floor.
    /// </summary>
    public void SellWorker()
    {
        Home.score += PriceSell;
        Worker[(floor * 5 - 6) + worker] = 0;
        infoWorkerPan.SetActive(false);
        for (int i = 0; i < 5; i++)
        {
            BlockSell[i].SetActive(false);
        }
        infoToggle = 0;
    }
    public void BuyWorkerR()
    {
        pendingReward = 4;
        if (Advertisement.IsReady("rewardedVideo"))
        {
            var options = new ShowOptions { resultCallback = HandleShowResult };
            Advertisement.Show("rewardedVideo", options);
        }
    }
    /// <summary>
    /// Hires one random worker into the first empty slot of the selected floor. If all five are
    /// filled, the loop finds no slot and no worker is stored.
    /// </summary>
    public void BuyWorker()
    {

        if (Home.score >= PriceWorker)
        {
            Home.score -= PriceWorker;
            // Random.Range with ints excludes the upper bound, so rankRoll is 1..99. Rank odds: 1 is
            // 70/99, 2 is 15/99, 3 is 10/99 and 4 is 4/99.
            rankRoll = Random.Range(1, 100);
            if (rankRoll <= 70)
            {
                for (int i = floor * 5 - 5; i < floor * 5; i++)
                {
                    if (Worker[i] == 0)
                    {
                        Worker[i] = 1;
                        break;
                    }
                }
                OpenCaseWorkerIm.GetComponent<Image>().sprite = OpenCaseWorkerSprite[0];
            }
            if (rankRoll > 70 && rankRoll <= 85)
            {
                for (int i = floor * 5 - 5; i < floor * 5; i++)
                {
                    if (Worker[i] == 0)
                    {
                        Worker[i] = 2;
                        break;
                    }
                }
                OpenCaseWorkerIm.GetComponent<Image>().sprite = OpenCaseWorkerSprite[1];
            }
            if (rankRoll > 85 && rankRoll <= 95)
            {
                for (int i = floor * 5 - 5; i < floor * 5; i++)
                {
                    if (Worker[i] == 0)
                    {
                        Worker[i] = 3;
                        break;
                    }
                }
                OpenCaseWorkerIm.GetComponent<Image>().sprite = OpenCaseWorkerSprite[2];
            }
            if (rankRoll > 95 && rankRoll <= 100)
            {
                for (int i = floor * 5 - 5; i < floor * 5; i++)
                {
                    if (Worker[i] == 0)
                    {
                        Worker[i] = 4;
                        break;
                    }
                }
                OpenCaseWorkerIm.GetComponent<Image>().sprite = OpenCaseWorkerSprite[3];
            }
            
            // Swaps the closed case for the result view. AcceptWorker1 restores it.
            CaseWorker.SetActive(false);
            OpenCaseWorker.SetActive(true);
            AcceptWorker.SetActive(true);
            BlockForAccept.SetActive(true);
        }
    }
    public void AcceptWorker1()
    {
        CaseWorker.SetActive(true);
        OpenCaseWorker.SetActive(false);
        AcceptWorker.SetActive(false);
        BlockForAccept.SetActive(false);
    }

    public void BuyTimeR()
    {
        pendingReward = 5;
        if (Advertisement.IsReady("rewardedVideo"))
        {
            var options = new ShowOptions { resultCallback = HandleShowResult };
            Advertisement.Show("rewardedVideo", options);
        }
    }
    /// <summary>
    /// Removes one second from the selected floor's payout period, down to that floor's minimum.
    /// </summary>
    public void BuyTime()
    {
        if(floor == 1 && Home.score >= PriceTime && Time[0] > 1)
        {
            Home.score -= PriceTime;
            Time[0] -= 1;
            NowTime.text = Time[0] + "S";
            if (Time[0] == 1) // если время уже макс. (1) секунда
            {
                PriceTimeText.text = "max";
                BlockMaxTime.SetActive(true);
                RTime.SetActive(true);
                PriceTime = 0;
            }
            else
            {
                BlockMaxTime.SetActive(false);
                RTime.SetActive(false);
            }
            // The running countdown restarts at the new period. Without this, the shorter period
            // would only apply after the current cycle.
            TimeForSec1 = Time[0];
        }
        if (floor == 2 && Home.score >= PriceTime && Time[1] > 10)
        {
            Home.score -= PriceTime;
            Time[1] -= 1;
            NowTime.text = Time[1] + "S";
            if ( Time[1] == 10) // если время уже макс. (10) секунд
            {
                PriceTimeText.text = "max";
                BlockMaxTime.SetActive(true); // активируем блок лока покупки (и чтобы была кнопка покупки)
                RTime.SetActive(true); // активируем кнопку покупки россмотреть рекламу
                PriceTime = 0;
            }
            else
            {
                BlockMaxTime.SetActive(false); // деактивируем блок лока покупки (и чтобы была кнопка покупки)
                RTime.SetActive(false); // деактивируем кнопку покупки россмотреть рекламу
            }
            TimeForSec2 = Time[1];
        }
        if (floor == 3 && Home.score >= PriceTime && Time[2] > 30)
        {
            Home.score -= PriceTime;
            Time[2] -= 1;
            NowTime.text = Time[2] + "S";
            if (Time[2] == 30) // если время уже макс. (30) секунд
            {
                PriceTimeText.text = "max";
                BlockMaxTime.SetActive(true); // активируем блок лока покупки (и чтобы была кнопка покупки)
                RTime.SetActive(true); // активируем кнопку покупки россмотреть рекламу
                PriceTime = 0;

            }
            else
            {
                BlockMaxTime.SetActive(false); // деактивируем блок лока покупки (и чтобы была кнопка покупки)
                RTime.SetActive(false); // деактивируем кнопку покупки россмотреть рекламу
            }
            TimeForSec3 = Time[2];
        }
        if (floor == 4 && Home.score >= PriceTime && Time[3] > 60)
        {
            Home.score -= PriceTime;
            Time[3] -= 1;
            NowTime.text = Time[3] + "S";
            if (Time[3] == 60) // если время уже макс. (1) минута
            {
                PriceTimeText.text = "max";
                BlockMaxTime.SetActive(true); // активируем блок лока покупки (и чтобы была кнопка покупки)
                RTime.SetActive(true); // активируем кнопку покупки россмотреть рекламу
                PriceTime = 0;
            }
            else
            {
                BlockMaxTime.SetActive(false); // деактивируем блок лока покупки (и чтобы была кнопка покупки)
                RTime.SetActive(false); // деактивируем кнопку покупки россмотреть рекламу
            }
            TimeForSec4 = Time[3];
        }
        if (floor == 5 && Home.score >= PriceTime && Time[4] > 120)
        {
            Home.score -= PriceTime;
            Time[4] -= 1;
            NowTime.text = Time[4] + "S";
            if (Time[4] == 120) // если время уже макс. (2) минуты
            {
                PriceTimeText.text = "max";
                BlockMaxTime.SetActive(true); // активируем блок лока покупки (и чтобы была кнопка покупки)
                RTime.SetActive(true); // активируем кнопку покупки россмотреть рекламу
                PriceTime = 0;
            }
            else
            {
                BlockMaxTime.SetActive(false); // деактивируем блок лока покупки (и чтобы была кнопка покупки)
                RTime.SetActive(false); // деактивируем кнопку покупки россмотреть рекламу
            }
            TimeForSec5 = Time[4];
        }
    }
    /// <summary>
    /// Buys a level for floor 1. Profit gains are +10 below level 9, +100 from level 9 to 23, and
    /// +336 from level 24. Upgrade2..5 use the same bands with their own gains.
    /// </summary>
    public void Upgrade1() // кнопка покупки повышения прибыли для офиса 1
    {
        if (Home.score >= (long)(profit1 * plus1 * xPrice[0]) && lvl1 < 49)
        {
            Home.score -= (long)(profit1 * plus1 * xPrice[0]);
            // chanceRoll is 1..99, so a chance of 25 gives a 25/99 chance of two levels for one price.
            chanceRoll = Random.Range(1, 100);
            // The double step is refused at level 48 so the level cannot pass the 49 cap.
            if (chanceRoll <= UpgradesChance[0] && lvl1 != 48)
            {
                if (lvl1 < 9)
                {
                    profit1 += 10;
                }
                if (lvl1 < 24 && lvl1 >= 9)
                {
                    profit1 += 100;
                }
                if (lvl1 >= 24)
                {
                    profit1 += 336;
                }
                // The second gain is read after the level rises, so a double step across 9 or 24
                // uses the new band. For example, level 8 to 10 adds 10 + 100.
                lvl1 += 1;
                if (lvl1 < 9)
                {
                    profit1 += 10;
                }
                if (lvl1 < 24 && lvl1 >= 9)
                {
                    profit1 += 100;
                }
                if (lvl1 >= 24)
                {
                    profit1 += 336;
                }
                lvl1 += 1;
            }
            else
            {
                if (lvl1 < 9)
                {
                    profit1 += 10;
                }
                if (lvl1 < 24 && lvl1 >= 9)
                {
                    profit1 += 100;
                }
                if (lvl1 >= 24)
                {
                    profit1 += 336;
                }
                lvl1 += 1;
            }
        }
    }
    public void Upgrade2() // кнопка покупки повышения прибыли для офиса 2
    {
        if (Home.score >= (long)(profit2 * plus2 * xPrice[1]) && lvl2 < 49)
        {
            Home.score -= (long) (profit2 * plus2 * xPrice[1]);
            chanceRoll = Random.Range(1, 100);
            if (chanceRoll <= UpgradesChance[1] && lvl2 != 48)
            {
                if (lvl2 < 9)
                {
                    profit2 += 1000;
                }
                if (lvl2 < 24 && lvl2 >= 9)
                {
                    profit2 += 2000;
                }
                if (lvl2 >= 24)
                {
                    profit2 += 4040;
                }
                lvl2 += 1;
                if (lvl2 < 9)
                {
                    profit2 += 1000;
                }
                if (lvl2 < 24 && lvl2 >= 9)
                {
                    profit2 += 2000;
                }
                if (lvl2 >= 24)
                {
                    profit2 += 4040;
                }
                lvl2 += 1;
            }
            else
            {
                if (lvl2 < 9)
                {
                    profit2 += 1000;
                }
                if (lvl2 < 24 && lvl2 >= 9)
                {
                    profit2 += 2000;
                }
                if (lvl2 >= 24)
                {
                    profit2 += 4040;
                }
                lvl2 += 1;
            }
        }
    }
    public void Upgrade3() // кнопка покупки повышения прибыли для офиса 3
    {
        if (Home.score >= (long)(profit3 * plus3 * xPrice[2]) && lvl3 < 49)
        {
            Home.score -= (long)(profit3 * plus3 * xPrice[2]);
            chanceRoll = Random.Range(1, 100);
            if (chanceRoll <= UpgradesChance[2] && lvl3 != 48)
            {
                if (lvl3 < 9)
                {
                    profit3 += 5000;
                }
                if (lvl3 < 24 && lvl3 >= 9)
                {
                    profit3 += 7000;
                }
                if (lvl3 >= 24)
                {
                    profit3 += 14000;
                }
                lvl3 += 1;
                if (lvl3 < 9)
                {
                    profit3 += 5000;
                }
                if (lvl3 < 24 && lvl3 >= 9)
                {
                    profit3 += 7000;
                }
                if (lvl3 >= 24)
                {
                    profit3 += 14000;
                }
                lvl3 += 1;
            }
            else
            {
                if (lvl3 < 9)
                {
                    profit3 += 5000;
                }
                if (lvl3 < 24 && lvl3 >= 9)
                {
                    profit3 += 7000;
                }
                if (lvl3 >= 24)
                {
                    profit3 += 14000;
                }
                lvl3 += 1;
            }
        }
    }
    public void Upgrade4() // кнопка покупки повышения прибыли для офиса 4
    {
        if (Home.score >= (long)(profit4 * plus4 * xPrice[3]) && lvl4 < 49)
        {
            Home.score -= (long) (profit4 * plus4 * xPrice[3]);
            chanceRoll = Random.Range(1, 100);
            if (chanceRoll <= UpgradesChance[3] && lvl4 != 48)
            {
                if (lvl4 < 9)
                {
                    profit4 += 10000;
                }
                if (lvl4 < 24 && lvl4 >= 9)
                {
                    profit4 += 20000;
                }
                if (lvl4 >= 24)
                {
                    profit4 += 44400;
                }
                lvl4 += 1;
                if (lvl4 < 9)
                {
                    profit4 += 10000;
                }
                if (lvl4 < 24 && lvl4 >= 9)
                {
                    profit4 += 20000;
                }
                if (lvl4 >= 24)
                {
                    profit4 += 44400;
                }
                lvl4 += 1;
            }
            else
            {
                if (lvl4 < 9)
                {
                    profit4 += 10000;
                }
                if (lvl4 < 24 && lvl4 >= 9)
                {
                    profit4 += 20000;
                }
                if (lvl4 >= 24)
                {
                    profit4 += 44400;
                }
                lvl4 += 1;
            }
        }
    }
    public void Upgrade5() // кнопка покупки повышения прибыли для офиса 5
    {
        if (Home.score >= (long)(profit5 * plus5 * xPrice[4]) && lvl5 < 49)
        {
            Home.score -= (long) (profit5 * plus5 * xPrice[4]);
            chanceRoll = Random.Range(1, 100);
            if (chanceRoll <= UpgradesChance[4] && lvl5 != 48)
            {
                if (lvl5 < 9)
                {
                    profit5 += 50000;
                }
                if (lvl5 < 24 && lvl5 >= 9)
                {
                    profit5 += 100000;
                }
                if (lvl5 >= 24)
                {
                    profit5 += 242000;
                }
                lvl5 += 1;
                if (lvl5 < 9)
                {
                    profit5 += 50000;
                }
                if (lvl5 < 24 && lvl5 >= 9)
                {
                    profit5 += 100000;
                }
                if (lvl5 >= 24)
                {
                    profit5 += 242000;
                }
                lvl5 += 1;
            }
            else
            {
                if (lvl5 < 9)
                {
                    profit5 += 50000;
                }
                if (lvl5 < 24 && lvl5 >= 9)
                {
                    profit5 += 100000;
                }
                if (lvl5 >= 24)
                {
                    profit5 += 242000;
                }
                lvl5 += 1;
            }
        }
    }
    /// <summary>
    /// Payout loop for floor 1. It ticks once per second and runs for the component's lifetime.
    /// Second2..Second5 are the same for the other floors.
    /// </summary>
    private IEnumerator Second1() // функция таймер и подсчета для работника 1
    {
        while (true)
        {
            // When the counter reaches 0, the floor pays and the counter reloads, so a payout
            // comes every Time[0] seconds. The current xProfit is used, so bonuses apply at pay
            // time.
            if (TimeForSec1 == 0)
            {
                TimeForSec1 = Time[0];
                Home.score += (long) (profit1 * xProfit[0]);
            }
            // бесконечная цикл
            TimeForLenght1 = TimeForSec1;
            // Splits the seconds into digits, alternating base 10 and base 6: seconds units,
            // seconds tens, minutes units, minutes tens, then hours. For example, 125 gives 0,0 .
            // 0,2 . 0,5, which is "00.02.05".
            for (int i = 0; i < 6; i++)
            {
                if (TimeForLenght1 > 0)
                {
                    if (i % 2 == 0)
                    {
                        TimeForText1[i] = TimeForLenght1 % 10;
                        TimeForLenght1 = TimeForLenght1 / 10;
                    }
                    else
                    {
                        TimeForText1[i] = TimeForLenght1 % 6;
                        TimeForLenght1 = TimeForLenght1 / 6;
                    }
                }
                else
                {
                    TimeForText1[i] = 0;
                }
            }
            // Shows hh.mm.ss, highest digit first.
            TimeText1.text = TimeForText1[5] + "" + TimeForText1[4] + "." + TimeForText1[3] + TimeForText1[2] + "." + TimeForText1[1] + TimeForText1[0];
            TimeForSec1--;
            yield return new WaitForSeconds(1);
        }
    }

    private IEnumerator Second2() // функция таймер и подсчета для работника 2
    {
        while (true)
        {
            if (TimeForSec2 == 0)
            {
                TimeForSec2 = Time[1];
                Home.score += (long) (profit2 * xProfit[1]);
            }
            // бесконечная цикл
            TimeForLenght2 = TimeForSec2;
            for (int i = 0; i < 6; i++)
            {
                if (TimeForLenght2 > 0)
                {
                    if (i % 2 == 0)
                    {
                        TimeForText2[i] = TimeForLenght2 % 10;
                        TimeForLenght2 = TimeForLenght2 / 10;
                    }
                    else
                    {
                        TimeForText2[i] = TimeForLenght2 % 6;
                        TimeForLenght2 = TimeForLenght2 / 6;
                    }
                }
                else
                {
                    TimeForText2[i] = 0;
                }
            }
            TimeText2.text = TimeForText2[5] + "" + TimeForText2[4] + "." + TimeForText2[3] + TimeForText2[2] + "." + TimeForText2[1] + TimeForText2[0];
            TimeForSec2--;
            yield return new WaitForSeconds(1);
        }
    }

    private IEnumerator Second3() // функция таймер и подсчета для работника 3
    {
        while (true)
        {
            if (TimeForSec3 == 0)
            {
                TimeForSec3 = Time[2];
                Home.score += (long) (profit3 * xProfit[2]);
            }
            // бесконечная цикл
            TimeForLenght3 = TimeForSec3;
            for (int i = 0; i < 6; i++)
            {
                if (TimeForLenght3 > 0)
                {
                    if (i % 2 == 0)
                    {
                        TimeForText3[i] = TimeForLenght3 % 10;
                        TimeForLenght3 = TimeForLenght3 / 10;
                    }
                    else
                    {
                        TimeForText3[i] = TimeForLenght3 % 6;
                        TimeForLenght3 = TimeForLenght3 / 6;
                    }
                }
                else
                {
                    TimeForText3[i] = 0;
                }
            }
            TimeText3.text = TimeForText3[5] + "" + TimeForText3[4] + "." + TimeForText3[3] + TimeForText3[2] + "." + TimeForText3[1] + TimeForText3[0];
            TimeForSec3--;
            yield return new WaitForSeconds(1);
        }
    }

    private IEnumerator Second4() // функция таймер и подсчета для работника 4
    {
        while (true)
        {
            if (TimeForSec4 == 0)
            {
                TimeForSec4 = Time[3];
                Home.score += (long) (profit4 * xProfit[3]);
            }
            // бесконечная цикл
            TimeForLenght4 = TimeForSec4;
            for (int i = 0; i < 6; i++)
            {
                if (TimeForLenght4 > 0)
                {
                    if (i % 2 == 0)
                    {
                        TimeForText4[i] = TimeForLenght4 % 10;
                        TimeForLenght4 = TimeForLenght4 / 10;
                    }
                    else
                    {
                        TimeForText4[i] = TimeForLenght4 % 6;
                        TimeForLenght4 = TimeForLenght4 / 6;
                    }
                }
                else
                {
                    TimeForText4[i] = 0;
                }
            }
            TimeText4.text = TimeForText4[5] + "" + TimeForText4[4] + "." + TimeForText4[3] + TimeForText4[2] + "." + TimeForText4[1] + TimeForText4[0];
            TimeForSec4--;
            yield return new WaitForSeconds(1);
        }
    }

    private IEnumerator Second5() // функция таймер и подсчета для работника 5
    {
        while (true)
        {
            if (TimeForSec5 == 0)
            {
                TimeForSec5 = Time[4];
                Home.score += (long) (profit5 * xProfit[4]);
            }
            // бесконечная цикл
            TimeForLenght5 = TimeForSec5;
            for (int i = 0; i < 6; i++)
            {
                if (TimeForLenght5 > 0)
                {
                    if (i % 2 == 0)
                    {
                        TimeForText5[i] = TimeForLenght5 % 10;
                        TimeForLenght5 = TimeForLenght5 / 10;
                    }
                    else
                    {
                        TimeForText5[i] = TimeForLenght5 % 6;
                        TimeForLenght5 = TimeForLenght5 / 6;
                    }
                }
                else
                {
                    TimeForText5[i] = 0;
                }
            }
            TimeText5.text = TimeForText5[5] + "" + TimeForText5[4] + "." + TimeForText5[3] + TimeForText5[2] + "." + TimeForText5[1] + TimeForText5[0];
            TimeForSec5--;
            yield return new WaitForSeconds(1);
        }
    }
    /// <summary>
    /// Applies the reward picked by pendingReward to the selected floor, but only when the video
    /// finished; skipped or failed videos grant nothing. Each reward keeps the same cap as its paid
    /// version, but without the price.
    /// </summary>
    private void HandleShowResult(ShowResult result)
    {
        if (result == ShowResult.Finished)
        {
            if (pendingReward == 1 && UpgradesProfit[floor - 1] < 125)
            {
                UpgradesProfit[floor - 1] += 5;
                UpgradesProfitNow.text = "+" + UpgradesProfit[floor - 1] + "%";
            }
            if (pendingReward == 2 && UpgradesSale[floor - 1] < 50)
            {
                UpgradesSale[floor - 1] += 2;
                UpgradesSaleNow.text = "-" + UpgradesSale[floor - 1] + "%";
            }
            if (pendingReward == 3 && UpgradesChance[floor - 1] < 25)
            {
                UpgradesChance[floor - 1] += 1;
                UpgradesChanceNow.text = UpgradesChance[floor - 1] + "%";
            }
            if (pendingReward == 4)
            {
                // Same odds and slot rule as BuyWorker. rankRoll is 1..99.
                rankRoll = Random.Range(1, 100);
                if (rankRoll <= 70)
                {
                    for (int i = floor * 5 - 5; i < floor * 5; i++)
                    {
                        if (Worker[i] == 0)
                        {
                            Worker[i] = 1;
                            break;
                        }
                    }
                    OpenCaseWorkerIm.GetComponent<Image>().sprite = OpenCaseWorkerSprite[0];
                }
                if (rankRoll > 70 && rankRoll <= 85)
                {
                    for (int i = floor * 5 - 5; i < floor * 5; i++)
                    {
                        if (Worker[i] == 0)
                        {
                            Worker[i] = 2;
                            break;
                        }
                    }
                    OpenCaseWorkerIm.GetComponent<Image>().sprite = OpenCaseWorkerSprite[1];
                }
                if (rankRoll > 85 && rankRoll <= 95)
                {
                    for (int i = floor * 5 - 5; i < floor * 5; i++)
                    {
                        if (Worker[i] == 0)
                        {
                            Worker[i] = 3;
                            break;
                        }
                    }
                    OpenCaseWorkerIm.GetComponent<Image>().sprite = OpenCaseWorkerSprite[2];
                }
                if (rankRoll > 95 && rankRoll <= 100)
                {
                    for (int i = floor * 5 - 5; i < floor * 5; i++)
                    {
                        if (Worker[i] == 0)
                        {
                            Worker[i] = 4;
                            break;
                        }
                    }
                    OpenCaseWorkerIm.GetComponent<Image>().sprite = OpenCaseWorkerSprite[3];
                }

                CaseWorker.SetActive(false);
                OpenCaseWorker.SetActive(true);
                AcceptWorker.SetActive(true);
                BlockForAccept.SetActive(true);
            }
            // The free time reward removes one second and restarts the countdown, the same as
            // BuyTime.
            if (pendingReward == 5)
            {
                if (floor == 1 && Time[0] > 1)
                {
                    Time[0] -= 1;
                    NowTime.text = Time[0] + "S";
                    if (Time[0] == 1) // если время уже макс. (1) секунда
                    {
                        PriceTimeText.text = "max";
                        BlockMaxTime.SetActive(true);
                        RTime.SetActive(true);
                        PriceTime = 0;
                    }
                    else
                    {
                        BlockMaxTime.SetActive(false);
                        RTime.SetActive(false);
                    }
                    TimeForSec1 = Time[0];
                }
                if (floor == 2 && Time[1] > 10)
                {
                    Time[1] -= 1;
                    NowTime.text = Time[1] + "S";
                    if (Time[1] == 10) // если время уже макс. (10) секунд
                    {
                        PriceTimeText.text = "max";
                        BlockMaxTime.SetActive(true); // активируем блок лока покупки (и чтобы была кнопка покупки)
                        RTime.SetActive(true); // активируем кнопку покупки россмотреть рекламу
                        PriceTime = 0;
                    }
                    else
                    {
                        BlockMaxTime.SetActive(false); // деактивируем блок лока покупки (и чтобы была кнопка покупки)
                        RTime.SetActive(false); // деактивируем кнопку покупки россмотреть рекламу
                    }
                    TimeForSec2 = Time[1];
                }
                if (floor == 3 && Time[2] > 30)
                {
                    Time[2] -= 1;
                    NowTime.text = Time[2] + "S";
                    if (Time[2] == 30) // если время уже макс. (30) секунд
                    {
                        PriceTimeText.text = "max";
                        BlockMaxTime.SetActive(true); // активируем блок лока покупки (и чтобы была кнопка покупки)
                        RTime.SetActive(true); // активируем кнопку покупки россмотреть рекламу
                        PriceTime = 0;

                    }
                    else
                    {
                        BlockMaxTime.SetActive(false); // деактивируем блок лока покупки (и чтобы была кнопка покупки)
                        RTime.SetActive(false); // деактивируем кнопку покупки россмотреть рекламу
                    }
                    TimeForSec3 = Time[2];
                }
                if (floor == 4 && Time[3] > 60)
                {
                    Time[3] -= 1;
                    NowTime.text = Time[3] + "S";
                    if (Time[3] == 60) // если время уже макс. (1) минута
                    {
                        PriceTimeText.text = "max";
                        BlockMaxTime.SetActive(true); // активируем блок лока покупки (и чтобы была кнопка покупки)
                        RTime.SetActive(true); // активируем кнопку покупки россмотреть рекламу
                        PriceTime = 0;
                    }
                    else
                    {
                        BlockMaxTime.SetActive(false); // деактивируем блок лока покупки (и чтобы была кнопка покупки)
                        RTime.SetActive(false); // деактивируем кнопку покупки россмотреть рекламу
                    }
                    TimeForSec4 = Time[3];
                }
                if (floor == 5 && Time[4] > 120)
                {
                    Time[4] -= 1;
                    NowTime.text = Time[4] + "S";
                    if (Time[4] == 120) // если время уже макс. (2) минуты
                    {
                        PriceTimeText.text = "max";
                        BlockMaxTime.SetActive(true); // активируем блок лока покупки (и чтобы была кнопка покупки)
                        RTime.SetActive(true); // активируем кнопку покупки россмотреть рекламу
                        PriceTime = 0;
                    }
                    else
                    {
                        BlockMaxTime.SetActive(false); // деактивируем блок лока покупки (и чтобы была кнопка покупки)
                        RTime.SetActive(false); // деактивируем кнопку покупки россмотреть рекламу
                    }
                    TimeForSec5 = Time[4];
                }
            }
        }
    }
}
