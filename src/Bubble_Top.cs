/*
 * Spawns bubbles at this object's position on two timers, both measured against
 * Time.timeSinceLevelLoad. One timer makes a regular bubble every 0.3 seconds for the whole level.
 * The other makes a burst bubble on every frame whose 0.01-second deadline has passed. The burst
 * runs only for half a second after Start; after that Bubble_Piver_Time is cleared and stays off.
 */
using UnityEngine;

public class Bubble_Top : MonoBehaviour
{
	public GameObject Prefab_Bubble;
	public GameObject Prefab_Bubble_Start;

	public bool Bubble_Piver_Time;
	public static bool Temp_Piver_Total_Bool;

	float BubbleRate_time_Piver_Total;
	float BubbleRate_time_Piver;
	float BubbleRate_time;
	
	float BubbleRate_Piver_Total = 0.5f;
	float BubbleRate_Piver = 0.01f;
	float BubbleRate = 0.3f;  

	void Start ()
	{
		Bubble_Piver_Time = true;
		Temp_Piver_Total_Bool = true;
	}
	
	void Update ()
	{
		if (BubbleRate_time < Time.timeSinceLevelLoad) 
		{
			BubbleRate_time = Time.timeSinceLevelLoad + BubbleRate;
			Bubble();
		}
		
		if(Bubble_Piver_Time)
		{
			if(Temp_Piver_Total_Bool)
			{
				BubbleRate_time_Piver_Total = Time.timeSinceLevelLoad + BubbleRate_Piver_Total;
				Temp_Piver_Total_Bool = false;
			}
		
			// This deadline starts at zero, so a bubble spawns on the first frame. After that at
			// most one bubble is made per frame, so the frame rate can cap the 0.01-second rate.
			if (BubbleRate_time_Piver < Time.timeSinceLevelLoad) 
			{
				BubbleRate_time_Piver = Time.timeSinceLevelLoad + BubbleRate_Piver;
				Bubble_Start();
			}

			if (BubbleRate_time_Piver_Total < Time.timeSinceLevelLoad) 
			{
				Bubble_Piver_Time = false;
			}
		}	
	}
	
	void Bubble()
	{
		float temp_x_radom = Random.Range(-2.4f,2.4f);
		Vector3 temp_pos_move = transform.position + new Vector3(temp_x_radom,0,0);
		
		Instantiate(Prefab_Bubble,temp_pos_move, Quaternion.Euler(0,0,0) );
	}
	
	void Bubble_Start()
	{
		float temp_x_radom = Random.Range(-2.4f,2.4f);
		float temp_z_radom = Random.Range(-0.1f,1.0f);
		
		// Burst bubbles appear five units above the spawner, with a random depth offset from -0.1
		// to 1.0.
		Vector3 temp_pos_move = transform.position + new Vector3(temp_x_radom,5.0f,temp_z_radom);
		
		Instantiate(Prefab_Bubble_Start,temp_pos_move, Quaternion.Euler(0,0,0) );
	}
}
