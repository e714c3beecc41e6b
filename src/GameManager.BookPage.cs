/*
 * Adds a coroutine that, after a delay, opens the book page found for a visitor, or shows a
 * message at once if the book is locked.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;

namespace LorsaTro {
    public partial class GameManager : MonoBehaviour {
        private IEnumerator ShowBookPageRoutine(float delay, Visitor visitor) {
            if (!IsBookUnlocked()) {
                uiManager.ShowMessage("ui/book_unlock_lv", false, true);
                yield break;
            }
            // A null page ends the coroutine with no wait and nothing shown.
            BookPage page = FindBookPage(visitor);
            if (page != null) {
                yield return new WaitForSeconds(delay);
                uiManager.ShowBookPage(page, true);
            }
        }
    }

}
