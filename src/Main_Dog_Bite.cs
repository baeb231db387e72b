/*
 * Plays the bite clip at random gaps of 0.2 to 5 seconds; the first play comes almost immediately,
 * because the deadline starts at zero.
 */
using UnityEngine;

public class Main_Dog_Bite : MonoBehaviour {

	public AudioClip DogBite_Show;

	float DogBite_Time;
	float DogBite_Delay;

	void Start () {

	}

	void Update () {

		if(DogBite_Time < Time.timeSinceLevelLoad ){

			DogBite_Delay = Random.Range(0.2f, 5f);
			DogBite_Time = Time.timeSinceLevelLoad + DogBite_Delay;

			audio.PlayOneShot(DogBite_Show);

		}

	}

}
