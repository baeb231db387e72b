/*
 * Counts a static gauge down from 200, one step per frame while time runs at normal scale. It
 * shows the gauge as a bar fill and sets the shared start flag when it reaches zero.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;
using UnityEngine.UI;

public class Gauge_Check : MonoBehaviour {

	public Image Gauge_Check_Bar;
	
	public static int Gauge_Count;
	// Use this for initialization
	void Start () 
	{
		Gauge_Count = 200;
	}
	
	// Update is called once per frame
	void Update () 
	{
		// 200 × 0.005 gives a full fill of 1.
		Gauge_Check_Bar.fillAmount = Gauge_Count * 0.005f;
		
		if (Time.timeScale == 1)
		{
			if (Gauge_Count > 0)
			{
				Gauge_Count--;
			}
		
			if (Gauge_Count <= 0)
			{
				Play_Entire_Control.Gauge_Start_Bool = true;
			}
		}
		
		if (Play_Bg.Play_Bg_Position_y > 40)
		{
			Gauge_Count = -5;
		}
	}
}
