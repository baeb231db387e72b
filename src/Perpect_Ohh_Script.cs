/*
 * Plays the assigned clip once on spawn, then destroys its own object after 0.75 seconds of level
 * time.
 */
using UnityEngine;

public class Perpect_Ohh_Script : MonoBehaviour {

	public AudioClip Perpect_Ohh_Sound;
	private float Destroy_Time = 0.75f;
	
	void Start () 
	{
		GetComponent<AudioSource>().PlayOneShot(Perpect_Ohh_Sound);
		Destroy_Time += Time.timeSinceLevelLoad;
	}
	
	// Update is called once per frame
	void Update () 
	{
		if (Destroy_Time < Time.timeSinceLevelLoad)
		{
			 Destroy(gameObject);
		}
	}
}
