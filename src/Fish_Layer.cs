/*
 * Spawns fish from this object's position and makes the spawner drift left and right. Each frame,
 * unless Hook_Player.Gauge_Fish_Time is true, Fish_Create first re-rolls and applies a random
 * horizontal drift kept within ±2.5 on x. It then picks one of four depth bands from
 * Play_Bg.Play_Bg_Position_y, and when the spawn timer has run out it rolls a rarity tier and a
 * type from 1 to 12. Fish_Prefab turns that band and type into one prefab, or a group, at the
 * spawner's current position. A saved scarcity value, read once in Start, raises the floor of the
 * rarity roll and shifts the odds toward rarer tiers.
 */
using UnityEngine;

public class Fish_Layer : MonoBehaviour
{
    /// <summary>
    /// Time since level load at which drift speed and duration are next re-rolled; it starts at 0,
    /// so the first drifting frame rolls at once.
    /// </summary>
    private float Fish_Object_Time;
    /// <summary>
    /// Duration of the current drift, from 0 to Fish_Object_Rate_Radom seconds.
    /// </summary>
    private float Fish_Object_Rate;
    /// <summary>
    /// Signed horizontal speed in units per second; its sign is the direction, and it is flipped at
    /// the edges.
    /// </summary>
    private float Fish_Object_Move;

    /// <summary>
    /// Results of the latest spawn roll, kept as fields between frames. Fish_Type is only
    /// overwritten when Sea_Chance lands in one of the three tier ranges, so any other roll passes
    /// the previous type to Fish_Prefab; its initial 0 matches no branch there.
    /// </summary>
    private int Sea_Layer;
    private int Sea_Chance;
    private int Fish_Type;

    /// <summary>
    /// Prefabs assigned in the Inspector, twelve per band in order: band L with type T selects
    /// Fish_((L-1)*12+T), so band 3 type 2 gives Fish_26. The _1 prefabs are the companions spawned
    /// five at a time around the group fish 8, 17, 27 and 41.
    /// </summary>
    public GameObject Fish_1;
    public GameObject Fish_2;
    public GameObject Fish_3;
    public GameObject Fish_4;
    public GameObject Fish_5;
    public GameObject Fish_6;
    public GameObject Fish_7;
    public GameObject Fish_8;
    public GameObject Fish_8_1;
    public GameObject Fish_9;
    public GameObject Fish_10;
    public GameObject Fish_11;
    public GameObject Fish_12;
    public GameObject Fish_13;
    public GameObject Fish_14;
    public GameObject Fish_15;
    public GameObject Fish_16;
    public GameObject Fish_17;
    public GameObject Fish_17_1;
    public GameObject Fish_18;
    public GameObject Fish_19;
    public GameObject Fish_20;
    public GameObject Fish_21;
    public GameObject Fish_22;
    public GameObject Fish_23;
    public GameObject Fish_24;
    public GameObject Fish_25;
    public GameObject Fish_26;
    public GameObject Fish_27;
    public GameObject Fish_27_1;
    public GameObject Fish_28;
    public GameObject Fish_29;
    public GameObject Fish_30;
    public GameObject Fish_31;
    public GameObject Fish_32;
    public GameObject Fish_33;
    public GameObject Fish_34;
    public GameObject Fish_35;
    public GameObject Fish_36;
    public GameObject Fish_37;
    public GameObject Fish_38;
    public GameObject Fish_39;
    public GameObject Fish_40;
    public GameObject Fish_41;
    public GameObject Fish_41_1;
    public GameObject Fish_42;
    public GameObject Fish_43;
    public GameObject Fish_44;
    public GameObject Fish_45;
    public GameObject Fish_46;
    public GameObject Fish_47;
    public GameObject Fish_48;

    /// <summary>
    /// Upper bound of a drift's duration in seconds, half-width of the x range the spawner stays
    /// in, and bound of the drift speed.
    /// </summary>
    private float Fish_Object_Rate_Radom = 3f;
    private float Fish_Object_deadWidth = 2.5f;
    private float Fish_Object_Move_Radom = 4f;

