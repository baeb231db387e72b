/*
 * Steers the hook by its z angle and publishes a velocity in static fields that Hook_Player_Pos
 * applies to the hook tip. Start loads the rod's speed and acceleration stats and the decoy type
 * from PlayerPrefs, then picks the hook sprite. In free play, keyboard axis or touch half-screen
 * input turns the hook. An idle hook bobs between ±10°, and two acceleration values ramp on their
 * own timers. The static Gauge_Fish_Time flag is shared with the other scripts. While it is true,
 * input is ignored, the angle is zeroed, and Cash_Calculation and the Gauge_Check activation run
 * once per catch.
 */
using UnityEngine;
using UnityEngine.UI;

public class Hook_Player : MonoBehaviour
{
    public GameObject Gauge_Check;

    int Cash_Value = 0;


    public AudioClip Play_Touch_Sound;

    int Player_Decoy_Item_Type; // Item


    float Hook_Move_Speed;
    float Hook_Accel_max;
    float Hook_Plus_accel;
    float Hook_Accel_rate;
    float Hook_Snap_Speed;
    float Snap_Accel_max;
    float Snap_Plus_accel;
    float Snap_Accel_rate;

    float HalfWidht;
    float Hook_dir;
    /// <summary>
    /// Current input direction, exposed to other scripts.
    /// </summary>
    public static float Hook_dir_copy;

    float Hook_Angle_x;
    float Hook_Angle_y;
    float Hook_Angle_z;
    float Hook_Angle = 80f;

    float Hook_Buoyancy_val_max = 10f;
    float Hook_Buoyancy_val = 0.4f;

    float Hook_Position_x;
    float Hook_Position_y;
    float Hook_Position_z;
    /// <summary>
    /// Velocity components read and overwritten by Hook_Player_Pos each frame.
    /// </summary>
    public static float Hook_Position_x_copy;
    public static float Hook_Position_y_copy;
    public static float Hook_Position_z_copy;
    float Hook_Angle_z_copy;



    float Hook_accel_val;
    float Hook_accel_min;
    float Hook_accel_time;

    bool Hook_dir_right;
    bool Hook_dir_left;


    float Snap_accel_val;
    float Snap_accel_min;
    float Snap_accel_time;

    bool Snap_dir_right;
    bool Snap_dir_left;

    bool dir_left_bool;
    bool dir_right_bool;


    bool Hook_Buoyancy_left_move;
    bool Hook_Buoyancy_right_move;

    /// <summary>
    /// Set by a fish on contact. Every moving script switches its behaviour on this flag.
    /// </summary>
    public static bool Gauge_Fish_Time;


    bool Gauge_Check_Bool;


    public Sprite Decoy_1; //Item_Type_1
    public Sprite Decoy_2; //Item_Type_2
    public Sprite Decoy_3; //Item_Type_3
    public Sprite Decoy_4; //Item_Type_4
    public Sprite Decoy_5; //Item_Type_5
    public Sprite Decoy_6; //Item_Type_6
    public Sprite Decoy_7; //Item_Type_7
    public Sprite Decoy_8; //Item_Type_8
    public Sprite Decoy_9; //Item_Type_9
    public Sprite Decoy_10; //Item_Type_10


