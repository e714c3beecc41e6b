using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace LorsaTro {
    public partial class GameManager : MonoBehaviour {
        private IEnumerator PlayLevelUnlockRoutine() {
            List<Parts> list = new List<Parts>();
            Parts[] array = partsMap.Values.ToArray();
            for (int i = 0; i < array.Length; i++) {
                Parts parts = array[i];
                if (parts.unlock_level == playerLevel) {
                    list.Add(parts);
                }
            }
            if (cutScenesOn) {
                bool pastLevelTen = false;
                Level level = GetCurrentLevel();
                string text = null;
                if (list.Count > 0) {
                    // Stays false for a level's own scene, so the extra call only follows part
                    // scenes past level 10.
                    pastLevelTen = playerLevel > 10;
                    // Only the first matching part gets a scene; the others appear only in the
                    // popup.
                    string locationId = "parts_" + list[0].name;
                    logManager.LogEvent(list[0].name, 1);
                    text = locationId;
                } else if (!string.IsNullOrEmpty(level.cut_scene)) {
                    text = level.cut_scene;
                }
                if (!string.IsNullOrEmpty(text)) {
                    isCutScenePlaying = true;
                    uiManager.PlayCutScene(delegate {
                        EndCutScene();
                        if (pastLevelTen) {
                            uiManager.OpenCardLevelScreen();
                        }
                    }, text);
                    // The popup below follows this half-second wait, not the scene's completion
                    // callback.
                    yield return new WaitForSeconds(0.5f);
                } else {
                    EndCutScene();
                }
            } else {
                EndCutScene();
            }
            // Runs on every path, with an empty array when no part unlocks.
            character.ShowLevelUp(levelMap[playerLevel.ToString()], list.ToArray());
        }
    }
}
