/*
 * Shows the detail image object when the button handler is called.
 */
using UnityEngine;

public class Main_Detail_Button : MonoBehaviour {

	public GameObject Detatil_Image;

	void Start () {
	
	}

	void Update () {

	}

	public void Detatil_Button () {

		Detatil_Image.SetActive(true);

	}

}
