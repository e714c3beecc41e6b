using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;

namespace LorsaTro {
    public partial class GameManager : MonoBehaviour {
#pragma warning disable 0414

        private IEnumerator ShowBookPageRoutine(float delay, Visitor unlockKey) {
            // This check runs before any waiting, so when it fails the coroutine ends at once
            // without delay.
            if (!IsBookUnlocked()) {
                uiManager.ShowMessage("ui/book_unlock_lv", false, true);
                yield break;
            }
            BookPage unlockEntry = FindBookPage(unlockKey);
            // A null entry ends the coroutine immediately, with no wait and no call.
            if (unlockEntry != null) {
                yield return new WaitForSeconds(delay);
                uiManager.ShowBookPage(unlockEntry, true);
            }
        }

#pragma warning restore 0414        
    }

}
