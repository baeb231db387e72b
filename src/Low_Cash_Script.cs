/*
 * Plays its clip once when created and destroys the object after 0.75 seconds of level time.
 */
using UnityEngine;

public class Low_Cash_Script : MonoBehaviour {

	public AudioClip Low_Ohh_Sound;
	
	private float Destroy_Time = 0.75f;
	
	void Start () 
	{
		GetComponent<AudioSource>().PlayOneShot(Low_Ohh_Sound);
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
