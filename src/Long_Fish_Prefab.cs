/*
 * Drives a background fish that wanders until the hook's gauge phase starts, then swims off screen
 * sideways. Start gives it a faint random alpha and scale. In free mode it picks a new vertical
 * speed every 9 to 10 seconds and a new horizontal speed and facing every 5 to 10 seconds, turning
 * back past x = ±3. While Hook_Player.Gauge_Fish_Time is set, it faces away from the centre, swims
 * outward and is destroyed past x = ±3. The two direction methods keep the rotation and both
 * facing flags in step.
 */
using UnityEngine;

public class Long_Fish_Prefab : MonoBehaviour
{
	private float Fish_UpDown_Move;
	
	private float Fish_Move_UpDown_Time;
	private float Fish_Move_UpDown_Rate;
	private float Fish_Move_UpDown_Rate_Radom = 10.0f;
	
	private float Fish_Move_Up_deadHeight = 2.5f;
	private float Fish_Move_Down_deadHeight = -8.0f;
	
	private float Fish_Move_Up_Val_Radom = 1.0f;
	private float Fish_Move_Down_Val_Radom = 0.8f;
	
	private float Fish_leftRight_Move;
	
	private float Fish_Move_LeftRight_Time;
	private float Fish_Move_LeftRight_Rate;
	private float Fish_Move_LeftRight_Rate_Radom = 10.0f;
	
	
	private int Fish_Dir_Chage;
	private bool Fish_Dir_Left;
	private bool Fish_Dir_Right;
	
	private float Fish_Move_LeftRight_deadHeight = 3.0f;
	private float Fish_Move_LeftRight_Val_Radom = 1.0f;
	
	private float Fish_Run;
	
	private int Color_Total;
	private float Scale_Total;
	
	void Start ()
	{
		// The integer range gives 30 to 69, so the alpha is about 0.12 to 0.27.
		Color_Total = Random.Range(30,70);
		renderer.material.color = hexColor(255,255,255,Color_Total);
		
		Scale_Total = Random.Range(0.6f,0.8f);
		Vector3 temp_localscale = new Vector3(Scale_Total,Scale_Total,1.0f);
		transform.localScale = temp_localscale;
	}
	
	void Update ()
	{
		if(!Hook_Player.Gauge_Fish_Time)
		{
			Free_Fish_Move_control();
		}
		
		if(Hook_Player.Gauge_Fish_Time)
		{
			Run_Fish_Move_control();
		}
	}

	void Free_Fish_Move_control()
	{
		// Both timers start at zero, so the first frame picks fresh speeds at once.
		if(Fish_Move_UpDown_Time < Time.timeSinceLevelLoad)
		{
			Fish_Move_UpDown_Rate = Random.Range(Fish_Move_UpDown_Rate_Radom -1.0f,Fish_Move_UpDown_Rate_Radom);
			Fish_UpDown_Move = Random.Range(Fish_Move_Down_Val_Radom,Fish_Move_Up_Val_Radom);
			
			Fish_Move_UpDown_Time =  Time.timeSinceLevelLoad + Fish_Move_UpDown_Rate;
		}
		
		// Passing y = 2.5 upward destroys the fish, while the bottom bound at -8 only reverses a
		// downward speed.
		if(transform.position.y > Fish_Move_Up_deadHeight)
		{
			Destroy(gameObject);
		}
		
		if(transform.position.y < Fish_Move_Down_deadHeight && Fish_UpDown_Move < 0)
		{
			Fish_UpDown_Move *= -1;
		}
		
		transform.Translate(Vector3.up * Fish_UpDown_Move * Time.deltaTime);
		
		
		
		if(Fish_Move_LeftRight_Time < Time.timeSinceLevelLoad)
		{
			Fish_Move_LeftRight_Rate = Random.Range(Fish_Move_LeftRight_Rate_Radom -5.0f,Fish_Move_LeftRight_Rate_Radom);
			// This speed is never negative. Translate moves along local axes, so the direction of
			// travel comes from the rotation set by the direction methods.
			Fish_leftRight_Move = Random.Range(0,Fish_Move_LeftRight_Val_Radom);
			Fish_Dir_Chage = Random.Range(0,2);
			
			Fish_Move_LeftRight_Time = Time.timeSinceLevelLoad + Fish_Move_LeftRight_Rate;
			
			if(Fish_Dir_Chage == 0)
			{
				Fish_Dir_Right_void();
			}
			else if(Fish_Dir_Chage == 1)
			{
				Fish_Dir_Left_void();
			}
		}

		// The fish turns only when it faces toward the bound it has passed, so a fish just beyond
		// the bound is not flipped every frame.
		if(Fish_Dir_Right)
		{
			if(transform.position.x > Fish_Move_LeftRight_deadHeight )
			{
				Fish_Dir_Left_void();
			}
		}
		
		if(Fish_Dir_Left)
		{
			if(transform.position.x < Fish_Move_LeftRight_deadHeight * -1)
			{
				Fish_Dir_Right_void();
			}
		}		
		
		transform.Translate(Vector3.right * Fish_leftRight_Move * Time.deltaTime);
	}

	void Run_Fish_Move_control()
	{
		// Checked every frame: a fish at or left of centre faces left, any other faces right, so
		// each heads for the nearer edge.
		if(transform.position.x <= 0)
		{
			Fish_Dir_Left_void();
		}
		if(transform.position.x > 0)
		{
			Fish_Dir_Right_void();
		}

		// A new speed between 1 and 2 is drawn every frame, so the outward swim is jittery.
		Fish_Run = Random.Range(1.0f,2.0f);
		transform.Translate(Vector3.right * Fish_Run * Time.deltaTime);
		
		if(transform.position.x > Fish_Move_LeftRight_deadHeight )
		{
			Destroy(gameObject);
		}
		
		if(transform.position.x < Fish_Move_LeftRight_deadHeight * -1)
		{
			Destroy(gameObject);
		}		
	}
	
	void Fish_Dir_Right_void()
	{
		Vector3 Dir_Right_Eular = new Vector3(0.0f,0.0f,0.0f);
		transform.eulerAngles = Dir_Right_Eular;
		
		Fish_Dir_Right = true;
		Fish_Dir_Left = false;
	}
	
	void Fish_Dir_Left_void()
	{
		// A 180-degree turn about y mirrors the sprite and also reverses the local right axis used
		// by Translate.
		Vector3 Dir_Left_Eular = new Vector3(0.0f,180.0f,0.0f);
		transform.eulerAngles = Dir_Left_Eular;

		Fish_Dir_Left = true;	
		Fish_Dir_Right = false;		
	}

	public Vector4 hexColor(float r, float g, float b, float a)
	{
		Vector4 color;
		
		color.x = r/255f;
		color.y = g/255f;
		color.z = b/255f;
		color.w = a/255f;
		
		return color;
	}
}
