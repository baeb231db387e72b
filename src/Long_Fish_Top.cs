/*
 * Spawns fish prefabs at this object's position while Hook_Player.Gauge_Fish_Time is false. Each
 * frame Fish_Create finds which of four depth bands holds Play_Bg.Play_Bg_Position_y; each band's
 * bounds are Fish_Layer.Sea_Total_Height times one of the layer fractions. When the shared timer
 * has expired, it schedules the next spawn 2 to 4 seconds later and rolls a weighted type from 1
 * to 10. It then hands band and type to Fish_Prefab, which turns the pair into one of forty prefab
 * fields. Band n with type t selects Prefab_Long_Fish_ number 10×(n−1)+t. All the depth and gauge
 * state read here is static on Play_Bg, Fish_Layer and Hook_Player.
 */
using UnityEngine;

public class Long_Fish_Top : MonoBehaviour {
    /// <summary>
    /// Level time, from Time.timeSinceLevelLoad, after which the next spawn may happen. It starts
    /// at 0, so the first check inside any band passes as soon as level time exceeds zero. One
    /// timer serves all four bands, so crossing into a new band does not reset the wait.
    /// </summary>
    private float Long_Fish_Time = 0f;
    /// <summary>
    /// Delay in seconds last drawn for the gap to the next spawn. It is kept only so it can be
    /// added to the current level time.
    /// </summary>
    private float Long_Fish_Rate = 0f;
    /// <summary>
    /// Each new spawn waits between 2 and 4 seconds.
    /// </summary>
    private float Long_Fish_Rate_Radom_Max = 4f;
    /// <summary>
    /// The float overload of Random.Range can return either bound, so every delay lies in the
    /// closed range [2, 4].
    /// </summary>
    private float Long_Fish_Rate_Radom_Min = 2f;
    /// <summary>
    /// Band number from 1 to 4, set by whichever depth branch in Fish_Create matched. It chooses
    /// the block of ten prefabs in Fish_Prefab.
    /// </summary>
    private int Long_Sea_Layer = 0;

    /// <summary>
    /// Roll from 0 to 99 that weights the type group. 0–39 gives types 1–5, 40–79 gives types 6–8
    /// and 80–99 gives types 9–10.
    /// </summary>
    private int Long_Fish_Chance = 0;
    /// <summary>
    /// Type from 1 to 10 that picks the prefab within a band's block of ten.
    /// </summary>
    private int Long_Fish_Type = 0;
    /// <summary>
    /// Forty prefab references, ten per band: 1–10 for band 1, 11–20 for band 2, 21–30 for band 3
    /// and 31–40 for band 4. Every one must be assigned, because Instantiate throws when handed a
    /// null original.
    /// </summary>
    public GameObject Prefab_Long_Fish_1;
    public GameObject Prefab_Long_Fish_2;
    public GameObject Prefab_Long_Fish_3;
    public GameObject Prefab_Long_Fish_4;
    public GameObject Prefab_Long_Fish_5;
    public GameObject Prefab_Long_Fish_6;
    public GameObject Prefab_Long_Fish_7;
    public GameObject Prefab_Long_Fish_8;
    public GameObject Prefab_Long_Fish_9;
    public GameObject Prefab_Long_Fish_10;
    public GameObject Prefab_Long_Fish_11;
    public GameObject Prefab_Long_Fish_12;
    public GameObject Prefab_Long_Fish_13;
    public GameObject Prefab_Long_Fish_14;
    public GameObject Prefab_Long_Fish_15;
    public GameObject Prefab_Long_Fish_16;
    public GameObject Prefab_Long_Fish_17;
    public GameObject Prefab_Long_Fish_18;
    public GameObject Prefab_Long_Fish_19;
    public GameObject Prefab_Long_Fish_20;
    public GameObject Prefab_Long_Fish_21;
    public GameObject Prefab_Long_Fish_22;
    public GameObject Prefab_Long_Fish_23;
    public GameObject Prefab_Long_Fish_24;
    public GameObject Prefab_Long_Fish_25;
    public GameObject Prefab_Long_Fish_26;
    public GameObject Prefab_Long_Fish_27;
    public GameObject Prefab_Long_Fish_28;
    public GameObject Prefab_Long_Fish_29;
    public GameObject Prefab_Long_Fish_30;
    public GameObject Prefab_Long_Fish_31;
    public GameObject Prefab_Long_Fish_32;
    public GameObject Prefab_Long_Fish_33;
    public GameObject Prefab_Long_Fish_34;
    public GameObject Prefab_Long_Fish_35;
    public GameObject Prefab_Long_Fish_36;
    public GameObject Prefab_Long_Fish_37;
    public GameObject Prefab_Long_Fish_38;
    public GameObject Prefab_Long_Fish_39;
    public GameObject Prefab_Long_Fish_40;

