/*
 * Keeps the game's progress in PlayerPrefs as one JSON string under the key "SV", using the nested
 * Save class as the snapshot. While the game runs, the live values sit in static fields of other
 * game classes. Awake copies the snapshot out to those fields, and OnApplicationPause copies them
 * back in before writing. On the first launch, Awake fills in starting values instead, writes
 * them, and then copies them out the same way. The counter paused carries a pause through
 * LateUpdate and into Update, where the time spent away becomes whole seconds for PDM and Office.
 */
using System;
using UnityEngine;
public class Save1 : MonoBehaviour
{
    /// <summary>
    /// Created from the field initializers before Awake runs. Awake replaces it with a deserialized
    /// instance, so a reference taken earlier would point at an object that is no longer saved.
    /// </summary>
    public static Save sv = new Save();
    /// <summary>
    /// JsonUtility only serializes a plain class marked Serializable, and only its public instance
    /// fields, so every persisted value must be a public field here.
    /// </summary>
    [Serializable]
    public class Save
    {
        /// <summary>
        /// These lengths only size a fresh snapshot. The copy loops in Awake and OnApplicationPause
        /// use their own counts (13 for House, 7 for Car, 6 for Room), so only those leading slots
        /// move between the snapshot and the shops.
        /// </summary>
        public int[] House = new int[16];
        public int[] Car = new int[8];
        public int[] Room = new int[8];

        public int[] Time = new int[5];
        public int[] Worker = new int[25];
        public int[] UpgradesProfit = new int[5];
        public int[] UpgradesSale = new int[5];
        public int[] UpgradesChance = new int[5];
        public int[] UnlockFloor = new int[4];
        /// <summary>
        /// Holds year, month, day, hour, minute and second of the last pause save, in the argument
        /// order of the DateTime constructor used in Update.
        /// </summary>
        public int[] date = new int[6];
        public int lvl1;
        public int lvl2;
        public int lvl3;
        public int lvl4;
        public int lvl5;
        

        public long profit1;
        public long profit2;
        public long profit3;
        public long profit4;
        public long profit5;
        

        public long score;
        public long da;
        public long hp;
        public long hpenemy1;
        public long hpenemy2;
        public long P;
        public long D;
        public long M;
        public int pS;
        public int dS;
        public int mS;
        public int pget;
        public int dget;
        public int mget;
        public int priceP;
        public int priceD;
        public int priceM;
        public int wascreatedcheck;

        public int HouseOnMain;
        public int CarOnMain;
        public int RoomOnMain;
        public int exp;
        public int nrj;
        public int page;
        public int Adv;
        public int MaxNRJ;


        public long BookPrice;
        public long CoursePrice;
        public long ProfPrice;
        public int OKprog;
        public int OKdesign;
        public int OKmusic;
        public int clickCreation;
        public int checkOK;
        public int skillpoints;
        public int maxskillpoints;
        public int design;
        public int music;
        public int programming;



        public int FinishClick;
        public int ProgClick;
        public int DesignClick;
        public int MusicClick;
        public int unlockPart;
        public int CreationGame;
        public int CreationGamePDM;
        public int checkPDMUnlock;
        public int checkOffice;

