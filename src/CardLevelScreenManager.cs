using UnityEngine;
using UnityEngine.UI;

namespace LorsaTro
{
    /// <summary>The card level screen.</summary>
    public class CardLevelScreenManager : MonoBehaviour
    {
        private GameObject panel;

        private void Awake()
        {
            panel = UiManager.AddPanel(transform, "panel", "", false);
        }

        /// <summary>Opens the screen at the current level.</summary>
        public void Open()
        {
            panel.GetComponent<Text>().text = "level " + Managers.Instance.gameManager.playerLevel;
            panel.SetActive(true);
        }
    }
}
