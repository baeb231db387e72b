/*
 * Moves one fish through three modes. While Hook_Player.Gauge_Fish_Time is false, the fish
 * wanders: it gets random vertical and horizontal speeds inside fixed bounds. When a Player-tagged
 * collider touches it while that flag is false, the fish marks itself Big_Fish and sets the flag.
 * While the flag is true, the caught fish is pinned to the hook tip position that Hook_Player_Pos
 * publishes. Every other fish spawns a Run_Prefab marker, waits, turns away from x = 0 and rises
 * until it is destroyed. When the flag is false again, the caught fish removes itself.
 */
using UnityEngine;

public class Fish_Move_Pattern_Lot : MonoBehaviour {

    /// <summary>
    /// Vertical speed in units per second. It is rerolled in [1, 2.5) and lowered by 0.1 every
    /// Rebound_Delay seconds, so a fish rises, slows down and can sink before its next roll.
    /// </summary>
    float Fish_UpDown_Move;
    float Fish_Move_UpDown_Time;
    float Fish_Move_UpDown_Rate_Radom = 4f;
    float Fish_Move_UpDown_Rate;
    float Fish_Move_Up_deadHeight = 2.5f;
    float Fish_Move_Down_deadHeight = -8f;
    float Fish_Move_Up_Val_Radom = 2.5f;
    float Fish_Move_Down_Val_Radom = 1f;
    float Rebound_Time;
    float Rebound_Delay = 0.2f;

    float Fish_leftRight_Move;
    float Fish_Move_LeftRight_Time;
    float Fish_Move_LeftRight_Rate_Radom = 5f;
    float Fish_Move_LeftRight_Rate;
    float Fish_Move_LeftRight_deadHeight = 3f;
    float Fish_Move_LeftRight_Val_Radom = 0.1f;
    int Fish_Dir_Chage;
    bool Fish_Dir_Left = false;
    bool Fish_Dir_Right = false;

    public GameObject Run_Prefab;
    float Fish_Run;
    float Fish_Run_Delay = 0.5f;
    bool Fish_Run_Bool = true;
    float Fish_Run_Time;

    public bool Big_Fish = false;

    void Start()
    {
        Fish_Run_Bool = true;
        Big_Fish = false;
    }
	
	
	void Update ()
    {
        if (Hook_Player.Gauge_Fish_Time == false)
        {
            Free_Fish_Move_control();

            if (Big_Fish == true)
            {
                // A fish marked as caught is removed once the shared flag is false again.
                Destroy(gameObject);
            }
        }



        if (Hook_Player.Gauge_Fish_Time == true)
        {
            if (Big_Fish == false)
            {
                Run_Fish_Move_control();
            }

            if (Big_Fish == true)
            {
                Big_Fish_Move_Control();
            }
        }
	}






    void Free_Fish_Move_control()
    {
        // The timer fields start at 0, so the first frame rolls a speed and a reroll interval of
        // up to 4 s.
        if (Fish_Move_UpDown_Time < Time.timeSinceLevelLoad) //Up / Down
        {
            Fish_Move_UpDown_Rate = Random.Range(0, Fish_Move_UpDown_Rate_Radom);
            Fish_UpDown_Move = Random.Range(Fish_Move_Down_Val_Radom, Fish_Move_Up_Val_Radom);
            Fish_Move_UpDown_Time = Time.timeSinceLevelLoad + Fish_Move_UpDown_Rate;
        }

        // Decay below -0.5 forces an early reroll. Example: a fish starting at 1.0 loses 0.1 every
        // 0.2 s and reaches about -0.5 after roughly 3 s. It then gets a new upward speed, unless
        // its interval ran out first.
        if (Fish_UpDown_Move <= -0.5f)
        {
            Fish_UpDown_Move = Random.Range(Fish_Move_Down_Val_Radom, Fish_Move_Up_Val_Radom);
        }


        if (Rebound_Time < Time.timeSinceLevelLoad)
        {
            Rebound_Time = Time.timeSinceLevelLoad + Rebound_Delay;
            Fish_UpDown_Move -= 0.1f;
        }

        // Rising past y 2.5 removes the fish, while sinking below y -8 only turns a downward speed
        // upward.
        if (transform.position.y > Fish_Move_Up_deadHeight) //UP
        {
            Destroy(gameObject);
        }

        if (transform.position.y < Fish_Move_Down_deadHeight) // Down
        {
            if (Fish_UpDown_Move < 0)
            {
                Fish_UpDown_Move *= -1;
            }
        }


        transform.Translate(Vector3.up * Fish_UpDown_Move * Time.deltaTime);



        if (Fish_Move_LeftRight_Time < Time.timeSinceLevelLoad) //Left / Right
        {
            Fish_Move_LeftRight_Rate = Random.Range(0, Fish_Move_LeftRight_Rate_Radom);
            Fish_leftRight_Move = Random.Range(0, Fish_Move_LeftRight_Val_Radom);
            // Integer Random.Range excludes its max, so this is 0 or 1, and one of the two
            // branches below always runs.
            Fish_Dir_Chage = Random.Range(0, 2);
            Fish_Move_LeftRight_Time = Time.timeSinceLevelLoad + Fish_Move_LeftRight_Rate;

            if(Fish_Dir_Chage == 0) { Fish_Dir_Right_void(); }
            else if(Fish_Dir_Chage == 1) { Fish_Dir_Left_void(); }
        }

        // Facing is stored as the y rotation, and Translate along Vector3.right is local, so the
        // 180° turn reverses the world motion. At x ±3 the fish is turned back inward.
        if (Fish_Dir_Right == true)
        {
            if (transform.position.x > Fish_Move_LeftRight_deadHeight) // Right
            {
                Fish_Dir_Left_void();
            }
        }

        if (Fish_Dir_Left == true)
        {
            if (transform.position.x < Fish_Move_LeftRight_deadHeight * -1) // Left
            {
                Fish_Dir_Right_void();
            }
        }

        transform.Translate(Vector3.right * Fish_leftRight_Move * Time.deltaTime);
    }



