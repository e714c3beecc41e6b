using System.Collections;
using UnityEngine;

namespace LorsaTro
{
	public partial class GameManager : MonoBehaviour
	{
		private IEnumerator DanceTimeRoutine(float delay = 4.5f)
		{
			LogManager.PECCGNJKLFA().KEGDEPLOEJK();
			AudioManager.AAEOCFHBOOD().BJEBHLJFHML("bg");
			AudioManager.AAEOCFHBOOD().DOICALFLBPN("dance");
			this.isDanceTime = true;
			this.character.BNIGBEJLAEF(delay);
			yield return new WaitForSeconds(delay);
			if (!this.userData.events_dance_time)
			{
				this.CGOLODABIHK.MNNNOINJMDN(new OIPDENGDFEL
				{
					PBENKPHBIDH = "info_dance_time",
					KHKINNFLFDA = "ui/info_dance_time",
					KIABMFHMGPJ = "etc"
				});
				this.userData.events_dance_time = true;
				this.SaveData();
			}
			this.CGOLODABIHK.DBAACHJCLAD();
			this.HideStage(true);
			this.danceFloor.SetActive(true);
			yield return new WaitForSeconds(this.danceTimeLength);
			this.CGOLODABIHK.DFCGOCAKDNH();
			this.character.BFLKJPIHOGL();
			this.danceFloor.SetActive(false);
			this.isDanceTime = false;
			this.HideStage(false);
			AudioManager.AAEOCFHBOOD().BJEBHLJFHML("dance");
			AudioManager.AAEOCFHBOOD().DOICALFLBPN("bg");
		}
	}
}
