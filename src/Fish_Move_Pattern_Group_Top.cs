/*
 * Moves the leading fish of a group with the same free-swim, flee and hook logic as the single
 * fish, but with fixed speed bounds instead of depth-based ones. Its vertical speed, tilt,
 * horizontal speed and facing angle are public static fields. Every Fish_Move_Pattern_Group reads
 * these each frame instead of rolling its own, so the group rises, sinks, turns and tilts with
 * this fish. Hook_Player.Gauge_Fish_Time switches between the free, fleeing and hooked paths as it
 * does for the single fish.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Fish_Move_Pattern_Group_Top : MonoBehaviour {
	//Fish
//up&down
	public static float Fish_UpDown_Move_Group;
	private float Fish_Move_UpDown_Time;
	private float Fish_Move_UpDown_Rate;
	private float Fish_Move_UpDown_Rate_Radom=1.5f;
	private float Fish_Move_Up_deadHeight=2.5f;
	private float Fish_Move_Down_deadHeight=-8f;
	/// <summary>
	/// Fixed bounds, so each vertical roll lands between 0.8 and 1.5 and always starts the group
	/// rising.
	/// </summary>
	private float Fish_Move_Up_Val_Radom=1.5f;
	private float Fish_Move_Down_Val_Radom=0.8f;
	public static float Fish_UpDown_Aglge_Val_Group;
	private Vector3 Fish_Rotation;
 	//Left&Right
	public static float Fish_leftRight_Move_Group;
	private float Fish_Move_LeftRight_Time;
	private float Fish_Move_LeftRight_Rate;
	private float Fish_Move_LeftRight_Rate_Radom=3f;
	private float Fish_Move_LeftRight_deadHeight=3f;
	/// <summary>
	/// Shared facing angle from 0 (right) to 180 (left). Followers move only at the two end values
	/// and pick their bubble side from it.
	/// </summary>
	public static int Rotation_Fish_x_Group;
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
		// Resets the shared angle, so a newly started leader also turns the existing followers
		// back to facing right.
		Rotation_Fish_x_Group = 0;
		Fish_Dir_Right = true;
		Fish_Dir_Left = false;
		Fish_Dir_Chage = 0;
		Fish_Run_Bool = true;
		Big_Fish = false;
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
			Fish_UpDown_Move_Group = Random.Range (Fish_Move_Down_Val_Radom, Fish_Move_Up_Val_Radom);
			Fish_Move_UpDown_Time = Time.timeSinceLevelLoad+Fish_Move_UpDown_Rate;
		}
		if (transform.position.y>Fish_Move_Up_deadHeight) {
			Destroy (this.gameObject);
		}
		//上下移動しDownで止まった時
		if (transform.position.y < Fish_Move_Down_deadHeight && Fish_UpDown_Move_Group < 0) {
			// Only a downward speed below -8 is reversed. Because the value is shared, the whole
			// group turns upward with it.
			Fish_UpDown_Move_Group *= -1;
		}
		//上下移動 UpDown move
		if (Rotation_Fish_x_Group == 0) {
			transform.Translate (Vector3.up * Fish_UpDown_Move_Group * Time.deltaTime);  
		}
		if (Rotation_Fish_x_Group == 180) {
			transform.Translate (Vector3.up * Fish_UpDown_Move_Group  * Time.deltaTime);
		}
		//左右移動 Right&Left Move
		if (Fish_Move_LeftRight_Time < Time.timeSinceLevelLoad) {
			// The sideways period is rolled between 1.5 and 3 s.
			Fish_Move_LeftRight_Rate = Random.Range (1.5f, Fish_Move_LeftRight_Rate_Radom);
			Fish_leftRight_Move_Group = Random.Range (0.5f, Fish_Move_LeftRight_Val_Radom);
			// The int overload gives only 0 (turn right) or 1 (turn left).
			Fish_Dir_Chage = Random.Range (0, 2);
			Fish_Move_LeftRight_Time = Time.timeSinceLevelLoad + Fish_Move_LeftRight_Rate;
		}
		if (Fish_leftRight_Move_Group <= 0) {
			// A speed of 0 or less is rolled again, from 0 up to 2, together with a new vertical
			// speed.
			Fish_leftRight_Move_Group = Random.Range (0, Fish_Move_LeftRight_Val_Radom);
			Fish_UpDown_Move_Group = Random.Range (Fish_Move_Down_Val_Radom, Fish_Move_Up_Val_Radom);
		}
		//方向転換
		if (Rebound_Time < Time.timeSinceLevelLoad) {
			Rebound_Time = Time.timeSinceLevelLoad + Rebound_Delay;
			// A roll of 1.5 loses 0.1 every 0.2 s, so it reaches 0 after 15 steps, 3 s, and the
			// group starts to sink.
			Fish_UpDown_Move_Group -= 0.1f;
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
		Fish_UpDown_Aglge_Val_Group = Fish_UpDown_Move_Group * Fish_leftRight_Move_Group*15;
		Fish_Rotation = new Vector3(0,Rotation_Fish_x_Group,Fish_UpDown_Aglge_Val_Group);
		transform.eulerAngles = Fish_Rotation;
		if (Rotation_Fish_x_Group == 0) {
			// In local space at Y = 180, right points to world left, so the positive speed always
			// moves along the facing.
			transform.Translate (Vector3.right * Fish_leftRight_Move_Group * Time.deltaTime);
		}
		if (Rotation_Fish_x_Group == 180) {
			transform.Translate (Vector3.right * Fish_leftRight_Move_Group * Time.deltaTime);
		}
	}

	//伊勢海老がフックに引っかかって引き上げられている間の動き Run pattern
	void Run_Fish_Move_control(){
		//引かれている瞬間
		if (Fish_Run_Bool == true) {
			// Runs once per leader: it sets a 0.5 s pause and spawns a single bubble.
			Fish_Run_Time = Time.timeSinceLevelLoad +Fish_Run_Delay;
			Fish_Run_Point ();
			Fish_Run_Bool = false;
		}
		if (Fish_Run_Time < Time.timeSinceLevelLoad) {
			// After the pause the leader swims away from x = 0 at a speed re-rolled between 2 and
			// 3 each frame.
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
		// Each step moves 10 degrees at most once per 0.04 s, so a full turn takes about 0.72 s.
		// Finishing sets Fish_Dir_Chage to 2 so no turn stays pending.
		if (Rotation_Fish_x_Group > 0 && Fish_Dir_Time < Time.timeSinceLevelLoad)  {	
			Fish_Dir_Time = Time.timeSinceLevelLoad + Fish_Dir_Rate;
			Rotation_Fish_x_Group -= 10;
		}
		if (Rotation_Fish_x_Group <= 0) {
			Rotation_Fish_x_Group = 0;
		}
		if (Rotation_Fish_x_Group == 0) {
			Fish_Dir_Chage = 2;
			Fish_Dir_Right = true;
			Fish_Dir_Left = false;
		}
	}
	void Fish_Dir_Left_void (){
		if (Rotation_Fish_x_Group < 180 && Fish_Dir_Time < Time.timeSinceLevelLoad)  {
			Fish_Dir_Time = Time.timeSinceLevelLoad + Fish_Dir_Rate;
			Rotation_Fish_x_Group += 10;
		}
		if (Rotation_Fish_x_Group >= 180) {
			Rotation_Fish_x_Group = 180;
		}
		if (Rotation_Fish_x_Group == 180) {
			Fish_Dir_Chage = 2;
			Fish_Dir_Left = true;
			Fish_Dir_Right = false;
		}

	}

	//フックに引っかかる hook on
	void OnTriggerEnter (Collider other) {
		if (other.tag == "Player"){
			// Only the first fish to touch while the flag is off gets marked; the shared flag
			// blocks the rest.
			if (!Hook_Player.Gauge_Fish_Time) {
				Big_Fish = true;
				Hook_Player.Gauge_Fish_Time = true;
			}
		}
	}

	//フックに引っかかった時のパターン
	void Big_Fish_Move_Control(){
		// Pins the leader to the hook tip, offset by (-0.3, -0.4), and rolls it 90 degrees.
		Vector3 Hook_Pos = new Vector3 (Hook_Player_Pos.Hook_Top_Position_x_copy - 0.3f, Hook_Player_Pos.Hook_Top_Position_y_copy - 0.4f, 0);
		transform.position = Hook_Pos;
		Vector3 Fish_Rotation = new Vector3 (0, 0, 90);
		transform.eulerAngles = Fish_Rotation;
	}

	//走るシュリンプ泡のプレハブを出す被捕獲シュリンプ de Running-Fish's Bubble Prefab
	void Fish_Run_Point (){
		//左向き
		if (Rotation_Fish_x_Group >= 0 && Rotation_Fish_x_Group <= 90) {
			// A shared angle from 0 to 90 puts the bubble 0.5 to +x; an angle from 91 to 180 puts
			// it to -x.
			Vector3 BubblePos = transform.position + new Vector3 (0.5f, 0.2f);
			Instantiate (Run_Prefab, BubblePos, Quaternion.Euler (0f, 0f, 0f));
		}
		//右向き
		if (Rotation_Fish_x_Group <= 180 && Rotation_Fish_x_Group > 90) {
			Vector3 BubblePos = transform.position + new Vector3 (-0.5f, 0.2f);
			Instantiate (Run_Prefab, BubblePos, Quaternion.Euler (0f, 0f, 0f));
		}
	}
}
