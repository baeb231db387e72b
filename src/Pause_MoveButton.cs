/*
 * Sets Play_Entire_Control's pause flag from either the Escape key or a UI call; the controller
 * pauses on its next Update.
 */
using UnityEngine;

public class Pause_MoveButton : MonoBehaviour
{
	void Update ()
	{
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			Play_Entire_Control.Pause_MoveButton_Bool = true;
		}
	}

	public void Pause_Action()
	{
		Play_Entire_Control.Pause_MoveButton_Bool = true;
	}
}
