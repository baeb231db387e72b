/*
 * Each handler plays the click sound on this object's AudioSource, then opens a Facebook page in
 * the browser or app.
 */
using UnityEngine;

public class FaceBook_Button : MonoBehaviour {
	
	public AudioClip Button_Sound;

	public void FaceBook_Renvelix_Action (){
		audio.PlayOneShot(Button_Sound);
		Application.OpenURL("https://www.facebook.com/SampleStudio.GamePage");
	}

	public void FaceBook_Home_Action (){
		audio.PlayOneShot(Button_Sound);
		Application.OpenURL("https://www.facebook.com/");
	}
}
