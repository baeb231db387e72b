/*
 * Moves one fish on a random schedule: up and down, and side to side with timed turns. It turns
 * back at x = ±3, and it is destroyed if it drifts above y = 2.5. Start fixes the speed bands from
 * the background's depth at spawn. Each frame, Update takes one of three paths depending on the
 * shared Hook_Player.Gauge_Fish_Time flag and this fish's Big_Fish mark: free swimming, fleeing
 * sideways while another fish is hooked, or riding the hook. OnTriggerEnter sets the flag and the
 * mark together, and a marked fish destroys itself once the flag clears.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Fish_Move_Pattern_Base : MonoBehaviour {
	//Fish
//up&down
	private float Fish_UpDown_Move;
	private float Fish_Move_UpDown_Time;
	private float Fish_Move_UpDown_Rate;
	private float Fish_Move_UpDown_Rate_Radom=1.5f;
	private float Fish_Move_Up_deadHeight=2.5f;
	private float Fish_Move_Down_deadHeight=-8f;
	/// <summary>
	/// Set only by Fish_Layer_Speed. If the depth matches none of its bands, these stay 0, so every
	/// vertical roll gives 0.
	/// </summary>
	private float Fish_Move_Up_Val_Radom;
	private float Fish_Move_Down_Val_Radom;
	private float Fish_UpDown_Aglge_Val;
	private Vector3 Fish_Rotation;
 	//Left&Right
	private float Fish_leftRight_Move;
	private float Fish_Move_LeftRight_Time;
	private float Fish_Move_LeftRight_Rate;
	private float Fish_Move_LeftRight_Rate_Radom=5f;
	private float Fish_Move_LeftRight_deadHeight=3f;
	/// <summary>
	/// Y Euler angle in degrees, stepped by 10 between 0 (facing right) and 180 (facing left).
	/// </summary>
	private int Rotation_Fish_x;
	private float Fish_Move_LeftRight_Val_Radom=2f;
	//rebound
	private float Rebound_Time;
	private float Rebound_Delay = 0.2f;
	//Rotation
	private int Fish_Dir_Chage;
	private bool Fish_Dir_Left;
	private bool Fish_Dir_Right;
	private float Fish_Dir_Time;
	private float Fish_Dir_Rate = 0.04f;
	//Run
	public GameObject Run_Prefab;
	private float Fish_Run;
	private bool Fish_Run_Bool;
	private float Fish_Run_Time;
	private float Fish_Run_Delay = 0.5f;
	public bool Big_Fish;

	// Use this for initialization
	void Start () {
		Rotation_Fish_x = 0;
		Fish_Dir_Right = true;
		Fish_Dir_Left = false;
		Fish_Dir_Chage = 0;
		Fish_Run_Bool = true;
		Big_Fish = false;
		// Called only here, so the speed band stays fixed at the depth the fish spawned at.
		Fish_Layer_Speed ();
	}
	
	// Update is called once per frame
	void Update () {
		//Shrimpは自由に動く if shrimp is freedom	
		if (Hook_Player.Gauge_Fish_Time == false) {
			Free_Fish_Move_control ();
			//Shrimpが引っかかったら消える
			//if shrimp is magnet on, shrimp destroyed.
			if (Big_Fish == true) {
				Destroy (this.gameObject);
			}
		}

		//フックに魚が引っかかった if shrimp move on the hook
		if (Hook_Player.Gauge_Fish_Time == true) {
			//フックに魚が引っかかっているときの処理制御 How to control if shrimp on the hook
			//ゲージが残っている間は動いている Shrimp is running when gauge on.
			if (Big_Fish == false) {
				Run_Fish_Move_control ();
			}
			//フックに魚が引っかかってゲージを使い切った Gauge is run out.
			if (Big_Fish == true) {
				Big_Fish_Move_Control ();
			}
		}
	}

	//伊勢海老が自由に動いている時の動き incident Lobster move pattern
	void Free_Fish_Move_control(){
		if (Fish_Move_UpDown_Time < Time.timeSinceLevelLoad) {
			Fish_Move_UpDown_Rate = Random.Range (0f, Fish_Move_UpDown_Rate_Radom);
			// Both bounds are positive in every band, so each roll starts the fish rising; only
			// the rebound pull below makes it sink.
			Fish_UpDown_Move = Random.Range (Fish_Move_Down_Val_Radom, Fish_Move_Up_Val_Radom);
			Fish_Move_UpDown_Time = Time.timeSinceLevelLoad+Fish_Move_UpDown_Rate;
		}
		if (transform.position.y>Fish_Move_Up_deadHeight) {
			Destroy (this.gameObject);
		}
		//上下移動しDownで止まった時
		if (transform.position.y < Fish_Move_Down_deadHeight && Fish_UpDown_Move < 0) {
			// Only a downward speed is reversed, so a fish below -8 is sent back up while an
			// upward speed is left alone.
			Fish_UpDown_Move *= -1;
		}
		//上下移動 UpDown move
		if (Rotation_Fish_x == 0) {
			// Mid-turn the angle is neither 0 nor 180, so neither branch runs and the fish holds
			// still until the turn ends.
			transform.Translate (Vector3.up * Fish_UpDown_Move * Time.deltaTime);  
		}
		if (Rotation_Fish_x == 180) {
			transform.Translate (Vector3.up * Fish_UpDown_Move  * Time.deltaTime);
		}
		//左右移動 Right&Left Move
		if (Fish_Move_LeftRight_Time < Time.timeSinceLevelLoad) {
			Fish_Move_LeftRight_Rate = Random.Range (2.5f, Fish_Move_LeftRight_Rate_Radom);
			Fish_leftRight_Move = Random.Range (0.5f, Fish_Move_LeftRight_Val_Radom);
			// The int overload excludes the maximum, so this gives only 0 (turn right) or 1 (turn
			// left).
			Fish_Dir_Chage = Random.Range (0, 2);
			Fish_Move_LeftRight_Time = Time.timeSinceLevelLoad + Fish_Move_LeftRight_Rate;
		}
		if (Fish_leftRight_Move <= 0) {
			// A speed of 0 or less is rolled again, from 0 up to the band's maximum, together with
			// a new vertical speed.
			Fish_leftRight_Move = Random.Range (0, Fish_Move_LeftRight_Val_Radom);
			Fish_UpDown_Move = Random.Range (Fish_Move_Down_Val_Radom, Fish_Move_Up_Val_Radom);
		}
		//方向転換
		if (Rebound_Time < Time.timeSinceLevelLoad) {
			Rebound_Time = Time.timeSinceLevelLoad + Rebound_Delay;
			// A constant pull: a speed of 0.8 reaches 0 after 8 steps, about 1.6 s, and then the
			// fish sinks unless a new roll comes first.
			Fish_UpDown_Move -= 0.1f;
		}
		//首の方向転換 Rotation move
		if (Fish_Dir_Right == true && Fish_Dir_Chage == 1) {
			Fish_Dir_Left_void ();
		}
		if (Fish_Dir_Left == true && Fish_Dir_Chage == 0) {
			Fish_Dir_Right_void ();
		}
		//伊勢海老が指定してある範囲外に出たら方向を変える
		if (transform.position.x >Fish_Move_LeftRight_deadHeight) {
			Fish_Dir_Left_void ();
		}
		if (transform.position.x < Fish_Move_LeftRight_deadHeight * -1) {
			Fish_Dir_Right_void ();
		}
		//首の向きにあわせて上下移動を傾ける Fish move incline
		Fish_UpDown_Aglge_Val = Fish_UpDown_Move * Fish_leftRight_Move*15;
		Fish_Rotation = new Vector3(0,Rotation_Fish_x,Fish_UpDown_Aglge_Val);
		transform.eulerAngles = Fish_Rotation;
		if (Rotation_Fish_x == 0) {
			// Translate works in local space, so at Y = 180 local right points to world left, and
			// the same positive speed moves the fish the way it faces.
			transform.Translate (Vector3.right * Fish_leftRight_Move * Time.deltaTime);
		}
		if (Rotation_Fish_x == 180) {
			transform.Translate (Vector3.right * Fish_leftRight_Move * Time.deltaTime);
		}
	}

	//伊勢海老がフックに引っかかって引き上げられている間の動き Run pattern
	void Run_Fish_Move_control(){
		//引かれている瞬間
		if (Fish_Run_Bool == true) {
			// Runs on the first call only, because Fish_Run_Bool never becomes true again: it sets
			// a 0.5 s pause and spawns one bubble.
			Fish_Run_Time = Time.timeSinceLevelLoad +Fish_Run_Delay;
			Fish_Run_Point ();
			Fish_Run_Bool = false;
		}
		if (Fish_Run_Time < Time.timeSinceLevelLoad) {
			// After the pause the fish faces away from x = 0 and swims outward. Its speed is
			// re-rolled between 2 and 3 every frame.
			if (transform.position.x <= 0) {
				Fish_Rotation = new Vector3(0,180,0);
				transform.eulerAngles = Fish_Rotation;
			}
			if (transform.position.x > 0) {
				Fish_Rotation = new Vector3(0,0,0);
				transform.eulerAngles = Fish_Rotation;
			}
			Fish_Run = Random.Range (2f, 3f);
			transform.Translate (Vector3.right * Fish_Run * Time.deltaTime);
		}
		//右に行った時Destory
		if (transform.position.x >Fish_Move_LeftRight_deadHeight) {
			Destroy (this.gameObject);
		}
		//左に行った時
		if (transform.position.x < Fish_Move_LeftRight_deadHeight * -1) {
			Destroy (this.gameObject);
		}
	}

	//方向変える
	void Fish_Dir_Right_void (){
		// Steps 10 degrees at most once per 0.04 s, so a full 180-degree turn takes 18 steps,
		// about 0.72 s. Reaching the end sets Fish_Dir_Chage to 2 so no turn stays pending.
		if (Rotation_Fish_x > 0 && Fish_Dir_Time < Time.timeSinceLevelLoad)  {	
			Fish_Dir_Time = Time.timeSinceLevelLoad + Fish_Dir_Rate;
			Rotation_Fish_x -= 10;
		}
		if (Rotation_Fish_x <= 0) {
			Rotation_Fish_x = 0;
		}
		if (Rotation_Fish_x == 0) {
			Fish_Dir_Chage = 2;
			Fish_Dir_Right = true;
			Fish_Dir_Left = false;
		}
	}
	void Fish_Dir_Left_void (){
		if (Rotation_Fish_x < 180 && Fish_Dir_Time < Time.timeSinceLevelLoad)  {
			Fish_Dir_Time = Time.timeSinceLevelLoad + Fish_Dir_Rate;
			Rotation_Fish_x += 10;
		}
		if (Rotation_Fish_x >= 180) {
			Rotation_Fish_x = 180;
		}
		if (Rotation_Fish_x == 180) {
			Fish_Dir_Chage = 2;
			Fish_Dir_Left = true;
			Fish_Dir_Right = false;
		}

	}

	//フックに引っかかる hook on
	void OnTriggerEnter (Collider other) {
		// Only the first fish to touch a Player-tagged collider while the flag is off gets marked;
		// later touches see the flag set and are ignored.
		if (other.tag == "Player"){
			if (!Hook_Player.Gauge_Fish_Time) {
				Big_Fish = true;
				Hook_Player.Gauge_Fish_Time = true;
			}
		}
	}

	//フックに引っかかった時のパターン
	void Big_Fish_Move_Control(){
		// Every frame the fish is pinned to the hook tip, offset by (-0.3, -0.4), and rolled 90
		// degrees.
		Vector3 Hook_Pos = new Vector3 (Hook_Player_Pos.Hook_Top_Position_x_copy - 0.3f, Hook_Player_Pos.Hook_Top_Position_y_copy - 0.4f, 0);
		transform.position = Hook_Pos;
		Vector3 Fish_Rotation = new Vector3 (0, 0, 90);
		transform.eulerAngles = Fish_Rotation;
	}

	//走るシュリンプ泡のプレハブを出す被捕獲シュリンプ de Running-Fish's Bubble Prefab
	void Fish_Run_Point (){
		//左向き
		if (Rotation_Fish_x >= 0 && Rotation_Fish_x <= 90) {
			// Angles from 0 to 90 count as facing right and put the bubble 0.5 to +x; angles from
			// 91 to 180 put it to -x.
			Vector3 BubblePos = transform.position + new Vector3 (0.5f, 0.2f);
			Instantiate (Run_Prefab, BubblePos, Quaternion.Euler (0f, 0f, 0f));
		}
		//右向き
		if (Rotation_Fish_x <= 180 && Rotation_Fish_x > 90) {
			Vector3 BubblePos = transform.position + new Vector3 (-0.5f, 0.2f);
			Instantiate (Run_Prefab, BubblePos, Quaternion.Euler (0f, 0f, 0f));
		}
	}

	//Fish layer Fish depday speed 魚礁ごとに移動速度を変更　以下平均値
	void Fish_Layer_Speed(){
		//最初の魚礁 First fishing ground
		if (Play_Bg.Play_Bg_Position_y >= -5f && Play_Bg.Play_Bg_Position_y < 11.5f) {
			Fish_Move_Up_Val_Radom = Random.Range (1f, 1.2f);
			Fish_Move_Down_Val_Radom = Random.Range (0.5f, 0.8f);
			Fish_Move_LeftRight_Val_Radom = Random.Range (1.5f,1.7f);
		}
		//二つ目の魚礁 Second fishing ground
		if (Play_Bg.Play_Bg_Position_y >= 11.5f && Play_Bg.Play_Bg_Position_y < 23f) {
			Fish_Move_Up_Val_Radom = Random.Range (1.2f, 1.4f);
			Fish_Move_Down_Val_Radom = Random.Range (0.5f, 0.9f);
			Fish_Move_LeftRight_Val_Radom = Random.Range (1.7f,1.9f);
		}
		//三つ目の魚礁 Third fishing ground
		if (Play_Bg.Play_Bg_Position_y >= 23f && Play_Bg.Play_Bg_Position_y < 34.5f) {
			Fish_Move_Up_Val_Radom = Random.Range (1.4f, 1.6f);
			Fish_Move_Down_Val_Radom = Random.Range (0.9f, 1f);
			Fish_Move_LeftRight_Val_Radom = Random.Range (1.9f,2.1f);
		}
		//四つ目の魚礁 Fourth fishing ground
		if (Play_Bg.Play_Bg_Position_y >= 34.5f && Play_Bg.Play_Bg_Position_y < 55f) {
			Fish_Move_Up_Val_Radom = Random.Range (1.6f, 1.7f);
			Fish_Move_Down_Val_Radom = Random.Range (1f, 1.1f);
			Fish_Move_LeftRight_Val_Radom = Random.Range (2.1f,2.3f);
		}
	}
}
