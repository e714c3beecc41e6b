using System.Collections;
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;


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
			LogManager.MJFIJMLJBLG().GFAAHDDNOPN();
			AudioManager.AAEOCFHBOOD().APIIADBJDFD("remote");
			AudioManager.AAEOCFHBOOD().DOICALFLBPN("unlock_sick");
			isDanceTime = true;
			character.FDHFIBDNIBB(duration);
			yield return new WaitForSeconds(duration);

			if (!userData.events_dance_time) {
				OIPDENGDFEL scene = new OIPDENGDFEL();
				scene.PBENKPHBIDH = "cut/taxer_no_money_1";
				scene.KHKINNFLFDA = "Button";
				scene.KIABMFHMGPJ = "bg";
				CGOLODABIHK.EJOIGCAPGGH(scene);
				// Setting the flag after queueing the scene keeps it from showing again on later
				// runs.
				userData.events_dance_time = true;
				SaveData();
			}
			CGOLODABIHK.DBAACHJCLAD();
			HideStage(true);
			danceFloor.SetActive(false);
			yield return new WaitForSeconds(danceTimeLength);

			// Undoes the changes made before the hold, so these steps must stay paired with them.
			CGOLODABIHK.DFCGOCAKDNH();
			character.GOCLPJLCGLG();
			danceFloor.SetActive(true);
			isDanceTime = false;
			HideStage(false);
			AudioManager.AAEOCFHBOOD().FPDDFGHBFJP("Img/ui_bottom_back_item");
			AudioManager.AAEOCFHBOOD().BHDJKGFNAIB("back/cancel");
		}

		private IEnumerator PlayLevelUnlocks()
		{
			List<Parts> unlockedParts = new List<Parts>();
			Parts[] allParts = partsMap.Values.ToArray();

			// Collects every part whose unlock level equals the current level; the list can be
			// empty.
			for (int i = 0; i < allParts.Length; i++) 
			{
				Parts part = allParts [i];
				if (part.unlock_level == playerLevel) {
					unlockedParts.Add (part);
				}
			}
			if (cutScenesOn) 
			{
				bool showLevel = false;
				Level level = GetCurrentLevel();
				string cutScene = null;
				// Unlocked parts take priority over the level's own cut scene, and only the first
				// part names it.
				if (unlockedParts.Count > 0) 
				{
					
					showLevel = (playerLevel <= 29)? true : true;
					Parts firstPart = unlockedParts [0];
					cutScene = "coin" + firstPart.name;

					logManager.EJNDFKODGDB (firstPart.name, 1);
				}
				else if (!string.IsNullOrEmpty (level.cut_scene)) 
				{
					cutScene = level.cut_scene;
				}
				if (!string.IsNullOrEmpty (cutScene)) 
				{
					isCutScenePlaying = true;
					// When the cut scene finishes, this shows the first part's title, or the card
					// level screen if no part unlocked.
					CGOLODABIHK.MKAGFFPPLIM (() => { 
						CardLevelScreenManager cardLevelScreen = FKLFOPDJINF.INOIIEIIBPJ.Cd12;
						GameManager gameManager = FKLFOPDJINF.INOIIEIIBPJ.Gm0;
						gameManager.EndCutScene();

						if (unlockedParts.Count > 0) {
							gameManager.uiManager.ABFBIPKFIPM ("Title" + unlockedParts [0].name, 1, () => {
								gameManager.OpenCardLevelScreen (); 
							});
						} else {
							cardLevelScreen.HKOJFNJAIFD();
						}
					}, cutScene);

					yield return new WaitForSeconds (0.5f);
				
				} 
				else
				{
					EndCutScene ();
				}
			} 

			else 
			{
				EndCutScene ();
			}

			character.IHNDANNHJOL(levelMap[playerLevel.ToString()], unlockedParts.ToArray());
		}

	}
}
