/*
 * Shows the player's saved progress on the main screen. Start finds the UI Text objects by their
 * scene names and copies the best-catch record, the control, power and speed stats and the raw
 * level value from PlayerPrefs into the static fields of Main_TotalManager. It then picks the
 * best-catch picture and turns the level value into a displayed level once. Update re-reads gold
 * and cash from PlayerPrefs every frame and rewrites every label from Main_TotalManager. It needs
 * the Text references that Start sets, and Unity runs Start before the first Update.
 */
using UnityEngine;
using UnityEngine.UI;

public class Main_TotalText : MonoBehaviour
{
    /// <summary>
    /// Displayed level computed by Lv_Calculation from the saved value; it is set only in Start and
    /// read in Update, so the label keeps the same level until this component starts again.
    /// </summary>
    int Main_Fish_Sec_Level;
    int Main_Fish_Sec_Gold;
    int Main_Fish_Sec_Cash;

    /// <summary>
    /// These references stay null until Start binds them by object name; Update writes to all ten
    /// of them every frame.
    /// </summary>
    Text Main_FishLevel_Text;
    Text Main_FishLOL_Cash_Text;
    Text Main_FishLOL_Gold_Text;
    Text Main_Best_Fish_Type_Text;
    Text Main_Best_Fish_Length_Text;
    Text Main_Best_Fish_Weight_Text;
    Text Main_Best_Fish_Score_Text;

    Text Main_FishLOL_Control_Text;
    Text Main_FishLOL_Power_Text;
    Text Main_FishLOL_Speed_Text;

    /// <summary>
    /// Sprites assigned in the Inspector; BestScore_Fish_Image uses fish_n for the nth name it
    /// tests, so adding a fish needs both a new field and a new branch.
    /// </summary>
    public Sprite fish_1;
    public Sprite fish_2;
    public Sprite fish_3;
    public Sprite fish_4;
    public Sprite fish_5;
    public Sprite fish_6;
    public Sprite fish_7;
    public Sprite fish_8;
    public Sprite fish_9;
    public Sprite fish_10;
    public Sprite fish_11;
    public Sprite fish_12;
    public Sprite fish_13;
    public Sprite fish_14;
    public Sprite fish_15;
    public Sprite fish_16;
    public Sprite fish_17;
    public Sprite fish_18;
    public Sprite fish_19;
    public Sprite fish_20;

    public Sprite fish_21;
    public Sprite fish_22;
    public Sprite fish_23;
    public Sprite fish_24;
    public Sprite fish_25;
    public Sprite fish_26;
    public Sprite fish_27;
    public Sprite fish_28;
    public Sprite fish_29;
    public Sprite fish_30;

    public Sprite fish_31;
    public Sprite fish_32;
    public Sprite fish_33;
    public Sprite fish_34;
    public Sprite fish_35;
    public Sprite fish_36;
    public Sprite fish_37;
    public Sprite fish_38;
    public Sprite fish_39;
    public Sprite fish_40;

    public Sprite fish_41;
    public Sprite fish_42;
    public Sprite fish_43;
    public Sprite fish_44;
    public Sprite fish_45;
    public Sprite fish_46;
    public Sprite fish_47;
    public Sprite fish_48;
    public Sprite fish_49;
    public Sprite fish_50;
    public Sprite fish_51;