    /// <summary>
    /// Band limits are fractions of Sea_Total_Height, so with 45 the bands end at 11.25, 22.5,
    /// 33.75 and 45. They are public static, so a change anywhere shifts every band.
    /// </summary>
    public static float Sea_Total_Height = 45f;
    public static float Sea_First_Layer = 0.25f;
    public static float Sea_Second_Layer = 0.5f;
    public static float Sea_Third_Layer = 0.75f;
    public static float Sea_Fourth_Layer = 1f;

    /// <summary>
    /// Time at which the next spawn may happen. One timer serves all four bands, so crossing into a
    /// new band keeps the wait already rolled.
    /// </summary>
    private float Standard_Time;
    private float Standard_Rate;
    /// <summary>
    /// Bounds of the band 1 spawn interval in seconds; each deeper band subtracts another 0.12, so
    /// band 4 waits 1.04 to 1.24 seconds.
    /// </summary>
    private float Standard_Rate_Radom_Max = 1.6f;
    private float Standard_Rate_Radom_Min = 1.4f;
    /// <summary>
    /// Floor of the rarity roll, loaded from PlayerPrefs only in Start, so a value saved later
    /// takes effect only when this component starts again.
    /// </summary>
    private int Scarcity_Increase_Value;

    private void Start()
    {
        // Zero lets the first spawn happen on the first frame spent inside a band.
        Standard_Time = 0;
        // PlayerPrefs.GetInt returns 0 when the key is absent, which keeps the base 80/15/5
        // percent tier odds.
        Scarcity_Increase_Value = PlayerPrefs.GetInt("Fishing LOL Upgrade_Inform Scarcity_Increase_Value");
    }

	private void Update ()
    {
        // While the flag is true, neither drift nor spawning runs, but both deadlines are measured
        // against timeSinceLevelLoad. Any deadline that passed during the pause fires on the first
        // frame after it, once, with no catch-up of missed spawns.
        if (Hook_Player.Gauge_Fish_Time == false)
        {
            Fish_Create();
        }
    }

