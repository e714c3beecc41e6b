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
			this.NPLFMOLDGEA = true;
			this.FHHMOFBDEFE.BNIGBEJLAEF(delay);
			yield return new WaitForSeconds(delay);
			if (!this.GOKKGNMNIDN.events_dance_time)
			{
				this.CGOLODABIHK.MNNNOINJMDN(new OIPDENGDFEL
				{
					PBENKPHBIDH = "info_dance_time",
					KHKINNFLFDA = "ui/info_dance_time",
					KIABMFHMGPJ = "etc"
				});
				this.GOKKGNMNIDN.events_dance_time = true;
				this.ODPOEHLMOFL();
			}
			this.CGOLODABIHK.DBAACHJCLAD();
			this.JKIJKNALJGB(true);
			this.BNEHMNIEODN.SetActive(true);
			yield return new WaitForSeconds(this.IINNEOGDDKA);
			this.CGOLODABIHK.DFCGOCAKDNH();
			this.FHHMOFBDEFE.BFLKJPIHOGL();
			this.BNEHMNIEODN.SetActive(false);
			this.NPLFMOLDGEA = false;
			this.JKIJKNALJGB(false);
			AudioManager.AAEOCFHBOOD().BJEBHLJFHML("dance");
			AudioManager.AAEOCFHBOOD().DOICALFLBPN("bg");
		}
	}
}