    // Start is called before the first frame update
    void Start()
    {
        // GameObject.Find only returns an active object with exactly this name; if none exists it
        // returns null, GetComponent then throws, and the rest of Start does not run.
        Main_FishLevel_Text = GameObject.Find("Lv_Value_Text").GetComponent<Text>();
        Main_FishLOL_Cash_Text = GameObject.Find("Cash_Text").GetComponent<Text>();
        Main_FishLOL_Gold_Text = GameObject.Find("Gold_Text").GetComponent<Text>();
        Main_Best_Fish_Type_Text = GameObject.Find("Fish_Name_Text").GetComponent<Text>();
        Main_Best_Fish_Length_Text = GameObject.Find("Length_Text").GetComponent<Text>();
        Main_Best_Fish_Weight_Text = GameObject.Find("Weight_Text").GetComponent<Text>();
        Main_Best_Fish_Score_Text = GameObject.Find("Point_Text").GetComponent<Text>();

        Main_FishLOL_Control_Text = GameObject.Find("CONTROL_Value_Text").GetComponent<Text>();
        Main_FishLOL_Power_Text = GameObject.Find("POWER_Value_Text").GetComponent<Text>();
        Main_FishLOL_Speed_Text = GameObject.Find("SPEED_Value_Text").GetComponent<Text>();

        // PlayerPrefs.GetInt returns 0 for a key that was never saved, so before any record exists
        // the length, weight and score show as zero.
        Main_TotalManager.FishLOL_Name = PlayerPrefs.GetString("FishLOL_Score_Fish_Name");
        Main_TotalManager.FishLOL_Length = PlayerPrefs.GetInt("FishLOL_Score_Fish_Length");
        Main_TotalManager.FishLOL_Weight = PlayerPrefs.GetInt("FishLOL_Score_Fish_Weight");
        Main_TotalManager.FishLOL_Score = PlayerPrefs.GetInt("FishLOL_Score_Fish_Score");

        // This must run after the name has been loaded above, because the picture is chosen
        // from Main_TotalManager.FishLOL_Name.
        BestScore_Fish_Image();

        // These stats are loaded only here; Update shows whatever the static fields hold, so later
        // changes made through Main_TotalManager appear at once, while changes written only to
        // PlayerPrefs wait until Start runs again.
        Main_TotalManager.FishLOL_Control = PlayerPrefs.GetInt("FishLOL_Player_Control");
        Main_TotalManager.FishLOL_Power = PlayerPrefs.GetInt("FishLOL_Player_Power");
        Main_TotalManager.FishLOL_Speed = PlayerPrefs.GetInt("FishLOL_Player_Speed");

        // The raw value is kept unchanged in Main_TotalManager.FishLOL_Level; only the level
        // derived from it is displayed.
        Main_TotalManager.FishLOL_Level = PlayerPrefs.GetInt("FishLOL_Security_Level");
        Lv_Calculation(Main_TotalManager.FishLOL_Level);
    }

    // Update is called once per frame
    void Update()
    {
        // Unlike the other values, gold and cash are read from PlayerPrefs every frame, so an
        // amount saved elsewhere appears immediately, and any value put into these static fields
        // without saving is overwritten here.
        Main_TotalManager.FishLOL_Gold = PlayerPrefs.GetInt("FishLOL_Security_Gold");
        Main_TotalManager.FishLOL_Cash = PlayerPrefs.GetInt("FishLOL_Security_Cash");

        // "N0" formats with the current culture's group separator and no decimals, so 12345 shows
        // as "12,345" under an English culture.
        Main_FishLevel_Text.text = "Lv" + Main_Fish_Sec_Level.ToString("N0");
        Main_FishLOL_Gold_Text.text = Main_TotalManager.FishLOL_Gold.ToString("N0");
        Main_FishLOL_Cash_Text.text = Main_TotalManager.FishLOL_Cash.ToString("N0");

        // The saved name is shown as it is, even when BestScore_Fish_Image found no picture for
        // it.
        Main_Best_Fish_Type_Text.text = Main_TotalManager.FishLOL_Name;
        Main_Best_Fish_Length_Text.text = Main_TotalManager.FishLOL_Length.ToString("N0") + "cm";
        // Weight is stored as an integer in tenths of a kilogram: a stored 123 times 0.1f gives
        // 12.3, shown with one decimal as "12.3kg".
        Main_Best_Fish_Weight_Text.text = (Main_TotalManager.FishLOL_Weight * 0.1f).ToString("N1") + "kg";
        Main_Best_Fish_Score_Text.text = Main_TotalManager.FishLOL_Score.ToString("N0") + "point";

        Main_FishLOL_Control_Text.text = Main_TotalManager.FishLOL_Control.ToString("N0");
        Main_FishLOL_Power_Text.text = Main_TotalManager.FishLOL_Power.ToString("N0");
        Main_FishLOL_Speed_Text.text = Main_TotalManager.FishLOL_Speed.ToString("N0");
    }

    /// <summary>
    /// Gives level 1 plus the count of thresholds strictly below Value, where the thresholds are
    /// 1000, 2000, 4000, 7000, 11000 and so on, so 1001 to 2000 is level 2 and 2001 to 4000 is
    /// level 3.
    /// </summary>
    void Lv_Calculation(int Value)
    {
        Main_Fish_Sec_Level = 1;

        // Trace for Value 2500: 1000 < 2500 makes Level_Exp 2000, Level_Gap 2000 and the level 2;
        // 2000 < 2500 makes Level_Exp 4000, Level_Gap 3000 and the level 3; 4000 is not below
        // 2500, so the result is 3. Because the test is strict, a Value of exactly 1000 stays at
        // level 1, as do zero and negative values.
        int Level_Exp = 1000;
        int Level_Gap = 1000;
        int Gap_Increase = 1000;
        // Each gap is 1000 more than the last. The result is written to Main_Fish_Sec_Level rather
        // than returned, and Update displays it from there.
        while(Level_Exp < Value)
        {
            // Level_Exp takes the old gap before the gap grows; swapping these two lines would
            // shift every threshold upward.
            Level_Exp += Level_Gap;
            Level_Gap += Gap_Increase;
            Main_Fish_Sec_Level += 1;
        }
    }

