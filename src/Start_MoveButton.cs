/*
 * Starts play from the title screen: ChangeToScene plays a sound, sets Game_Start on three
 * animators, shows a blocking object and schedules a load. Update then loads Play_Activity_1 once
 * 1.5 seconds have passed.
 */
using UnityEngine;

public class Start_MoveButton : MonoBehaviour {

	public Animator ani_Player;
	public Animator ani_Start_Button;
	public Animator ani_Start_Show;
	public AudioClip MainStart_Sound;
	
	public GameObject Game_Start_Block;
	
	private float Game_Start_Time;
	private bool Game_Start_bool;
	private float Game_Start_Rate = 1.5f;
	
	void Start(){
		Game_Start_bool = false;
	}
	
	void Update(){
		// Both conditions are needed, because Game_Start_Time is 0 until the click and the flag
		// stays false until then.
		if(Game_Start_Time < Time.timeSinceLevelLoad && Game_Start_bool){
			Application.LoadLevel("Play_Activity_1");
		}
		
	}
	
	public void ChangeToScene()
	{
		audio.PlayOneShot(MainStart_Sound);
		
		ani_Player.SetBool("Game_Start", true);
		ani_Start_Button.SetBool("Game_Start", true);
		ani_Start_Show.SetBool("Game_Start", true);
		Game_Start_Block.SetActive(true);
		Game_Start_Time = Time.timeSinceLevelLoad + Game_Start_Rate;
		Game_Start_bool = true;
		
	}
}
