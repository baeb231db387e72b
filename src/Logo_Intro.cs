/*
 * Loads scene Main_Activity_0 once one second has passed since Start.
 */
using UnityEngine;

public class Logo_Intro : MonoBehaviour {

    private float intro_Start = 1f;

	void Start ()
	{

        // The deadline is one second after the level time at Start.
        intro_Start += Time.timeSinceLevelLoad;

	}

	void Update ()
	{

        if (intro_Start < Time.timeSinceLevelLoad )
        {
            
            Application.LoadLevel("Main_Activity_0");
            
        }

	}

}
