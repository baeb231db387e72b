/*
 * Pays a one-time reward of 2500 gold and 8 cash on the first press, tracked by a PlayerPrefs
 * flag. Every press also plays a click and opens an external store page. Start hides the marker
 * object once the flag is set.
 */
using UnityEngine;

public class KillBoss_Button : MonoBehaviour {

	public GameObject KiollBoss_Point;

	int KillBoss_Check;
	public AudioClip Button_Sound;

	public void KilbossGoogle () {

		audio.PlayOneShot(Button_Sound);

		KillBoss_Check = PlayerPrefs.GetInt("FishLOL_KillBoss_Button");
		
		// 0, which is also the value when the key is missing, means unclaimed; storing 1 blocks
		// the reward on later presses.
		if (KillBoss_Check == 0){
			
			KillBoss_Check += 1;
			PlayerPrefs.SetInt("FishLOL_KillBoss_Button",KillBoss_Check);
			
			int GiveReward_Gold = PlayerPrefs.GetInt("FishLOL_Security_Gold");
			GiveReward_Gold += 2500;
			PlayerPrefs.SetInt("FishLOL_Security_Gold",GiveReward_Gold);
			
			int GiveReward_Cash = PlayerPrefs.GetInt("FishLOL_Security_Cash");
			GiveReward_Cash += 8;
			PlayerPrefs.SetInt("FishLOL_Security_Cash",GiveReward_Cash);
			
		}
		
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.RenveLix.KillTheBoss");

	}

	void Start () {

		KillBoss_Check = PlayerPrefs.GetInt("FishLOL_KillBoss_Button");
		
		if(KillBoss_Check != 0){
			
			KiollBoss_Point.SetActive (false);
			
		}

	}

}
