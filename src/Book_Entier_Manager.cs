/*
 * Drives an in-game collection book laid out as a 5 by 6 grid. Catch counts stored in PlayerPrefs
 * decide which of 30 equipment cells are unlocked, and the chosen equipment decides which cell
 * carries a highlight mask. Start binds the label Text components by scene name, then runs three
 * refreshes in order: the catch-count pass first, since it may write unlock flags, then the unlock
 * pass that reads those flags, then the mask pass. After that, Update only reacts to two static
 * flags, re-running the unlock pass or the mask pass when one is true and then clearing it. All
 * persistent state lives in PlayerPrefs keys; the component itself holds only scene references.
 */
using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// Each grid position k ties together Block_k, Equip_Mask_k, the labels
/// Fish_Collection_Box_k_Text_j and the scene object Equipment_Image_k. Positions are split among
/// three equipment slots, each list in item order 1 to 10: decoy items sit at 1, 4, 8, 11, 14, 17,
/// 19, 21, 25, 29; wheel items at 2, 6, 10, 13, 16, 18, 22, 24, 27, 30; rod items at 3, 5, 7, 9,
/// 12, 15, 20, 23, 26, 28.
/// </summary>
public class Book_Entier_Manager : MonoBehaviour
{
    #region 圖鑑5*6方塊
    /// <summary>
    /// Cover objects assigned in the Inspector, one per cell. A cell counts as unlocked once its
    /// cover is deactivated, and nothing in this class reactivates one. Every method calls
    /// SetActive on these with no null check, so all 30 must be assigned.
    /// </summary>
    public GameObject Block_1;
    public GameObject Block_2;
    public GameObject Block_3;
    public GameObject Block_4;
    public GameObject Block_5;
    public GameObject Block_6;
    public GameObject Block_7;
    public GameObject Block_8;
    public GameObject Block_9;
    public GameObject Block_10;
    public GameObject Block_11;
    public GameObject Block_12;
    public GameObject Block_13;
    public GameObject Block_14;
    public GameObject Block_15;
    public GameObject Block_16;
    public GameObject Block_17;
    public GameObject Block_18;
    public GameObject Block_19;
    public GameObject Block_20;
    public GameObject Block_21;
    public GameObject Block_22;
    public GameObject Block_23;
    public GameObject Block_24;
    public GameObject Block_25;
    public GameObject Block_26;
    public GameObject Block_27;
    public GameObject Block_28;
    public GameObject Block_29;
    public GameObject Block_30;
    #endregion
    #region 圖鑑套裝遮罩
    /// <summary>
    /// Highlight overlays, one per cell, also assigned in the Inspector.
    /// Book_Collection_Mask_Change turns all of them off and then turns on at most one per
    /// equipment slot, so at most three are active after it runs.
    /// </summary>
    public GameObject Equip_Mask_1;
    public GameObject Equip_Mask_2;
    public GameObject Equip_Mask_3;
    public GameObject Equip_Mask_4;
    public GameObject Equip_Mask_5;
    public GameObject Equip_Mask_6;
    public GameObject Equip_Mask_7;
    public GameObject Equip_Mask_8;
    public GameObject Equip_Mask_9;
    public GameObject Equip_Mask_10;
    public GameObject Equip_Mask_11;
    public GameObject Equip_Mask_12;
    public GameObject Equip_Mask_13;
    public GameObject Equip_Mask_14;
    public GameObject Equip_Mask_15;
    public GameObject Equip_Mask_16;
    public GameObject Equip_Mask_17;
    public GameObject Equip_Mask_18;
    public GameObject Equip_Mask_19;
    public GameObject Equip_Mask_20;
    public GameObject Equip_Mask_21;
    public GameObject Equip_Mask_22;
    public GameObject Equip_Mask_23;
    public GameObject Equip_Mask_24;
    public GameObject Equip_Mask_25;
    public GameObject Equip_Mask_26;
    public GameObject Equip_Mask_27;
    public GameObject Equip_Mask_28;
    public GameObject Equip_Mask_29;
    public GameObject Equip_Mask_30;
    #endregion
    #region 圖鑑資訊
    //圖鑑介面數字
    private Text Fish_Collection_Box_1_Text_1;
    /// <summary>
    /// Labels filled with count/required text by Book_Collection_Fish. Start binds only as many as
    /// a cell has requirements (cell 1 uses one label, cell 3 uses three), and the fish pass writes
    /// exactly the labels Start bound. A label added in one method needs the matching line in the
    /// other.
    /// </summary>
    private Text Fish_Collection_Box_1_Text_2;
    private Text Fish_Collection_Box_1_Text_3;
    private Text Fish_Collection_Box_2_Text_1;
    private Text Fish_Collection_Box_2_Text_2;
    private Text Fish_Collection_Box_2_Text_3;
    private Text Fish_Collection_Box_3_Text_1;
    private Text Fish_Collection_Box_3_Text_2;
    private Text Fish_Collection_Box_3_Text_3;
    private Text Fish_Collection_Box_4_Text_1;
    private Text Fish_Collection_Box_4_Text_2;
    private Text Fish_Collection_Box_4_Text_3;
    private Text Fish_Collection_Box_5_Text_1;
    private Text Fish_Collection_Box_5_Text_2;
    private Text Fish_Collection_Box_5_Text_3;
    private Text Fish_Collection_Box_6_Text_1;
    private Text Fish_Collection_Box_6_Text_2;
    private Text Fish_Collection_Box_6_Text_3;
    private Text Fish_Collection_Box_7_Text_1;
    private Text Fish_Collection_Box_7_Text_2;
    private Text Fish_Collection_Box_7_Text_3;
    private Text Fish_Collection_Box_8_Text_1;
    private Text Fish_Collection_Box_8_Text_2;
    private Text Fish_Collection_Box_8_Text_3;
    private Text Fish_Collection_Box_9_Text_1;
    private Text Fish_Collection_Box_9_Text_2;
    private Text Fish_Collection_Box_9_Text_3;
    private Text Fish_Collection_Box_10_Text_1;
    private Text Fish_Collection_Box_10_Text_2;
    private Text Fish_Collection_Box_10_Text_3;
    private Text Fish_Collection_Box_11_Text_1;
    private Text Fish_Collection_Box_11_Text_2;
    private Text Fish_Collection_Box_11_Text_3;
    private Text Fish_Collection_Box_12_Text_1;
    private Text Fish_Collection_Box_12_Text_2;
    private Text Fish_Collection_Box_12_Text_3;
    private Text Fish_Collection_Box_13_Text_1;
    private Text Fish_Collection_Box_13_Text_2;
    private Text Fish_Collection_Box_13_Text_3;
    private Text Fish_Collection_Box_14_Text_1;
    private Text Fish_Collection_Box_14_Text_2;
    private Text Fish_Collection_Box_14_Text_3;
    private Text Fish_Collection_Box_15_Text_1;
    private Text Fish_Collection_Box_15_Text_2;
    private Text Fish_Collection_Box_15_Text_3;
    private Text Fish_Collection_Box_16_Text_1;
    private Text Fish_Collection_Box_16_Text_2;
    private Text Fish_Collection_Box_16_Text_3;
    private Text Fish_Collection_Box_17_Text_1;
    private Text Fish_Collection_Box_17_Text_2;
    private Text Fish_Collection_Box_17_Text_3;
    private Text Fish_Collection_Box_18_Text_1;
    private Text Fish_Collection_Box_18_Text_2;
    private Text Fish_Collection_Box_18_Text_3;
    private Text Fish_Collection_Box_19_Text_1;
    private Text Fish_Collection_Box_19_Text_2;
    private Text Fish_Collection_Box_19_Text_3;
    private Text Fish_Collection_Box_20_Text_1;
    private Text Fish_Collection_Box_20_Text_2;
    private Text Fish_Collection_Box_20_Text_3;
    private Text Fish_Collection_Box_21_Text_1;
    private Text Fish_Collection_Box_21_Text_2;
    private Text Fish_Collection_Box_21_Text_3;
    private Text Fish_Collection_Box_22_Text_1;
    private Text Fish_Collection_Box_22_Text_2;
    private Text Fish_Collection_Box_22_Text_3;
    private Text Fish_Collection_Box_23_Text_1;
    private Text Fish_Collection_Box_23_Text_2;
    private Text Fish_Collection_Box_23_Text_3;
    private Text Fish_Collection_Box_24_Text_1;
    private Text Fish_Collection_Box_24_Text_2;
    private Text Fish_Collection_Box_24_Text_3;
    private Text Fish_Collection_Box_25_Text_1;
    private Text Fish_Collection_Box_25_Text_2;
    private Text Fish_Collection_Box_25_Text_3;
    private Text Fish_Collection_Box_26_Text_1;
    private Text Fish_Collection_Box_26_Text_2;
    private Text Fish_Collection_Box_26_Text_3;
    private Text Fish_Collection_Box_27_Text_1;
    private Text Fish_Collection_Box_27_Text_2;
    private Text Fish_Collection_Box_27_Text_3;
    private Text Fish_Collection_Box_28_Text_1;
    private Text Fish_Collection_Box_28_Text_2;
    private Text Fish_Collection_Box_28_Text_3;
    private Text Fish_Collection_Box_29_Text_1;
    private Text Fish_Collection_Box_29_Text_2;
    private Text Fish_Collection_Box_29_Text_3;
    private Text Fish_Collection_Box_30_Text_1;
    private Text Fish_Collection_Box_30_Text_2;
    private Text Fish_Collection_Box_30_Text_3;
    #endregion
    #region 購買判端
    //檢查是否有購買裝備
    public static bool Item_Purchase_Check;
    #endregion
    // Start is called before the first frame update
    void Start()
    {
        #region 圖鑑數字介面連結
        // Binds each label by the exact scene name Panel_Box_k_Fish_j_Text. GameObject.Find
        // searches only active objects and returns null when nothing matches, so the panels must
        // be active when Start runs. Otherwise GetComponent is called on null and Start stops with
        // an exception before any refresh below happens. If two objects share a name, Find returns
        // just one of them, so the names must be unique.
        Fish_Collection_Box_1_Text_1 = GameObject.Find("Panel_Box_1_Fish_1_Text").GetComponent<Text>();
        Fish_Collection_Box_2_Text_1 = GameObject.Find("Panel_Box_2_Fish_1_Text").GetComponent<Text>();
        Fish_Collection_Box_2_Text_2 = GameObject.Find("Panel_Box_2_Fish_2_Text").GetComponent<Text>();
        Fish_Collection_Box_3_Text_1 = GameObject.Find("Panel_Box_3_Fish_1_Text").GetComponent<Text>();
        Fish_Collection_Box_3_Text_2 = GameObject.Find("Panel_Box_3_Fish_2_Text").GetComponent<Text>();
        Fish_Collection_Box_3_Text_3 = GameObject.Find("Panel_Box_3_Fish_3_Text").GetComponent<Text>();
        Fish_Collection_Box_4_Text_1 = GameObject.Find("Panel_Box_4_Fish_1_Text").GetComponent<Text>();
        Fish_Collection_Box_4_Text_2 = GameObject.Find("Panel_Box_4_Fish_2_Text").GetComponent<Text>();
        Fish_Collection_Box_5_Text_1 = GameObject.Find("Panel_Box_5_Fish_1_Text").GetComponent<Text>();
        Fish_Collection_Box_5_Text_2 = GameObject.Find("Panel_Box_5_Fish_2_Text").GetComponent<Text>();
        Fish_Collection_Box_6_Text_1 = GameObject.Find("Panel_Box_6_Fish_1_Text").GetComponent<Text>();
        Fish_Collection_Box_6_Text_2 = GameObject.Find("Panel_Box_6_Fish_2_Text").GetComponent<Text>();
        Fish_Collection_Box_6_Text_3 = GameObject.Find("Panel_Box_6_Fish_3_Text").GetComponent<Text>();
        Fish_Collection_Box_7_Text_1 = GameObject.Find("Panel_Box_7_Fish_1_Text").GetComponent<Text>();
        Fish_Collection_Box_8_Text_1 = GameObject.Find("Panel_Box_8_Fish_1_Text").GetComponent<Text>();
        Fish_Collection_Box_8_Text_2 = GameObject.Find("Panel_Box_8_Fish_2_Text").GetComponent<Text>();
        Fish_Collection_Box_9_Text_1 = GameObject.Find("Panel_Box_9_Fish_1_Text").GetComponent<Text>();
        Fish_Collection_Box_9_Text_2 = GameObject.Find("Panel_Box_9_Fish_2_Text").GetComponent<Text>();
        Fish_Collection_Box_10_Text_1 = GameObject.Find("Panel_Box_10_Fish_1_Text").GetComponent<Text>();
        Fish_Collection_Box_10_Text_2 = GameObject.Find("Panel_Box_10_Fish_2_Text").GetComponent<Text>();
        Fish_Collection_Box_10_Text_3 = GameObject.Find("Panel_Box_10_Fish_3_Text").GetComponent<Text>();
        Fish_Collection_Box_11_Text_1 = GameObject.Find("Panel_Box_11_Fish_1_Text").GetComponent<Text>();
        Fish_Collection_Box_11_Text_2 = GameObject.Find("Panel_Box_11_Fish_2_Text").GetComponent<Text>();
        Fish_Collection_Box_12_Text_1 = GameObject.Find("Panel_Box_12_Fish_1_Text").GetComponent<Text>();
        Fish_Collection_Box_12_Text_2 = GameObject.Find("Panel_Box_12_Fish_2_Text").GetComponent<Text>();
        Fish_Collection_Box_13_Text_1 = GameObject.Find("Panel_Box_13_Fish_1_Text").GetComponent<Text>();
        Fish_Collection_Box_13_Text_2 = GameObject.Find("Panel_Box_13_Fish_2_Text").GetComponent<Text>();
        Fish_Collection_Box_14_Text_1 = GameObject.Find("Panel_Box_14_Fish_1_Text").GetComponent<Text>();
        Fish_Collection_Box_14_Text_2 = GameObject.Find("Panel_Box_14_Fish_2_Text").GetComponent<Text>();
        Fish_Collection_Box_15_Text_1 = GameObject.Find("Panel_Box_15_Fish_1_Text").GetComponent<Text>();
        Fish_Collection_Box_15_Text_2 = GameObject.Find("Panel_Box_15_Fish_2_Text").GetComponent<Text>();
        Fish_Collection_Box_16_Text_1 = GameObject.Find("Panel_Box_16_Fish_1_Text").GetComponent<Text>();
        // Cell 16 has a single requirement, so only its first label is bound, the same as cells 1,
        // 7, 18, 20, 26, 29 and 30.
        Fish_Collection_Box_17_Text_1 = GameObject.Find("Panel_Box_17_Fish_1_Text").GetComponent<Text>();
        Fish_Collection_Box_17_Text_2 = GameObject.Find("Panel_Box_17_Fish_2_Text").GetComponent<Text>();
        Fish_Collection_Box_17_Text_3 = GameObject.Find("Panel_Box_17_Fish_3_Text").GetComponent<Text>();
        Fish_Collection_Box_18_Text_1 = GameObject.Find("Panel_Box_18_Fish_1_Text").GetComponent<Text>();
        Fish_Collection_Box_19_Text_1 = GameObject.Find("Panel_Box_19_Fish_1_Text").GetComponent<Text>();
        Fish_Collection_Box_19_Text_2 = GameObject.Find("Panel_Box_19_Fish_2_Text").GetComponent<Text>();
        Fish_Collection_Box_20_Text_1 = GameObject.Find("Panel_Box_20_Fish_1_Text").GetComponent<Text>();
        Fish_Collection_Box_21_Text_1 = GameObject.Find("Panel_Box_21_Fish_1_Text").GetComponent<Text>();
        Fish_Collection_Box_21_Text_2 = GameObject.Find("Panel_Box_21_Fish_2_Text").GetComponent<Text>();
        Fish_Collection_Box_21_Text_3 = GameObject.Find("Panel_Box_21_Fish_3_Text").GetComponent<Text>();
        Fish_Collection_Box_22_Text_1 = GameObject.Find("Panel_Box_22_Fish_1_Text").GetComponent<Text>();
        Fish_Collection_Box_22_Text_2 = GameObject.Find("Panel_Box_22_Fish_2_Text").GetComponent<Text>();
        Fish_Collection_Box_22_Text_3 = GameObject.Find("Panel_Box_22_Fish_3_Text").GetComponent<Text>();
        Fish_Collection_Box_23_Text_1 = GameObject.Find("Panel_Box_23_Fish_1_Text").GetComponent<Text>();
        Fish_Collection_Box_23_Text_2 = GameObject.Find("Panel_Box_23_Fish_2_Text").GetComponent<Text>();
        Fish_Collection_Box_24_Text_1 = GameObject.Find("Panel_Box_24_Fish_1_Text").GetComponent<Text>();
        Fish_Collection_Box_24_Text_2 = GameObject.Find("Panel_Box_24_Fish_2_Text").GetComponent<Text>();
        Fish_Collection_Box_24_Text_3 = GameObject.Find("Panel_Box_24_Fish_3_Text").GetComponent<Text>();
        Fish_Collection_Box_25_Text_1 = GameObject.Find("Panel_Box_25_Fish_1_Text").GetComponent<Text>();
        Fish_Collection_Box_25_Text_2 = GameObject.Find("Panel_Box_25_Fish_2_Text").GetComponent<Text>();
        Fish_Collection_Box_25_Text_3 = GameObject.Find("Panel_Box_25_Fish_3_Text").GetComponent<Text>();
        Fish_Collection_Box_26_Text_1 = GameObject.Find("Panel_Box_26_Fish_1_Text").GetComponent<Text>();
        Fish_Collection_Box_27_Text_1 = GameObject.Find("Panel_Box_27_Fish_1_Text").GetComponent<Text>();
        Fish_Collection_Box_27_Text_2 = GameObject.Find("Panel_Box_27_Fish_2_Text").GetComponent<Text>();
        Fish_Collection_Box_28_Text_1 = GameObject.Find("Panel_Box_28_Fish_1_Text").GetComponent<Text>();
        Fish_Collection_Box_28_Text_2 = GameObject.Find("Panel_Box_28_Fish_2_Text").GetComponent<Text>();
        Fish_Collection_Box_28_Text_3 = GameObject.Find("Panel_Box_28_Fish_3_Text").GetComponent<Text>();
        Fish_Collection_Box_29_Text_1 = GameObject.Find("Panel_Box_29_Fish_1_Text").GetComponent<Text>();
        Fish_Collection_Box_30_Text_1 = GameObject.Find("Panel_Box_30_Fish_1_Text").GetComponent<Text>();
        #endregion
        // Item_Purchase_Check is a public static field, so its value is shared across instances
        // and survives scene loads. It is cleared here before the first refresh. Dropping a
        // request raised earlier loses nothing, because the Book_Collection_Item call just below
        // redraws every purchased item anyway.
        Item_Purchase_Check = false;
        // Runs before Book_Collection_Item on purpose: it may write new unlock flags to
        // PlayerPrefs, and the item pass must read them in the same Start to brighten the newly
        // unlocked images. If the two calls were swapped, a freshly unlocked cell would lose its
        // cover but keep its image colour until the item pass ran again.
        Book_Collection_Fish();//更新圖鑑數字
        Book_Collection_Item();//更新圖鑑道具
        // Independent of the two passes above; it needs only the Equip_Mask references and the
        // three Item_Type keys.
        Book_Collection_Mask_Change();//更新圖鑑套裝遮罩
    }
    // Update is called once per frame
    void Update()
    {
        // Polled every frame. Only the item pass is re-run here, not Book_Collection_Fish, so
        // catch counts and thresholds are evaluated once per Start. A catch recorded in
        // PlayerPrefs after Start shows up in the labels only after the next Start.
        if(Item_Purchase_Check)//購買道具
        {
            // A purchase needs only the item pass. Book_Collection_Item re-reads every Item_N
            // flag, so any flag already set to 1 when this runs gets its cell uncovered and its
            // image brightened.
            Book_Collection_Item();//更新圖鑑道具
            // Cleared after the refresh so the pass runs once per raised flag instead of every
            // frame. Raising the flag several times within one frame still triggers just one
            // refresh.
            Item_Purchase_Check = false;
        }
        // Set by Book_Item_Change_Button when the player swaps gear. This is the book's own copy
        // of the flag, so clearing it here hides nothing from the other reader.
        if(Book_Item_Change_Button.Book_Chage_OK)//套裝更換
        {
            // A gear swap changes only which masks are shown; unlock flags, covers and counts are
            // untouched, so only the mask pass is run.
            Book_Collection_Mask_Change();//更新圖鑑套裝遮罩
            // Book_Chage_OK is reached through the type name, so it is a static member with one
            // value for the whole program. Resetting it right after the mask pass makes each swap
            // trigger one refresh here. Any other code reading the same member after this point
            // sees false.
            Book_Item_Change_Button.Book_Chage_OK = false;
        }
    }

