/*
 * Button handlers that play a click sound and drive the book Animator through its Open_Book and
 * Close_Book bools.
 */
using UnityEngine;

public class Book_OpenButton : MonoBehaviour {

	public GameObject Book_Scroll;
	public Animator ani;
	public AudioClip Button_Sound;


	public void Open_Book()
	{
		audio.PlayOneShot(Button_Sound);
		Book_Scroll.SetActive(true);
		ani.SetBool("Open_Book", true);
	}
	
	public void Close_Book()
	{
		audio.PlayOneShot(Button_Sound);
		ani.SetBool("Close_Book", true);
	}

}
