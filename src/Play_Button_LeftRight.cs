/*
 * Reads left/right steering from the Horizontal axis or a touch and shows it on two on-screen
 * indicators. Outside the gauge phase, Touch_Check sets the public Touch_dir each frame. The
 * indicator on the pressed side is then drawn at alpha 120 and the other at 50. During the gauge
 * phase both are fully transparent.
 */
using UnityEngine;

public class Play_Button_LeftRight : MonoBehaviour
{
	public float Touch_dir;
	private float HalfWidht;

	void Start ()
	{
		// Touches are split into left and right halves at this pixel column.
		HalfWidht = Screen.width * 0.5f;
	}
	
	void Update ()
	{
		if(Hook_Player.Gauge_Fish_Time)
		{
			GameObject.Find("Left_Touch").GetComponent<UnityEngine.UI.Image>().color = hexColor(255,255,255,0);
			GameObject.Find("Right_Touch").GetComponent<UnityEngine.UI.Image>().color = hexColor(255,255,255,0);
		}

		if(!Hook_Player.Gauge_Fish_Time)
		{
			
			Touch_Check();
			
			if(Touch_dir < 0)
			{
				GameObject.Find("Left_Touch").GetComponent<UnityEngine.UI.Image>().color = hexColor(255,255,255,120);
				GameObject.Find("Right_Touch").GetComponent<UnityEngine.UI.Image>().color = hexColor(255,255,255,50);
			}
			
			if(Touch_dir > 0)
			{
				GameObject.Find("Right_Touch").GetComponent<UnityEngine.UI.Image>().color = hexColor(255,255,255,120);
				GameObject.Find("Left_Touch").GetComponent<UnityEngine.UI.Image>().color = hexColor(255,255,255,50);
			}

			if(Touch_dir == 0)
			{
				GameObject.Find("Left_Touch").GetComponent<UnityEngine.UI.Image>().color = hexColor(255,255,255,50);
				GameObject.Find("Right_Touch").GetComponent<UnityEngine.UI.Image>().color = hexColor(255,255,255,50);
			}
		}
	}

	void Touch_Check()
	{
		Touch_dir = Input.GetAxis("Horizontal");
		
		
		if(Input.touchCount > 0)
		{
			// Only the first touch steers. A touch exactly on the midline keeps the axis value
			// read above.
			if(Input.GetTouch(0).phase == TouchPhase.Began || Input.GetTouch(0).phase == TouchPhase.Moved ||Input.GetTouch(0).phase == TouchPhase.Stationary)
			{
				Vector3 touch_position =  Input.GetTouch(0).position;
				if(touch_position.x < HalfWidht)
				{
					// A touch gives a fixed ±0.1 rather than a full axis value; only its sign
					// drives the indicators.
					Touch_dir = -0.1f;
				}
				
				if(touch_position.x > HalfWidht)
				{
					Touch_dir = 0.1f;
				}
			}
			else if(Input.GetTouch(0).phase == TouchPhase.Ended || (Input.touchCount > 1 && Input.GetTouch(1).phase == TouchPhase.Ended))
			{
				// Steering is reset when the first touch, or a second one, ends.
				Touch_dir = 0;
			}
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