    void Run_Fish_Move_control()
    {
        // The marker spawns once per fish. Only Start sets Fish_Run_Bool to true.
        if (Fish_Run_Bool == true)
        {
            Fish_Run_Time = Time.timeSinceLevelLoad + Fish_Run_Delay;
            Fish_Run_Point();
            Fish_Run_Bool = false;
        }

        // After Fish_Run_Delay (0.5 s), the fish faces away from x = 0 and rises at a speed
        // rerolled each frame in 2–3 units per second. Local up stays world up because only y is
        // ever rotated.
        if(Fish_Run_Time < Time.timeSinceLevelLoad)
        {
            if (transform.position.x <= 0f)
            {
                Fish_Dir_Left_void();
            }

            if (transform.position.x > 0f)
            {
                Fish_Dir_Right_void();
            }

            Fish_Run = Random.Range(2f, 3f);

            transform.Translate(Vector3.up * Fish_Run * Time.deltaTime);

            if (transform.position.y > Fish_Move_Up_deadHeight) //UP
            {
                Destroy(gameObject);
            }
        }

    }






    void Fish_Dir_Right_void()
    {
        Vector3 Dir_Right = new Vector3(0f, 0f, 0f);
        transform.eulerAngles = Dir_Right;
        Fish_Dir_Right = true;
        Fish_Dir_Left = false;
    }


    void Fish_Dir_Left_void()
    {
        Vector3 Dir_Left = new Vector3(0f, 180f, 0f);
        transform.eulerAngles = Dir_Left;
        Fish_Dir_Left = true;
        Fish_Dir_Right = false;
    }


    void OnTriggerEnter(Collider other)
    {
        // Only the first fish to touch the Player-tagged collider while the flag is false becomes
        // the caught one. Later touches find the flag already set.
        if (other.tag == "Player")
        {
            if (Hook_Player.Gauge_Fish_Time == false)
            {
                Big_Fish = true;
                Hook_Player.Gauge_Fish_Time = true;
            }
        }
    }





    /// <summary>
    /// Pins the caught fish 0.3 left of and 0.4 below the hook tip, with rotation cleared so it
    /// faces right.
    /// </summary>
    void Big_Fish_Move_Control()
    {

        Vector3 Hook_Pos = new Vector3(Hook_Player_Pos.Hook_Top_Position_x_copy - 0.3f, Hook_Player_Pos.Hook_Top_Position_y_copy - 0.4f, 0f);
        transform.position = Hook_Pos;

        Vector3 Rotation_Val = new Vector3(0f, 0f, 0f);
        transform.eulerAngles = Rotation_Val;
    }


    void Fish_Run_Point()
    {
        // The marker appears 0.3 above the fish, unrotated.
        Vector3 Point_Pos = transform.position + new Vector3(0, 0.3f, 0);
        Instantiate(Run_Prefab, Point_Pos, Quaternion.Euler(0, 0, 0));
    }
}
