/*
 * Moves a spawned topography piece with the scroll, and only until
 * Play_Entire_Control.Game_End_Reward is set. While the gauge flag is false it rises at 0.5 units
 * per second and is destroyed above y 7. While the flag is true it sinks at 0.5 plus
 * Play_Bg.Play_Bg_Move_y per second and is destroyed below y −10.
 */
using UnityEngine;

public class Topography_Prefab : MonoBehaviour {
    private float Topography_Speed = 0.5f;
    private float Topography_deadHeight = 7f;
    private float Topography_deadHeight2 = -10f;


    // Use this for initialization
    void Start () {
	}

    // Update is called once per frame
    void Update () {
        if(!Play_Entire_Control.Game_End_Reward) {
            if (!Hook_Player.Gauge_Fish_Time) {
                transform.Translate(Vector3.up * Topography_Speed * Time.deltaTime);
                if (transform.position.y > Topography_deadHeight) {
                    Destroy(gameObject);
                }
            }
            if (Hook_Player.Gauge_Fish_Time) {
                transform.Translate(Vector3.down * Topography_Speed * Time.deltaTime);
                // The second Translate adds the background's own speed, so the piece sinks faster
                // than it rose.
                transform.Translate(Vector3.down * Play_Bg.Play_Bg_Move_y * Time.deltaTime);
                if (transform.position.y < Topography_deadHeight2) {
                    Destroy(gameObject);
                }
            }
        }
        if (Play_Entire_Control.Game_End_Reward) { }
    }
}
