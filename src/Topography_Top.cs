/*
 * Spawns topography prefabs beside this object's position. Each frame the spawn interval and
 * height offset follow Hook_Player.Gauge_Fish_Time. When Play_Bg.Play_Bg_Position_y lies anywhere
 * in the four sea bands and the timer has expired, it schedules the next spawn and calls one of
 * three helpers, chosen uniformly. Each helper places its prefab on a randomly chosen side.
 */
using UnityEngine;

public class Topography_Top : MonoBehaviour {
    private float Topography_Low_Rate = 7f;
    private float Topography_Middle_Rate = 5f;
    private float Topography_High_Rate = 12f;

    private float Topography_Time;
    private int Topography_Random;

    private int Topography_Y_Pos;

    public GameObject Prefab_Low_Topography_Top_1;
    public GameObject Prefab_Low_Topography_Top_2;
    public GameObject Prefab_Low_Topography_Top_3;

    public GameObject Prefab_Middle_Topography_Top_1;
    public GameObject Prefab_Middle_Topography_Top_2;
    public GameObject Prefab_Middle_Topography_Top_3;

    public GameObject Prefab_High_Topography_Top_1;
    public GameObject Prefab_High_Topography_Top_2;
    public GameObject Prefab_High_Topography_Top_3;

    // Use this for initialization
    void Start () {

	}

    // Update is called once per frame
    void Update () {
        // With the gauge flag clear, the spawn interval is 7 seconds and pieces appear level with
        // this object.
        if (!Hook_Player.Gauge_Fish_Time) {
            Topography_Low_Rate = 7f;
            Topography_Middle_Rate = 5f;
            Topography_High_Rate = 12f;

            Topography_Y_Pos = 0;
        }
        // While the flag is set, the interval is 4 seconds and pieces appear 14 units higher.
        // Topography_Prefab then moves them downward.
        if (Hook_Player.Gauge_Fish_Time) {
            Topography_Low_Rate = 4f;
            Topography_Middle_Rate = 3f;
            Topography_High_Rate = 8f;

            Topography_Y_Pos = 14;
        }
        // This test covers all four bands at once: (0, Sea_Total_Height×Sea_Fourth_Layer].
        if (Play_Bg.Play_Bg_Position_y > 0f && Play_Bg.Play_Bg_Position_y <= Fish_Layer.Sea_Total_Height * Fish_Layer.Sea_Fourth_Layer) {
            if(Topography_Time < Time.timeSinceLevelLoad) {
                // The interval is read only when scheduling. A flag change does not shorten a wait
                // that is already running.
                Topography_Time = Time.timeSinceLevelLoad + Topography_Low_Rate;
                // Integer range with an exclusive upper bound, so 0, 1 or 2, each choosing one
                // helper.
                Topography_Random = Random.Range(0, 3);

                if (Topography_Random == 0) {
                    Low_Topography_Top_1();
                }
                if (Topography_Random == 1) {
                    Low_Topography_Top_2();
                }
                if (Topography_Random == 2) {
                    Low_Topography_Top_3();
                }
            }
        }
    }
    /// <summary>
    /// The left spawn sits at x −2.2 with no rotation. The right spawn sits at x +2.2, turned 180°
    /// about y so the piece faces the other way. Both use z −0.5.
    /// </summary>
    private void Low_Topography_Top_1() {
        // 0 or 1 with equal odds, choosing the side.
        int Btw_Horizontal = Random.Range(0, 2);

        if(Btw_Horizontal == 0) {
            Vector3 Temp_Instan_1 = transform.position + new Vector3(-2.2f, Topography_Y_Pos, -0.5f);
            Instantiate(Prefab_Low_Topography_Top_1, Temp_Instan_1, Quaternion.Euler(0, 0, 0));
        }
        if (Btw_Horizontal == 1) {
            Vector3 Temp_Instan_2 = transform.position + new Vector3(2.2f, Topography_Y_Pos, -0.5f);
            Instantiate(Prefab_Low_Topography_Top_1, Temp_Instan_2, Quaternion.Euler(0, 180, 0));
        }
    }
    private void Low_Topography_Top_2() {
        int Btw_Horizontal = Random.Range(0, 2);

        if (Btw_Horizontal == 0) {
            // This helper uses x ±1.92, with z +0.5 on the left and −0.5 on the right.
            Vector3 Temp_Instan_1 = transform.position + new Vector3(-1.92f, Topography_Y_Pos, 0.5f);
            Instantiate(Prefab_Low_Topography_Top_2, Temp_Instan_1, Quaternion.Euler(0, 0, 0));
        }
        if (Btw_Horizontal == 1) {
            Vector3 Temp_Instan_2 = transform.position + new Vector3(1.92f, Topography_Y_Pos, -0.5f);
            Instantiate(Prefab_Low_Topography_Top_2, Temp_Instan_2, Quaternion.Euler(0, 180, 0));
        }
    }
    private void Low_Topography_Top_3() {
        int Btw_Horizontal = Random.Range(0, 2);

        if (Btw_Horizontal == 0) {
            Vector3 Temp_Instan_1 = transform.position + new Vector3(-2.2f, Topography_Y_Pos, -0.5f);
            Instantiate(Prefab_Low_Topography_Top_3, Temp_Instan_1, Quaternion.Euler(0, 0, 0));
        }
        if (Btw_Horizontal == 1) {
            // Low_Topography_Top_3 reverses that z pattern: −0.5 on the left, +0.5 on the right.
            Vector3 Temp_Instan_2 = transform.position + new Vector3(2.2f, Topography_Y_Pos, 0.5f);
            Instantiate(Prefab_Low_Topography_Top_3, Temp_Instan_2, Quaternion.Euler(0, 180, 0));
        }
    }
}
