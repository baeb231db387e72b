/*
 * Moves the hook tip each frame by the velocity in Hook_Player's static fields, corrects that
 * velocity at the edges, and publishes the tip position for the caught fish to follow. While a
 * fish is on, it steers the tip back toward x = 0. It also measures time spent beyond |x| 2.2. The
 * count grows by 0.1 every 0.1 s outside that range and resets inside it. Above 2, it sets
 * Gauge_Control.Gauge_Fishing_Fail and Play_Entire_Control.GameOver_Type_1.
 */
using UnityEngine;

public class Hook_Player_Pos : MonoBehaviour {

    public static float Hook_Top_Position_x_copy;
    public static float Hook_Top_Position_y_copy;

    float deadHeight_up = 0.5f;
    float deadHeight_down = -0.5f;
    float deadHeight_right = 2.8f;
    float deadHeight_left = -2.8f;

    public float Hook_Breakaway_Val;
    float Hook_Breakaway_Delay = 0.1f;
    float Hook_Breakaway_Time;



    void Start()
    {
        Hook_Breakaway_Val = 0;
    }



    void Update()
    {

        // Outside y ±0.5, the shared vertical velocity is replaced with a slow 0.05 drift back
        // inward.
        if (transform.position.y > deadHeight_up)
        {
            Hook_Player.Hook_Position_y_copy = -0.05f;
        }

        if (transform.position.y < deadHeight_down)
        {
            Hook_Player.Hook_Position_y_copy = 0.05f;
        }


        // At x ±2.8, only a velocity still heading outward is reversed.
        if (transform.position.x > deadHeight_right)
        {
            if (Hook_Player.Hook_Position_x_copy > 0f)
            {
                Hook_Player.Hook_Position_x_copy *= -1;
            }
        }


        if (transform.position.x < deadHeight_left)
        {
            if (Hook_Player.Hook_Position_x_copy < 0f)
            {
                Hook_Player.Hook_Position_x_copy *= -1;
            }
        }


        // The move is scaled by frame time, so the shared values act as units per second.
        Vector3 Postion_Val = new Vector3(Hook_Player.Hook_Position_x_copy, Hook_Player.Hook_Position_y_copy, Hook_Player.Hook_Position_z_copy);
        transform.Translate(Postion_Val * Time.deltaTime);


        // Published after the move, so the caught fish uses this frame's position.
        Hook_Top_Position_x_copy = transform.position.x;
        Hook_Top_Position_y_copy = transform.position.y;



        // With a fish on, the tip moves at 0.5 toward the centre and stops within ±0.1. Between
        // 0.1 and 0.2 from the centre, the previous value carries on.
        if (Hook_Player.Gauge_Fish_Time == true)
        {
            if (transform.position.x > 0.2f)
            {
                Hook_Player.Hook_Position_x_copy = -0.5f;
            }

            if (transform.position.x < -0.2f)
            {
                Hook_Player.Hook_Position_x_copy = 0.5f;
            }

            if (transform.position.x < 0.1f)
            {
                if (transform.position.x > -0.1f)
                {
                    Hook_Player.Hook_Position_x_copy = 0f;
                }
            }
        }








        // Example: staying beyond 2.2 for about 2.1 s makes 21 increments and passes the limit of
        // 2.
        if (transform.position.x > 2.2f) //right
        {
            if (Hook_Breakaway_Time < Time.timeSinceLevelLoad)
            {
                Hook_Breakaway_Time = Time.timeSinceLevelLoad + Hook_Breakaway_Delay;
                Hook_Breakaway_Val += 0.1f;
            }

        }




        if (transform.position.x < -2.2f) //left
        {
            if (Hook_Breakaway_Time < Time.timeSinceLevelLoad)
            {
                Hook_Breakaway_Time = Time.timeSinceLevelLoad + Hook_Breakaway_Delay;
                Hook_Breakaway_Val += 0.1f;
            }

        }




        if (transform.position.x <= 2.2f)
        {
            if (transform.position.x >= -2.2f)
            {
                Hook_Breakaway_Val = 0f;
            }
        }


        // These flags are set again every frame while the count stays above 2.
        if (Hook_Breakaway_Val > 2f)
        {
            Gauge_Control.Gauge_Fishing_Fail = true;
            Play_Entire_Control.GameOver_Type_1 = true;
        }


    }
}
