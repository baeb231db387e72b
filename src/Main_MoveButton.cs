/*
 * Button handler that plays a click sound and sets the static flag Play_Entire_Control polls to
 * return to the main scene.
 */
using UnityEngine;

public class Main_MoveButton : MonoBehaviour
{
	public AudioClip Button_Sound;

	
	public void Main_Action()
	{
		this.audio.PlayOneShot(Button_Sound);
		Play_Entire_Control.Main_MoveButton_Bool = true;
	}
}
