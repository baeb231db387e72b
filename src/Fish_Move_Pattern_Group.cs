using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// This school member copies the statics of Fish_Move_Pattern_Group_Top, so all members move and
/// turn together.
/// </summary>
public class Fish_Move_Pattern_Group : MonoBehaviour {
	//Fish
//up&down
	private float Fish_Move_Up_deadHeight=2.5f;
	private float Fish_Move_Down_deadHeight=-8f;
	private Vector3 Fish_Rotation;
 	//Left&Right
	private float Fish_Move_LeftRight_deadHeight=3f;
	//Run
	public GameObject Run_Prefab;
	private float Fish_Run_Time;
	private bool Fish_Run_Bool;
	private float Fish_Run;
	private float Fish_Run_Delay = 0.5f;
	public bool Big_Fish;

	// Use this for initialization
	void Start () {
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
		// Members have no bottom bounce or x-limit of their own; they only follow the leader's
		// speeds.
		if (transform.position.y>Fish_Move_Up_deadHeight) {
			Destroy (this.gameObject);
		}
		//Shrimpが引っかかった時　Rotation_x上下移動のみ if shrimp is down
		if (Fish_Move_Pattern_Group_Top.Rotation_Fish_x_Group == 0) {
			transform.Translate (Vector3.up * Fish_Move_Pattern_Group_Top.Fish_UpDown_Move_Group * Time.deltaTime);  
		}
		if (Fish_Move_Pattern_Group_Top.Rotation_Fish_x_Group == 180) {
			transform.Translate (Vector3.up * Fish_Move_Pattern_Group_Top.Fish_UpDown_Move_Group  * Time.deltaTime);
		}
		//首の向きにあわせて上下移動を傾ける Fish move incline
		Fish_Rotation = new Vector3(0,Fish_Move_Pattern_Group_Top.Rotation_Fish_x_Group,Fish_Move_Pattern_Group_Top.Fish_UpDown_Aglge_Val_Group);
		transform.eulerAngles = Fish_Rotation;
		if (Fish_Move_Pattern_Group_Top.Rotation_Fish_x_Group == 0) {
			transform.Translate (Vector3.right * Fish_Move_Pattern_Group_Top.Fish_leftRight_Move_Group * Time.deltaTime);
		}
		if (Fish_Move_Pattern_Group_Top.Rotation_Fish_x_Group == 180) {
			transform.Translate (Vector3.right * Fish_Move_Pattern_Group_Top.Fish_leftRight_Move_Group * Time.deltaTime);
		}
	}

	//伊勢海老がフックに引っかかって引き上げられている間の動き Run pattern
	void Run_Fish_Move_control(){
		//引かれている瞬間
		if (Fish_Run_Bool == true) {
			Fish_Run_Time = Time.timeSinceLevelLoad +Fish_Run_Delay;
			Fish_Run_Point ();
			Fish_Run_Bool = false;
		}
		// Fleeing uses the same 0.5 s delay and x = ±3 removal as the solo fish.
		if (Fish_Run_Time < Time.timeSinceLevelLoad) {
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
		// Passing x = ±3 ends the flee by destroying the fish.
		if (transform.position.x >Fish_Move_LeftRight_deadHeight) {
			Destroy (this.gameObject);
		}
		if (transform.position.x < Fish_Move_LeftRight_deadHeight * -1) {
			Destroy (this.gameObject);
		}
	}

	//フックに引っかかる hook on
	void OnTriggerEnter (Collider other) {
		if (other.tag == "Player"){
			// Any member can take the hook; the rest of the school then flees.
			if (!Hook_Player.Gauge_Fish_Time) {
				Big_Fish = true;
				Hook_Player.Gauge_Fish_Time = true;
			}
		}
	}

	//フックに引っかかった時のパターン
	void Big_Fish_Move_Control(){
		Vector3 Hook_Pos = new Vector3 (Hook_Player_Pos.Hook_Top_Position_x_copy - 0.3f, Hook_Player_Pos.Hook_Top_Position_y_copy - 0.4f, 0);
		transform.position = Hook_Pos;
		Vector3 Fish_Rotation = new Vector3 (0, 0, 90);
		transform.eulerAngles = Fish_Rotation;
	}

	//走るシュリンプ泡のプレハブを出す被捕獲シュリンプ de Running-Fish's Bubble Prefab
	void Fish_Run_Point (){
		//左向き
		if (Fish_Move_Pattern_Group_Top.Rotation_Fish_x_Group >= 0 &&Fish_Move_Pattern_Group_Top. Rotation_Fish_x_Group <= 90) {
			Vector3 BubblePos = transform.position + new Vector3 (0.5f, 0.2f);
			Instantiate (Run_Prefab, BubblePos, Quaternion.Euler (0f, 0f, 0f));
		}
		//右向き
		if (Fish_Move_Pattern_Group_Top.Rotation_Fish_x_Group <= 180 && Fish_Move_Pattern_Group_Top.Rotation_Fish_x_Group > 90) {
			Vector3 BubblePos = transform.position + new Vector3 (-0.5f, 0.2f);
			Instantiate (Run_Prefab, BubblePos, Quaternion.Euler (0f, 0f, 0f));
		}
	}
}
