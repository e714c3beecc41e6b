/*
 * Loads static content from the bundled game_data resource and the player's save from a JSON file,
 * builds lookup tables and the stage objects in Start, then acts as the hub other scripts call for
 * purchases, pet summons, dance time, level-ups, book pages, effects and currency. Most public
 * actions hand their work to a coroutine. Currency, unlock and charged changes only alter userData
 * in memory; they reach disk when SaveData runs, which LevelUp calls itself. Every lookup reads
 * fields filled in Start, so those fields are null until it has run.
 */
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
        public float danceTimeLength = 10f;

        /// <summary>Whether cut scenes play.</summary>
        public bool cutScenesOn = true;

        /// <summary>
        /// Parsed in Start; its pets are then changed in place by setting is_charged.
        /// </summary>
        internal GameData gameData;
        /// <summary>The save.</summary>
        internal UserData userData;
        /// <summary>
        /// Taken straight from gameData; BuyProduct indexes it, so an unknown product id throws
        /// KeyNotFoundException.
        /// </summary>
        internal Dictionary<string, Bm> billingMember;
        /// <summary>Parts by name.</summary>
        internal Dictionary<string, Parts> partsMap;
        /// <summary>Levels by number.</summary>
        internal Dictionary<string, Level> levelMap;
        /// <summary>Effect flags by pet name.</summary>
        internal Dictionary<string, bool> effectFlags;
        internal LogManager logManager;
        internal UiManager uiManager;
        internal Character character;
        /// <summary>The stage, its left and right spawn points, and the dance floor.</summary>
        internal GameObject stage, leftSpawnPoint, rightSpawnPoint, danceFloor;
        /// <summary>
        /// A single hidden panel under the stage that ShowEffect and HideEffect reuse, so a second
        /// effect moves and overwrites the first.
        /// </summary>
        private GameObject effect;
        internal bool isDanceTime;
        /// <summary>Whether a level-up cut scene is playing.</summary>
        internal bool isCutScenePlaying;

        /// <summary>
        /// These members are aliases; the three dictionary properties return the same
        /// userData.charged instance, so a write through one shows through all.
        /// </summary>
        internal UiManager CGOLODABIHK => uiManager;
        internal int playerLevel => userData.level;
        internal Dictionary<string, Charged> chargedMap => userData.charged;
        internal Dictionary<string, Charged> buy_data => chargedMap;
        internal Dictionary<string, Charged> OLEOGINGPGH => chargedMap;

        /// <summary>
        /// Every read and write of the save goes through this one file in Unity's persistent data
        /// directory.
        /// </summary>
        private static string SavePath => Path.Combine(Application.persistentDataPath, "save.json");

        private void Start()
        {
            gameData = JsonUtility.FromJson<GameData>(Resources.Load<TextAsset>("game_data").text);
            // With no save file a fresh UserData is used, and nothing is written until SaveData
            // runs.
            userData = File.Exists(SavePath) ? JsonUtility.FromJson<UserData>(File.ReadAllText(SavePath)) : new UserData();
            // Marks pets already in the charged data so their owned state holds after a restart;
            // names must match exactly.
            foreach (var pet in gameData.pets)
            {
                if (chargedMap.ContainsKey(pet.name)) pet.is_charged = true;
            }
            billingMember = gameData.bm;
            // ToDictionary throws on duplicate part names, so names in game_data must be unique.
            partsMap = gameData.parts.ToDictionary(p => p.name);
            levelMap = gameData.levels;
            effectFlags = new Dictionary<string, bool>();
            logManager = LogManager.GetInstance();

            stage = new GameObject("stage");
            leftSpawnPoint = new GameObject("spawn_left");
            // The spawn points sit 8 units either side of the origin.
            leftSpawnPoint.transform.position = new Vector3(-8f, 0f, 0f);
            rightSpawnPoint = new GameObject("spawn_right");
            rightSpawnPoint.transform.position = new Vector3(8f, 0f, 0f);
            danceFloor = new GameObject("dance_floor");
            danceFloor.SetActive(false);
            effect = UiManager.AddPanel(stage.transform, "effect", "", false);
            character = new GameObject("character").AddComponent<Character>();
            // Replaces the shared instance, registering this manager and a new card level screen.
            Managers.Instance = new Managers
            {
                cardLevelScreen = new GameObject("card_level_screen").AddComponent<CardLevelScreenManager>(),
                gameManager = this
            };
            // Made after the other fields and Managers.Instance are set, so anything it reads in
            // Awake, which Unity runs inside AddComponent, is already in place.
            uiManager = new GameObject("ui").AddComponent<UiManager>();
        }

        /// <summary>Buys a shop bundle.</summary>
        public void BuyProduct(string productId)
        {
            uiManager.ShowLoading(true);
            // The handler keeps the bundle entry looked up now, together with this manager.
            var handler = new PurchaseHandler { bm = billingMember[productId], gameManager = this };
            Billing.BuyProduct(productId, handler.OnPurchaseFinished);
        }

        /// <summary>Summons a pet's wave of visitors.</summary>
        public void UsePet(string petName)
        {
            // FindPet gives null for an unknown name, and that null is passed to the routine as
            // is.
            StartCoroutine(new PetSummonRoutine { gameManager = this, pet = FindPet(petName) });
        }

        public void StartDanceTime()
        {
            StartCoroutine(DanceTimeRoutine());
        }

        public void LevelUp()
        {
            userData.level++;
            SaveData();
            // The new level is saved before the unlock routine starts, so it holds even if the app
            // closes during the scene.
            StartCoroutine(PlayLevelUnlockRoutine());
        }

        /// <summary>Opens a visitor's book page after a delay.</summary>
        public void ShowBookPage(string visitorName, float delay)
        {
            StartCoroutine(ShowBookPageRoutine(delay, FindVisitor(visitorName)));
        }

        public void HideStageItem(string itemName, float delay)
        {
            StartCoroutine(new HideStageItemRoutine { gameManager = this, itemName = itemName, delay = delay });
        }

        /// <summary>Plays the effect at a stage object for a while.</summary>
        public void PlayEffect(string sourceName, float firstValue, float secondValue)
        {
            // Transform.Find returns null for a missing child, so an unknown sourceName throws
            // NullReferenceException here.
            var source = stage.transform.Find(sourceName).gameObject;
            StartCoroutine(PlayEffectThenContinue(source.transform.position, firstValue, secondValue, source));
        }

        internal void AddGem(int amount)
        {
            userData.gem += amount;
        }

        internal void addGem(int amount) => AddGem(amount);
        internal void EBNPPCIKIFJ(int amount) => AddGem(amount);

        internal void AddCoin(int amount, bool flag)
        {
            userData.coin += amount;
        }

        internal void addCoin(int amount, bool flag) => AddCoin(amount, flag);
        internal void PNLILODAOJF(int amount, bool flag) => AddCoin(amount, flag);

        internal void AddSkipAds(int amount)
        {
            userData.skip_ads += amount;
        }

        internal void addSkipAds(int amount) => AddSkipAds(amount);
        internal void HMLBFJMJELO(int amount) => AddSkipAds(amount);

        /// <summary>
        /// Returns the first pet with exactly that name, or null if none has it.
        /// </summary>
        internal Pet FindPet(string petName) => Array.Find(gameData.pets, p => p.name == petName);

        internal Pet get_pet_data(string petName) => FindPet(petName);
        internal Pet NBGEAKAEOAJ(string petName) => FindPet(petName);

        internal void AddCharged(Charged charged)
        {
            // Replaces any earlier entry with the same name rather than adding a second.
            chargedMap[charged.name] = charged;
        }

        internal void insertChargedData(Charged charged) => AddCharged(charged);
        internal void addBuyData(Charged charged) => AddCharged(charged);
        internal void PAHBPGOIEPN(Charged charged) => AddCharged(charged);
        internal void EOMNHDABPPJ(Charged charged) => AddCharged(charged);

        internal void SaveData()
        {
            // Serializes the whole UserData and overwrites the previous file.
            File.WriteAllText(SavePath, JsonUtility.ToJson(userData));
        }

        internal void saveState() => SaveData();
        internal void HNNPFIJOBNC() => SaveData();

        /// <summary>The current level's entry.</summary>
        internal Level GetCurrentLevel() => levelMap[playerLevel.ToString()];

        internal void EndCutScene()
        {
            isCutScenePlaying = false;
        }

        internal void OpenCardLevelScreen()
        {
            uiManager.OpenCardLevelScreen();
        }

        internal void HideStage(bool on)
        {
            // The argument is inverted: true deactivates the stage and everything under it.
            stage.SetActive(!on);
        }

        /// <summary>Whether the book is unlocked at this level.</summary>
        internal bool IsBookUnlocked() => playerLevel >= gameData.book_unlock_level;

        /// <summary>A visitor's book page, or null.</summary>
        internal BookPage FindBookPage(Visitor visitor) => Array.Find(gameData.book_pages, p => p.name == visitor.name);

        /// <summary>
        /// Returns null when no visitor has that name.
        /// </summary>
        internal Visitor FindVisitor(string visitorName) => Array.Find(gameData.visitors, v => v.name == visitorName);

        internal void UnlockVisitor(Visitor visitor)
        {
            // Only sets the flag in memory; it persists only if this visitor's state is part of
            // what gets saved.
            visitor.unlock = true;
        }

        /// <summary>Puts a visitor on the stage as a moving item.</summary>
        internal void SpawnVisitor(Visitor visitor, Vector3 position)
        {
            var item = new GameObject(visitor.name);
            // As a child of the stage the visitor hides with it; the world position is applied
            // after parenting, so it lands where asked.
            item.transform.SetParent(stage.transform);
            item.transform.position = position;
            item.AddComponent<MovingItem>();
        }

        internal void SetEffectFlag(string key, float seconds)
        {
            // Each call starts its own ClearFlagAfterDelay routine, and earlier routines for the
            // same key keep running.
            effectFlags[key] = true;
            StartCoroutine(ClearFlagAfterDelay(seconds, key, 0f));
        }

        /// <summary>Shows the effect at a position with its source's name and values.</summary>
        internal void ShowEffect(Vector3 position, float firstValue, float secondValue, GameObject source)
        {
            effect.transform.position = position;
            // Builds text such as "torch 1.5 2" from the source name and both values, with floats
            // formatted by the current culture.
            effect.GetComponent<Text>().text = source.name + " " + firstValue + " " + secondValue;
            effect.SetActive(true);
        }

        internal void HideEffect()
        {
            // Only hides the panel; its last position and text stay for the next ShowEffect.
            effect.SetActive(false);
        }
    }
}