    void Start()
    {
        // Touches left of the screen middle steer left, and touches right of it steer right.
        HalfWidht = Screen.width * 0.5f;

        Hook_accel_val = Hook_accel_min;
        Hook_accel_time = 0f;

        Hook_Buoyancy_left_move = true;
        Hook_Buoyancy_right_move = false;

        Gauge_Fish_Time = false;
        Gauge_Check_Bool = false;




        // Item_Decoy
        Player_Decoy_Item_Type = PlayerPrefs.GetInt("Fishing LOL Player_Decoy_Item_Type");


        // Player_Item_Bar
        Hook_Move_Speed = PlayerPrefs.GetFloat("Fishing LOL RodItem Hook_Move_Speed");
        // PlayerPrefs returns 0 for unsaved keys, so a rod with no saved stats has zero speeds and
        // accelerations.
        Hook_Accel_max = PlayerPrefs.GetFloat("Fishing LOL RodItem Hook_Accel_max");
        Hook_Plus_accel = PlayerPrefs.GetFloat("Fishing LOL RodItem Hook_Plus_accel");
        Hook_Accel_rate = PlayerPrefs.GetFloat("Fishing LOL RodItem Hook_Accel_rate");

        Hook_Snap_Speed = PlayerPrefs.GetFloat("Fishing LOL RodItem Hook_Snap_Speed");
        Snap_Accel_max = PlayerPrefs.GetFloat("Fishing LOL RodItem Snap_Accel_max");
        Snap_Plus_accel = PlayerPrefs.GetFloat("Fishing LOL RodItem Snap_Plus_accel");
        Snap_Accel_rate = PlayerPrefs.GetFloat("Fishing LOL RodItem Snap_Accel_rate");



        // Each minimum is 0.55 of its own max. With an unsaved max of 0, both minimums and the
        // hook speed stay at 0.
        Hook_accel_min = Hook_Accel_max * 0.55f;
        Snap_accel_min = Snap_Accel_max * 0.55f;

        // Runs after the decoy type is loaded. That type selects one of the Decoy sprites.
        Player_Item_Decoy_Bar();


        // Each level load restarts the retry cash at 1. Cash_Calculation then adds a growing step
        // per catch.
        PlayerPrefs.SetInt("FishLOL_Retry_Cash", 1);
        Cash_Value = 0;

        dir_left_bool = false;
        dir_right_bool = false;
    }


