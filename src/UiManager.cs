using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

namespace LorsaTro
{
    /// <summary>The game's screens and counters, built in code as panels with a text each.</summary>
    public class UiManager : MonoBehaviour
    {
        /// <summary>How long a cut scene shows, in seconds.</summary>
        public float cutSceneTime = 2f;

        /// <summary>
        /// The panels that HideCounters and ShowCounters switch together. RefreshCoin and
        /// UpdateSkipAds fill in their texts.
        /// </summary>
        private static readonly string[] counters = { "coin", "gem", "skip_ads" };
        private GameManager game;

        private void Awake()
        {
            // Managers.Instance and its gameManager, with gameData and userData loaded, must be
            // set before this behaviour wakes, or Awake throws.
            game = Managers.Instance.gameManager;
            // Panels are later found by name among the direct children, so each name that Panel
            // looks up must be added here.
            AddPanel(transform, "loading", "loading", false);
            AddPanel(transform, "bm_tab", "shop", true);
            foreach (var panel in new[] { "popup", "info", "book", "title", "cut_scene" })
            {
                AddPanel(transform, panel, "", false);
            }
            foreach (var counter in counters)
            {
                AddPanel(transform, counter, "", true);
            }
            // Each pet gets its own row under the pet tab, named after the pet. UpdatePetItem
            // finds the row by that name.
            var petTab = AddPanel(transform, "pet", "pets", true);
            foreach (var pet in game.gameData.pets)
            {
                AddPanel(petTab.transform, pet.name, "", true);
            }
            // Fills the pet rows and counters from the loaded data, so a restarted game shows what
            // the save holds.
            RefreshTabs(new[] { "pet" }, false);
            RefreshCoin();
            UpdateSkipAds();
        }

        /// <summary>A child object of parent that shows a text.</summary>
        internal static GameObject AddPanel(Transform parent, string name, string text, bool shown)
        {
            var panel = new GameObject(name);
            panel.transform.SetParent(parent);
            panel.AddComponent<Text>().text = text;
            panel.SetActive(shown);
            return panel;
        }

        /// <summary>
        /// Looks only at direct children. A name that is not found throws.
        /// </summary>
        private GameObject Panel(string name) => transform.Find(name).gameObject;

        private void Write(string panel, string text) => Panel(panel).GetComponent<Text>().text = text;

        private void Show(string panel, string text)
        {
            Write(panel, text);
            Panel(panel).SetActive(true);
        }

        public void ShowLoading(bool show)
        {
            Panel("loading").SetActive(show);
        }

        /// <summary>
        /// All of these names only show or hide the loading panel.
        /// </summary>
        public void ShowProgress(bool show) => ShowLoading(show);
        public void DLLMLIPCJMF(bool show) => ShowLoading(show);
        public void KGBLFPFFKKF(bool show) => ShowLoading(show);
        public void SetMunShop(bool show) => ShowLoading(show);
        public void IsMunShop(bool show) => ShowLoading(show);

        public void closeBmTab()
        {
            Panel("bm_tab").SetActive(false);
        }

        public void ShowMessage(string key, bool first, bool second)
        {
            Show("popup", key);
        }

        public void showPopup(string key, bool first, bool second) => ShowMessage(key, first, second);
        public void IPEHHFHABPJ(string key, bool first, bool second) => ShowMessage(key, first, second);

        public void RefreshTabs(string[] tabs, bool flag)
        {
            // Only the pet tab has anything to refresh. A list without "pet" does nothing.
            if (Array.IndexOf(tabs, "pet") < 0) return;
            foreach (var pet in game.gameData.pets)
            {
                UpdatePetItem(pet.name);
            }
        }

        public void showWindowGroup(string[] tabs, bool flag) => RefreshTabs(tabs, flag);
        public void openWindowGroup(string[] tabs, bool flag) => RefreshTabs(tabs, flag);
        public void HLJPMBPBKDO(string[] tabs, bool flag) => RefreshTabs(tabs, flag);
        public void GHPDLEJNPDD(string[] tabs, bool flag) => RefreshTabs(tabs, flag);

        public void RefreshCoin()
        {
            Write("coin", "coin " + game.userData.coin);
            Write("gem", "gem " + game.userData.gem);
        }

        public void FCNBBNAIIHE() => RefreshCoin();
        public void JNBOBEFNCMA() => RefreshCoin();
        public void GHEPKFJNBMF() => RefreshCoin();
        public void updateMunSickPopupSize() => RefreshCoin();
        public void closeIPHHowToUse() => RefreshCoin();
        public void GunRunning() => RefreshCoin();

        public void UpdatePetItem(string petName)
        {
            var pet = game.FindPet(petName);
            // The row exists only for pets listed in gameData.pets when Awake ran. Any other name
            // throws here.
            Panel("pet").transform.Find(petName).gameObject.GetComponent<Text>().text = pet.name + (pet.is_charged ? " charged" : "");
        }

        public void UpdatePetLodging(string petName) => UpdatePetItem(petName);
        public void GIJIGLIOINC(string petName) => UpdatePetItem(petName);

        public void UpdateSkipAds()
        {
            Write("skip_ads", "skip_ads " + game.userData.skip_ads);
        }

        public void updateSkipAds() => UpdateSkipAds();
        public void GIDLIHGPDDC() => UpdateSkipAds();

        /// <summary>Shows the book open at a page.</summary>
        public void ShowBookPage(BookPage page, bool flag)
        {
            Show("book", page.name);
        }

        /// <summary>Shows an info entry's text.</summary>
        public void ShowInfo(Info info)
        {
            Show("info", info.text_key);
        }

        /// <summary>Hides the coin, gem and skip-ads counters.</summary>
        public void HideCounters() => SetCountersShown(false);

        /// <summary>Shows the coin, gem and skip-ads counters again.</summary>
        public void ShowCounters() => SetCountersShown(true);

        private void SetCountersShown(bool shown)
        {
            foreach (var counter in counters)
            {
                Panel(counter).SetActive(shown);
            }
        }

        /// <summary>Plays a cut scene, then calls done.</summary>
        public void PlayCutScene(Action done, string scene)
        {
            // Every cut scene lasts cutSceneTime (2 s by default), whatever the scene.
            StartCoroutine(ShowFor("cut_scene", scene, cutSceneTime, done));
        }

        /// <summary>Shows a title for some seconds, then calls done.</summary>
        public void ShowTitle(string key, float seconds, Action done)
        {
            StartCoroutine(ShowFor("title", key, seconds, done));
        }

        /// <summary>Opens the card level screen.</summary>
        public void OpenCardLevelScreen()
        {
            Managers.Instance.cardLevelScreen.Open();
        }

        /// <summary>
        /// If two calls overlap on one panel, the first to expire hides the panel while the second
        /// is still running.
        /// </summary>
        private IEnumerator ShowFor(string panel, string text, float seconds, Action done)
        {
            Show(panel, text);
            yield return new WaitForSeconds(seconds);
            // The panel is hidden before done runs, so done can show it again.
            Panel(panel).SetActive(false);
            done();
        }
    }
}
