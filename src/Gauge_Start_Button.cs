/*
 * Button handler that sets the shared gauge-start flag in Play_Entire_Control.
 */
using UnityEngine;
using UnityEngine.UI;

public class Gauge_Start_Button : MonoBehaviour 
{
	public void Gauge_Act()
	{
		Play_Entire_Control.Gauge_Start_Bool = true;
	}
}