    /// <summary>
    /// Chooses the best-catch picture by matching the saved name against fixed strings. The
    /// comparison is exact and case-sensitive, so the name the game saves must match these literals
    /// character for character, including forms like "Naso Tang" and "Pacific_sailfish". If
    /// the name matches none of them, the Image keeps whatever sprite it already had.
    /// </summary>
    void BestScore_Fish_Image()
    {
        // Each matching branch looks up "Fish_Image" by name again; if that object is missing or
        // inactive, Find returns null and GetComponent throws. The names are all different, so at
        // most one branch can match.
        if(Main_TotalManager.FishLOL_Name == "Seahorse")
            GameObject.Find("Fish_Image").GetComponent<Image>().sprite = fish_1;
        else if (Main_TotalManager.FishLOL_Name == "Grass Puffer")
            GameObject.Find("Fish_Image").GetComponent<Image>().sprite = fish_2;
        else if (Main_TotalManager.FishLOL_Name == "Dusky Spinefoot")
            GameObject.Find("Fish_Image").GetComponent<Image>().sprite = fish_3;
        else if (Main_TotalManager.FishLOL_Name == "Flying Fish")
            GameObject.Find("Fish_Image").GetComponent<Image>().sprite = fish_4;
        else if (Main_TotalManager.FishLOL_Name == "Pacific Needlefish")
            GameObject.Find("Fish_Image").GetComponent<Image>().sprite = fish_5;
        else if (Main_TotalManager.FishLOL_Name == "Bluefin Trevally")
            GameObject.Find("Fish_Image").GetComponent<Image>().sprite = fish_6;
        else if (Main_TotalManager.FishLOL_Name == "Pleuronectidae")
            GameObject.Find("Fish_Image").GetComponent<Image>().sprite = fish_7;
        else if (Main_TotalManager.FishLOL_Name == "Blue-lined Angelfish")
            GameObject.Find("Fish_Image").GetComponent<Image>().sprite = fish_8;
        else if (Main_TotalManager.FishLOL_Name == "Naso Tang")
            GameObject.Find("Fish_Image").GetComponent<Image>().sprite = fish_9;
        else if (Main_TotalManager.FishLOL_Name == "Blue-spotted Boxfish")
            GameObject.Find("Fish_Image").GetComponent<Image>().sprite = fish_10;
        else if (Main_TotalManager.FishLOL_Name == "Clownfish")
            GameObject.Find("Fish_Image").GetComponent<Image>().sprite = fish_11;
        else if (Main_TotalManager.FishLOL_Name == "Porcupine Fish")
            GameObject.Find("Fish_Image").GetComponent<Image>().sprite = fish_12;
        else if (Main_TotalManager.FishLOL_Name == "Prawn")
            GameObject.Find("Fish_Image").GetComponent<Image>().sprite = fish_13;
        else if (Main_TotalManager.FishLOL_Name == "Sawedged perch")
            GameObject.Find("Fish_Image").GetComponent<Image>().sprite = fish_14;
        else if (Main_TotalManager.FishLOL_Name == "Rockfish")
            GameObject.Find("Fish_Image").GetComponent<Image>().sprite = fish_15;
        else if (Main_TotalManager.FishLOL_Name == "Blackfin barracuda")
            GameObject.Find("Fish_Image").GetComponent<Image>().sprite = fish_16;
        else if (Main_TotalManager.FishLOL_Name == "Striped mullet")
            GameObject.Find("Fish_Image").GetComponent<Image>().sprite = fish_17;
        else if (Main_TotalManager.FishLOL_Name == "Rainbow trout")
            GameObject.Find("Fish_Image").GetComponent<Image>().sprite = fish_18;
        else if (Main_TotalManager.FishLOL_Name == "Pinecone fish")
            GameObject.Find("Fish_Image").GetComponent<Image>().sprite = fish_19;
        else if (Main_TotalManager.FishLOL_Name == "Squirrelfish")
            GameObject.Find("Fish_Image").GetComponent<Image>().sprite = fish_20;

        else if (Main_TotalManager.FishLOL_Name == "Sea goldie")
            GameObject.Find("Fish_Image").GetComponent<Image>().sprite = fish_21;
        else if (Main_TotalManager.FishLOL_Name == "Apogon leptacanthus")
            GameObject.Find("Fish_Image").GetComponent<Image>().sprite = fish_22;
        else if (Main_TotalManager.FishLOL_Name == "Look Down")
            GameObject.Find("Fish_Image").GetComponent<Image>().sprite = fish_23;
        else if (Main_TotalManager.FishLOL_Name == "Moorish idol")
            GameObject.Find("Fish_Image").GetComponent<Image>().sprite = fish_24;
        else if (Main_TotalManager.FishLOL_Name == "Cuttlefish")
            GameObject.Find("Fish_Image").GetComponent<Image>().sprite = fish_25;
        else if (Main_TotalManager.FishLOL_Name == "Redspotted Hawkfish")
            GameObject.Find("Fish_Image").GetComponent<Image>().sprite = fish_26;
        else if (Main_TotalManager.FishLOL_Name == "Rock bream")
            GameObject.Find("Fish_Image").GetComponent<Image>().sprite = fish_27;
        else if (Main_TotalManager.FishLOL_Name == "Blotched foxface")
            GameObject.Find("Fish_Image").GetComponent<Image>().sprite = fish_28;
        else if (Main_TotalManager.FishLOL_Name == "Longwing searobin")
            GameObject.Find("Fish_Image").GetComponent<Image>().sprite = fish_29;
        else if (Main_TotalManager.FishLOL_Name == "Pacific cod")
            GameObject.Find("Fish_Image").GetComponent<Image>().sprite = fish_30;

        else if (Main_TotalManager.FishLOL_Name == "Pinnatus batfish")
            GameObject.Find("Fish_Image").GetComponent<Image>().sprite = fish_31;
        else if (Main_TotalManager.FishLOL_Name == "French Angelfish")
            GameObject.Find("Fish_Image").GetComponent<Image>().sprite = fish_32;
        else if (Main_TotalManager.FishLOL_Name == "Mahi-mahi")
            GameObject.Find("Fish_Image").GetComponent<Image>().sprite = fish_33;
        else if (Main_TotalManager.FishLOL_Name == "Luna lion fish")
            GameObject.Find("Fish_Image").GetComponent<Image>().sprite = fish_34;
        else if (Main_TotalManager.FishLOL_Name == "Pacific_sailfish")
            GameObject.Find("Fish_Image").GetComponent<Image>().sprite = fish_35;
        else if (Main_TotalManager.FishLOL_Name == "Asian arowana")
            GameObject.Find("Fish_Image").GetComponent<Image>().sprite = fish_36;
        else if (Main_TotalManager.FishLOL_Name == "Jellyfish")
            GameObject.Find("Fish_Image").GetComponent<Image>().sprite = fish_37;
        else if (Main_TotalManager.FishLOL_Name == "Moontail bullseye")
            GameObject.Find("Fish_Image").GetComponent<Image>().sprite = fish_38;
        else if (Main_TotalManager.FishLOL_Name == "Giant Grouper")
            GameObject.Find("Fish_Image").GetComponent<Image>().sprite = fish_39;
        else if (Main_TotalManager.FishLOL_Name == "Red dragonet")
            GameObject.Find("Fish_Image").GetComponent<Image>().sprite = fish_40;

        else if (Main_TotalManager.FishLOL_Name == "Pacific saury")
            GameObject.Find("Fish_Image").GetComponent<Image>().sprite = fish_41;
        else if (Main_TotalManager.FishLOL_Name == "Skipjack tuna")
            GameObject.Find("Fish_Image").GetComponent<Image>().sprite = fish_42;
        else if (Main_TotalManager.FishLOL_Name == "Lumpfish")
            GameObject.Find("Fish_Image").GetComponent<Image>().sprite = fish_43;
        else if (Main_TotalManager.FishLOL_Name == "Sawshark")
            GameObject.Find("Fish_Image").GetComponent<Image>().sprite = fish_44;
        else if (Main_TotalManager.FishLOL_Name == "Humphead wrasse")
            GameObject.Find("Fish_Image").GetComponent<Image>().sprite = fish_45;
        else if (Main_TotalManager.FishLOL_Name == "Common mola")
            GameObject.Find("Fish_Image").GetComponent<Image>().sprite = fish_46;
        else if (Main_TotalManager.FishLOL_Name == "Great white shark")
            GameObject.Find("Fish_Image").GetComponent<Image>().sprite = fish_47;
        else if (Main_TotalManager.FishLOL_Name == "Blue Whale")
            GameObject.Find("Fish_Image").GetComponent<Image>().sprite = fish_48;
        else if (Main_TotalManager.FishLOL_Name == "Sea urchin")
            GameObject.Find("Fish_Image").GetComponent<Image>().sprite = fish_49;
        else if (Main_TotalManager.FishLOL_Name == "Turbo cornutus")
            GameObject.Find("Fish_Image").GetComponent<Image>().sprite = fish_50;
        else if (Main_TotalManager.FishLOL_Name == "Giant clam")
            GameObject.Find("Fish_Image").GetComponent<Image>().sprite = fish_51;
    }
}
