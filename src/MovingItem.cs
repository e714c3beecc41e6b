/*
 * Delays movement by revealTime seconds after Start, then begins moving through StartMoving.
 */
using UnityEngine;
using System.Collections;

namespace LorsaTro {
	public partial class MovingItem : ItemAbstract {
		private void Start() {
			StartCoroutine (StartMovingAfterReveal ());
		}

		private IEnumerator StartMovingAfterReveal() {
			yield return new WaitForSeconds (revealTime);
			// Checked after the wait, because the object may be deactivated or archived during it.
			if (gameObject.activeInHierarchy && !isArchived) { StartMoving(); }
		}
	}
}
