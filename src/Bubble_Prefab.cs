/*
 * Gives each spawned bubble a random size class, floats it upward every frame and removes it once
 * it leaves the band between y = -7 and y = 7. Start picks one of three classes with equal odds.
 * Larger classes get a higher alpha and a faster base speed, so big bubbles are brighter and rise
 * quicker. While Hook_Player.Gauge_Fish_Time is set, Update also moves the bubble down by
 * Play_Bg.Play_Bg_Move_y, so its motion follows the scrolling background.
 */
using UnityEngine;

public class Bubble_Prefab : MonoBehaviour
{
	private int Bubble_Type;
	private float Bubble_Speed;

	private float Short_Speed = 2.5f;
	private float Normal_Speed = 1.5f;
	private float Long_Speed = 0.8f;

	private float Bubble_deadHeight_up = 7.0f;
	private float Bubble_deadHeight_down = -7.0f;

	void Start ()
	{
		// Integer Random.Range excludes its upper bound, so this yields 0, 1 or 2, one for each
		// branch below.
		Bubble_Type = Random.Range(0,3);

		
		if(Bubble_Type == 0)
		{
			
			float Bubble_Size = Random.Range(0.8f,1.0f);
			Vector3 temp_localscale = new Vector3(Bubble_Size,Bubble_Size,1.0f);
			transform.localScale = temp_localscale;
			
			int Bubble_Color = Random.Range(180,220); 
			renderer.material.color = hexColor(255,255,255,Bubble_Color);
			
			float Bubble_Speed_Radom =  Random.Range(0.0f,1.0f);
			// The spread is drawn first and the speed second; with a spread of 0.4 the speed lands
			// between 2.1 and 2.9.
			Bubble_Speed = Random.Range(Short_Speed - Bubble_Speed_Radom,Short_Speed + Bubble_Speed_Radom);
		}
		
		if(Bubble_Type == 1)
		{
			
			float Bubble_Size = Random.Range(0.6f,0.8f);
			Vector3 temp_localscale = new Vector3(Bubble_Size,Bubble_Size,1.0f);
			transform.localScale = temp_localscale;
			
			int Bubble_Color = Random.Range(100,180); 
			renderer.material.color = hexColor(255,255,255,Bubble_Color);
			
			float Bubble_Speed_Radom =  Random.Range(0.0f,0.6f);
			Bubble_Speed = Random.Range(Normal_Speed - Bubble_Speed_Radom,Normal_Speed + Bubble_Speed_Radom);
		}
		
		if(Bubble_Type == 2)
		{
			
			float Bubble_Size = Random.Range(0.4f,0.6f);
			Vector3 temp_localscale = new Vector3(Bubble_Size,Bubble_Size,1.0f);
			transform.localScale = temp_localscale;
			
			int Bubble_Color = Random.Range(50,100); 
			renderer.material.color = hexColor(255,255,255,Bubble_Color);
			
			float Bubble_Speed_Radom =  Random.Range(0.0f,0.3f);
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

	/// <summary>
	/// Maps 0–255 channel values to Unity's 0–1 range, e.g. alpha 204 becomes 0.8; the Vector4
	/// converts implicitly to Color when assigned.
	/// </summary>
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
