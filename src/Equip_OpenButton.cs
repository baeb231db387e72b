/*
 * Button handlers that play a click sound and drive the equipment panel's Animator through its
 * Open_Equip and Close_Equip bools.
 */
using UnityEngine;

public class Equip_OpenButton : MonoBehaviour {
	
	public GameObject Equip_Scroll;
	public Animator ani;
	public AudioClip Button_Sound;
	
	
	public void Open_Equip()
	{
		audio.PlayOneShot(Button_Sound);
		Equip_Scroll.SetActive(true);
		ani.SetBool("Open_Equip", true);
	}
	
	public void Close_Equip()
	{
		audio.PlayOneShot(Button_Sound);
		ani.SetBool("Close_Equip", true);
	}
	
	
	
}
