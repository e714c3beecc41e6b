using System.Linq;
using UnityEngine;
using UnityEngine.UI;

namespace LorsaTro
{
    /// <summary>The player's character: its state, its stat and its level-up popup.</summary>
    public class Character : MonoBehaviour
    {
        private float stat;
        private GameObject levelUp;

        private void Awake()
        {
            gameObject.AddComponent<Text>().text = "idle";
            levelUp = UiManager.AddPanel(transform, "level_up", "", false);
        }

        public void Dance(float duration)
        {
            gameObject.GetComponent<Text>().text = "dance";
        }

        public void Idle()
        {
            gameObject.GetComponent<Text>().text = "idle";
        }

        public void AddStat(float amount, float sign)
        {
            stat += amount * sign;
        }

        /// <summary>Shows the level-up popup with the parts that unlocked.</summary>
        public void ShowLevelUp(Level level, Parts[] parts)
        {
            levelUp.GetComponent<Text>().text = string.Join(", ", parts.Select(p => p.name));
            levelUp.SetActive(true);
        }
    }
}