        public int MaxTimeComp;
        public int MaxTimePDM;
        public int NowCompTime;
        public int NowPDMTime;
        public int NowProcentGameDev;
        public int NowProcentPDM;
        public int MaxProcentGD;
        public int MaxProcentPDM;
        public long PriceCompTime;
        public long PricePDMTime;
        public long PriceGDProcent;
        public long PricePDMProcent;

    }
    /// <summary>
    /// paused moves from 0 to 1 in OnApplicationPause, from 1 to 4 in LateUpdate, and from 4 to 2
    /// in Update once the time away has been computed. paused1 is set to 2 in that same last step.
    /// </summary>
    public static int paused = 0;
    public static int paused1 = 0;
    /// <summary>
    /// Chooses between loading the stored snapshot and creating the first one by whether the "SV"
    /// key exists. Either way the static fields of the game classes end up holding the snapshot's
    /// values.
    /// </summary>
    private void Awake()
    {
        if (PlayerPrefs.HasKey("SV"))
        {
            // Replaces sv with an instance built from the stored JSON; each following line pushes
            // one of its fields into the matching static field.
            sv = JsonUtility.FromJson<Save>(PlayerPrefs.GetString("SV"));
            Work.exp = sv.exp;
            Work.nrj = sv.nrj;
            GameDev.page = sv.page;
            GameDev.DesignClick = sv.DesignClick;
            GameDev.FinishClick = sv.FinishClick;
            GameDev.MusicClick = sv.MusicClick;
            GameDev.ProgClick = sv.ProgClick;
            Shark.hp = sv.hp;
            Shark.da = sv.da;

            HouseShop.HouseOnMain = sv.HouseOnMain;
            CarShop.CarOnMain = sv.CarOnMain;
            RoomShop.RoomOnMain = sv.RoomOnMain;
            Home.score = sv.score;
            School.BookPrice = sv.BookPrice;
            School.CoursePrice = sv.CoursePrice;
            CarShop.CarOnMain = sv.CarOnMain;
            School.ProfPrice = sv.ProfPrice;
            School.skillpoints = sv.skillpoints;
            School.maxskillpoints = sv.maxskillpoints;
            School.design = sv.design;
            School.music = sv.music;
            School.programming = sv.programming;
            Shark.hpenemy1 = sv.hpenemy1;
            Shark.hpenemy2 = sv.hpenemy2;
            PDM.P = sv.P;
            PDM.D = sv.D;
            PDM.M = sv.M;
            PDM.pS = sv.pS;
            PDM.dS = sv.dS;
            PDM.mS = sv.mS;
            PDM.pget = sv.pget;
            PDM.dget = sv.dget;
            PDM.mget = sv.mget;
            PDM.priceP = sv.priceP;
            PDM.priceD = sv.priceD;
            PDM.priceM = sv.priceM;
            PDM.wascreatedcheck = sv.wascreatedcheck;





            GameDev.OKdesign = sv.OKdesign;
            GameDev.OKmusic = sv.OKmusic;
            GameDev.OKprog = sv.OKprog;
            GameDev.checkOK = sv.checkOK;
            GameDev.clickCreation = sv.clickCreation;
            GameDev.Adv = sv.Adv;


            Office.lvl1 = sv.lvl1;
            Office.profit1 = sv.profit1;
            Office.lvl2 = sv.lvl2;
            Office.profit2 = sv.profit2;
            Office.lvl3 = sv.lvl3;
            Office.profit3 = sv.profit3;
            Office.lvl4 = sv.lvl4;
            Office.profit4 = sv.profit4;
            Office.lvl5 = sv.lvl5;
            Office.profit5 = sv.profit5;

            GameDev.CreationGame = sv.CreationGame;
            Story.unlockPart = sv.unlockPart;
            PDM.checkPDMUnlock = sv.checkPDMUnlock;
            PDM.CreationGamePDM = sv.CreationGamePDM;
            Office.checkOffice = sv.checkOffice;







            Pelmseh.MaxTimeComp = sv.MaxTimeComp;
            Pelmseh.PriceCompTime = sv.PriceCompTime;
            Pelmseh.PricePDMTime = sv.PricePDMTime;
            Pelmseh.NowCompTime = sv.NowCompTime;
            Pelmseh.NowPDMTime = sv.NowPDMTime;
            Pelmseh.MaxTimePDM = sv.MaxTimePDM;
            Pelmseh.MaxProcentGD = sv.MaxProcentGD;
            Pelmseh.MaxProcentPDM = sv.MaxProcentPDM;
            Pelmseh.NowProcentGameDev = sv.NowProcentGameDev;
            Pelmseh.NowProcentPDM = sv.NowProcentPDM;
            Pelmseh.PricePDMProcent = sv.PricePDMProcent;
            Pelmseh.PriceGDProcent = sv.PriceGDProcent;


            Work.MaxNRJ = sv.MaxNRJ;
            // Copies indices 0 to 12 of House, 0 to 6 of Car and 0 to 5 of Room, the same counts
            // OnApplicationPause uses when saving, so exactly these slots round-trip.
            for (int i = 0; i < 13; i++)
            {
                HouseShop.House[i] = sv.House[i];
            }
            for (int i = 0; i < 7; i++)
            {
                CarShop.Car[i] = sv.Car[i];
            }
            for (int i = 0; i < 6; i++)
            {
                RoomShop.Room[i] = sv.Room[i];
            }
            for (int i = 0; i < 5; i++)
            {
                Office.Time[i] = sv.Time[i];
            }
            for (int i = 0; i < 25; i++)
            {
                Office.Worker[i] = sv.Worker[i];
            }
            for (int i = 0; i < 5; i++)
            {
                Office.UpgradesProfit[i] = sv.UpgradesProfit[i];
            }
            for (int i = 0; i < 5; i++)
            {
                Office.UpgradesSale[i] = sv.UpgradesSale[i];
            }
            for (int i = 0; i < 5; i++)
            {
                Office.UpgradesChance[i] = sv.UpgradesChance[i];
            }
            for (int i = 0; i < 4; i++)
            {
                Office.UnlockFloor[i] = sv.UnlockFloor[i];
            }
        }
        else
        {
            // First run: fields not given a value here keep their zero defaults, for example exp,
            // skillpoints, design and lvl1 to lvl5.
            sv.MaxNRJ = 100;
            sv.PricePDMProcent = 100000;
            sv.PriceGDProcent = 100000;
            sv.MaxProcentGD = 70;
            sv.MaxProcentPDM = 70;
            sv.PricePDMTime = 100000;
            sv.PriceCompTime = 100000;
            sv.MaxTimeComp = 50;
            sv.MaxTimePDM = 50;

            sv.profit1 = 10;
            sv.profit2 = 10000;
            sv.profit3 = 100000;
            sv.profit4 = 500000;
            sv.profit5 = 2000000;

            // Office.Time starts as 2, 20, 60, 120, 240, one value per slot of the five-slot
            // array. These reach Office only through the copy loop further down.
            sv.Time[0] = 2;
            sv.Time[1] = 20;
            sv.Time[2] = 60;
            sv.Time[3] = 120;
            sv.Time[4] = 240;
            sv.nrj = 100;
            sv.da = 10;
            sv.hp = 100;

            sv.pS = 9;
            sv.dS = 9;
            sv.mS = 9;

            sv.pget = 1;
            sv.dget = 1;
            sv.mget = 1;
            sv.wascreatedcheck = 0;

            sv.priceP = 500;
            sv.priceD = 505;
            sv.priceM = 510;

            // HouseOnMain and CarOnMain start at -1, while RoomOnMain starts at 0.
            sv.HouseOnMain = -1;
            sv.hpenemy1 = 10000000;
            sv.hpenemy2 = 50000000;


            sv.CarOnMain = -1;
            sv.RoomOnMain = 0;
            sv.BookPrice = 250;
            sv.score = 101;
            sv.CoursePrice = 650;

            sv.ProfPrice = 1000;
            sv.clickCreation = 100;

            // Writes the defaults as the first save and reads them straight back. sv becomes a
            // fresh instance with the same values, and the next launch takes the load branch
            // because the "SV" key now exists.
            PlayerPrefs.SetString("SV", JsonUtility.ToJson(sv));
            sv = JsonUtility.FromJson<Save>(PlayerPrefs.GetString("SV"));

            // From here the first-run branch repeats the load branch's copies into the static
            // fields in a different order. The order has no effect because each line copies one
            // independent value.
            GameDev.MusicClick = sv.MusicClick;
            Work.exp = sv.exp;
            Work.nrj = sv.nrj;
            GameDev.FinishClick = sv.FinishClick;
            GameDev.ProgClick = sv.ProgClick;
            GameDev.DesignClick = sv.DesignClick;
            GameDev.page = sv.page;
            CarShop.CarOnMain = sv.CarOnMain;
            Home.score = sv.score;



            HouseShop.HouseOnMain = sv.HouseOnMain;
            CarShop.CarOnMain = sv.CarOnMain;
            RoomShop.RoomOnMain = sv.RoomOnMain;
            School.BookPrice = sv.BookPrice;
            School.CoursePrice = sv.CoursePrice;
            School.ProfPrice = sv.ProfPrice;
            School.skillpoints = sv.skillpoints;
            School.maxskillpoints = sv.maxskillpoints;
            School.design = sv.design;
            School.music = sv.music;
            School.programming = sv.programming;
            Shark.hpenemy1 = sv.hpenemy1;
            Shark.hpenemy2 = sv.hpenemy2;
            Shark.hp = sv.hp;
            Shark.da = sv.da;
            PDM.P = sv.P;
            PDM.D = sv.D;
            PDM.M = sv.M;
            PDM.pS = sv.pS;
            PDM.dS = sv.dS;
            PDM.mS = sv.mS;
            PDM.pget = sv.pget;
            PDM.dget = sv.dget;
            PDM.mget = sv.mget;
            PDM.priceP = sv.priceP;
            PDM.priceD = sv.priceD;
            PDM.priceM = sv.priceM;
            PDM.wascreatedcheck = sv.wascreatedcheck;

            GameDev.OKdesign = sv.OKdesign;
            GameDev.OKmusic = sv.OKmusic;
            GameDev.OKprog = sv.OKprog;
            GameDev.checkOK = sv.checkOK;
            GameDev.clickCreation = sv.clickCreation;
            GameDev.Adv = sv.Adv;

            Office.lvl1 = sv.lvl1;
            Office.profit1 = sv.profit1;
            Office.lvl2 = sv.lvl2;
            Office.profit2 = sv.profit2;
            Office.lvl3 = sv.lvl3;
            Office.profit3 = sv.profit3;
            Office.lvl4 = sv.lvl4;
            Office.profit4 = sv.profit4;
            Office.lvl5 = sv.lvl5;
            Office.profit5 = sv.profit5;

            GameDev.CreationGame = sv.CreationGame;
            Story.unlockPart = sv.unlockPart;
            PDM.checkPDMUnlock = sv.checkPDMUnlock;
            PDM.CreationGamePDM = sv.CreationGamePDM;
            Office.checkOffice = sv.checkOffice;

     


            Pelmseh.MaxTimeComp = sv.MaxTimeComp;
            Pelmseh.PriceCompTime = sv.PriceCompTime;
            Pelmseh.PricePDMTime = sv.PricePDMTime;
            Pelmseh.NowCompTime = sv.NowCompTime;
            Pelmseh.NowPDMTime = sv.NowPDMTime;
            Pelmseh.MaxTimePDM = sv.MaxTimePDM;
            Pelmseh.MaxProcentGD = sv.MaxProcentGD;
            Pelmseh.MaxProcentPDM = sv.MaxProcentPDM;
            Pelmseh.NowProcentGameDev = sv.NowProcentGameDev;
            Pelmseh.NowProcentPDM = sv.NowProcentPDM;
            Pelmseh.PricePDMProcent = sv.PricePDMProcent;
            Pelmseh.PriceGDProcent = sv.PriceGDProcent;


            // Same loop counts as the load branch, so a new game fills the same slots a loaded one
            // would.
            Work.MaxNRJ = sv.MaxNRJ;
            for (int i = 0; i < 5; i++)
            {
                Office.Time[i] = sv.Time[i];
            }
            for (int i = 0; i < 13; i++)
            {
                HouseShop.House[i] = sv.House[i];
            }
            for (int i = 0; i < 7; i++)
            {
                CarShop.Car[i] = sv.Car[i];
            }
            for (int i = 0; i < 6; i++)
            {
                RoomShop.Room[i] = sv.Room[i];
            }
            for (int i = 0; i < 25; i++)
            {
                Office.Worker[i] = sv.Worker[i];
            }
            for (int i = 0; i < 5; i++)
            {
                Office.UpgradesProfit[i] = sv.UpgradesProfit[i];
            }
            for (int i = 0; i < 5; i++)
            {
                Office.UpgradesSale[i] = sv.UpgradesSale[i];
            }
            for (int i = 0; i < 5; i++)
            {
                Office.UpgradesChance[i] = sv.UpgradesChance[i];
            }
            for (int i = 0; i < 4; i++)
            {
                Office.UnlockFloor[i] = sv.UnlockFloor[i];
            }
        }
        

      }
    /// <summary>
    /// LateUpdate runs after every Update of a frame. A 1 left by OnApplicationPause therefore
    /// becomes 4 at the end of a frame, and Update handles it in the next frame, never in the same
    /// one.
    /// </summary>
    private void LateUpdate()
    {
       if(paused == 1)
        {
            paused = 4;
        }
        
    }
    /// <summary>
    /// Runs its block once per resume, then sets paused to 2 so later frames skip it until the next
    /// pause save.
    /// </summary>
    void Update()
    {

      if(paused == 4)
        {
            // Rebuilds the saved moment from the six stored parts. These are local time to the
            // whole second, the same clock DateTime.Now reads on the next line.
            DateTime date = new DateTime(sv.date[0], sv.date[1], sv.date[2], sv.date[3], sv.date[4], sv.date[5]);
            TimeSpan timespan = DateTime.Now - date;
            // The cast to long drops the fraction. A save at 12:00:05 resumed at 12:01:05.2 gives
            // 60.2 seconds, so 60 is passed on. PDM and Office receive the same count.
            PDM.ts =  (long)timespan.TotalSeconds;
            Office.ts =  (long)timespan.TotalSeconds;
            paused = 2;
            paused1 = 2;

        }


    }

