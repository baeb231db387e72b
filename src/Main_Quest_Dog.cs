/*
 * Chooses a target fish for a quest once and shows its picture. Start first calls Main_Quest_Code.
 * While the saved flag FishLOL_Quest_Val is 0, that method draws a random fish number from a range
 * set by the saved depth. It stores the number under FishLOL_Quest_Fish and sets the flag to 1, so
 * later scene loads keep the same fish. Start then reads the stored number back into
 * Fish_Quest_Random, and Quest_Fish_Image maps it to one of the Inspector sprites on the UI object
 * named Quest_Image; reading before the draw would show the previous quest's fish.
 */
using UnityEngine;
using UnityEngine.UI;

public class Main_Quest_Dog : MonoBehaviour {

    /// <summary>
    /// These sprites are assigned in the Inspector, and a stored number n selects fish_n. Numbers 1
    /// to 51 each have a slot, so a slot left unassigned puts a null sprite on the Image when its
    /// number comes up.
    /// </summary>
    public Sprite fish_1, fish_2, fish_3, fish_4, fish_5, fish_6, fish_7, fish_8, fish_9, fish_10, fish_11,
        fish_12, fish_13, fish_14, fish_15, fish_16, fish_17, fish_18, fish_19, fish_20, fish_21, fish_22, fish_23,
        fish_24, fish_25, fish_26, fish_27, fish_28, fish_29, fish_30, fish_31, fish_32, fish_33, fish_34, fish_35,
        fish_36, fish_37, fish_38, fish_39, fish_40, fish_41, fish_42, fish_43, fish_44, fish_45, fish_46, fish_47,
        fish_48, fish_49, fish_50, fish_51;

    /// <summary>
    /// Fish_Quest_Val is the quest flag (0 means none, 1 means one is saved). Quest_Deep is the
    /// saved depth and is read only when drawing. Fish_Quest_Random is the fish number that ends up
    /// displayed.
    /// </summary>
    int Fish_Quest_Val, Quest_Deep, Fish_Quest_Random;

    void Start () {

        Main_Quest_Code();

        // This reads the saved number even when a fresh one was just drawn, so the field matches
        // storage. If the key has never been written, GetInt returns 0, and no sprite is assigned
        // below.
        Fish_Quest_Random = PlayerPrefs.GetInt("FishLOL_Quest_Fish");

        Quest_Fish_Image();
    }
	
    void Update () {

    }

    /// <summary>
    /// Draws and saves a quest fish only when none is pending. Once the flag is 1, this method does
    /// nothing, so the same fish persists across scenes until the saved flag is 0 again.
    /// </summary>
    void Main_Quest_Code()
    {
        Fish_Quest_Val = PlayerPrefs.GetInt("FishLOL_Quest_Val");

        if (Fish_Quest_Val == 0)
        {
            Quest_Deep = PlayerPrefs.GetInt("FishLOL_Quest_Deep");

            // The pool widens with depth because Random.Range with integer arguments excludes its
            // upper bound: depth 0 to 99 gives 1 to 12, 100 to 199 gives 1 to 24, 200 to 399 gives
            // 1 to 36, and 400 or more gives 1 to 48. For example, depth 150 falls in the second
            // band and can give any fish from 1 to 24.
            if (Quest_Deep >= 0 && Quest_Deep < 100)
            {
                Fish_Quest_Random = Random.Range(1, 13);
            }
            else if (Quest_Deep >= 100 && Quest_Deep < 200)
            {
                Fish_Quest_Random = Random.Range(1, 25);
            }
            else if (Quest_Deep >= 200 && Quest_Deep < 400)
            {
                Fish_Quest_Random = Random.Range(1, 37);
            }
            else if (Quest_Deep >= 400)
            {
                // The deepest band tops out at 48, so this method never draws fish 49 to 51. Those
                // sprites appear only if the stored number is already one of them.
                Fish_Quest_Random = Random.Range(1, 49);
            }

            // If the depth is negative, no band matches and the current field value is saved,
            // which is 0 on a fresh start.
            PlayerPrefs.SetInt("FishLOL_Quest_Fish", Fish_Quest_Random);

            // The fish number is saved before the flag, so a stored fish exists whenever the flag
            // reads 1.
            Fish_Quest_Val = 1;

            PlayerPrefs.SetInt("FishLOL_Quest_Val", Fish_Quest_Val);
        }
    }

