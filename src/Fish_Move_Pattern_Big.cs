using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// This fish only scrolls with the background and never turns or flees.
/// </summary>
public class Fish_Move_Pattern_Big : MonoBehaviour {
	public bool Big_Fish;
	// Use this for initialization
	void Start () {
		Big_Fish=false;
	}
	
	// Update is called once per frame
	void Update () {
		//Shrimpは自由に動く if shrimp is freedom
		if (Hook_Player.Gauge_Fish_Time == false) {
			Free_Fish_Move_control ();
			// The hooked fish is removed once the gauge flag clears again, as the other fish are.
			if (Big_Fish == true) {
				Destroy (this.gameObject);
			}
		}
		//フックに魚が引っかかった if shrimp move on the hook
		if (Hook_Player.Gauge_Fish_Time == true) {
			//引かれていない場合 if shrimp not down on the hook
			if (Big_Fish == false) {
				// When another fish is hooked, this one moves down, opposite to its free drift.
				transform.Translate (Vector3.down * Play_Bg.Play_Bg_Move_y * Time.deltaTime);
			}
			//引っかかっている場合 if shrimp move up on the hook
			if (Big_Fish == true) {
				// The hooked big fish hangs upright, 0.2 below the hook, unlike the 0.4 offset
				// used for small fish.
				Big_Fish_Move_Control ();
			}
		}
	}

	//エビが自由に動いてい時の動き if fish move down pattern
	void Free_Fish_Move_control(){
		transform.Translate (Vector3.up * Play_Bg.Play_Bg_Move_y * Time.deltaTime);
	}

	//フックに引っかかる　if fish move up on the hook
	void OnTriggerEnter (Collider other) {
		if (other.tag == "Player"){
			if (Hook_Player.Gauge_Fish_Time == false) {
				Big_Fish = true;
				Hook_Player.Gauge_Fish_Time = true;
			}
		}
	}

	//フックに引っかかった時のパターン　fish move up pattern on the hook
	void Big_Fish_Move_Control(){
		Vector3 Hook_Pos = new Vector3 (Hook_Player_Pos.Hook_Top_Position_x_copy - 0.3f, Hook_Player_Pos.Hook_Top_Position_y_copy - 0.2f, 0);
		transform.position = Hook_Pos;
		Vector3 Fish_Rotation = new Vector3 (0, 0, 0);
		transform.eulerAngles = Fish_Rotation;
	}
}
