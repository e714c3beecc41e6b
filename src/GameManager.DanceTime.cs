/*
 * Coroutine for a timed dance interlude: dance music replaces the background track, the character
 * dances for delay seconds, then stage and counters stay hidden for danceTimeLength seconds before
 * everything is restored.
 */
using System.Collections;
using UnityEngine;

namespace LorsaTro
{
	public partial class GameManager : MonoBehaviour
	{
		private IEnumerator DanceTimeRoutine(float delay = 4.5f)
		{
			LogManager.GetInstance().LogDanceTime();
			AudioManager.GetInstance().StopSound("bg");
			AudioManager.GetInstance().PlaySfx("dance");
			this.isDanceTime = true;
			this.character.Dance(delay);
			yield return new WaitForSeconds(delay);
			// The info notice appears only once, because the saved flag stops it from showing
			// again.
			if (!this.userData.events_dance_time)
			{
				this.uiManager.ShowInfo(new Info
				{
					id = "info_dance_time",
					text_key = "ui/info_dance_time",
					group = "etc"
				});
				this.userData.events_dance_time = true;
				this.SaveData();
			}
			this.uiManager.HideCounters();
			this.HideStage(true);
			this.danceFloor.SetActive(true);
			yield return new WaitForSeconds(this.danceTimeLength);
			this.uiManager.ShowCounters();
			this.character.Idle();
			this.danceFloor.SetActive(false);
			// isDanceTime stays true across both waits, so for delay plus danceTimeLength seconds.
			this.isDanceTime = false;
			this.HideStage(false);
			AudioManager.GetInstance().StopSound("dance");
			AudioManager.GetInstance().PlaySfx("bg");
		}
	}
}
