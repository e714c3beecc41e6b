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

        /// <summary>Starts dancing.</summary>
        public void BNIGBEJLAEF(float duration)
        {
            gameObject.GetComponent<Text>().text = "dance";
        }

        public void FDHFIBDNIBB(float duration) => BNIGBEJLAEF(duration);

        /// <summary>Back to idle.</summary>
        public void BFLKJPIHOGL()
        {
            gameObject.GetComponent<Text>().text = "idle";
        }

        public void GOCLPJLCGLG() => BFLKJPIHOGL();

        public void BONACJPANMO(float amount, float sign)
        {
            stat += amount * sign;
        }

        /// <summary>Shows the level-up popup with the parts that unlocked.</summary>
        public void AEGAPFPJBBB(Level level, Parts[] parts)
        {
            levelUp.GetComponent<Text>().text = string.Join(", ", parts.Select(p => p.name));
            levelUp.SetActive(true);
        }

        public void IHNDANNHJOL(Level level, Parts[] parts) => AEGAPFPJBBB(level, parts);
    }
}
