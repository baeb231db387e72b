/*
 * Scatters thirteen shellfish along the bottom once, when the object starts. Each spot rolls its
 * own random choice among three prefabs and spawns exactly one at a fixed x. Every y is a fixed
 * base plus Play_Bg.Play_Bg_Max_Depth_Random, read at Start, so the whole layer shifts with that
 * shared depth value.
 */
using UnityEngine;

public class Shellfish_Layer : MonoBehaviour 
{
	
	/// <summary>
	/// The three candidate prefabs, each picked with equal chance at every spot.
	/// </summary>
	public GameObject Shellfish_1;
	public GameObject Shellfish_2;
	public GameObject Shellfish_3;
	
	void Start() 
	{
		Shellfish_Prefab();
	}
	
	/// <summary>
	/// The spots fall in two groups: seven evenly spaced ones, then six placed between or beyond
	/// them at slightly varied heights.
	/// </summary>
	void Shellfish_Prefab()
	{
			
		// For example, with Play_Bg_Max_Depth_Random at 5 this spot spawns at (-2.2, -40.7).
		Vector3 tempVector = new Vector3(-2.2f, -45.7f+Play_Bg.Play_Bg_Max_Depth_Random,0);
		// The integer Random.Range excludes its upper bound, so the roll is 1, 2 or 3 and one
		// branch always runs.
		int Rand_Num = Random.Range(1, 4);
		if (Rand_Num == 1)
		{
			// Instantiate without a parent places the shellfish at this world position with no
			// rotation.
			Instantiate(Shellfish_1, tempVector, Quaternion.Euler (0,0,0));
		}
		else if (Rand_Num == 2)
		{
			Instantiate(Shellfish_2, tempVector, Quaternion.Euler (0,0,0));
		}
		else if (Rand_Num == 3)
		{
			Instantiate(Shellfish_3, tempVector, Quaternion.Euler (0,0,0));
		}
		
		// The first seven spots step right by 0.7, from x -2.2 to 2.0, all at base y -45.7.
		Vector3 tempVector1 = new Vector3(-1.5f, -45.7f+Play_Bg.Play_Bg_Max_Depth_Random,0);
		int Rand_Num_1 = Random.Range(1, 4);
		if (Rand_Num_1 == 1)
		{
			Instantiate(Shellfish_1, tempVector1, Quaternion.Euler (0,0,0));
		}
		else if (Rand_Num_1 == 2)
		{
			Instantiate(Shellfish_2, tempVector1, Quaternion.Euler (0,0,0));
		}
		else if (Rand_Num_1 == 3)
		{
			Instantiate(Shellfish_3, tempVector1, Quaternion.Euler (0,0,0));
		}
		
		Vector3 tempVector2 = new Vector3(-0.8f, -45.7f+Play_Bg.Play_Bg_Max_Depth_Random,0);
		int Rand_Num_2 = Random.Range(1, 4);
		if (Rand_Num_2 == 1)
		{
			Instantiate(Shellfish_1, tempVector2, Quaternion.Euler (0,0,0));
		}
		else if (Rand_Num_2 == 2)
		{
			Instantiate(Shellfish_2, tempVector2, Quaternion.Euler (0,0,0));
		}
		else if (Rand_Num_2 == 3)
		{
			Instantiate(Shellfish_3, tempVector2, Quaternion.Euler (0,0,0));
		}
		
		// Rolls are independent, so neighbouring spots may repeat the same prefab.
		Vector3 tempVector3 = new Vector3(-0.1f, -45.7f+Play_Bg.Play_Bg_Max_Depth_Random,0);
		int Rand_Num_3 = Random.Range(1, 4);
		if (Rand_Num_3 == 1)
		{
			Instantiate(Shellfish_1, tempVector3, Quaternion.Euler (0,0,0));
		}
		else if (Rand_Num_3 == 2)
		{
			Instantiate(Shellfish_2, tempVector3, Quaternion.Euler (0,0,0));
		}
		else if (Rand_Num_3 == 3)
		{
			Instantiate(Shellfish_3, tempVector3, Quaternion.Euler (0,0,0));
		}
		
		Vector3 tempVector4 = new Vector3(0.6f, -45.7f+Play_Bg.Play_Bg_Max_Depth_Random,0);
		int Rand_Num_4 = Random.Range(1, 4);
		if (Rand_Num_4 == 1)
		{
			Instantiate(Shellfish_1, tempVector4, Quaternion.Euler (0,0,0));
		}
		else if (Rand_Num_4 == 2)
		{
			Instantiate(Shellfish_2, tempVector4, Quaternion.Euler (0,0,0));
		}
		else if (Rand_Num_4 == 3)
		{
			Instantiate(Shellfish_3, tempVector4, Quaternion.Euler (0,0,0));
		}
		
		
		Vector3 tempVector5 = new Vector3(1.3f, -45.7f+Play_Bg.Play_Bg_Max_Depth_Random,0);
		int Rand_Num_5 = Random.Range(1, 4);
		if (Rand_Num_5 == 1)
		{
			Instantiate(Shellfish_1, tempVector5, Quaternion.Euler (0,0,0));
		}
		else if (Rand_Num_5 == 2)
		{
			Instantiate(Shellfish_2, tempVector5, Quaternion.Euler (0,0,0));
		}
		else if (Rand_Num_5 == 3)
		{
			Instantiate(Shellfish_3, tempVector5, Quaternion.Euler (0,0,0));
		}
				
			
		// 2.0 is the last of the evenly spaced spots.
		Vector3 tempVector6 = new Vector3(2f, -45.7f+Play_Bg.Play_Bg_Max_Depth_Random,0);
		int Rand_Num_6 = Random.Range(1, 4);
		if (Rand_Num_6 == 1)
		{
			Instantiate(Shellfish_1, tempVector6, Quaternion.Euler (0,0,0));
		}
		else if (Rand_Num_6 == 2)
		{
			Instantiate(Shellfish_2, tempVector6, Quaternion.Euler (0,0,0));
		}
		else if (Rand_Num_6 == 3)
		{
			Instantiate(Shellfish_3, tempVector6, Quaternion.Euler (0,0,0));
		}
		
		
		
		// From here the spots take x values between or beyond the evenly spaced ones, with base y
		// from -45.35 to -45.6, slightly above the first group's -45.7.
		Vector3 tempVector7 = new Vector3(-1.68f, -45.35f+Play_Bg.Play_Bg_Max_Depth_Random,0);
		int Rand_Num_7 = Random.Range(1, 4);
		if (Rand_Num_7 == 1)
		{
			Instantiate(Shellfish_1, tempVector7, Quaternion.Euler (0,0,0));
		}
		else if (Rand_Num_7 == 2)
		{
			Instantiate(Shellfish_2, tempVector7, Quaternion.Euler (0,0,0));
		}
		else if (Rand_Num_7 == 3)
		{
			Instantiate(Shellfish_3, tempVector7, Quaternion.Euler (0,0,0));
		}
		
		// -0.48 lies between the -0.8 and -0.1 spots.
		Vector3 tempVector8 = new Vector3(-0.48f, -45.42f+Play_Bg.Play_Bg_Max_Depth_Random,0);
		int Rand_Num_8 = Random.Range(1, 4);
		if (Rand_Num_8 == 1)
		{
			Instantiate(Shellfish_1, tempVector8, Quaternion.Euler (0,0,0));
		}
		else if (Rand_Num_8 == 2)
		{
			Instantiate(Shellfish_2, tempVector8, Quaternion.Euler (0,0,0));
		}
		else if (Rand_Num_8 == 3)
		{
			Instantiate(Shellfish_3, tempVector8, Quaternion.Euler (0,0,0));
		}
			
		
		// These spots are not spawned in x order, since 0.82 comes before 0.29. Each position is
		// fixed regardless of spawn order.
		Vector3 tempVector9 = new Vector3(0.82f, -45.5f+Play_Bg.Play_Bg_Max_Depth_Random,0);
		int Rand_Num_9 = Random.Range(1, 4);
		if (Rand_Num_9 == 1)
		{
			Instantiate(Shellfish_1, tempVector9, Quaternion.Euler (0,0,0));
		}
		else if (Rand_Num_9 == 2)
		{
			Instantiate(Shellfish_2, tempVector9, Quaternion.Euler (0,0,0));
		}
		else if (Rand_Num_9 == 3)
		{
			Instantiate(Shellfish_3, tempVector9, Quaternion.Euler (0,0,0));
		}
		
		
		Vector3 tempVector10 = new Vector3(0.29f, -45.5f+Play_Bg.Play_Bg_Max_Depth_Random,0);
		int Rand_Num_10 = Random.Range(1, 4);
		if (Rand_Num_10 == 1)
		{
			Instantiate(Shellfish_1, tempVector10, Quaternion.Euler (0,0,0));
		}
		else if (Rand_Num_10 == 2)
		{
			Instantiate(Shellfish_2, tempVector10, Quaternion.Euler (0,0,0));
		}
		else if (Rand_Num_10 == 3)
		{
			Instantiate(Shellfish_3, tempVector10, Quaternion.Euler (0,0,0));
		}
		
		
		// x 2.5 lies beyond the right end of the evenly spaced row at 2.0.
		Vector3 tempVector11 = new Vector3(2.5f, -45.4f+Play_Bg.Play_Bg_Max_Depth_Random,0);
		int Rand_Num_11 = Random.Range(1, 4);
		if (Rand_Num_11 == 1)
		{
			Instantiate(Shellfish_1, tempVector11, Quaternion.Euler (0,0,0));
		}
		else if (Rand_Num_11 == 2)
		{
			Instantiate(Shellfish_2, tempVector11, Quaternion.Euler (0,0,0));
		}
		else if (Rand_Num_11 == 3)
		{
			Instantiate(Shellfish_3, tempVector11, Quaternion.Euler (0,0,0));
		}
		
		// -0.42 sits only 0.06 to the right of the -0.48 spot.
		Vector3 tempVector12 = new Vector3(-0.42f, -45.6f+Play_Bg.Play_Bg_Max_Depth_Random,0);
		int Rand_Num_12 = Random.Range(1, 4);
		if (Rand_Num_12 == 1)
		{
			Instantiate(Shellfish_1, tempVector12, Quaternion.Euler (0,0,0));
		}
		else if (Rand_Num_12 == 2)
		{
			Instantiate(Shellfish_2, tempVector12, Quaternion.Euler (0,0,0));
		}
		else if (Rand_Num_12 == 3)
		{
			Instantiate(Shellfish_3, tempVector12, Quaternion.Euler (0,0,0));
		}
	}
}
