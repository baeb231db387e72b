/*
 * Scrolls this background object and publishes its y position for the spawners. Start seeds
 * PlayerPrefs defaults on the first run, reads the depth settings and places the object at a
 * random start height. Until Game_End_Reward is set, Update moves it up at Play_Bg_Move_y units
 * per second while the gauge flag is false. While the flag is true it moves down instead, saving
 * the reached depth once per gauge phase. Rising past Play_Bg_Max_Depth flags a fishing failure.
 */
using UnityEngine;

public class Play_Bg : MonoBehaviour {
    /// <summary>
    /// Copied from this transform each frame and read by Long_Fish_Top and Topography_Top to pick
    /// depth bands.
    /// </summary>
    public static float Play_Bg_Position_y;

    public static float Play_Bg_Move_y;

    /// <summary>
    /// Makes the depth reward save once per gauge phase. It resets as soon as the gauge flag
    /// clears.
    /// </summary>
    private bool Maxim_Deep_Bool;
    private int Maxim_Deep_Val;

    public static float Play_Bg_Max_Depth_Random;
    private float Play_Bg_Max_Depth;

    private float Play_Bg_Start_Depth;
    private float StartDept_Increase_Value;

    // Use this for initialization
    void Start () {
        // Must run before the reads below so that first-run defaults exist. Otherwise they read 0.
        First_Game_Check();
        Play_Bg_Max_Depth = PlayerPrefs.GetFloat("Fishing LOL DecoyItem Play_Bg_Max_Depth");
        Play_Bg_Move_y = PlayerPrefs.GetFloat("Fishing LOL DecoyItem Play_Bg_Move_y");
        Play_Bg_Start_Depth = PlayerPrefs.GetFloat("Fishing LOL DecoyItem Play_Bg_Start_Depth");
        StartDept_Increase_Value = PlayerPrefs.GetFloat("Fishing LOL Upgrade_Inform StartDept_Increase_Value");

        // A float range from 0 to the start depth plus its upgrade, inclusive. With the defaults 0
        // and 0, the start height is 0.
        Play_Bg_Max_Depth_Random = Random.Range(0, (Play_Bg_Start_Depth + StartDept_Increase_Value));
        Vector3 Temp_Max_Depth = new Vector3(0, Play_Bg_Max_Depth_Random, 0);
        transform.position = Temp_Max_Depth;

        Maxim_Deep_Bool = false;
    }
	
	// Update is called once per frame
	void Update () {

        if (!Play_Entire_Control.Game_End_Reward) {
            Play_Bg_Position_y = transform.position.y;

            if (!Hook_Player.Gauge_Fish_Time) {
                if (Maxim_Deep_Bool) {
                    Maxim_Deep_Bool = false;
                }

                transform.Translate(Vector3.up * Play_Bg_Move_y * Time.deltaTime);
            }
            if (Hook_Player.Gauge_Fish_Time) {
                if (!Maxim_Deep_Bool) {
                    // Example: y = 3.27 gives 32, which is stored as 82.
                    Maxim_Deep_Val = (int)(Play_Bg_Position_y * 10);
                    PlayerPrefs.SetInt("Fishing LOL Reward Deep", Maxim_Deep_Val + 50);
                    Maxim_Deep_Bool = true;
                }
                transform.Translate(Vector3.down * Play_Bg_Move_y * Time.deltaTime);
            }
        }
        if (Play_Entire_Control.Game_End_Reward) { }

        // Checked even after the game ends, using the last y copied while it was running.
        if(Play_Bg_Max_Depth < Play_Bg_Position_y) {
            Gauge_Control.Gauge_Fishing_Fail = true;
            Play_Entire_Control.GameOver_Type_3 = true;
        }
    }
    private void First_Game_Check() {
        int FirstGame;
        FirstGame = PlayerPrefs.GetInt("FishLOL_FisrtGame2");

        if (FirstGame == 0) {
            FirstGame++;
            PlayerPrefs.SetInt("FishLOL_FisrtGame2", FirstGame);
            PlayerPrefs.SetFloat("Fishing LOL DecoyItem Play_Bg_Max_Depth", 14f);
            PlayerPrefs.SetFloat("Fishing LOL DecoyItem Play_Bg_Move_y", 0.2f);
            PlayerPrefs.SetFloat("Fishing LOL DecoyItem Play_Bg_Start_Depth", 0f);
        }
    }
}
