/*
 * Hides the assigned popup object when its close button is clicked.
 */
using UnityEngine;

public class Low_Button : MonoBehaviour {
	public GameObject Low;

	public void Low_Click(){
		Low.SetActive (false);
	}
}
