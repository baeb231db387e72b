/*
 * Plays the assigned clip once when spawned, then destroys its own object 0.75 seconds of level
 * time later.
 */
using UnityEngine;

public class Bad_Ohh_Script : MonoBehaviour {

	public AudioClip Bad_Ohh_Sound;
	
	private float Destroy_Time = 0.75f;
	
	void Start () 
	{
		GetComponent<AudioSource>().PlayOneShot(Bad_Ohh_Sound);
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