    void Update()
    {


        if (Gauge_Fish_Time == true) //Gauge_Move
        {
            // Hook_Direction is built before the z angle is zeroed, so the first gauge frame still
            // shows the old tilt. Later frames are flat. The x and y angles stay 0 because nothing
            // here assigns them.
            Hook_dir = 0;

            Vector3 Hook_Direction;
            Hook_Direction = new Vector3(Hook_Angle_x, Hook_Angle_y, Hook_Angle_z);
            Hook_Angle_z = 0f;

            transform.eulerAngles = Hook_Direction;


            // Gauge_Check_Bool is cleared on every free-play frame, so this block runs once each
            // time the flag turns true.
            if (Gauge_Check_Bool == false)
            {
                Cash_Calculation();
                Gauge_Check.SetActive(true);
                Gauge_Check_Bool = true;
            }

        }


        if (Gauge_Fish_Time == false) //Fee_Move
        {
            // The keyboard axis gives a value between -1 and 1. A held touch below overrides it
            // with exactly -1 or 1. A touch exactly at HalfWidht keeps the axis value.
            Hook_dir = Input.GetAxis("Horizontal");
            Hook_dir_copy = Hook_dir;

            if (Input.touchCount > 0)
            {
                // The sound plays only on the frame the first touch begins.
                if (Input.GetTouch(0).phase == TouchPhase.Began)
                {
                    audio.PlayOneShot(Play_Touch_Sound);
                }
            }


            if (Input.touchCount > 0)
            {
                if (Input.GetTouch(0).phase == TouchPhase.Began || Input.GetTouch(0).phase == TouchPhase.Moved || Input.GetTouch(0).phase == TouchPhase.Stationary)
                {
                    Vector3 TouchPosition = Input.GetTouch(0).position;

                    if (TouchPosition.x < HalfWidht)
                    {
                        Hook_dir = -1;
                        Hook_dir_copy = Hook_dir;
                    }

                    if (TouchPosition.x > HalfWidht)
                    {
                        Hook_dir = 1;
                        Hook_dir_copy = Hook_dir;
                    }
                }

                else if (Input.GetTouch(0).phase == TouchPhase.Canceled || (Input.touchCount > 1 && Input.GetTouch(1).phase == TouchPhase.Canceled))
                {
                    Hook_dir = 0;
                }
            }






            Gauge_Check_Bool = false;

            Vector3 Hook_Direction;
            Hook_Direction = new Vector3(Hook_Angle_x, Hook_Angle_y, Hook_Angle_z);

            // The angle changes per frame, not per second, by direction × snap speed × snap
            // acceleration. The rotation applied below uses the vector built before this step, so
            // it lags one frame.
            Hook_Angle_z += Hook_dir * Hook_Snap_Speed * Snap_accel_val;


            transform.eulerAngles = Hook_Direction;




            // Only an angle in (80°, 90°) is pulled back to 80°, and the same holds mirrored at
            // -80°.
            if (Hook_Angle_z > Hook_Angle)
            {
                if (Hook_Angle_z < Hook_Angle + 10f)
                {
                    Hook_Angle_z = Hook_Angle;
                }
            }


            if (Hook_Angle_z < Hook_Angle * -1)
            {
                if (Hook_Angle_z > Hook_Angle * -1 - 10)
                {
                    Hook_Angle_z = Hook_Angle * -1;
                }
            }






            // With no input, the angle moves 0.4° per frame toward -10°, then toward +10°, and so
            // on. Example: from 0 it takes 25 frames to reach -10 and 50 more to reach +10.
            if (Hook_dir == 0)
            {
                if (Hook_Buoyancy_left_move == true)
                {
                    Hook_Angle_z -= Hook_Buoyancy_val;
                    if (Hook_Buoyancy_val_max * -1 >= Hook_Angle_z)
                    {
                        Hook_Buoyancy_right_move = true;
                        Hook_Buoyancy_left_move = false;
                    }
                }

                if (Hook_Buoyancy_right_move == true)
                {
                    Hook_Angle_z += Hook_Buoyancy_val;
                    if (Hook_Buoyancy_val_max <= Hook_Angle_z)
                    {
                        Hook_Buoyancy_left_move = true;
                        Hook_Buoyancy_right_move = false;
                    }
                }
            }






            //Hook_Y_Position
            Hook_Position_x_copy = Hook_Position_x;
            Hook_Angle_z_copy = Hook_Angle_z;

            if (Hook_Angle_z_copy < 0)
            {
                Hook_Angle_z_copy = Hook_Angle_z_copy * -1;
            }

            // Example: a tilt of 20° or more either way sets the vertical factor to 10, while a
            // smaller tilt sets it to -5. So a steep hook rises and a level one sinks.
            if (Hook_Angle_z_copy < 20f)
            {
                Hook_Position_y = -5f;
            }

            if (Hook_Angle_z_copy >= 20f)
            {
                Hook_Position_y = 10f;
            }






            //Move_Control
            Hook_Position_x = Hook_Angle_z * Hook_Move_Speed * Hook_accel_val;
            Hook_Position_y_copy = Hook_Position_y * Hook_Move_Speed * Hook_accel_val;
            Hook_Position_z_copy = Hook_Position_z;



            // Every Hook_Accel_rate seconds, held input adds Hook_Plus_accel, capped at the max.
            // With no input, twice that amount is removed, floored at the min (0.55 of the max).
            // Example: max 2, plus 0.1 and min 1.1 take five steps to fall from 2 to 1.1.
            if (Hook_accel_time < Time.timeSinceLevelLoad)
            {
                if (Hook_dir != 0f)
                {
                    Hook_accel_val += Hook_Plus_accel;
                    if (Hook_accel_val > Hook_Accel_max)
                    {
                        Hook_accel_val = Hook_Accel_max;
                    }
                }

                if (Hook_dir == 0)
                {
                    Hook_accel_val -= Hook_Plus_accel * 2;
                    if (Hook_accel_val < Hook_accel_min)
                    {
                        Hook_accel_val = Hook_accel_min;
                    }
                }

                Hook_accel_time = Time.timeSinceLevelLoad + Hook_Accel_rate;
            }




            //Snap_Control
            if (Snap_accel_time < Time.timeSinceLevelLoad)
            {
                if (Hook_dir != 0f)
                {
                    Snap_accel_val += Snap_Plus_accel;
                    if (Snap_accel_val > Snap_Accel_max)
                    {
                        Snap_accel_val = Snap_Accel_max;
                    }
                }

                if (Hook_dir == 0)
                {
                    Snap_accel_val -= Snap_Plus_accel * 2;
                    if (Snap_accel_val < Snap_accel_min)
                    {
                        Snap_accel_val = Snap_accel_min;
                    }
                }

                Snap_accel_time = Time.timeSinceLevelLoad + Snap_Accel_rate;
            }


            // Only exact ±1 inputs count, such as touches or a fully held axis.
            if (Hook_dir == 1f)
            {
                dir_right_bool = true;
            }

            if (Hook_dir == -1f)
            {
                dir_left_bool = true;
            }


            // Once full input has been seen in both directions, both accelerations drop to their
            // minimums and tracking starts over, so a reversal loses its built-up speed.
            if (dir_left_bool == true && dir_right_bool == true)
            {
                Hook_accel_val = Hook_accel_min;
                Snap_accel_val = Snap_accel_min;
                dir_left_bool = false;
                dir_right_bool = false;
            }
        }


    }