    // Use this for initialization
    void Start () {
    }

    /// <summary>
    /// Polled every frame. While the gauge flag is set no spawn happens and the timer is not
    /// advanced. So when the flag clears, a spawn fires on the first frame if the deadline has
    /// already passed.
    /// </summary>
    void Update() {
        if (Hook_Player.Gauge_Fish_Time) { }
        else {
            Fish_Create();
        }
    }
    /// <summary>
    /// Band 1 covers (0, H×Sea_First_Layer], where H is Fish_Layer.Sea_Total_Height. Each later
    /// band runs from the previous upper bound, exclusive, to its own, inclusive. A y at or below
    /// 0, or above H×Sea_Fourth_Layer, spawns nothing. Example with assumed values H = 10 and
    /// Sea_First_Layer = 0.25: y = 2.5 is still band 1, while y = 2.51 falls into band 2.
    /// </summary>
    private void Fish_Create() {
        if (Play_Bg.Play_Bg_Position_y > 0f && Play_Bg.Play_Bg_Position_y <= Fish_Layer.Sea_Total_Height * Fish_Layer.Sea_First_Layer) {
            // The spawn fires only once level time has passed the stored deadline. Between spawns
            // this branch is skipped frame after frame.
            if (Long_Fish_Time < Time.timeSinceLevelLoad) {
                Long_Fish_Rate = Random.Range(Long_Fish_Rate_Radom_Min, Long_Fish_Rate_Radom_Max);
                // Example: at level time 12.0 with a drawn delay of 3.4, the next spawn becomes
                // possible just after 15.4 seconds.
                Long_Fish_Time = Time.timeSinceLevelLoad + Long_Fish_Rate;
                Long_Sea_Layer = 1;

                // The integer overload of Random.Range excludes its upper bound, so the roll is 0
                // to 99 and every value lands in exactly one of the three ranges below.
                Long_Fish_Chance = Random.Range(0, 100);

                // Each group draws uniformly with an exclusive upper bound, giving 1–5 here, 6–8
                // and 9–10 below. Per-type odds come out as 8% for each of types 1–5, about 13.3%
                // for each of types 6–8 and 10% for each of types 9–10. Example: a roll of 57
                // takes the second branch and yields 6, 7 or 8.
                if (Long_Fish_Chance >= 0 && Long_Fish_Chance < 40) {
                    Long_Fish_Type = Random.Range(1, 6);
                }
                // The three ranges do not overlap, so exactly one of these branches overwrites
                // Long_Fish_Type each spawn.
                if (Long_Fish_Chance >= 40 && Long_Fish_Chance < 80) {
                    Long_Fish_Type = Random.Range(6, 9);
                }
                if (Long_Fish_Chance >= 80 && Long_Fish_Chance < 100) {
                    Long_Fish_Type = Random.Range(9, 11);
                }
                // Passes the band and type just chosen; Fish_Prefab does the instantiation at this
                // object's position.
                Fish_Prefab(Long_Sea_Layer, Long_Fish_Type);
            }
        }
        else if (Play_Bg.Play_Bg_Position_y > Fish_Layer.Sea_Total_Height * Fish_Layer.Sea_First_Layer && Play_Bg.Play_Bg_Position_y <= Fish_Layer.Sea_Total_Height * Fish_Layer.Sea_Second_Layer) {
            if (Long_Fish_Time < Time.timeSinceLevelLoad) {
                Long_Fish_Rate = Random.Range(Long_Fish_Rate_Radom_Min, Long_Fish_Rate_Radom_Max);
                Long_Fish_Time = Time.timeSinceLevelLoad + Long_Fish_Rate;
                // Same timer and roll as band 1, but band 2 makes Fish_Prefab choose from prefabs
                // 11–20.
                Long_Sea_Layer = 2;

                Long_Fish_Chance = Random.Range(0, 100);

                if (Long_Fish_Chance >= 0 && Long_Fish_Chance < 40) {
                    Long_Fish_Type = Random.Range(1, 6);
                }
                if (Long_Fish_Chance >= 40 && Long_Fish_Chance < 80) {
                    Long_Fish_Type = Random.Range(6, 9);
                }
                if (Long_Fish_Chance >= 80 && Long_Fish_Chance < 100) {
                    Long_Fish_Type = Random.Range(9, 11);
                }
                Fish_Prefab(Long_Sea_Layer, Long_Fish_Type);
            }
        }
        else if (Play_Bg.Play_Bg_Position_y > Fish_Layer.Sea_Total_Height * Fish_Layer.Sea_Second_Layer && Play_Bg.Play_Bg_Position_y <= Fish_Layer.Sea_Total_Height * Fish_Layer.Sea_Third_Layer) {
            if (Long_Fish_Time < Time.timeSinceLevelLoad) {
                Long_Fish_Rate = Random.Range(Long_Fish_Rate_Radom_Min, Long_Fish_Rate_Radom_Max);
                Long_Fish_Time = Time.timeSinceLevelLoad + Long_Fish_Rate;
                // Band 3 makes Fish_Prefab choose from prefabs 21–30.
                Long_Sea_Layer = 3;

                Long_Fish_Chance = Random.Range(0, 100);

                if (Long_Fish_Chance >= 0 && Long_Fish_Chance < 40) {
                    Long_Fish_Type = Random.Range(1, 6);
                }
                if (Long_Fish_Chance >= 40 && Long_Fish_Chance < 80) {
                    Long_Fish_Type = Random.Range(6, 9);
                }
                if (Long_Fish_Chance >= 80 && Long_Fish_Chance < 100) {
                    Long_Fish_Type = Random.Range(9, 11);
                }
                Fish_Prefab(Long_Sea_Layer, Long_Fish_Type);
            }
        }
        else if (Play_Bg.Play_Bg_Position_y > Fish_Layer.Sea_Total_Height * Fish_Layer.Sea_Third_Layer && Play_Bg.Play_Bg_Position_y <= Fish_Layer.Sea_Total_Height * Fish_Layer.Sea_Fourth_Layer && Long_Fish_Time < Time.timeSinceLevelLoad) {
            // Here the deadline test sits inside the else-if condition instead of a nested if. The
            // outcome matches the other bands, since no branch follows this one. Band 4 chooses
            // from prefabs 31–40.
            Long_Fish_Rate = Random.Range(Long_Fish_Rate_Radom_Min, Long_Fish_Rate_Radom_Max);
            Long_Fish_Time = Time.timeSinceLevelLoad + Long_Fish_Rate;
            Long_Sea_Layer = 4;

            Long_Fish_Chance = Random.Range(0, 100);

            if (Long_Fish_Chance >= 0 && Long_Fish_Chance < 40) {
                Long_Fish_Type = Random.Range(1, 6);
            }
            if (Long_Fish_Chance >= 40 && Long_Fish_Chance < 80) {
                Long_Fish_Type = Random.Range(6, 9);
            }
            if (Long_Fish_Chance >= 80 && Long_Fish_Chance < 100) {
                Long_Fish_Type = Random.Range(9, 11);
            }
            Fish_Prefab(Long_Sea_Layer, Long_Fish_Type);
        }
    }
    /// <summary>
    /// Spawns the chosen prefab at this spawner's position with no rotation. Any Sea_Layer outside
    /// 1–4, or any Fish_Type outside 1–10, falls through every branch and spawns nothing. Example:
    /// Sea_Layer 3 with Fish_Type 4 picks Prefab_Long_Fish_24, since 10×2+4 = 24.
    /// </summary>
    private void Fish_Prefab(int Sea_Layer, int Fish_Type) {
        if (Sea_Layer == 1) {
            if (Fish_Type == 1) {
                // Band 1 maps type t straight to Prefab_Long_Fish_t, from 1 up to 10.
                Instantiate(Prefab_Long_Fish_1, transform.position, Quaternion.Euler(0, 0, 0));
            }
            else if (Fish_Type == 2) {
                Instantiate(Prefab_Long_Fish_2, transform.position, Quaternion.Euler(0, 0, 0));
            }
            else if (Fish_Type == 3) {
                Instantiate(Prefab_Long_Fish_3, transform.position, Quaternion.Euler(0, 0, 0));
            }
            else if (Fish_Type == 4) {
                Instantiate(Prefab_Long_Fish_4, transform.position, Quaternion.Euler(0, 0, 0));
            }
            else if (Fish_Type == 5) {
                Instantiate(Prefab_Long_Fish_5, transform.position, Quaternion.Euler(0, 0, 0));
            }
            else if (Fish_Type == 6) {
                Instantiate(Prefab_Long_Fish_6, transform.position, Quaternion.Euler(0, 0, 0));
            }
            else if (Fish_Type == 7) {
                Instantiate(Prefab_Long_Fish_7, transform.position, Quaternion.Euler(0, 0, 0));
            }
            else if (Fish_Type == 8) {
                Instantiate(Prefab_Long_Fish_8, transform.position, Quaternion.Euler(0, 0, 0));
            }
            else if (Fish_Type == 9) {
                Instantiate(Prefab_Long_Fish_9, transform.position, Quaternion.Euler(0, 0, 0));
            }
            else if (Fish_Type == 10) {
                Instantiate(Prefab_Long_Fish_10, transform.position, Quaternion.Euler(0, 0, 0));
            }
        }
        else if (Sea_Layer == 2) {
            // Band 2 adds ten to the type, so type 1 becomes Prefab_Long_Fish_11 and type 10
            // becomes Prefab_Long_Fish_20.
            if (Fish_Type == 1) {
                Instantiate(Prefab_Long_Fish_11, transform.position, Quaternion.Euler(0, 0, 0));
            }
            else if (Fish_Type == 2) {
                Instantiate(Prefab_Long_Fish_12, transform.position, Quaternion.Euler(0, 0, 0));
            }
            else if (Fish_Type == 3) {
                Instantiate(Prefab_Long_Fish_13, transform.position, Quaternion.Euler(0, 0, 0));
            }
            else if (Fish_Type == 4) {
                Instantiate(Prefab_Long_Fish_14, transform.position, Quaternion.Euler(0, 0, 0));
            }
            else if (Fish_Type == 5) {
                Instantiate(Prefab_Long_Fish_15, transform.position, Quaternion.Euler(0, 0, 0));
            }
            else if (Fish_Type == 6) {
                Instantiate(Prefab_Long_Fish_16, transform.position, Quaternion.Euler(0, 0, 0));
            }
            else if (Fish_Type == 7) {
                Instantiate(Prefab_Long_Fish_17, transform.position, Quaternion.Euler(0, 0, 0));
            }
            else if (Fish_Type == 8) {
                Instantiate(Prefab_Long_Fish_18, transform.position, Quaternion.Euler(0, 0, 0));
            }
            else if (Fish_Type == 9) {
                Instantiate(Prefab_Long_Fish_19, transform.position, Quaternion.Euler(0, 0, 0));
            }
            else if (Fish_Type == 10) {
                Instantiate(Prefab_Long_Fish_20, transform.position, Quaternion.Euler(0, 0, 0));
            }
        }
        else if (Sea_Layer == 3) {
            // Band 3 adds twenty, so the types cover Prefab_Long_Fish_21 to 30.
            if (Fish_Type == 1) {
                Instantiate(Prefab_Long_Fish_21, transform.position, Quaternion.Euler(0, 0, 0));
            }
            else if (Fish_Type == 2) {
                Instantiate(Prefab_Long_Fish_22, transform.position, Quaternion.Euler(0, 0, 0));
            }
            else if (Fish_Type == 3) {
                Instantiate(Prefab_Long_Fish_23, transform.position, Quaternion.Euler(0, 0, 0));
            }
            else if (Fish_Type == 4) {
                Instantiate(Prefab_Long_Fish_24, transform.position, Quaternion.Euler(0, 0, 0));
            }
            else if (Fish_Type == 5) {
                Instantiate(Prefab_Long_Fish_25, transform.position, Quaternion.Euler(0, 0, 0));
            }
            else if (Fish_Type == 6) {
                Instantiate(Prefab_Long_Fish_26, transform.position, Quaternion.Euler(0, 0, 0));
            }
            else if (Fish_Type == 7) {
                Instantiate(Prefab_Long_Fish_27, transform.position, Quaternion.Euler(0, 0, 0));
            }
            else if (Fish_Type == 8) {
                Instantiate(Prefab_Long_Fish_28, transform.position, Quaternion.Euler(0, 0, 0));
            }
            else if (Fish_Type == 9) {
                Instantiate(Prefab_Long_Fish_29, transform.position, Quaternion.Euler(0, 0, 0));
            }
            else if (Fish_Type == 10) {
                Instantiate(Prefab_Long_Fish_30, transform.position, Quaternion.Euler(0, 0, 0));
            }
        }
        else if (Sea_Layer == 4) {
            // Band 4 adds thirty, so the types cover Prefab_Long_Fish_31 to 40.
            if (Fish_Type == 1) {
                Instantiate(Prefab_Long_Fish_31, transform.position, Quaternion.Euler(0, 0, 0));
            }
            else if (Fish_Type == 2) {
                Instantiate(Prefab_Long_Fish_32, transform.position, Quaternion.Euler(0, 0, 0));
            }
            else if (Fish_Type == 3) {
                Instantiate(Prefab_Long_Fish_33, transform.position, Quaternion.Euler(0, 0, 0));
            }
            else if (Fish_Type == 4) {
                Instantiate(Prefab_Long_Fish_34, transform.position, Quaternion.Euler(0, 0, 0));
            }
            else if (Fish_Type == 5) {
                Instantiate(Prefab_Long_Fish_35, transform.position, Quaternion.Euler(0, 0, 0));
            }
            else if (Fish_Type == 6) {
                Instantiate(Prefab_Long_Fish_36, transform.position, Quaternion.Euler(0, 0, 0));
            }
            else if (Fish_Type == 7) {
                Instantiate(Prefab_Long_Fish_37, transform.position, Quaternion.Euler(0, 0, 0));
            }
            else if (Fish_Type == 8) {
                Instantiate(Prefab_Long_Fish_38, transform.position, Quaternion.Euler(0, 0, 0));
            }
            else if (Fish_Type == 9) {
                Instantiate(Prefab_Long_Fish_39, transform.position, Quaternion.Euler(0, 0, 0));
            }
            else if (Fish_Type == 10) {
                // Highest slot, reached only by band 4 with type 10, which needs a roll of 80 or
                // more.
                Instantiate(Prefab_Long_Fish_40, transform.position, Quaternion.Euler(0, 0, 0));
            }
        }

    }
}
