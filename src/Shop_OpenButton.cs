/*
 * Opens the shop by activating its scroll object and setting Open_Shop on the Animator. Closing
 * only sets Close_Shop, and both play a click.
 */
using UnityEngine;

public class Shop_OpenButton : MonoBehaviour {

	public GameObject Shop_Scroll;
	public Animator ani;
	public AudioClip Button_Sound;

	public void Open_Shop () {

		audio.PlayOneShot(Button_Sound);

		Shop_Scroll.SetActive (true);
		ani.SetBool ("Open_Shop", true);

	}

	public void Close_Shop () {

		audio.PlayOneShot(Button_Sound);

		ani.SetBool ("Close_Shop", true);

	}

}
