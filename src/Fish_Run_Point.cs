/*
 * Moves a spawned marker upward at 0.75 units per second and destroys it 0.35 seconds after Start.
 */
using UnityEngine;

public class Fish_Run_Point : MonoBehaviour {

    float Destroy_Time = 0.35f;
    float speed = 0.75f;


    void Start()
    {
        Destroy_Time += Time.timeSinceLevelLoad;
    }

	void Update ()
    {
        transform.Translate(Vector3.up * speed * Time.deltaTime);

        if(Destroy_Time < Time.timeSinceLevelLoad)
        {
            Destroy(gameObject);
        }
	}
}