    /// <summary>
    /// Looks up the object named Quest_Image and sets its Image sprite to the one matching
    /// Fish_Quest_Random. The tests are separate ifs, but their values are distinct, so at most one
    /// branch runs. A number of 0, a negative number or one above 51 matches none and leaves the
    /// current sprite as it was. GameObject.Find returns only active objects, so if Quest_Image is
    /// missing or inactive, the matching branch throws a NullReferenceException.
    /// </summary>
    void Quest_Fish_Image()
    {
        // Number 1 maps to fish_1, and each later block follows the same pattern up to 51; a
        // stored 24, for example, sets fish_24.
        if (Fish_Quest_Random == 1)
        {
            GameObject.Find("Quest_Image").GetComponent<Image>().sprite = fish_1;
        }

        if (Fish_Quest_Random == 2)
        {
            GameObject.Find("Quest_Image").GetComponent<Image>().sprite = fish_2;
        }

        if (Fish_Quest_Random == 3)
        {
            GameObject.Find("Quest_Image").GetComponent<Image>().sprite = fish_3;
        }

        if (Fish_Quest_Random == 4)
        {
            GameObject.Find("Quest_Image").GetComponent<Image>().sprite = fish_4;
        }

        if (Fish_Quest_Random == 5)
        {
            GameObject.Find("Quest_Image").GetComponent<Image>().sprite = fish_5;
        }

        if (Fish_Quest_Random == 6)
        {
            GameObject.Find("Quest_Image").GetComponent<Image>().sprite = fish_6;
        }

        if (Fish_Quest_Random == 7)
        {
            GameObject.Find("Quest_Image").GetComponent<Image>().sprite = fish_7;
        }

        if (Fish_Quest_Random == 8)
        {
            GameObject.Find("Quest_Image").GetComponent<Image>().sprite = fish_8;
        }

        if (Fish_Quest_Random == 9)
        {
            GameObject.Find("Quest_Image").GetComponent<Image>().sprite = fish_9;
        }

        if (Fish_Quest_Random == 10)
        {
            GameObject.Find("Quest_Image").GetComponent<Image>().sprite = fish_10;
        }

        if (Fish_Quest_Random == 11)
        {
            GameObject.Find("Quest_Image").GetComponent<Image>().sprite = fish_11;
        }

        if (Fish_Quest_Random == 12)
        {
            GameObject.Find("Quest_Image").GetComponent<Image>().sprite = fish_12;
        }

        if (Fish_Quest_Random == 13)
        {
            GameObject.Find("Quest_Image").GetComponent<Image>().sprite = fish_13;
        }

        if (Fish_Quest_Random == 14)
        {
            GameObject.Find("Quest_Image").GetComponent<Image>().sprite = fish_14;
        }

        if (Fish_Quest_Random == 15)
        {
            GameObject.Find("Quest_Image").GetComponent<Image>().sprite = fish_15;
        }

        if (Fish_Quest_Random == 16)
        {
            GameObject.Find("Quest_Image").GetComponent<Image>().sprite = fish_16;
        }

        if (Fish_Quest_Random == 17)
        {
            GameObject.Find("Quest_Image").GetComponent<Image>().sprite = fish_17;
        }

        if (Fish_Quest_Random == 18)
        {
            GameObject.Find("Quest_Image").GetComponent<Image>().sprite = fish_18;
        }

        if (Fish_Quest_Random == 19)
        {
            GameObject.Find("Quest_Image").GetComponent<Image>().sprite = fish_19;
        }

        if (Fish_Quest_Random == 20)
        {
            GameObject.Find("Quest_Image").GetComponent<Image>().sprite = fish_20;
        }

        if (Fish_Quest_Random == 21)
        {
            GameObject.Find("Quest_Image").GetComponent<Image>().sprite = fish_21;
        }

        if (Fish_Quest_Random == 22)
        {
            GameObject.Find("Quest_Image").GetComponent<Image>().sprite = fish_22;
        }

        if (Fish_Quest_Random == 23)
        {
            GameObject.Find("Quest_Image").GetComponent<Image>().sprite = fish_23;
        }

        if (Fish_Quest_Random == 24)
        {
            GameObject.Find("Quest_Image").GetComponent<Image>().sprite = fish_24;
        }

        if (Fish_Quest_Random == 25)
        {
            GameObject.Find("Quest_Image").GetComponent<Image>().sprite = fish_25;
        }

        if (Fish_Quest_Random == 26)
        {
            GameObject.Find("Quest_Image").GetComponent<Image>().sprite = fish_26;
        }

        if (Fish_Quest_Random == 27)
        {
            GameObject.Find("Quest_Image").GetComponent<Image>().sprite = fish_27;
        }

        if (Fish_Quest_Random == 28)
        {
            GameObject.Find("Quest_Image").GetComponent<Image>().sprite = fish_28;
        }

        if (Fish_Quest_Random == 29)
        {
            GameObject.Find("Quest_Image").GetComponent<Image>().sprite = fish_29;
        }

        if (Fish_Quest_Random == 30)
        {
            GameObject.Find("Quest_Image").GetComponent<Image>().sprite = fish_30;
        }

        if (Fish_Quest_Random == 31)
        {
            GameObject.Find("Quest_Image").GetComponent<Image>().sprite = fish_31;
        }

        if (Fish_Quest_Random == 32)
        {
            GameObject.Find("Quest_Image").GetComponent<Image>().sprite = fish_32;
        }

        if (Fish_Quest_Random == 33)
        {
            GameObject.Find("Quest_Image").GetComponent<Image>().sprite = fish_33;
        }

        if (Fish_Quest_Random == 34)
        {
            GameObject.Find("Quest_Image").GetComponent<Image>().sprite = fish_34;
        }

        if (Fish_Quest_Random == 35)
        {
            GameObject.Find("Quest_Image").GetComponent<Image>().sprite = fish_35;
        }

        if (Fish_Quest_Random == 36)
        {
            GameObject.Find("Quest_Image").GetComponent<Image>().sprite = fish_36;
        }

        if (Fish_Quest_Random == 37)
        {
            GameObject.Find("Quest_Image").GetComponent<Image>().sprite = fish_37;
        }

        if (Fish_Quest_Random == 38)
        {
            GameObject.Find("Quest_Image").GetComponent<Image>().sprite = fish_38;
        }

        if (Fish_Quest_Random == 39)
        {
            GameObject.Find("Quest_Image").GetComponent<Image>().sprite = fish_39;
        }

        if (Fish_Quest_Random == 40)
        {
            GameObject.Find("Quest_Image").GetComponent<Image>().sprite = fish_40;
        }

        if (Fish_Quest_Random == 41)
        {
            GameObject.Find("Quest_Image").GetComponent<Image>().sprite = fish_41;
        }

        if (Fish_Quest_Random == 42)
        {
            GameObject.Find("Quest_Image").GetComponent<Image>().sprite = fish_42;
        }

        if (Fish_Quest_Random == 43)
        {
            GameObject.Find("Quest_Image").GetComponent<Image>().sprite = fish_43;
        }

        if (Fish_Quest_Random == 44)
        {
            GameObject.Find("Quest_Image").GetComponent<Image>().sprite = fish_44;
        }

        if (Fish_Quest_Random == 45)
        {
            GameObject.Find("Quest_Image").GetComponent<Image>().sprite = fish_45;
        }

        if (Fish_Quest_Random == 46)
        {
            GameObject.Find("Quest_Image").GetComponent<Image>().sprite = fish_46;
        }

        if (Fish_Quest_Random == 47)
        {
            GameObject.Find("Quest_Image").GetComponent<Image>().sprite = fish_47;
        }

        if (Fish_Quest_Random == 48)
        {
            GameObject.Find("Quest_Image").GetComponent<Image>().sprite = fish_48;
        }

        if (Fish_Quest_Random == 49)
        {
            GameObject.Find("Quest_Image").GetComponent<Image>().sprite = fish_49;
        }

        if (Fish_Quest_Random == 50)
        {
            GameObject.Find("Quest_Image").GetComponent<Image>().sprite = fish_50;
        }

        if (Fish_Quest_Random == 51)
        {
            // This is the last mapping; there is no fallback branch after it.
            GameObject.Find("Quest_Image").GetComponent<Image>().sprite = fish_51;
        }
    }
}
