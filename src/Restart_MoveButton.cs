/*
 * Button handler that plays a click sound and sets the flag Play_Entire_Control polls to reload
 * the play scene.
 */
using UnityEngine;

public class Restart_MoveButton : MonoBehaviour
{
	public AudioClip Button_Sound;

	
	public void Restart_Action()
	{
		this.audio.PlayOneShot(Button_Sound);
		Play_Entire_Control.Restart_MoveButton_Bool = true;
	}
}