    private void Fish_Create()
    {
        if (Fish_Object_Time < Time.timeSinceLevelLoad)
        {
            // Float Random.Range includes both ends, so a drift lasts 0 to 3 seconds at a speed
            // from -4 to 4. A duration near 0 makes the next frame roll again.
            Fish_Object_Rate = Random.Range(0, Fish_Object_Rate_Radom);
            Fish_Object_Move = Random.Range(Fish_Object_Move_Radom * -1, Fish_Object_Move_Radom);
            Fish_Object_Time = Time.timeSinceLevelLoad + Fish_Object_Rate;
        }

        // Edge bounce: past x = 2.5 an outward speed is reversed, so x 2.6 with speed 3 becomes
        // -3. Only an outward sign is flipped, so a spawner already heading back is left alone
        // instead of reversing every frame. Because this runs after the re-roll, a fresh outward
        // speed rolled past the edge is corrected in the same frame.
        if (transform.position.x > Fish_Object_deadWidth)
        {
            if (Fish_Object_Move > 0)
            {
                Fish_Object_Move *= -1;
            }
        }

        // Mirror of the right edge: below x = -2.5, a negative speed becomes positive.
        if (transform.position.x < (Fish_Object_deadWidth * -1))
        {
            if (Fish_Object_Move < 0)
            {
                Fish_Object_Move *= -1;
            }
        }

        // Scaling by deltaTime keeps the speed in units per second at any frame rate; Translate
        // moves along the object's own right axis.
        transform.Translate(Vector3.right * Fish_Object_Move * Time.deltaTime);

        // Band 1 covers (0, 11.25]. A value at or below 0 or above 45 matches no band, so nothing
        // spawns there, though the drift above still runs.
        if (Play_Bg.Play_Bg_Position_y > 0 && Play_Bg.Play_Bg_Position_y <= Sea_Total_Height * Sea_First_Layer)
        {
            // Each band repeats the same steps: wait for the shared timer, roll the next interval,
            // roll Sea_Chance, choose a type, then call Fish_Prefab.
            if(Standard_Time < Time.timeSinceLevelLoad)
            {
                Standard_Rate = Random.Range(Standard_Rate_Radom_Min, Standard_Rate_Radom_Max);
                Standard_Time = Time.timeSinceLevelLoad + Standard_Rate;

                Sea_Layer = 1;
                // Integer Random.Range excludes its max, so Sea_Chance runs from
                // Scarcity_Increase_Value to 99. With a floor of 0, values 0-79, 80-94 and 95-99
                // give 80/15/5 percent. With a floor of 50, the 50 possible values split 30/15/5,
                // which is 60/30/10 percent.
                Sea_Chance = Random.Range(0 + Scarcity_Increase_Value, 100);

                if (Sea_Chance >= 0 && Sea_Chance < 80)
                {
                    // The integer range excludes 8, so the common tier yields types 1 to 7.
                    Fish_Type = Random.Range(1, 8);
                    if (Fish_Type == 8)
                    {
                        Fish_Type = Random.Range(1, 8);
                    }
                }

                if (Sea_Chance >= 80 && Sea_Chance < 95)
                {
                    // Types 8, 9 or 10; in band 1, type 8 is the group spawn.
                    Fish_Type = Random.Range(8, 11);
                }

                if (Sea_Chance >= 95 && Sea_Chance < 100)
                {
                    // Types 11 or 12, the rarest tier.
                    Fish_Type = Random.Range(11, 13);
                }
                // Called whenever the timer fires, whether or not a tier range matched Sea_Chance.
                Fish_Prefab(Sea_Layer, Fish_Type);
            }
        }

        else if (Play_Bg.Play_Bg_Position_y > Sea_Total_Height * Sea_First_Layer && Play_Bg.Play_Bg_Position_y <= Sea_Total_Height * Sea_Second_Layer)
        {

            if(Standard_Time < Time.timeSinceLevelLoad)
            {
                // Band 2 interval is 0.12 s shorter than band 1, so 1.28 to 1.48 seconds.
                Standard_Rate = Random.Range(Standard_Rate_Radom_Min - 0.12f, Standard_Rate_Radom_Max - 0.12f);
                Standard_Time = Time.timeSinceLevelLoad + Standard_Rate;

                Sea_Layer = 2;
                Sea_Chance = Random.Range(0 + Scarcity_Increase_Value, 100);

                if (Sea_Chance >= 0 && Sea_Chance < 80)
                {
                    Fish_Type = Random.Range(1, 8);
                    // Type 5 is band 2's group spawn. Rolling it again once cuts its chance within
                    // the tier from 1/7 to 1/49, and each other type gets 1/7 + 1/49 = 8/49.
                    if (Fish_Type == 5)
                    {
                        Fish_Type = Random.Range(1, 8);
                    }
                }

                if (Sea_Chance >= 80 && Sea_Chance < 95)
                {
                    Fish_Type = Random.Range(8, 11);
                }

                if (Sea_Chance >= 95 && Sea_Chance < 100)
                {
                    Fish_Type = Random.Range(11, 13);
                }
                Fish_Prefab(Sea_Layer, Fish_Type);
            }
        }

        else if (Play_Bg.Play_Bg_Position_y > Sea_Total_Height * Sea_Second_Layer && Play_Bg.Play_Bg_Position_y <= Sea_Total_Height * Sea_Third_Layer)
        {

            if(Standard_Time < Time.timeSinceLevelLoad)
            {
                // Band 3 interval: 1.16 to 1.36 seconds.
                Standard_Rate = Random.Range(Standard_Rate_Radom_Min - 0.24f, Standard_Rate_Radom_Max - 0.24f);
                Standard_Time = Time.timeSinceLevelLoad + Standard_Rate;

                Sea_Layer = 3;
                Sea_Chance = Random.Range(0 + Scarcity_Increase_Value, 100);

                if (Sea_Chance >= 0 && Sea_Chance < 80)
                {
                    Fish_Type = Random.Range(1, 8);
                    // Type 3 is band 3's group spawn, so that is the roll repeated here, with the
                    // same 1/49 odds as in band 2.
                    if (Fish_Type == 3)
                    {
                        Fish_Type = Random.Range(1, 8);
                    }
                }

                if (Sea_Chance >= 80 && Sea_Chance < 95)
                {
                    Fish_Type = Random.Range(8, 11);
                }

                if (Sea_Chance >= 95 && Sea_Chance < 100)
                {
                    Fish_Type = Random.Range(11, 13);
                }
                Fish_Prefab(Sea_Layer, Fish_Type);
            }
        }

        else if (Play_Bg.Play_Bg_Position_y > Sea_Total_Height * Sea_Third_Layer && Play_Bg.Play_Bg_Position_y <= Sea_Total_Height * Sea_Fourth_Layer)
        {
            if(Standard_Time < Time.timeSinceLevelLoad)
            {
                // Band 4 has the shortest interval, 1.04 to 1.24 seconds, so the deepest band
                // spawns most often.
                Standard_Rate = Random.Range(Standard_Rate_Radom_Min - 0.36f, Standard_Rate_Radom_Max - 0.36f);
                Standard_Time = Time.timeSinceLevelLoad + Standard_Rate;

                Sea_Layer = 4;
                Sea_Chance = Random.Range(0 + Scarcity_Increase_Value, 100);

                if (Sea_Chance >= 0 && Sea_Chance < 80)
                {
                    // Types 1..7. Only a roll of 5, the group fish here, is rerolled once.
                    Fish_Type = Random.Range(1, 8);
                    if(Fish_Type == 5)
                    {
                        Fish_Type = Random.Range(1, 8);
                    }
                }

                if (Sea_Chance >= 80 && Sea_Chance < 95)
                {
                    Fish_Type = Random.Range(8, 11);
                }

                if (Sea_Chance >= 95 && Sea_Chance < 100)
                {
                    Fish_Type = Random.Range(11, 13);
                }

                Fish_Prefab(Sea_Layer, Fish_Type);
            }
        }
    }

