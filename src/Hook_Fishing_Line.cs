/*
 * Moves the fishing line object in three states, chosen each frame from shared static flags. In
 * free play it drifts randomly, and its speed signs are flipped to push it back when it leaves x
 * ±2 or the y band 6.7–7.2. While a fish is on and Gauge_Control.Gauge_Fishing_Fail is false, the
 * line rises at 1.5 units per second up to y 10. Once the fail flag is set and
 * Play_Bg.Play_Bg_Position_y is above -2, it sinks at 3 units per second. Below y 1 it sets
 * Play_Entire_Control.Game_End_GameOver and zeroes speed, which stops every later movement.
 */
using UnityEngine;

public class Hook_Fishing_Line : MonoBehaviour {

    float speed = 0.5f;

    float Random_Side_Move;
    float deadHeight_side = 2.0f;
    float side_nextTime = 0.5f;
    float side_MoveRate = 5.0f;

    float Random_Up_Move;
    float deadHeight_up = 7.2f;
    float deadHeight_down = 6.7f;
    float up_nextTime = 0.5f;
    float up_MoveRate = 5.0f;


	void Start ()
    {
        Gauge_Control.Gauge_Fishing_Fail = false;
	}

	
	void Update () {


        if (Hook_Player.Gauge_Fish_Time == false)
        {
            Hook_Fishing_Line_Move();
        }


        if (Hook_Player.Gauge_Fish_Time == true)
        {
            if (Gauge_Control.Gauge_Fishing_Fail == false)
            {
                Hook_Fishing_Line_Gauge();
            }
        }


        if (Gauge_Control.Gauge_Fishing_Fail == true)
        {
            if (Play_Bg.Play_Bg_Position_y > -2f)
            {
                Hook_Fishing_Gauge_Fail();
            }
        }


    }


    void Hook_Fishing_Line_Move()
    {
        // The side factor starts at 0 and is first rolled after 0.5 s. After that it holds for 5
        // s, so the horizontal speed stays within ±0.4 units per second (0.5 × 0.8).
        transform.Translate(Vector3.right * speed * Random_Side_Move * Time.deltaTime);

        if (side_nextTime < Time.timeSinceLevelLoad) // Left / Right
        {
            side_nextTime = Time.timeSinceLevelLoad + side_MoveRate;
            Random_Side_Move = Random.Range(-0.8f, 0.8f);
        }

        if (transform.position.x > deadHeight_side) // Right
        {
            if (Random_Side_Move > 0)
            {
                Random_Side_Move *= -1;
            }
        }

        if (transform.position.x < deadHeight_side * -1) // Left
        {
            if (Random_Side_Move < 0)
            {
                Random_Side_Move *= -1;
            }
        }



        // The vertical factor in [-2, 4) gives -1 to 2 units per second, so upward rolls are more
        // likely. A bound only flips a sign that is still heading outward.
        transform.Translate(Vector3.up * speed * Random_Up_Move * Time.deltaTime);

        if (up_nextTime < Time.timeSinceLevelLoad) // Up / Down
        {
            up_nextTime = Time.timeSinceLevelLoad + up_MoveRate;
            Random_Up_Move = Random.Range(-2f, 4f);
        }

        if (transform.position.y > deadHeight_up) // UP
        {
            if (Random_Up_Move > 0)
            {
                Random_Up_Move *= -1;
            }
        }

        if (transform.position.y < deadHeight_down) // Down
        {
            if (Random_Up_Move < 0)
            {
                Random_Up_Move *= -1;
            }
        }
    }




    void Hook_Fishing_Line_Gauge()
    {
        if (transform.position.y < 10f)
        {
            // The horizontal term is multiplied by 0, so only the upward 1.5 units per second
            // applies.
            transform.Translate(Vector3.right * speed * 0f * Time.deltaTime);
            transform.Translate(Vector3.up * speed * 3f * Time.deltaTime);
        }

    }


    void Hook_Fishing_Gauge_Fail()
    {
        //buoyancy down
        transform.Translate(Vector3.zero * speed * 1f * Time.deltaTime);
        transform.Translate(Vector3.down * speed * 6f * Time.deltaTime);


        if (transform.position.y < 1f)
        {
            Play_Entire_Control.Game_End_GameOver = true;

            // A zero speed also freezes the free and gauge movement, because both multiply by
            // speed.
            if(speed > 0f)
            {
                speed = 0f;
            }
        }
    }
}
