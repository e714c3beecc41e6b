using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using VoxelBusters.NativePlugins;

namespace LorsaTro
{
    public partial class GameManager : MonoBehaviour
    {
        /// <summary>How long dance time holds, in seconds.</summary>
        public float IINNEOGDDKA = 10f;

        /// <summary>Whether cut scenes play.</summary>
        public bool OFABFELBLMK = true;

        internal GameData gameData;
        /// <summary>The save.</summary>
        internal UserData GOKKGNMNIDN;
        internal Dictionary<string, Bm> billingMember;
        /// <summary>Parts by name.</summary>
        internal Dictionary<string, Parts> EEMNILNAEIL;
        /// <summary>Levels by number.</summary>
        internal Dictionary<string, Level> FLICADMBMKL;
        /// <summary>Effect flags by pet name.</summary>
        internal Dictionary<string, bool> HLJCIFKHOPA;
        internal LogManager NFNDLKKCCFG;
        internal UiManager uiManager;
        internal Character FHHMOFBDEFE;
        /// <summary>The stage, its left and right spawn points, and the dance floor.</summary>
        internal GameObject KFOOBCCOPAH, GIFMDMOFMOL, PMCPCGJDJLI, BNEHMNIEODN;
        private GameObject effect;
        /// <summary>Whether dance time is on.</summary>
        internal bool NPLFMOLDGEA;
        /// <summary>Whether a level-up cut scene is playing.</summary>
        internal bool GOOJHAMECLA;

        internal UiManager CGOLODABIHK => uiManager;
        internal UiManager FGJMINEOJKJ => uiManager;
        /// <summary>The player's level.</summary>
        internal int JLLOHDLNFGE => GOKKGNMNIDN.level;
        internal Dictionary<string, Charged> chargedMap => GOKKGNMNIDN.charged;
        internal Dictionary<string, Charged> buy_data => chargedMap;
        internal Dictionary<string, Charged> OLEOGINGPGH => chargedMap;

        private static string SavePath => Path.Combine(Application.persistentDataPath, "save.json");

        private void Start()
        {
            gameData = JsonUtility.FromJson<GameData>(Resources.Load<TextAsset>("game_data").text);
            GOKKGNMNIDN = File.Exists(SavePath) ? JsonUtility.FromJson<UserData>(File.ReadAllText(SavePath)) : new UserData();
            foreach (var pet in gameData.pets)
            {
                if (chargedMap.ContainsKey(pet.name)) pet.is_charged = true;
            }
            billingMember = gameData.bm;
            EEMNILNAEIL = gameData.parts.ToDictionary(p => p.name);
            FLICADMBMKL = gameData.levels;
            HLJCIFKHOPA = new Dictionary<string, bool>();
            NFNDLKKCCFG = LogManager.PECCGNJKLFA();

            KFOOBCCOPAH = new GameObject("stage");
            GIFMDMOFMOL = new GameObject("spawn_left");
            GIFMDMOFMOL.transform.position = new Vector3(-8f, 0f, 0f);
            PMCPCGJDJLI = new GameObject("spawn_right");
            PMCPCGJDJLI.transform.position = new Vector3(8f, 0f, 0f);
            BNEHMNIEODN = new GameObject("dance_floor");
            BNEHMNIEODN.SetActive(false);
            effect = UiManager.AddPanel(KFOOBCCOPAH.transform, "effect", "", false);
            FHHMOFBDEFE = new GameObject("character").AddComponent<Character>();
            FKLFOPDJINF.INOIIEIIBPJ = new FKLFOPDJINF
            {
                Cd12 = new GameObject("card_level_screen").AddComponent<CardLevelScreenManager>(),
                Gm0 = this
            };
            uiManager = new GameObject("ui").AddComponent<UiManager>();
        }

        /// <summary>Buys a shop bundle.</summary>
        public void BuyProduct(string productId)
        {
            uiManager.ShowLoading(true);
            var handler = new PurchaseHandler { bm = billingMember[productId], gameManager = this };
            Billing.BuyProduct(productId, handler.OnPurchaseFinished);
        }

        /// <summary>Summons a pet's wave of visitors.</summary>
        public void UsePet(string petName)
        {
            StartCoroutine(new BAIEJFPHHFH { ACBBCJABFNP = this, EDFKHJHCGKE = FindPet(petName) });
        }

        public void StartDanceTime()
        {
            StartCoroutine(DanceTimeRoutine());
        }

        public void LevelUp()
        {
            GOKKGNMNIDN.level++;
            SaveData();
            StartCoroutine(PlayLevelUnlockRoutine());
        }

        /// <summary>Opens a visitor's book page after a delay.</summary>
        public void ShowBookPage(string visitorName, float delay)
        {
            StartCoroutine(GADJBCDJGGJ(delay, CNLECLJJAMJ(visitorName)));
        }

