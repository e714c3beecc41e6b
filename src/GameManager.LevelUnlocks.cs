/*
 * Coroutine that gathers every Parts entry whose unlock_level equals playerLevel, picks a cut
 * scene when cutScenesOn is set (the first unlocked part's scene, otherwise the current level's
 * cut_scene), plays it or ends the cut scene directly, then shows the level-up with the unlocked
 * parts.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace LorsaTro {
    public partial class GameManager : MonoBehaviour {
        private IEnumerator PlayLevelUnlockRoutine() {
            List<Parts> unlockedParts = new List<Parts>();
            // Order follows partsMap's value enumeration, which decides which part counts as first
            // below.
            Parts[] allParts = partsMap.Values.ToArray();
            for (int i = 0; i < allParts.Length; i++) {
                Parts part = allParts[i];
                if (part.unlock_level == playerLevel) {
                    unlockedParts.Add(part);
                }
            }
            if (cutScenesOn) {
                bool pastLevelTen = false;
                Level level = GetCurrentLevel();
                string cutScene = null;
                if (unlockedParts.Count > 0) {
                    // Set only when a part unlocks, so level 11 with an unlock opens the card
                    // screen afterwards, while level 11 without one does not.
                    pastLevelTen = playerLevel > 10;
                    cutScene = "parts_" + unlockedParts[0].name;
                    logManager.LogEvent(unlockedParts[0].name, 1);
                } else if (!string.IsNullOrEmpty(level.cut_scene)) {
                    cutScene = level.cut_scene;
                }
                if (!string.IsNullOrEmpty(cutScene)) {
                    isCutScenePlaying = true;
                    uiManager.PlayCutScene(delegate {
                        EndCutScene();
                        if (pastLevelTen) {
                            uiManager.OpenCardLevelScreen();
                        }
                    }, cutScene);
                    // Only the cut-scene path pauses before the level-up display.
                    yield return new WaitForSeconds(0.5f);
                } else {
                    EndCutScene();
                }
            } else {
                EndCutScene();
            }
            // levelMap is keyed by the level number as a string, e.g. "11".
            character.ShowLevelUp(levelMap[playerLevel.ToString()], unlockedParts.ToArray());
        }
    }
}