    /// <summary>
    /// Evaluates all 30 cells in order. For each cell it reads one to three catch counters from
    /// keys of the form Fishing LOL Book Fish_N, writes each as count/required, and unlocks the
    /// cell only when every counter meets its own target. GetInt yields 0 for a key never written,
    /// so a fresh save shows 0/required everywhere and unlocks nothing. Counters are only read,
    /// never decreased, so one fish counts toward every cell that lists it.
    /// </summary>
    void Book_Collection_Fish()
    {
        //釣竿1*釣餌1*魚餌1
        int Fish_Collection_Number_1 = PlayerPrefs.GetInt("Fishing LOL Book Fish_1");
        // N0 formats with the current culture's group separators and no decimals, so 1234 shows as
        // 1,234 under an English culture, and a count of 2 here reads 2/3. The number after the
        // slash is display only. The real threshold is in the if below, and the two must be
        // changed together.
        Fish_Collection_Box_1_Text_1.text = Fish_Collection_Number_1.ToString("N0") + "/3";
        // The >= test keeps the cell unlocked once the count passes the target. With 4 of Fish_1
        // the label reads 4/3 and the cell still unlocks.
        if(Fish_Collection_Number_1 >= 3)
        {
            // Writes the unlock flag under the same key Book_Collection_Item reads, and that pass
            // does the image recolouring. The flag is only ever set to 1, never cleared, so
            // writing it again on each Start changes nothing. Unity stores PlayerPrefs changes to
            // disk on a normal application quit or on PlayerPrefs.Save.
            PlayerPrefs.SetInt("Fishing LOL Player_Decoy_Item_1",1);//將此道具設為已收集
            // Book_Collection_Item also hides this cover whenever the flag is 1, so either pass
            // alone is enough to uncover the cell.
            Block_1.SetActive(false);//啟用已收集
        }
        //魚輪1*魚鉤1_1*魚鉤1_2
        int Fish_Collection_Number_2 = PlayerPrefs.GetInt("Fishing LOL Book Fish_2");
        int Fish_Collection_Number_3 = PlayerPrefs.GetInt("Fishing LOL Book Fish_3");
        Fish_Collection_Box_2_Text_1.text = Fish_Collection_Number_2.ToString("N0") + "/5";
        Fish_Collection_Box_2_Text_2.text = Fish_Collection_Number_3.ToString("N0") + "/1";
        // Both conditions must hold. With 5 of Fish_2 but 0 of Fish_3, the labels read 5/5 and 0/1
        // and the cell stays covered.
        if(Fish_Collection_Number_2 >= 5 && Fish_Collection_Number_3 >=1)
        {
            PlayerPrefs.SetInt("Fishing LOL Player_Wheel_Item_1",1);//將此道具設為已收集
            Block_2.SetActive(false);//啟用已收集
        }
        //釣竿2*魚鉤1_3*魚鉤1_4*魚鉤1_5
        int Fish_Collection_Number_4 = PlayerPrefs.GetInt("Fishing LOL Book Fish_1");
        int Fish_Collection_Number_5 = PlayerPrefs.GetInt("Fishing LOL Book Fish_4");
        int Fish_Collection_Number_6 = PlayerPrefs.GetInt("Fishing LOL Book Fish_5");
        Fish_Collection_Box_3_Text_1.text = Fish_Collection_Number_4.ToString("N0") + "/10";
        Fish_Collection_Box_3_Text_2.text = Fish_Collection_Number_5.ToString("N0") + "/3";
        Fish_Collection_Box_3_Text_3.text = Fish_Collection_Number_6.ToString("N0") + "/5";
        if(Fish_Collection_Number_4 >= 10 && Fish_Collection_Number_5 >= 3 && Fish_Collection_Number_6 >= 5)
        {
            PlayerPrefs.SetInt("Fishing LOL Player_Rod_Item_1",1);//將此道具設為已收集
            Block_3.SetActive(false);//啟用已收集
        }
        //魚鉤2_1*魚鉤2_2
        int Fish_Collection_Number_7 = PlayerPrefs.GetInt("Fishing LOL Book Fish_6");
        int Fish_Collection_Number_8 = PlayerPrefs.GetInt("Fishing LOL Book Fish_7");
        Fish_Collection_Box_4_Text_1.text = Fish_Collection_Number_7.ToString("N0") + "/3";
        Fish_Collection_Box_4_Text_2.text = Fish_Collection_Number_8.ToString("N0") + "/2";
        if(Fish_Collection_Number_7 >= 3 && Fish_Collection_Number_8 >= 2)
        {
            PlayerPrefs.SetInt("Fishing LOL Player_Decoy_Item_2",1);//將此道具設為已收集
            Block_4.SetActive(false);//啟用已收集
        }
        //釣竿3*魚鉤2_3
        int Fish_Collection_Number_9 = PlayerPrefs.GetInt("Fishing LOL Book Fish_5");
        int Fish_Collection_Number_10 = PlayerPrefs.GetInt("Fishing LOL Book Fish_8");
        Fish_Collection_Box_5_Text_1.text = Fish_Collection_Number_9.ToString("N0") + "/10";
        Fish_Collection_Box_5_Text_2.text = Fish_Collection_Number_10.ToString("N0") + "/5";
        if(Fish_Collection_Number_9 >= 10 && Fish_Collection_Number_10 >= 5)
        {
            PlayerPrefs.SetInt("Fishing LOL Player_Rod_Item_2",1);//將此道具設為已收集
            Block_5.SetActive(false);//啟用已收集
        }
        //魚輪2_1*魚輪2_2*魚輪2_3
        int Fish_Collection_Number_11 = PlayerPrefs.GetInt("Fishing LOL Book Fish_9");
        int Fish_Collection_Number_12 = PlayerPrefs.GetInt("Fishing LOL Book Fish_10");
        int Fish_Collection_Number_13 = PlayerPrefs.GetInt("Fishing LOL Book Fish_11");
        Fish_Collection_Box_6_Text_1.text = Fish_Collection_Number_11.ToString("N0") + "/3";
        Fish_Collection_Box_6_Text_2.text = Fish_Collection_Number_12.ToString("N0") + "/3";
        Fish_Collection_Box_6_Text_3.text = Fish_Collection_Number_13.ToString("N0") + "/1";
        if(Fish_Collection_Number_11 >= 3 && Fish_Collection_Number_12 >= 3 && Fish_Collection_Number_13 >= 1)
        {
            PlayerPrefs.SetInt("Fishing LOL Player_Wheel_Item_2",1);//將此道具設為已收集
            Block_6.SetActive(false);//啟用已收集
        }
        //釣竿4_1*魚鉤3_1
        int Fish_Collection_Number_14 = PlayerPrefs.GetInt("Fishing LOL Book Fish_12");
        // Single-counter cell: only Fish_12 gates it, so 5 catches unlock rod item 3 at cell 7.
        Fish_Collection_Box_7_Text_1.text = Fish_Collection_Number_14.ToString("N0") + "/5";
        if(Fish_Collection_Number_14 >= 5)
        {
            PlayerPrefs.SetInt("Fishing LOL Player_Rod_Item_3",1);//將此道具設為已收集
            Block_7.SetActive(false);//啟用已收集
        }
        //魚餌2*魚鉤3_2
        int Fish_Collection_Number_15 = PlayerPrefs.GetInt("Fishing LOL Book Fish_13");
        int Fish_Collection_Number_16 = PlayerPrefs.GetInt("Fishing LOL Book Fish_14");
        Fish_Collection_Box_8_Text_1.text = Fish_Collection_Number_15.ToString("N0") + "/15";
        Fish_Collection_Box_8_Text_2.text = Fish_Collection_Number_16.ToString("N0") + "/5";
        if(Fish_Collection_Number_15 >= 15 && Fish_Collection_Number_16 >= 5)
        {
            PlayerPrefs.SetInt("Fishing LOL Player_Decoy_Item_3",1);//將此道具設為已收集
            Block_8.SetActive(false);//啟用已收集
        }
        //釣竿4_2*魚鉤4_1
        int Fish_Collection_Number_17 = PlayerPrefs.GetInt("Fishing LOL Book Fish_8");
        int Fish_Collection_Number_18 = PlayerPrefs.GetInt("Fishing LOL Book Fish_15");
        Fish_Collection_Box_9_Text_1.text = Fish_Collection_Number_17.ToString("N0") + "/10";
        Fish_Collection_Box_9_Text_2.text = Fish_Collection_Number_18.ToString("N0") + "/3";
        if(Fish_Collection_Number_17 >= 10 && Fish_Collection_Number_18 >= 3)
        {
            PlayerPrefs.SetInt("Fishing LOL Player_Rod_Item_4",1);//將此道具設為已收集
            Block_9.SetActive(false);//啟用已收集
        }
        //魚輪3_1*魚輪3_2*魚輪3_3
        int Fish_Collection_Number_19 = PlayerPrefs.GetInt("Fishing LOL Book Fish_16");
        int Fish_Collection_Number_20 = PlayerPrefs.GetInt("Fishing LOL Book Fish_17");
        int Fish_Collection_Number_21 = PlayerPrefs.GetInt("Fishing LOL Book Fish_18");
        Fish_Collection_Box_10_Text_1.text = Fish_Collection_Number_19.ToString("N0") + "/1";
        Fish_Collection_Box_10_Text_2.text = Fish_Collection_Number_20.ToString("N0") + "/1";
        Fish_Collection_Box_10_Text_3.text = Fish_Collection_Number_21.ToString("N0") + "/1";
        if(Fish_Collection_Number_19 >= 1 && Fish_Collection_Number_20 >= 1 && Fish_Collection_Number_21 >= 1)
        {
            PlayerPrefs.SetInt("Fishing LOL Player_Wheel_Item_3",1);//將此道具設為已收集
            Block_10.SetActive(false);//啟用已收集
        }
        //魚餌3*魚鉤3_3
        int Fish_Collection_Number_22 = PlayerPrefs.GetInt("Fishing LOL Book Fish_16");
        int Fish_Collection_Number_23 = PlayerPrefs.GetInt("Fishing LOL Book Fish_19");
        Fish_Collection_Box_11_Text_1.text = Fish_Collection_Number_22.ToString("N0") + "/3";
        Fish_Collection_Box_11_Text_2.text = Fish_Collection_Number_23.ToString("N0") + "/5";
        if(Fish_Collection_Number_22 >= 3 && Fish_Collection_Number_23 >= 5)
        {
            PlayerPrefs.SetInt("Fishing LOL Player_Decoy_Item_4",1);//將此道具設為已收集
            Block_11.SetActive(false);//啟用已收集
        }
        //釣竿5_1*魚鉤5_1
        int Fish_Collection_Number_24 = PlayerPrefs.GetInt("Fishing LOL Book Fish_17");
        int Fish_Collection_Number_25 = PlayerPrefs.GetInt("Fishing LOL Book Fish_20");
        Fish_Collection_Box_12_Text_1.text = Fish_Collection_Number_24.ToString("N0") + "/5";
        Fish_Collection_Box_12_Text_2.text = Fish_Collection_Number_25.ToString("N0") + "/5";
        if(Fish_Collection_Number_24 >= 5 && Fish_Collection_Number_25 >= 5)
        {
            PlayerPrefs.SetInt("Fishing LOL Player_Rod_Item_5",1);//將此道具設為已收集
            Block_12.SetActive(false);//啟用已收集
        }
        //魚輪4_1*魚輪4_2
        int Fish_Collection_Number_26 = PlayerPrefs.GetInt("Fishing LOL Book Fish_18");
        int Fish_Collection_Number_27 = PlayerPrefs.GetInt("Fishing LOL Book Fish_21");
        Fish_Collection_Box_13_Text_1.text = Fish_Collection_Number_26.ToString("N0") + "/8";
        Fish_Collection_Box_13_Text_2.text = Fish_Collection_Number_27.ToString("N0") + "/5";
        // Fish_18 needs only 1 for cell 10 but 8 here, alongside 5 of Fish_21.
        if(Fish_Collection_Number_26 >= 8 && Fish_Collection_Number_27 >= 5)
        {
            PlayerPrefs.SetInt("Fishing LOL Player_Wheel_Item_4",1);//將此道具設為已收集
            Block_13.SetActive(false);//啟用已收集
        }
        //魚餌4_1*魚鉤4_2
        int Fish_Collection_Number_28 = PlayerPrefs.GetInt("Fishing LOL Book Fish_13");
        int Fish_Collection_Number_29 = PlayerPrefs.GetInt("Fishing LOL Book Fish_25");
        Fish_Collection_Box_14_Text_1.text = Fish_Collection_Number_28.ToString("N0") + "/30";
        Fish_Collection_Box_14_Text_2.text = Fish_Collection_Number_29.ToString("N0") + "/15";
        if(Fish_Collection_Number_28 >= 30 && Fish_Collection_Number_29 >= 15)
        {
            PlayerPrefs.SetInt("Fishing LOL Player_Decoy_Item_5",1);//將此道具設為已收集
            Block_14.SetActive(false);//啟用已收集
        }
        //釣竿6_1*魚鉤6_1
        int Fish_Collection_Number_30 = PlayerPrefs.GetInt("Fishing LOL Book Fish_15");
        int Fish_Collection_Number_31 = PlayerPrefs.GetInt("Fishing LOL Book Fish_24");
        // Fish_15 needed 3 for cell 9; here it needs 6, so the same 6 catches cover both cells.
        Fish_Collection_Box_15_Text_1.text = Fish_Collection_Number_30.ToString("N0") + "/6";
        Fish_Collection_Box_15_Text_2.text = Fish_Collection_Number_31.ToString("N0") + "/2";
        if(Fish_Collection_Number_30 >= 6 && Fish_Collection_Number_31 >= 2)
        {
            PlayerPrefs.SetInt("Fishing LOL Player_Rod_Item_6",1);//將此道具設為已收集
            Block_15.SetActive(false);//啟用已收集
        }
        //魚輪5_1
        int Fish_Collection_Number_32 = PlayerPrefs.GetInt("Fishing LOL Book Fish_23");
        Fish_Collection_Box_16_Text_1.text = Fish_Collection_Number_32.ToString("N0") + "/8";
        // Single-counter cell: 8 of Fish_23 alone unlock wheel item 5 at cell 16.
        if(Fish_Collection_Number_32 >= 8)
        {
            PlayerPrefs.SetInt("Fishing LOL Player_Wheel_Item_5",1);//將此道具設為已收集
            Block_16.SetActive(false);//啟用已收集
        }
        //魚餌5_1*魚鉤6_2*魚鉤6_3
        int Fish_Collection_Number_33 = PlayerPrefs.GetInt("Fishing LOL Book Fish_26");
        int Fish_Collection_Number_34 = PlayerPrefs.GetInt("Fishing LOL Book Fish_27");
        int Fish_Collection_Number_35 = PlayerPrefs.GetInt("Fishing LOL Book Fish_28");
        Fish_Collection_Box_17_Text_1.text = Fish_Collection_Number_33.ToString("N0") + "/5";
        Fish_Collection_Box_17_Text_2.text = Fish_Collection_Number_34.ToString("N0") + "/5";
        Fish_Collection_Box_17_Text_3.text = Fish_Collection_Number_35.ToString("N0") + "/5";
        if(Fish_Collection_Number_33 >= 5 && Fish_Collection_Number_34 >= 5 && Fish_Collection_Number_35 >= 5)
        {
            PlayerPrefs.SetInt("Fishing LOL Player_Decoy_Item_6",1);//將此道具設為已收集
            Block_17.SetActive(false);//啟用已收集
        }
        //魚輪6_1
        int Fish_Collection_Number_36 = PlayerPrefs.GetInt("Fishing LOL Book Fish_29");
        Fish_Collection_Box_18_Text_1.text = Fish_Collection_Number_36.ToString("N0") + "/9";
        // The largest single-counter target in the book: 9 of Fish_29 unlock wheel item 6 at cell
        // 18.
        if(Fish_Collection_Number_36 >= 9)
        {
            PlayerPrefs.SetInt("Fishing LOL Player_Wheel_Item_6",1);//將此道具設為已收集
            Block_18.SetActive(false);//啟用已收集
        }
        //魚餌6_1*魚鉤7_1
        int Fish_Collection_Number_37 = PlayerPrefs.GetInt("Fishing LOL Book Fish_28");
        int Fish_Collection_Number_38 = PlayerPrefs.GetInt("Fishing LOL Book Fish_30");
        Fish_Collection_Box_19_Text_1.text = Fish_Collection_Number_37.ToString("N0") + "/3";
        Fish_Collection_Box_19_Text_2.text = Fish_Collection_Number_38.ToString("N0") + "/5";
        if(Fish_Collection_Number_37 >= 3 && Fish_Collection_Number_38 >= 5)
        {
            PlayerPrefs.SetInt("Fishing LOL Player_Decoy_Item_7",1);//將此道具設為已收集
            Block_19.SetActive(false);//啟用已收集
        }
        //釣竿7_1 
        int Fish_Collection_Number_39 = PlayerPrefs.GetInt("Fishing LOL Book Fish_33");
        Fish_Collection_Box_20_Text_1.text = Fish_Collection_Number_39.ToString("N0") + "/5";
        if(Fish_Collection_Number_39 >= 5)
        {
            PlayerPrefs.SetInt("Fishing LOL Player_Rod_Item_7",1);//將此道具設為已收集
            Block_20.SetActive(false);//啟用已收集
        }
        //魚餌7_1*魚鉤7_2*魚鉤7_3
        int Fish_Collection_Number_40 = PlayerPrefs.GetInt("Fishing LOL Book Fish_9");
        int Fish_Collection_Number_41 = PlayerPrefs.GetInt("Fishing LOL Book Fish_31");
        int Fish_Collection_Number_42 = PlayerPrefs.GetInt("Fishing LOL Book Fish_32");
        Fish_Collection_Box_21_Text_1.text = Fish_Collection_Number_40.ToString("N0") + "/30";
        Fish_Collection_Box_21_Text_2.text = Fish_Collection_Number_41.ToString("N0") + "/3";
        Fish_Collection_Box_21_Text_3.text = Fish_Collection_Number_42.ToString("N0") + "/1";
        if(Fish_Collection_Number_40 >= 30 && Fish_Collection_Number_41 >= 3 && Fish_Collection_Number_42 >= 1)
        {
            PlayerPrefs.SetInt("Fishing LOL Player_Decoy_Item_8",1);//將此道具設為已收集
            Block_21.SetActive(false);//啟用已收集
        }
        //釣竿8*魚輪7_1*魚輪7_2
        int Fish_Collection_Number_43 = PlayerPrefs.GetInt("Fishing LOL Book Fish_40");
        int Fish_Collection_Number_44 = PlayerPrefs.GetInt("Fishing LOL Book Fish_41");
        int Fish_Collection_Number_45 = PlayerPrefs.GetInt("Fishing LOL Book Fish_42");
        Fish_Collection_Box_22_Text_1.text = Fish_Collection_Number_43.ToString("N0") + "/5";
        Fish_Collection_Box_22_Text_2.text = Fish_Collection_Number_44.ToString("N0") + "/2";
        Fish_Collection_Box_22_Text_3.text = Fish_Collection_Number_45.ToString("N0") + "/1";
        if(Fish_Collection_Number_43 >= 5 && Fish_Collection_Number_44 >= 2 && Fish_Collection_Number_45 >= 1)
        {
            PlayerPrefs.SetInt("Fishing LOL Player_Wheel_Item_7",1);//將此道具設為已收集
            Block_22.SetActive(false);//啟用已收集
        }
        //釣竿9_1*魚鉤8_1
        int Fish_Collection_Number_46 = PlayerPrefs.GetInt("Fishing LOL Book Fish_37");
        int Fish_Collection_Number_47 = PlayerPrefs.GetInt("Fishing LOL Book Fish_38");
        Fish_Collection_Box_23_Text_1.text = Fish_Collection_Number_46.ToString("N0") + "/15";
        Fish_Collection_Box_23_Text_2.text = Fish_Collection_Number_47.ToString("N0") + "/5";
        if(Fish_Collection_Number_46 >= 15 && Fish_Collection_Number_47 >= 5)
        {
            PlayerPrefs.SetInt("Fishing LOL Player_Rod_Item_8",1);//將此道具設為已收集
            Block_23.SetActive(false);//啟用已收集
        }
        //釣竿8*魚輪8_1*魚輪8_2
        int Fish_Collection_Number_48 = PlayerPrefs.GetInt("Fishing LOL Book Fish_39");
        int Fish_Collection_Number_49 = PlayerPrefs.GetInt("Fishing LOL Book Fish_40");
        int Fish_Collection_Number_50 = PlayerPrefs.GetInt("Fishing LOL Book Fish_41");
        Fish_Collection_Box_24_Text_1.text = Fish_Collection_Number_48.ToString("N0") + "/3";
        Fish_Collection_Box_24_Text_2.text = Fish_Collection_Number_49.ToString("N0") + "/2";
        Fish_Collection_Box_24_Text_3.text = Fish_Collection_Number_50.ToString("N0") + "/1";
        if(Fish_Collection_Number_48 >= 3 && Fish_Collection_Number_49 >= 2 && Fish_Collection_Number_50 >= 1)
        {
            PlayerPrefs.SetInt("Fishing LOL Player_Wheel_Item_8",1);//將此道具設為已收集
            Block_24.SetActive(false);//啟用已收集
        }
        //魚餌8_1*魚鉤8_2*魚鉤8_3
        int Fish_Collection_Number_51 = PlayerPrefs.GetInt("Fishing LOL Book Fish_34");
        int Fish_Collection_Number_52 = PlayerPrefs.GetInt("Fishing LOL Book Fish_35");
        int Fish_Collection_Number_53 = PlayerPrefs.GetInt("Fishing LOL Book Fish_36");
        Fish_Collection_Box_25_Text_1.text = Fish_Collection_Number_51.ToString("N0") + "/3";
        Fish_Collection_Box_25_Text_2.text = Fish_Collection_Number_52.ToString("N0") + "/3";
        Fish_Collection_Box_25_Text_3.text = Fish_Collection_Number_53.ToString("N0") + "/3";
        if(Fish_Collection_Number_51 >= 3 && Fish_Collection_Number_52 >= 3 && Fish_Collection_Number_53 >= 3)
        {
            PlayerPrefs.SetInt("Fishing LOL Player_Decoy_Item_9",1);//將此道具設為已收集
            Block_25.SetActive(false);//啟用已收集
        }
        //釣竿9_1
        int Fish_Collection_Number_54 = PlayerPrefs.GetInt("Fishing LOL Book Fish_44");
        Fish_Collection_Box_26_Text_1.text = Fish_Collection_Number_54.ToString("N0") + "/3";
        if(Fish_Collection_Number_54 >= 3)
        {
            PlayerPrefs.SetInt("Fishing LOL Player_Rod_Item_9",1);//將此道具設為已收集
            Block_26.SetActive(false);//啟用已收集
        }
        //魚輪9_1*魚輪9_2
        int Fish_Collection_Number_55 = PlayerPrefs.GetInt("Fishing LOL Book Fish_45");
        int Fish_Collection_Number_56 = PlayerPrefs.GetInt("Fishing LOL Book Fish_46");
        Fish_Collection_Box_27_Text_1.text = Fish_Collection_Number_55.ToString("N0") + "/6";
        Fish_Collection_Box_27_Text_2.text = Fish_Collection_Number_56.ToString("N0") + "/2";
        if(Fish_Collection_Number_55 >= 6 && Fish_Collection_Number_56 >= 2)
        {
            PlayerPrefs.SetInt("Fishing LOL Player_Wheel_Item_9",1);//將此道具設為已收集
            Block_27.SetActive(false);//啟用已收集
        }
        //釣竿10_1*魚鉤9_1*魚鉤9_2
        int Fish_Collection_Number_57 = PlayerPrefs.GetInt("Fishing LOL Book Fish_49");
        int Fish_Collection_Number_58 = PlayerPrefs.GetInt("Fishing LOL Book Fish_50");
        int Fish_Collection_Number_59 = PlayerPrefs.GetInt("Fishing LOL Book Fish_51");
        Fish_Collection_Box_28_Text_1.text = Fish_Collection_Number_57.ToString("N0") + "/3";
        Fish_Collection_Box_28_Text_2.text = Fish_Collection_Number_58.ToString("N0") + "/3";
        Fish_Collection_Box_28_Text_3.text = Fish_Collection_Number_59.ToString("N0") + "/3";
        if(Fish_Collection_Number_57 >= 3 && Fish_Collection_Number_58 >= 3 && Fish_Collection_Number_59 >= 3)
        {
            PlayerPrefs.SetInt("Fishing LOL Player_Rod_Item_10",1);//將此道具設為已收集
            Block_28.SetActive(false);//啟用已收集
        }
        //魚餌9_1
        int Fish_Collection_Number_60 = PlayerPrefs.GetInt("Fishing LOL Book Fish_47");
        Fish_Collection_Box_29_Text_1.text = Fish_Collection_Number_60.ToString("N0") + "/1";
        if(Fish_Collection_Number_60 >= 1)
        {
            PlayerPrefs.SetInt("Fishing LOL Player_Decoy_Item_10",1);//將此道具設為已收集
            Block_29.SetActive(false);//啟用已收集
        }
        //魚輪10_1
        int Fish_Collection_Number_61 = PlayerPrefs.GetInt("Fishing LOL Book Fish_50");
        Fish_Collection_Box_30_Text_1.text = Fish_Collection_Number_61.ToString("N0") + "/5";
        if(Fish_Collection_Number_61 >= 5)
        {
            PlayerPrefs.SetInt("Fishing LOL Player_Wheel_Item_10",1);//將此道具設為已收集
            Block_30.SetActive(false);//啟用已收集
        }
    }
    /// <summary>
    /// Brings the grid in line with the 30 unlock flags, grouped by slot: wheel items 1 to 10, then
    /// rods, then decoys. A flag counts as set only when it equals exactly 1; a missing key reads
    /// 0, and any other value is ignored. For each set flag the cell's cover is hidden and the
    /// image Equipment_Image_k is tinted opaque white. Cells whose flag is not 1 are left as they
    /// are, so this pass can uncover cells but never re-cover them or darken an image.
    /// </summary>
    void Book_Collection_Item()
    {
        //檢查玩家購買的道具
        int Fishing_LOL_Player_Wheel_Item_1 = PlayerPrefs.GetInt("Fishing LOL Player_Wheel_Item_1");
        // hexColor(255,255,255,255) gives (1,1,1,1), which Unity converts implicitly from Vector4
        // to Color: full white at full alpha, so the Image shows its sprite untinted.
        // GameObject.Find skips inactive objects, so an inactive or renamed Equipment_Image_k
        // makes this line throw and stops the rest of the pass.
        if(Fishing_LOL_Player_Wheel_Item_1 == 1){Block_2.SetActive(false);GameObject.Find("Equipment_Image_2").GetComponent<Image>().color = hexColor(255,255,255,255);}
        int Fishing_LOL_Player_Wheel_Item_2 = PlayerPrefs.GetInt("Fishing LOL Player_Wheel_Item_2");
        if(Fishing_LOL_Player_Wheel_Item_2 == 1){Block_6.SetActive(false);GameObject.Find("Equipment_Image_6").GetComponent<Image>().color = hexColor(255,255,255,255);}
        int Fishing_LOL_Player_Wheel_Item_3 = PlayerPrefs.GetInt("Fishing LOL Player_Wheel_Item_3");
        if(Fishing_LOL_Player_Wheel_Item_3 == 1){Block_10.SetActive(false);GameObject.Find("Equipment_Image_10").GetComponent<Image>().color = hexColor(255,255,255,255);}
        int Fishing_LOL_Player_Wheel_Item_4 = PlayerPrefs.GetInt("Fishing LOL Player_Wheel_Item_4");
        if(Fishing_LOL_Player_Wheel_Item_4 == 1){Block_13.SetActive(false);GameObject.Find("Equipment_Image_13").GetComponent<Image>().color = hexColor(255,255,255,255);}
        int Fishing_LOL_Player_Wheel_Item_5 = PlayerPrefs.GetInt("Fishing LOL Player_Wheel_Item_5");
        if(Fishing_LOL_Player_Wheel_Item_5 == 1){Block_16.SetActive(false);GameObject.Find("Equipment_Image_16").GetComponent<Image>().color = hexColor(255,255,255,255);}
        int Fishing_LOL_Player_Wheel_Item_6 = PlayerPrefs.GetInt("Fishing LOL Player_Wheel_Item_6");
        if(Fishing_LOL_Player_Wheel_Item_6 == 1){Block_18.SetActive(false);GameObject.Find("Equipment_Image_18").GetComponent<Image>().color = hexColor(255,255,255,255);}
        int Fishing_LOL_Player_Wheel_Item_7 = PlayerPrefs.GetInt("Fishing LOL Player_Wheel_Item_7");
        if(Fishing_LOL_Player_Wheel_Item_7 == 1){Block_22.SetActive(false);GameObject.Find("Equipment_Image_22").GetComponent<Image>().color = hexColor(255,255,255,255);}
        int Fishing_LOL_Player_Wheel_Item_8 = PlayerPrefs.GetInt("Fishing LOL Player_Wheel_Item_8");
        if(Fishing_LOL_Player_Wheel_Item_8 == 1){Block_24.SetActive(false);GameObject.Find("Equipment_Image_24").GetComponent<Image>().color = hexColor(255,255,255,255);}
        int Fishing_LOL_Player_Wheel_Item_9 = PlayerPrefs.GetInt("Fishing LOL Player_Wheel_Item_9");
        if(Fishing_LOL_Player_Wheel_Item_9 == 1){Block_27.SetActive(false);GameObject.Find("Equipment_Image_27").GetComponent<Image>().color = hexColor(255,255,255,255);}
        int Fishing_LOL_Player_Wheel_Item_10 = PlayerPrefs.GetInt("Fishing LOL Player_Wheel_Item_10");
        if(Fishing_LOL_Player_Wheel_Item_10 == 1){Block_30.SetActive(false);GameObject.Find("Equipment_Image_30").GetComponent<Image>().color = hexColor(255,255,255,255);}
        // Rod items start here, mapped to cells 3, 5, 7, 9, 12, 15, 20, 23, 26 and 28 in item
        // order.
        int Fishing_LOL_Player_Rod_Item_1 = PlayerPrefs.GetInt("Fishing LOL Player_Rod_Item_1");
        if(Fishing_LOL_Player_Rod_Item_1 == 1){Block_3.SetActive(false);GameObject.Find("Equipment_Image_3").GetComponent<Image>().color = hexColor(255,255,255,255);}
        int Fishing_LOL_Player_Rod_Item_2 = PlayerPrefs.GetInt("Fishing LOL Player_Rod_Item_2");
        if(Fishing_LOL_Player_Rod_Item_2 == 1){Block_5.SetActive(false);GameObject.Find("Equipment_Image_5").GetComponent<Image>().color = hexColor(255,255,255,255);}
        int Fishing_LOL_Player_Rod_Item_3 = PlayerPrefs.GetInt("Fishing LOL Player_Rod_Item_3");
        if(Fishing_LOL_Player_Rod_Item_3 == 1){Block_7.SetActive(false);GameObject.Find("Equipment_Image_7").GetComponent<Image>().color = hexColor(255,255,255,255);}
        int Fishing_LOL_Player_Rod_Item_4 = PlayerPrefs.GetInt("Fishing LOL Player_Rod_Item_4");
        if(Fishing_LOL_Player_Rod_Item_4 == 1){Block_9.SetActive(false);GameObject.Find("Equipment_Image_9").GetComponent<Image>().color = hexColor(255,255,255,255);}
        int Fishing_LOL_Player_Rod_Item_5 = PlayerPrefs.GetInt("Fishing LOL Player_Rod_Item_5");
        if(Fishing_LOL_Player_Rod_Item_5 == 1){Block_12.SetActive(false);GameObject.Find("Equipment_Image_12").GetComponent<Image>().color = hexColor(255,255,255,255);}
        int Fishing_LOL_Player_Rod_Item_6 = PlayerPrefs.GetInt("Fishing LOL Player_Rod_Item_6");
        if(Fishing_LOL_Player_Rod_Item_6 == 1){Block_15.SetActive(false);GameObject.Find("Equipment_Image_15").GetComponent<Image>().color = hexColor(255,255,255,255);}
        int Fishing_LOL_Player_Rod_Item_7 = PlayerPrefs.GetInt("Fishing LOL Player_Rod_Item_7");
        if(Fishing_LOL_Player_Rod_Item_7 == 1){Block_20.SetActive(false);GameObject.Find("Equipment_Image_20").GetComponent<Image>().color = hexColor(255,255,255,255);}
        int Fishing_LOL_Player_Rod_Item_8 = PlayerPrefs.GetInt("Fishing LOL Player_Rod_Item_8");
        if(Fishing_LOL_Player_Rod_Item_8 == 1){Block_23.SetActive(false);GameObject.Find("Equipment_Image_23").GetComponent<Image>().color = hexColor(255,255,255,255);}
        int Fishing_LOL_Player_Rod_Item_9 = PlayerPrefs.GetInt("Fishing LOL Player_Rod_Item_9");
        if(Fishing_LOL_Player_Rod_Item_9 == 1){Block_26.SetActive(false);GameObject.Find("Equipment_Image_26").GetComponent<Image>().color = hexColor(255,255,255,255);}
        int Fishing_LOL_Player_Rod_Item_10 = PlayerPrefs.GetInt("Fishing LOL Player_Rod_Item_10");
        if(Fishing_LOL_Player_Rod_Item_10 == 1){Block_28.SetActive(false);GameObject.Find("Equipment_Image_28").GetComponent<Image>().color = hexColor(255,255,255,255);}
        // Decoy items come last, mapped to cells 1, 4, 8, 11, 14, 17, 19, 21, 25 and 29. The order
        // of the three groups does not matter, since each flag touches only its own cell.
        int Fishing_LOL_Player_Decoy_Item_1 = PlayerPrefs.GetInt("Fishing LOL Player_Decoy_Item_1");
        if(Fishing_LOL_Player_Decoy_Item_1 == 1){Block_1.SetActive(false);GameObject.Find("Equipment_Image_1").GetComponent<Image>().color = hexColor(255,255,255,255);}
        int Fishing_LOL_Player_Decoy_Item_2 = PlayerPrefs.GetInt("Fishing LOL Player_Decoy_Item_2");
        if(Fishing_LOL_Player_Decoy_Item_2 == 1){Block_4.SetActive(false);GameObject.Find("Equipment_Image_4").GetComponent<Image>().color = hexColor(255,255,255,255);}
        int Fishing_LOL_Player_Decoy_Item_3 = PlayerPrefs.GetInt("Fishing LOL Player_Decoy_Item_3");
        if(Fishing_LOL_Player_Decoy_Item_3 == 1){Block_8.SetActive(false);GameObject.Find("Equipment_Image_8").GetComponent<Image>().color = hexColor(255,255,255,255);}
        int Fishing_LOL_Player_Decoy_Item_4 = PlayerPrefs.GetInt("Fishing LOL Player_Decoy_Item_4");
        if(Fishing_LOL_Player_Decoy_Item_4 == 1){Block_11.SetActive(false);GameObject.Find("Equipment_Image_11").GetComponent<Image>().color = hexColor(255,255,255,255);}
        int Fishing_LOL_Player_Decoy_Item_5 = PlayerPrefs.GetInt("Fishing LOL Player_Decoy_Item_5");
        if(Fishing_LOL_Player_Decoy_Item_5 == 1){Block_14.SetActive(false);GameObject.Find("Equipment_Image_14").GetComponent<Image>().color = hexColor(255,255,255,255);}
        int Fishing_LOL_Player_Decoy_Item_6 = PlayerPrefs.GetInt("Fishing LOL Player_Decoy_Item_6");
        if(Fishing_LOL_Player_Decoy_Item_6 == 1){Block_17.SetActive(false);GameObject.Find("Equipment_Image_17").GetComponent<Image>().color = hexColor(255,255,255,255);}
        int Fishing_LOL_Player_Decoy_Item_7 = PlayerPrefs.GetInt("Fishing LOL Player_Decoy_Item_7");
        if(Fishing_LOL_Player_Decoy_Item_7 == 1){Block_19.SetActive(false);GameObject.Find("Equipment_Image_19").GetComponent<Image>().color = hexColor(255,255,255,255);}
        int Fishing_LOL_Player_Decoy_Item_8 = PlayerPrefs.GetInt("Fishing LOL Player_Decoy_Item_8");
        if(Fishing_LOL_Player_Decoy_Item_8 == 1){Block_21.SetActive(false);GameObject.Find("Equipment_Image_21").GetComponent<Image>().color = hexColor(255,255,255,255);}
        int Fishing_LOL_Player_Decoy_Item_9 = PlayerPrefs.GetInt("Fishing LOL Player_Decoy_Item_9");
        if(Fishing_LOL_Player_Decoy_Item_9 == 1){Block_25.SetActive(false);GameObject.Find("Equipment_Image_25").GetComponent<Image>().color = hexColor(255,255,255,255);}
        int Fishing_LOL_Player_Decoy_Item_10 = PlayerPrefs.GetInt("Fishing LOL Player_Decoy_Item_10");
        if(Fishing_LOL_Player_Decoy_Item_10 == 1){Block_29.SetActive(false);GameObject.Find("Equipment_Image_29").GetComponent<Image>().color = hexColor(255,255,255,255);}
    }
    /// <summary>
    /// Marks the currently equipped item in each of the three slots. Each Item_Type key holds a
    /// zero-based index, so type n selects item n+1 of that slot and the cell given by the slot
    /// layout. A key never written reads 0, which selects the first item of each slot: cells 2, 3
    /// and 1. This method does not check the Item_N flags, so a mask is enabled even for a cell
    /// that is still covered.
    /// </summary>
    void Book_Collection_Mask_Change()
    {
        //讀取玩家已使用的3套道具服飾之序號
        int Fishing_LOL_Player_Wheel_Item_Type = PlayerPrefs.GetInt("Fishing LOL Player_Wheel_Item_Type");
        int Fishing_LOL_Player_Rod_Item_Type = PlayerPrefs.GetInt("Fishing LOL Player_Rod_Item_Type");
        int Fishing_LOL_Player_Decoy_Item_Type = PlayerPrefs.GetInt("Fishing LOL Player_Decoy_Item_Type");
        //關閉所有遮罩
        Equip_Mask_1.SetActive(false);
        // Clearing every mask first is what removes the previous highlight. Without it, a swap
        // would leave both the old and the new item marked.
        Equip_Mask_2.SetActive(false);
        Equip_Mask_3.SetActive(false);
        Equip_Mask_4.SetActive(false);
        Equip_Mask_5.SetActive(false);
        Equip_Mask_6.SetActive(false);
        Equip_Mask_7.SetActive(false);
        Equip_Mask_8.SetActive(false);
        Equip_Mask_9.SetActive(false);
        Equip_Mask_10.SetActive(false);
        Equip_Mask_11.SetActive(false);
        Equip_Mask_12.SetActive(false);
        Equip_Mask_13.SetActive(false);
        Equip_Mask_14.SetActive(false);
        Equip_Mask_15.SetActive(false);
        Equip_Mask_16.SetActive(false);
        Equip_Mask_17.SetActive(false);
        Equip_Mask_18.SetActive(false);
        Equip_Mask_19.SetActive(false);
        Equip_Mask_20.SetActive(false);
        Equip_Mask_21.SetActive(false);
        Equip_Mask_22.SetActive(false);
        Equip_Mask_23.SetActive(false);
        Equip_Mask_24.SetActive(false);
        Equip_Mask_25.SetActive(false);
        Equip_Mask_26.SetActive(false);
        Equip_Mask_27.SetActive(false);
        Equip_Mask_28.SetActive(false);
        Equip_Mask_29.SetActive(false);
        Equip_Mask_30.SetActive(false);
        //開啟已更換服飾遮罩
        if(Fishing_LOL_Player_Wheel_Item_Type == 0){Equip_Mask_2.SetActive(true);}
        else if(Fishing_LOL_Player_Wheel_Item_Type == 1){Equip_Mask_6.SetActive(true);}
        else if(Fishing_LOL_Player_Wheel_Item_Type == 2){Equip_Mask_10.SetActive(true);}
        else if(Fishing_LOL_Player_Wheel_Item_Type == 3){Equip_Mask_13.SetActive(true);}
        else if(Fishing_LOL_Player_Wheel_Item_Type == 4){Equip_Mask_16.SetActive(true);}
        else if(Fishing_LOL_Player_Wheel_Item_Type == 5){Equip_Mask_18.SetActive(true);}
        else if(Fishing_LOL_Player_Wheel_Item_Type == 6){Equip_Mask_22.SetActive(true);}
        else if(Fishing_LOL_Player_Wheel_Item_Type == 7){Equip_Mask_24.SetActive(true);}
        else if(Fishing_LOL_Player_Wheel_Item_Type == 8){Equip_Mask_27.SetActive(true);}
        else if(Fishing_LOL_Player_Wheel_Item_Type == 9){Equip_Mask_30.SetActive(true);}
        
        // As in the wheel chain above, only one branch can match, and an index outside 0 to 9
        // matches none, leaving this slot with no mask. Example: rod type 3 enables Equip_Mask_9,
        // the cell where Rod_Item_4 is shown.
        if(Fishing_LOL_Player_Rod_Item_Type == 0){Equip_Mask_3.SetActive(true);}
        else if(Fishing_LOL_Player_Rod_Item_Type == 1){Equip_Mask_5.SetActive(true);}
        else if(Fishing_LOL_Player_Rod_Item_Type == 2){Equip_Mask_7.SetActive(true);}
        else if(Fishing_LOL_Player_Rod_Item_Type == 3){Equip_Mask_9.SetActive(true);}
        else if(Fishing_LOL_Player_Rod_Item_Type == 4){Equip_Mask_12.SetActive(true);}
        else if(Fishing_LOL_Player_Rod_Item_Type == 5){Equip_Mask_15.SetActive(true);}
        else if(Fishing_LOL_Player_Rod_Item_Type == 6){Equip_Mask_20.SetActive(true);}
        else if(Fishing_LOL_Player_Rod_Item_Type == 7){Equip_Mask_23.SetActive(true);}
        else if(Fishing_LOL_Player_Rod_Item_Type == 8){Equip_Mask_26.SetActive(true);}
        else if(Fishing_LOL_Player_Rod_Item_Type == 9){Equip_Mask_28.SetActive(true);}
        
        // Decoy chain, same rule. Example: decoy type 0, which is also what a missing key reads,
        // enables Equip_Mask_1, the cell of Decoy_Item_1. Type 9 enables Equip_Mask_29.
        if(Fishing_LOL_Player_Decoy_Item_Type == 0){Equip_Mask_1.SetActive(true);}
        else if(Fishing_LOL_Player_Decoy_Item_Type == 1){Equip_Mask_4.SetActive(true);}
        else if(Fishing_LOL_Player_Decoy_Item_Type == 2){Equip_Mask_8.SetActive(true);}
        else if(Fishing_LOL_Player_Decoy_Item_Type == 3){Equip_Mask_11.SetActive(true);}
        else if(Fishing_LOL_Player_Decoy_Item_Type == 4){Equip_Mask_14.SetActive(true);}
        else if(Fishing_LOL_Player_Decoy_Item_Type == 5){Equip_Mask_17.SetActive(true);}
        else if(Fishing_LOL_Player_Decoy_Item_Type == 6){Equip_Mask_19.SetActive(true);}
        else if(Fishing_LOL_Player_Decoy_Item_Type == 7){Equip_Mask_21.SetActive(true);}
        else if(Fishing_LOL_Player_Decoy_Item_Type == 8){Equip_Mask_25.SetActive(true);}
        else if(Fishing_LOL_Player_Decoy_Item_Type == 9){Equip_Mask_29.SetActive(true);}
    }

    //顏色參數-RGB透明度-用於UI介面的顏色設定
    public Vector4 hexColor(float r,float g,float b,float a)
    {
    	// Turns 0 to 255 channel values into the 0 to 1 range Unity colours use. For example,
    	// (255,128,0,255) becomes (1, about 0.502, 0, 1). The parameters are floats, so r/255 is
    	// float division and 128 does not truncate to 0. Inputs are not clamped, so 510 yields 2.
    	// Callers get a Vector4 and rely on Unity's implicit conversion to Color.
    	Vector4 temp = new Vector4(r/255,g/255,b/255,a/255);
    	return temp;
    }
}
