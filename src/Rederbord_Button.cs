/*
 * Plays a click sound, then opens the platform's achievements or leaderboard screen through
 * Unity's Social API.
 */
using UnityEngine;

public class Rederbord_Button : MonoBehaviour {
	public AudioClip Button_Sound;

	public void Achievement_Button(){
		audio.PlayOneShot (Button_Sound);
		Social.ShowAchievementsUI();
	}

	public void Leaderboard_Button(){
		audio.PlayOneShot (Button_Sound);
		Social.ShowLeaderboardUI();
	}
	}