        public void HideStageItem(string itemName, float delay)
        {
            StartCoroutine(new JCGGGJMHLKK { ACBBCJABFNP = this, OMPJKNJBPCM = itemName, KGLDIJKDOPI = delay });
        }

        /// <summary>Plays the effect at a stage object for a while.</summary>
        public void PlayEffect(string sourceName, float firstValue, float secondValue)
        {
            var source = KFOOBCCOPAH.transform.Find(sourceName).gameObject;
            StartCoroutine(PlayEffectThenContinue(source.transform.position, firstValue, secondValue, source));
        }

        internal void AddGem(int amount)
        {
            GOKKGNMNIDN.gem += amount;
        }

        internal void addGem(int amount) => AddGem(amount);
        internal void EBNPPCIKIFJ(int amount) => AddGem(amount);

        internal void AddCoin(int amount, bool flag)
        {
            GOKKGNMNIDN.coin += amount;
        }

        internal void addCoin(int amount, bool flag) => AddCoin(amount, flag);
        internal void PNLILODAOJF(int amount, bool flag) => AddCoin(amount, flag);

        internal void AddSkipAds(int amount)
        {
            GOKKGNMNIDN.skip_ads += amount;
        }

        internal void addSkipAds(int amount) => AddSkipAds(amount);
        internal void HMLBFJMJELO(int amount) => AddSkipAds(amount);

        internal Pet FindPet(string petName) => Array.Find(gameData.pets, p => p.name == petName);

        internal Pet get_pet_data(string petName) => FindPet(petName);
        internal Pet NBGEAKAEOAJ(string petName) => FindPet(petName);

        internal void AddCharged(Charged charged)
        {
            chargedMap[charged.name] = charged;
        }

        internal void insertChargedData(Charged charged) => AddCharged(charged);
        internal void addBuyData(Charged charged) => AddCharged(charged);
        internal void PAHBPGOIEPN(Charged charged) => AddCharged(charged);
        internal void EOMNHDABPPJ(Charged charged) => AddCharged(charged);

        internal void SaveData()
        {
            File.WriteAllText(SavePath, JsonUtility.ToJson(GOKKGNMNIDN));
        }

        internal void saveState() => SaveData();
        internal void HNNPFIJOBNC() => SaveData();
        internal void ODPOEHLMOFL() => SaveData();

        /// <summary>The current level's entry.</summary>
        internal Level MJKINMBODIB() => FLICADMBMKL[JLLOHDLNFGE.ToString()];

        /// <summary>Ends the level-up cut scene.</summary>
        internal void JBMFFNDIIGE()
        {
            GOOJHAMECLA = false;
        }

        internal void OILGFOAIMOF() => JBMFFNDIIGE();

        internal void NKNECHONEOB()
        {
            uiManager.CJMLMMLIIDN();
        }

        /// <summary>Hides the stage while on.</summary>
        internal void JKIJKNALJGB(bool on)
        {
            KFOOBCCOPAH.SetActive(!on);
        }

        /// <summary>Whether the book is unlocked at this level.</summary>
        internal bool HGNACDDJDML() => JLLOHDLNFGE >= gameData.book_unlock_level;

        /// <summary>A visitor's book page, or null.</summary>
        internal DEKJBGCHPOB ELPCECPGJGJ(ECKAGDIKLHI visitor) => Array.Find(gameData.book_pages, p => p.name == visitor.name);

        internal DEKJBGCHPOB CMINKFMILHK(ECKAGDIKLHI visitor) => ELPCECPGJGJ(visitor);

        /// <summary>The visitor of that name.</summary>
        internal ECKAGDIKLHI CNLECLJJAMJ(string visitorName) => Array.Find(gameData.visitors, v => v.name == visitorName);

        /// <summary>Unlocks a visitor.</summary>
        internal void OKHAMNBIOOM(ECKAGDIKLHI visitor)
        {
            visitor.unlock = true;
        }

        /// <summary>Puts a visitor on the stage as a moving item.</summary>
        internal void AAIAIAOEGAE(ECKAGDIKLHI visitor, Vector3 position)
        {
            var item = new GameObject(visitor.name);
            item.transform.SetParent(KFOOBCCOPAH.transform);
            item.transform.position = position;
            item.AddComponent<MovingItem>();
        }

        /// <summary>Sets a pet's effect flag for some seconds.</summary>
        internal void LGJHMOKGGJL(string key, float seconds)
        {
            HLJCIFKHOPA[key] = true;
            StartCoroutine(ClearFlagAfterDelay(seconds, key, 0f));
        }

        /// <summary>Shows the effect at a position with its source's name and values.</summary>
        internal void CFEFDFECHLG(Vector3 position, float firstValue, float secondValue, GameObject source)
        {
            effect.transform.position = position;
            effect.GetComponent<Text>().text = source.name + " " + firstValue + " " + secondValue;
            effect.SetActive(true);
        }

        /// <summary>Hides the effect.</summary>
        internal void PFGPCJCNMPB()
        {
            effect.SetActive(false);
        }
    }
}
