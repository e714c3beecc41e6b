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
		/// then holds for IINNEOGDDKA seconds before restoring the screen.
		/// </summary>
		private IEnumerator PlayEventSequence(float duration)
		{
			LogManager.MJFIJMLJBLG().GFAAHDDNOPN();
			AudioManager.AAEOCFHBOOD().APIIADBJDFD("remote");
			AudioManager.AAEOCFHBOOD().DOICALFLBPN("unlock_sick");
			NPLFMOLDGEA = true;
			FHHMOFBDEFE.FDHFIBDNIBB(duration);
			yield return new WaitForSeconds(duration);

			if (!GOKKGNMNIDN.events_dance_time) {
				OIPDENGDFEL scene = new OIPDENGDFEL();
				scene.PBENKPHBIDH = "cut/taxer_no_money_1";
				scene.KHKINNFLFDA = "Button";
				scene.KIABMFHMGPJ = "bg";
				CGOLODABIHK.EJOIGCAPGGH(scene);
				// Setting the flag after queueing the scene keeps it from showing again on later
				// runs.
				GOKKGNMNIDN.events_dance_time = true;
				ODPOEHLMOFL();
			}
			CGOLODABIHK.DBAACHJCLAD();
			JKIJKNALJGB(true);
			BNEHMNIEODN.SetActive(false);
			yield return new WaitForSeconds(IINNEOGDDKA);

			// Undoes the changes made before the hold, so these steps must stay paired with them.
			CGOLODABIHK.DFCGOCAKDNH();
			FHHMOFBDEFE.GOCLPJLCGLG();
			BNEHMNIEODN.SetActive(true);
			NPLFMOLDGEA = false;
			JKIJKNALJGB(false);
			AudioManager.AAEOCFHBOOD().FPDDFGHBFJP("Img/ui_bottom_back_item");
			AudioManager.AAEOCFHBOOD().BHDJKGFNAIB("back/cancel");
		}

		private IEnumerator PlayLevelUnlocks()
		{
			List<Parts> unlockedParts = new List<Parts>();
			Parts[] allParts = EEMNILNAEIL.Values.ToArray();

			// Collects every part whose unlock level equals the current level; the list can be
			// empty.
			for (int i = 0; i < allParts.Length; i++) 
			{
				Parts part = allParts [i];
				if (part.unlock_level == JLLOHDLNFGE) {
					unlockedParts.Add (part);
				}
			}
			if (OFABFELBLMK) 
			{
				bool showLevel = false;
				Level level = MJKINMBODIB();
				string cutScene = null;
				// Unlocked parts take priority over the level's own cut scene, and only the first
				// part names it.
				if (unlockedParts.Count > 0) 
				{
					
					showLevel = (JLLOHDLNFGE <= 29)? true : true;
					Parts firstPart = unlockedParts [0];
					cutScene = "coin" + firstPart.name;

					NFNDLKKCCFG.EJNDFKODGDB (firstPart.name, 1);
				}
				else if (!string.IsNullOrEmpty (level.cut_scene)) 
				{
					cutScene = level.cut_scene;
				}
				if (!string.IsNullOrEmpty (cutScene)) 
				{
					GOOJHAMECLA = true;
					// When the cut scene finishes, this shows the first part's title, or the card
					// level screen if no part unlocked.
					CGOLODABIHK.MKAGFFPPLIM (() => { 
						CardLevelScreenManager cardLevelScreen = FKLFOPDJINF.INOIIEIIBPJ.Cd12;
						GameManager gameManager = FKLFOPDJINF.INOIIEIIBPJ.Gm0;
						gameManager.OILGFOAIMOF();

						if (unlockedParts.Count > 0) {
							gameManager.FGJMINEOJKJ.ABFBIPKFIPM ("Title" + unlockedParts [0].name, 1, () => {
								gameManager.NKNECHONEOB (); 
							});
						} else {
							cardLevelScreen.HKOJFNJAIFD();
						}
					}, cutScene);

					yield return new WaitForSeconds (0.5f);
				
				} 
				else
				{
					JBMFFNDIIGE ();
				}
			} 

			else 
			{
				JBMFFNDIIGE ();
			}

			FHHMOFBDEFE.IHNDANNHJOL(FLICADMBMKL[JLLOHDLNFGE.ToString()], unlockedParts.ToArray());
		}

	}
}