    void Cash_Calculation()
    {
        // Adds the previous count of catches. From a start of 1, successive catches give 1, 2, 4,
        // 7.
        int Cash_Origin = PlayerPrefs.GetInt("FishLOL_Retry_Cash");
        Cash_Origin = Cash_Origin + Cash_Value;
        Cash_Value += 1;

        PlayerPrefs.SetInt("FishLOL_Retry_Cash", Cash_Origin);
    }





    /// <summary>
    /// Types 0–9 select Decoy_1 to Decoy_10, on the object named Hook_Player found by name. Any
    /// other value leaves the sprite unchanged.
    /// </summary>
    void Player_Item_Decoy_Bar()
    {
        if (Player_Decoy_Item_Type == 0)
        {
            GameObject.Find("Hook_Player").GetComponent<SpriteRenderer>().sprite = Decoy_1;
        }

        if (Player_Decoy_Item_Type == 1)
        {
            GameObject.Find("Hook_Player").GetComponent<SpriteRenderer>().sprite = Decoy_2;
        }

        if (Player_Decoy_Item_Type == 2)
        {
            GameObject.Find("Hook_Player").GetComponent<SpriteRenderer>().sprite = Decoy_3;
        }

        if (Player_Decoy_Item_Type == 3)
        {
            GameObject.Find("Hook_Player").GetComponent<SpriteRenderer>().sprite = Decoy_4;
        }

        if (Player_Decoy_Item_Type == 4)
        {
            GameObject.Find("Hook_Player").GetComponent<SpriteRenderer>().sprite = Decoy_5;
        }

        if (Player_Decoy_Item_Type == 5)
        {
            GameObject.Find("Hook_Player").GetComponent<SpriteRenderer>().sprite = Decoy_6;
        }

        if (Player_Decoy_Item_Type == 6)
        {
            GameObject.Find("Hook_Player").GetComponent<SpriteRenderer>().sprite = Decoy_7;
        }

        if (Player_Decoy_Item_Type == 7)
        {
            GameObject.Find("Hook_Player").GetComponent<SpriteRenderer>().sprite = Decoy_8;
        }

        if (Player_Decoy_Item_Type == 8)
        {
            GameObject.Find("Hook_Player").GetComponent<SpriteRenderer>().sprite = Decoy_9;
        }

        if (Player_Decoy_Item_Type == 9)
        {
            GameObject.Find("Hook_Player").GetComponent<SpriteRenderer>().sprite = Decoy_10;
        }


    }


}
