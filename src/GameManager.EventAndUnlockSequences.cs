/*
 * Two GameManager coroutines. PlayEventSequence sets isDanceTime, makes the character dance, shows
 * an info scene on the first run only, then hides the counters and stage for a while before
 * restoring them. PlayLevelUnlocks gathers the parts unlocked at playerLevel, may play a cut scene
 * named after the first of them or from the level, and ends by showing the level-up with those
 * parts.
 */
using System.Collections;
using UnityEngine;
using System.Collections.Generic;
using System.Linq;


namespace LorsaTro
{
	public partial class GameManager : MonoBehaviour
	{

		/// <summary>
		/// Plays the event music and waits for duration, shows the first-time event scene once,
		/// then holds for danceTimeLength seconds before restoring the screen.
		/// </summary>
		private IEnumerator PlayEventSequence(float duration)
		{
			LogManager.GetInstance().LogDanceTime();
			AudioManager.GetInstance().StopSound("remote");
			AudioManager.GetInstance().PlaySfx("unlock_sick");
			isDanceTime = true;
			character.Dance(duration);
			yield return new WaitForSeconds(duration);

			// Setting events_dance_time and saving right away makes later runs skip this block.
			if (!userData.events_dance_time) {
				Info scene = new Info();
				scene.id = "cut/taxer_no_money_1";
				scene.text_key = "Button";
				scene.group = "bg";
				uiManager.ShowInfo(scene);
				userData.events_dance_time = true;
				SaveData();
			}
			uiManager.HideCounters();
			HideStage(true);
			danceFloor.SetActive(false);
			yield return new WaitForSeconds(danceTimeLength);

			uiManager.ShowCounters();
			character.Idle();
			danceFloor.SetActive(true);
			// isDanceTime stays true through both waits and is cleared only here.
			isDanceTime = false;
			HideStage(false);
			AudioManager.GetInstance().StopSound("Img/ui_bottom_back_item");
			AudioManager.GetInstance().PlaySfx("back/cancel");
		}

		private IEnumerator PlayLevelUnlocks()
		{
			List<Parts> unlockedParts = new List<Parts>();
			Parts[] allParts = partsMap.Values.ToArray();

			// Matching is exact: at playerLevel 3 only parts with unlock_level 3 are collected, in
			// partsMap.Values order.
			for (int i = 0; i < allParts.Length; i++) 
			{
				Parts part = allParts [i];
				if (part.unlock_level == playerLevel) {
					unlockedParts.Add (part);
				}
			}
			if (cutScenesOn) 
			{
				Level level = GetCurrentLevel();
				string cutScene = null;
				if (unlockedParts.Count > 0) 
				{
					
					// When several parts unlock, only the first names the cut scene and is logged.
					Parts firstPart = unlockedParts [0];
					cutScene = "coin" + firstPart.name;

					logManager.LogEvent (firstPart.name, 1);
				}
				else if (!string.IsNullOrEmpty (level.cut_scene)) 
				{
					cutScene = level.cut_scene;
				}
				if (!string.IsNullOrEmpty (cutScene)) 
				{
					isCutScenePlaying = true;
					// The callback gets the managers again through Managers.Instance and reads
					// unlockedParts from the closure.
					uiManager.PlayCutScene (() => { 
						CardLevelScreenManager cardLevelScreen = Managers.Instance.cardLevelScreen;
						GameManager gameManager = Managers.Instance.gameManager;
						gameManager.EndCutScene();

						if (unlockedParts.Count > 0) {
							gameManager.uiManager.ShowTitle ("Title" + unlockedParts [0].name, 1, () => {
								gameManager.OpenCardLevelScreen (); 
							});
						} else {
							cardLevelScreen.Open();
						}
					}, cutScene);

					// This waits only half a second, not for the cut scene, so ShowLevelUp below
					// runs while it plays.
					yield return new WaitForSeconds (0.5f);
				
				} 
				else
				{
					// EndCutScene is called on both paths without a scene.
					EndCutScene ();
				}
			} 

			else 
			{
				EndCutScene ();
			}

			// levelMap is keyed by the level as a string, so level 3 reads "3".
			character.ShowLevelUp(levelMap[playerLevel.ToString()], unlockedParts.ToArray());
		}

	}
}