    /// <summary>
    /// Maps a band and a type to prefabs; a band outside 1 to 4 or a type outside 1 to 12 spawns
    /// nothing. Each spawn uses transform.position at the moment of the call, so where fish appear
    /// follows the drift, and each uses identity rotation whatever the spawner's own rotation is.
    /// </summary>
    private void Fish_Prefab(int Sea_Layer, int Fish_Type)
    {
        if (Sea_Layer == 1)
        {
            if (Fish_Type == 1)
            {
                Instantiate(Fish_1, transform.position, Quaternion.Euler(0, 0, 0));
            }

            else if (Fish_Type == 2)
            {
                Instantiate(Fish_2, transform.position, Quaternion.Euler(0, 0, 0));
            }

            else if (Fish_Type == 3)
            {
                Instantiate(Fish_3, transform.position, Quaternion.Euler(0, 0, 0));
            }

            else if (Fish_Type == 4)
            {
                Instantiate(Fish_4, transform.position, Quaternion.Euler(0, 0, 0));
            }

            else if (Fish_Type == 5)
            {
                Instantiate(Fish_5, transform.position, Quaternion.Euler(0, 0, 0));
            }

            else if (Fish_Type == 6)
            {
                Instantiate(Fish_6, transform.position, Quaternion.Euler(0, 0, 0));
            }

            else if (Fish_Type == 7)
            {
                Instantiate(Fish_7, transform.position, Quaternion.Euler(0, 0, 0));
            }

            else if (Fish_Type == 8)
            {
                // Group spawn: the leader at the spawner and five Fish_8_1 copies at fixed
                // offsets, the first at x - 0.021, y + 0.542. The same five offsets are repeated
                // in the group blocks of all four bands, so changing the formation means editing
                // each of them.
                Instantiate(Fish_8, transform.position, Quaternion.Euler(0, 0, 0));
                Vector3 Fish_8_1_Position = new Vector3(transform.position.x - 0.021f, transform.position.y + 0.542f, transform.position.z);
                Instantiate(Fish_8_1, Fish_8_1_Position, Quaternion.Euler(0, 0, 0));

                Vector3 Fish_8_2_Position = new Vector3(transform.position.x - 0.513f, transform.position.y + 0.397f, transform.position.z);
                Instantiate(Fish_8_1, Fish_8_2_Position, Quaternion.Euler(0, 0, 0));

                Vector3 Fish_8_3_Position = new Vector3(transform.position.x + 0.589f, transform.position.y + 0.397f, transform.position.z);
                Instantiate(Fish_8_1, Fish_8_3_Position, Quaternion.Euler(0, 0, 0));

                Vector3 Fish_8_4_Position = new Vector3(transform.position.x + 0.619f, transform.position.y + 0.166f, transform.position.z);
                Instantiate(Fish_8_1, Fish_8_4_Position, Quaternion.Euler(0, 0, 0));

                Vector3 Fish_8_5_Position = new Vector3(transform.position.x - 0.628f, transform.position.y + 0.161f, transform.position.z);
                Instantiate(Fish_8_1, Fish_8_5_Position, Quaternion.Euler(0, 0, 0));
            }

            else if (Fish_Type == 9)
            {
                Instantiate(Fish_9, transform.position, Quaternion.Euler(0, 0, 0));
            }

            else if (Fish_Type == 10)
            {
                Instantiate(Fish_10, transform.position, Quaternion.Euler(0, 0, 0));
            }

            else if (Fish_Type == 11)
            {
                Instantiate(Fish_11, transform.position, Quaternion.Euler(0, 0, 0));
            }

            else if(Fish_Type == 12)
            {
                Instantiate(Fish_12, transform.position, Quaternion.Euler(0, 0, 0));
            }
        }

        else if (Sea_Layer == 2)
        {
            // Band 2 uses Fish_13 to Fish_24: type T gives Fish_(12+T).
            if (Fish_Type == 1)
            {
                Instantiate(Fish_13, transform.position, Quaternion.Euler(0, 0, 0));
            }

            else if (Fish_Type == 2)
            {
                Instantiate(Fish_14, transform.position, Quaternion.Euler(0, 0, 0));
            }

            else if (Fish_Type == 3)
            {
                Instantiate(Fish_15, transform.position, Quaternion.Euler(0, 0, 0));
            }

            else if (Fish_Type == 4)
            {
                Instantiate(Fish_16, transform.position, Quaternion.Euler(0, 0, 0));
            }

            else if (Fish_Type == 5)
            {
                // Band 2's group: Fish_17 plus five Fish_17_1 in the same formation as band 1.
                Instantiate(Fish_17, transform.position, Quaternion.Euler(0, 0, 0));
                Vector3 Fish_17_1_Position = new Vector3(transform.position.x - 0.021f, transform.position.y + 0.542f, transform.position.z);
                Instantiate(Fish_17_1, Fish_17_1_Position, Quaternion.Euler(0, 0, 0));

                Vector3 Fish_17_2_Position = new Vector3(transform.position.x - 0.513f, transform.position.y + 0.397f, transform.position.z);
                Instantiate(Fish_17_1, Fish_17_2_Position, Quaternion.Euler(0, 0, 0));

                Vector3 Fish_17_3_Position = new Vector3(transform.position.x + 0.589f, transform.position.y + 0.397f, transform.position.z);
                Instantiate(Fish_17_1, Fish_17_3_Position, Quaternion.Euler(0, 0, 0));

                Vector3 Fish_17_4_Position = new Vector3(transform.position.x + 0.619f, transform.position.y + 0.166f, transform.position.z);
                Instantiate(Fish_17_1, Fish_17_4_Position, Quaternion.Euler(0, 0, 0));

                Vector3 Fish_17_5_Position = new Vector3(transform.position.x - 0.628f, transform.position.y + 0.161f, transform.position.z);
                Instantiate(Fish_17_1, Fish_17_5_Position, Quaternion.Euler(0, 0, 0));
            }

            else if (Fish_Type == 6)
            {
                Instantiate(Fish_18, transform.position, Quaternion.Euler(0, 0, 0));
            }

            else if (Fish_Type == 7)
            {
                Instantiate(Fish_19, transform.position, Quaternion.Euler(0, 0, 0));
            }

            else if (Fish_Type == 8)
            {
                Instantiate(Fish_20, transform.position, Quaternion.Euler(0, 0, 0));
            }

            else if (Fish_Type == 9)
            {
                Instantiate(Fish_21, transform.position, Quaternion.Euler(0, 0, 0));
            }

            else if (Fish_Type == 10)
            {
                Instantiate(Fish_22, transform.position, Quaternion.Euler(0, 0, 0));
            }

            else if (Fish_Type == 11)
            {
                Instantiate(Fish_23, transform.position, Quaternion.Euler(0, 0, 0));
            }

            else if (Fish_Type == 12)
            {
                Instantiate(Fish_24, transform.position, Quaternion.Euler(0, 0, 0));
            }
        }

        else if (Sea_Layer == 3)
        {
            // Band 3 uses Fish_(24+T); here the group is type 3.
            if (Fish_Type == 1)
            {
                Instantiate(Fish_25, transform.position, Quaternion.Euler(0, 0, 0));
            }

            else if (Fish_Type == 2)
            {
                Instantiate(Fish_26, transform.position, Quaternion.Euler(0, 0, 0));
            }

            else if (Fish_Type == 3)
            {
                // Band 3's group: Fish_27 plus five Fish_27_1 at the shared offsets.
                Instantiate(Fish_27, transform.position, Quaternion.Euler(0, 0, 0));
                Vector3 Fish_27_1_Position = new Vector3(transform.position.x - 0.021f, transform.position.y + 0.542f, transform.position.z);
                Instantiate(Fish_27_1, Fish_27_1_Position, Quaternion.Euler(0, 0, 0));

                Vector3 Fish_27_2_Position = new Vector3(transform.position.x - 0.513f, transform.position.y + 0.397f, transform.position.z);
                Instantiate(Fish_27_1, Fish_27_2_Position, Quaternion.Euler(0, 0, 0));

                Vector3 Fish_27_3_Position = new Vector3(transform.position.x + 0.589f, transform.position.y + 0.397f, transform.position.z);
                Instantiate(Fish_27_1, Fish_27_3_Position, Quaternion.Euler(0, 0, 0));

                Vector3 Fish_27_4_Position = new Vector3(transform.position.x + 0.619f, transform.position.y + 0.166f, transform.position.z);
                Instantiate(Fish_27_1, Fish_27_4_Position, Quaternion.Euler(0, 0, 0));

                Vector3 Fish_27_5_Position = new Vector3(transform.position.x - 0.628f, transform.position.y + 0.161f, transform.position.z);
                Instantiate(Fish_27_1, Fish_27_5_Position, Quaternion.Euler(0, 0, 0));
            }

            else if (Fish_Type == 4)
            {
                Instantiate(Fish_28, transform.position, Quaternion.Euler(0, 0, 0));
            }

            else if (Fish_Type == 5)
            {
                Instantiate(Fish_29, transform.position, Quaternion.Euler(0, 0, 0));
            }

            else if (Fish_Type == 6)
            {
                Instantiate(Fish_30, transform.position, Quaternion.Euler(0, 0, 0));
            }

            else if (Fish_Type == 7)
            {
                Instantiate(Fish_31, transform.position, Quaternion.Euler(0, 0, 0));
            }

            else if (Fish_Type == 8)
            {
                Instantiate(Fish_32, transform.position, Quaternion.Euler(0, 0, 0));
            }

            else if (Fish_Type == 9)
            {
                Instantiate(Fish_33, transform.position, Quaternion.Euler(0, 0, 0));
            }

            else if (Fish_Type == 10)
            {
                Instantiate(Fish_34, transform.position, Quaternion.Euler(0, 0, 0));
            }

            else if (Fish_Type == 11)
            {
                Instantiate(Fish_35, transform.position, Quaternion.Euler(0, 0, 0));
            }

            else if (Fish_Type == 12)
            {
                Instantiate(Fish_36, transform.position, Quaternion.Euler(0, 0, 0));
            }
        }

        else if (Sea_Layer == 4)
        {
            // Band 4 uses Fish_(36+T); its group is type 5, matching the repeated roll in
            // Fish_Create.
            if (Fish_Type == 1)
            {
                Instantiate(Fish_37, transform.position, Quaternion.Euler(0, 0, 0));
            }

            else if (Fish_Type == 2)
            {
                Instantiate(Fish_38, transform.position, Quaternion.Euler(0, 0, 0));
            }

            else if (Fish_Type == 3)
            {
                Instantiate(Fish_39, transform.position, Quaternion.Euler(0, 0, 0));
            }

            else if (Fish_Type == 4)
            {
                Instantiate(Fish_40, transform.position, Quaternion.Euler(0, 0, 0));
            }

            else if (Fish_Type == 5)
            {
                // Band 4's group: Fish_41 plus five Fish_41_1 at the shared offsets.
                Instantiate(Fish_41, transform.position, Quaternion.Euler(0, 0, 0));
                Vector3 Fish_41_1_Position = new Vector3(transform.position.x - 0.021f, transform.position.y + 0.542f, transform.position.z);
                Instantiate(Fish_41_1, Fish_41_1_Position, Quaternion.Euler(0, 0, 0));

                Vector3 Fish_41_2_Position = new Vector3(transform.position.x - 0.513f, transform.position.y + 0.397f, transform.position.z);
                Instantiate(Fish_41_1, Fish_41_2_Position, Quaternion.Euler(0, 0, 0));


                Vector3 Fish_41_3_Position = new Vector3(transform.position.x + 0.589f, transform.position.y + 0.397f, transform.position.z);
                Instantiate(Fish_41_1, Fish_41_3_Position, Quaternion.Euler(0, 0, 0));


                Vector3 Fish_41_4_Position = new Vector3(transform.position.x + 0.619f, transform.position.y + 0.166f, transform.position.z);
                Instantiate(Fish_41_1, Fish_41_4_Position, Quaternion.Euler(0, 0, 0));


                Vector3 Fish_41_5_Position = new Vector3(transform.position.x - 0.628f, transform.position.y + 0.161f, transform.position.z);
                Instantiate(Fish_41_1, Fish_41_5_Position, Quaternion.Euler(0, 0, 0));
            }

            else if (Fish_Type == 6)
            {
                Instantiate(Fish_42, transform.position, Quaternion.Euler(0, 0, 0));
            }

            else if (Fish_Type == 7)
            {
                Instantiate(Fish_43, transform.position, Quaternion.Euler(0, 0, 0));
            }

            else if (Fish_Type == 8)
            {
                Instantiate(Fish_44, transform.position, Quaternion.Euler(0, 0, 0));
            }

            else if (Fish_Type == 9)
            {
                Instantiate(Fish_45, transform.position, Quaternion.Euler(0, 0, 0));
            }

            else if (Fish_Type == 10)
            {
                Instantiate(Fish_46, transform.position, Quaternion.Euler(0, 0, 0));
            }

            else if (Fish_Type == 11)
            {
                Instantiate(Fish_47, transform.position, Quaternion.Euler(0, 0, 0));
            }

            else if (Fish_Type == 12)
            {
                Instantiate(Fish_48, transform.position, Quaternion.Euler(0, 0, 0));
            }
        }
    }
}
