/*
 * Uses the same rise-and-despawn logic as the regular bubble, tuned for a burst of larger, faster
 * bubbles. Scales run from about 1.5 to 3.2, base speeds from 3.8 to 5.5, and the upper removal
 * bound is 5. Start fixes the size class and speed once. Update moves the bubble each frame and,
 * while Hook_Player.Gauge_Fish_Time is set, also shifts it down with the background's movement.
 */
using UnityEngine;

public class Bubble_Prefab_Start_Type : MonoBehaviour
{
	private int Bubble_Type;
	private float Bubble_Speed;
	
	private float Short_Speed = 5.5f;
	private float Normal_Speed = 4.0f;
	private float Long_Speed = 3.8f;
	
	private float Bubble_deadHeight_up = 5.0f;
	private float Bubble_deadHeight_down = -7.0f;
	
	void Start ()
	{
		Bubble_Type = Random.Range(0,3);

		if(Bubble_Type == 0)
		{
			float Bubble_Size = Random.Range(2.8f,3.2f);
			Vector3 temp_localscale = new Vector3(Bubble_Size,Bubble_Size,1.0f);
			transform.localScale = temp_localscale;
			
			int Bubble_Color = Random.Range(180,220);
			

			float Bubble_Speed_Radom =  Random.Range(0.0f,2.0f);
			// A spread of up to 2.0 gives this class a speed from 3.5 to 7.5, so bubbles of the
			// same size can differ widely.
			Bubble_Speed = Random.Range(Short_Speed - Bubble_Speed_Radom,Short_Speed + Bubble_Speed_Radom);
		}
		
		if(Bubble_Type == 1)
		{
			float Bubble_Size = Random.Range(2.6f,2.8f);
			Vector3 temp_localscale = new Vector3(Bubble_Size,Bubble_Size,1.0f);
			transform.localScale = temp_localscale;
			
			int Bubble_Color = Random.Range(100,180);
			
			float Bubble_Speed_Radom =  Random.Range(0.0f,1.6f);
			Bubble_Speed = Random.Range(Normal_Speed - Bubble_Speed_Radom,Normal_Speed + Bubble_Speed_Radom);
		}
		
		if(Bubble_Type == 2)
		{
			float Bubble_Size = Random.Range(1.5f,1.7f);
			Vector3 temp_localscale = new Vector3(Bubble_Size,Bubble_Size,1.0f);
			transform.localScale = temp_localscale;
			
			int Bubble_Color = Random.Range(50,100); 

			float Bubble_Speed_Radom =  Random.Range(0.0f,1.3f);
			// A spread of up to 1.3 gives a speed from 2.5 to 5.1, which overlaps the two larger
			// classes.
			Bubble_Speed = Random.Range(Long_Speed - Bubble_Speed_Radom,Long_Speed + Bubble_Speed_Radom);
		}
	}
	
	void Update ()
	{
		transform.Translate(Vector3.up * Bubble_Speed * Time.deltaTime);
		
		
		if(transform.position.y > Bubble_deadHeight_up)
		{
			Destroy(gameObject);
		}
		
		if(transform.position.y < Bubble_deadHeight_down)
		{
			Destroy(gameObject);
		}
		
		
		if(Hook_Player.Gauge_Fish_Time)
		{
			transform.Translate(Vector3.down * Play_Bg.Play_Bg_Move_y * Time.deltaTime);
		}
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
