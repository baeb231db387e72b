/*
 * Button handler that plays a click sound and sets the flag Play_Entire_Control polls to hide the
 * pause menu and restore time.
 */
using UnityEngine;

public class Unpause_MoveButton : MonoBehaviour
{
	public AudioClip Button_Sound;

	
	public void Unpause_Action()
	{
		this.audio.PlayOneShot(Button_Sound);
		Play_Entire_Control.Unpause_MoveButton_Bool = true;
	}
}
