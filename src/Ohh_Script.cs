using UnityEngine;

/// <summary>
/// Silent pop-up that removes itself 0.75 s after it starts.
/// </summary>
public class Ohh_Script : MonoBehaviour {

	private float Destroy_Time = 0.75f;
	
	void Start () 
	{
		// Stored as an absolute level time for a single comparison each frame.
		Destroy_Time += Time.timeSinceLevelLoad;
	}
	
	// Update is called once per frame
	void Update () 
	{
		if (Destroy_Time < Time.timeSinceLevelLoad)
		{
			 Destroy(gameObject);
		}
	}
}