    /// <summary>
    /// Does work only when called with true, which Unity does as the app goes to the background. It
    /// pulls every live static value into sv, stamps the time, writes the JSON and sets paused to
    /// 1. On resume nothing is reloaded, because the static fields still hold the live values.
    /// </summary>
    void OnApplicationPause(bool pause)
    {
    
        if (pause == true)
        {
            // Same slot counts as in Awake (13, 7, 6); snapshot slots past these counts keep the
            // values the snapshot already held.
            for (int i = 0; i < 13; i++)
            {
                sv.House[i] = HouseShop.House[i];
            }
            for (int i = 0; i < 7; i++)
            {
                sv.Car[i] = CarShop.Car[i];
            }
            for (int i = 0; i < 6; i++)
            {
                sv.Room[i] = RoomShop.Room[i];
            }
            sv.hp = Shark.hp;
            sv.da = Shark.da;
            sv.FinishClick = GameDev.FinishClick;
            sv.MusicClick = GameDev.MusicClick;
            sv.CarOnMain = CarShop.CarOnMain;
            sv.DesignClick = GameDev.DesignClick;
            sv.ProgClick = GameDev.ProgClick;
            sv.page = GameDev.page;
            sv.score = Home.score;
            sv.skillpoints = School.skillpoints;
            sv.maxskillpoints = School.maxskillpoints;
            sv.BookPrice = School.BookPrice;
            sv.CoursePrice = School.CoursePrice;
            sv.ProfPrice = School.ProfPrice;
            sv.design = School.design;
            sv.music = School.music;
            sv.programming = School.programming;
            sv.exp = Work.exp;
            sv.nrj = Work.nrj;
            sv.HouseOnMain = HouseShop.HouseOnMain;
            sv.CarOnMain = CarShop.CarOnMain;
            sv.RoomOnMain = RoomShop.RoomOnMain;
            sv.hpenemy1 = Shark.hpenemy1;
            sv.hpenemy2 = Shark.hpenemy2;
            sv.P = PDM.P;
            sv.D = PDM.D;
            sv.M = PDM.M;
            sv.pS = PDM.pS;
            sv.dS = PDM.dS;
            sv.mS = PDM.mS;
            sv.pget = PDM.pget;
            sv.dget = PDM.dget;
            sv.mget = PDM.mget;
            sv.priceP = PDM.priceP;
            sv.priceD = PDM.priceD;
            sv.priceM = PDM.priceM;

            sv.OKdesign = GameDev.OKdesign;
            sv.OKmusic = GameDev.OKmusic;
            sv.checkOK = GameDev.checkOK;
            sv.OKprog = GameDev.OKprog;
            sv.Adv = GameDev.Adv;
            sv.clickCreation = GameDev.clickCreation;


            sv.wascreatedcheck = PDM.wascreatedcheck;


            sv.profit1 = Office.profit1;
            sv.lvl1 = Office.lvl1;
            sv.profit2 = Office.profit2;
            sv.lvl2 = Office.lvl2;
            sv.profit3 = Office.profit3;
            sv.lvl3 = Office.lvl3;
            sv.profit4 = Office.profit4;
            sv.lvl4 = Office.lvl4;
            sv.profit5 = Office.profit5;
            sv.lvl5 = Office.lvl5;

            sv.unlockPart = Story.unlockPart;
            sv.CreationGame = GameDev.CreationGame;
            sv.checkPDMUnlock = PDM.checkPDMUnlock;
            sv.CreationGamePDM = PDM.CreationGamePDM;
            sv.checkOffice  = Office.checkOffice;


            sv.MaxTimeComp = Pelmseh.MaxTimeComp;
            sv.PriceCompTime = Pelmseh.PriceCompTime;
            sv.PricePDMTime = Pelmseh.PricePDMTime;
            sv.NowCompTime = Pelmseh.NowCompTime;
            sv.NowPDMTime = Pelmseh.NowPDMTime;
            sv.MaxTimePDM = Pelmseh.MaxTimePDM;
            sv.MaxProcentGD = Pelmseh.MaxProcentGD;
            sv.MaxProcentPDM = Pelmseh.MaxProcentPDM;
            sv.NowProcentGameDev = Pelmseh.NowProcentGameDev;
            sv.NowProcentPDM = Pelmseh.NowProcentPDM;
            sv.PriceGDProcent = Pelmseh.PriceGDProcent;
            sv.PricePDMProcent = Pelmseh.PricePDMProcent;

            sv.MaxNRJ = Work.MaxNRJ;
            for (int i = 0; i < 5; i++)
            {
                sv.Time[i] = Office.Time[i];
            }
            for (int i = 0; i < 25; i++)
            {
                sv.Worker[i] = Office.Worker[i];
            }
            for (int i = 0; i < 5; i++)
            {
                sv.UpgradesChance[i] = Office.UpgradesChance[i];
            }
            for (int i = 0; i < 5; i++)
            {
                sv.UpgradesSale[i] = Office.UpgradesSale[i];
            }
            for (int i = 0; i < 5; i++)
            {
                sv.UpgradesProfit[i] = Office.UpgradesProfit[i];
            }
            for (int i = 0; i < 4; i++)
            {
                sv.UnlockFloor[i] = Office.UnlockFloor[i];
            }
            // All parts come from one reading of the clock, so they name a single moment.
            DateTime now = DateTime.Now;
            sv.date[0] = now.Year;
            sv.date[1] = now.Month;
            sv.date[2] = now.Day;
            sv.date[3] = now.Hour;
            sv.date[4] = now.Minute;
            sv.date[5] = now.Second;


            // Serializes the whole snapshot, date included, over the previous "SV" value. Setting
            // paused to 1 afterwards starts the LateUpdate and Update sequence that measures the
            // time away.
            PlayerPrefs.SetString("SV", JsonUtility.ToJson(sv));
            paused = 1;

        }
    }
}
