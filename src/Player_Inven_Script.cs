/*
 * Turns the player's saved gear choices and upgrade levels into tuning values and writes those
 * values back into PlayerPrefs. Start reads three gear type numbers and five upgrade levels, looks
 * each one up in a fixed table to fill the private fields, and then saves the filled fields under
 * their own keys. The fields carry values from the lookup step to the save step. The lookup
 * methods must run after the read and before the save. Update runs the whole sequence again
 * whenever the change flag on Book_Item_Change_Button is raised.
 */
using UnityEngine;

public class Player_Inven_Script : MonoBehaviour
{
    /// <summary>
    /// Table indexes read from PlayerPrefs. The branches cover values 0 through 9; a key that was
    /// never saved reads as 0, which selects the default rows.
    /// </summary>
    private int Player_Wheel_Item_Type;
    private int Player_Rod_Item_Type;
    private int Player_Decoy_Item_Type;

    /// <summary>
    /// Wheel values set by Player_Wheel_Item. In every row the Perfect, Great and Bad values are
    /// fixed offsets from the Good value, and Resistance_Value may be negative.
    /// </summary>
    private float Perpect_Reward_Reel;
    private float Great_Reward_Reel;
    private float Good_Reward_Reel;
    private float Bad_Reward_Reel;
    private float Perpect_Reward_Move;
    private float Great_Reward_Move;
    private float Good_Reward_Move;
    private float Bad_Reward_Move;
    private float Resistance_Value;

    /// <summary>
    /// Rod values set by Player_Rod_Item. They are only held here until Player_Entire_Item_Keyin
    /// saves them.
    /// </summary>
    private float Hook_Move_Speed;
    private float Hook_Accel_max;
    private float Hook_Plus_accel;
    private float Hook_Accel_rate;
    private float Hook_Snap_Speed;
    private float Snap_Accel_max;
    private float Snap_Plus_accel;
    private float Snap_Accel_rate;

    /// <summary>
    /// Decoy values set by Player_Decoy_Item: a maximum depth, a per-step y movement and a starting
    /// depth.
    /// </summary>
    private float Play_Bg_Max_Depth;
    private float Play_Bg_Move_y;
    private float Play_Bg_Start_Depth;

    // 업그레이드 시스템
    private int Gold_Upgrade_Value;
    /// <summary>
    /// These upgrade levels, along with Gold_Upgrade_Value above, are read by
    /// Player_Upgrade_Val_Check. Each level selects one row of its matching upgrade table.
    /// </summary>
    private int Exp_Upgrade_Value;
    private int FishSize_Upgrade_Value;
    private int Scarcity_Upgrade_Value;
    private int StartDept_Upgrade_Value;
    /// <summary>
    /// Values picked from the upgrade tables and saved by Player_Upgrade_Inform_Keyin. FishSize and
    /// Scarcity are ints and are stored with SetInt; the other three are floats.
    /// </summary>
    private float Gold_Increase_Value;
    private float Exp_Increase_Value;
    private int FishSize_Increase_Value;
    private int Scarcity_Increase_Value;
    private float StartDept_Increase_Value;


    /// <summary>
    /// Also called from Update, so it has to stay safe to run many times. Each pass re-reads every
    /// key and rewrites every saved value.
    /// </summary>
    void Start()
    {
        // 초기 변수 값 불러오기 => 초기값을 이 스크립트에 써도 되지만, 유지보수 측면에서 이렇게 하는 것이 더 좋아서 이렇게 했습니다.
        Player_Item_Type_Check();
        // These lookups branch on the type fields, so they only give the current gear after
        // Player_Item_Type_Check has run. A type outside 0 to 9 matches no branch, and the fields
        // keep whatever they held before, which is 0 on the first pass.
        Player_Wheel_Item();
        Player_Rod_Item();
        Player_Decoy_Item();
        // Runs after all three lookups so that it saves the freshly chosen values. If it ran
        // earlier, it would save the previous gear's values or zeros.
        Player_Entire_Item_Keyin();

        // 업그레이드 시스템
        Player_Upgrade_Val_Check();
        // Same read, look up, save order as the gear block. The five upgrade tables are
        // independent, so their order among themselves does not matter.
        Player_Gold_Upgrade();
        Player_Exp_Upgrade();
        Player_FishSize_Upgrade();
        Player_Scarcity_Upgrade();
        Player_StartDept_Upgrade();
        // Saves the five increase values after every upgrade table has set its field.
        Player_Upgrade_Inform_Keyin();
    }

    // 도감 내 구입버튼을 누를 때 바뀔 수 있는 아이템의 가능성이 존재하기 때문에 Update 문을 활용하여 제어하기로 결정
    void Update()
    {
        // This script's own change flag on Book_Item_Change_Button is polled every frame. A gear
        // change or a bought upgrade sets it, and both gear and upgrade values are saved again.
        if (Book_Item_Change_Button.Inven_Chage_OK == true)
        {
            // Start reads, computes and saves both the gear and the upgrade values.
            Start();

            // Clearing the flag after the refresh makes each confirmed change apply once. If it
            // were left true, all the tables would be re-read and re-saved every frame.
            Book_Item_Change_Button.Inven_Chage_OK = false;
        }
    }

    // 저장할 사용자의 아이템 값을 정의함
    void Player_Item_Type_Check()
    {
        // PlayerPrefs.GetInt returns 0 for a missing key. On a first run all three types are
        // therefore 0, and the lookups pick their default rows.
        Player_Wheel_Item_Type = PlayerPrefs.GetInt("Fishing LOL Player_Wheel_Item_Type");
        Player_Rod_Item_Type = PlayerPrefs.GetInt("Fishing LOL Player_Rod_Item_Type");
        Player_Decoy_Item_Type = PlayerPrefs.GetInt("Fishing LOL Player_Decoy_Item_Type");
    }

    // 업그레이드 내용 확인
    void Player_Upgrade_Val_Check()
    {
        // Missing keys read as 0 here too, so a new player starts at level 0 of every upgrade.
        Gold_Upgrade_Value = PlayerPrefs.GetInt("Fishing LOL Gold_Upgrade_Value");
        Exp_Upgrade_Value = PlayerPrefs.GetInt("Fishing LOL Exp_Upgrade_Value");
        FishSize_Upgrade_Value = PlayerPrefs.GetInt("Fishing LOL FishSize_Upgrade_Value");
        Scarcity_Upgrade_Value = PlayerPrefs.GetInt("Fishing LOL Scarcity_Upgrade_Value");
        StartDept_Upgrade_Value = PlayerPrefs.GetInt("Fishing LOL StartDept_Upgrade_Value");
    }

    // 아이템을 구입했을 때 그 영향력을 반영함
    // 이 게임의 주인을 구분하기 위해서는 각 변수는 플레이어의 정보를 받아와야함, 따라서 아래의 값들은 PlayerPrefs 내 자료형에 입력하여야 함
    void Player_Entire_Item_Keyin()
    {
        // SetFloat only updates PlayerPrefs in memory; Unity writes it to disk on a normal quit or
        // on PlayerPrefs.Save. Anything reading these values must ask for exactly the same key
        // string, so renaming a key here separates the writer from its readers.
        PlayerPrefs.SetFloat("Fishing LOL WheelItem Perpect_Reward_Move", Perpect_Reward_Move);
        PlayerPrefs.SetFloat("Fishing LOL WheelItem Great_Reward_Move", Great_Reward_Move);
        PlayerPrefs.SetFloat("Fishing LOL WheelItem Good_Reward_Move", Good_Reward_Move);
        PlayerPrefs.SetFloat("Fishing LOL WheelItem Bad_Reward_Move", Bad_Reward_Move);
        PlayerPrefs.SetFloat("Fishing LOL WheelItem Perpect_Reward_Reel", Perpect_Reward_Reel);
        PlayerPrefs.SetFloat("Fishing LOL WheelItem Great_Reward_Reel", Great_Reward_Reel);
        PlayerPrefs.SetFloat("Fishing LOL WheelItem Good_Reward_Reel", Good_Reward_Reel);
        PlayerPrefs.SetFloat("Fishing LOL WheelItem Bad_Reward_Reel", Bad_Reward_Reel);
        PlayerPrefs.SetFloat("Fishing LOL WheelItem Resistance_Value", Resistance_Value);

        // Rod values are saved under their own key group, next to the wheel group above and the
        // decoy group below.
        PlayerPrefs.SetFloat("Fishing LOL RodItem Hook_Move_Speed", Hook_Move_Speed);
        PlayerPrefs.SetFloat("Fishing LOL RodItem Hook_Accel_max", Hook_Accel_max);
        PlayerPrefs.SetFloat("Fishing LOL RodItem Hook_Plus_accel", Hook_Plus_accel);
        PlayerPrefs.SetFloat("Fishing LOL RodItem Hook_Accel_rate", Hook_Accel_rate);
        PlayerPrefs.SetFloat("Fishing LOL RodItem Hook_Snap_Speed", Hook_Snap_Speed);
        PlayerPrefs.SetFloat("Fishing LOL RodItem Snap_Accel_max", Snap_Accel_max);
        PlayerPrefs.SetFloat("Fishing LOL RodItem Snap_Plus_accel", Snap_Plus_accel);
        PlayerPrefs.SetFloat("Fishing LOL RodItem Snap_Accel_rate", Snap_Accel_rate);


        // Play_Bg_Max_Depth and Play_Bg_Start_Depth are whole numbers in some rows but are still
        // saved as floats.
        PlayerPrefs.SetFloat("Fishing LOL DecoyItem Play_Bg_Max_Depth", Play_Bg_Max_Depth);
        PlayerPrefs.SetFloat("Fishing LOL DecoyItem Play_Bg_Move_y", Play_Bg_Move_y);
        PlayerPrefs.SetFloat("Fishing LOL DecoyItem Play_Bg_Start_Depth", Play_Bg_Start_Depth);
    }

    // 업그레이드해서 증가한 값들을 각 영향력에 반영
    void Player_Upgrade_Inform_Keyin()
    {
        // The saved type matches each field's type. Reading an Int key with GetFloat, or the other
        // way round, does not return the stored value.
        PlayerPrefs.SetFloat("Fishing LOL Upgrade_Inform Gold_Increase_Value", Gold_Increase_Value);
        PlayerPrefs.SetFloat("Fishing LOL Upgrade_Inform Exp_Increase_Value", Exp_Increase_Value);
        PlayerPrefs.SetInt("Fishing LOL Upgrade_Inform FishSize_Increase_Value", FishSize_Increase_Value);
        PlayerPrefs.SetInt("Fishing LOL Upgrade_Inform Scarcity_Increase_Value", Scarcity_Increase_Value);
        PlayerPrefs.SetFloat("Fishing LOL Upgrade_Inform StartDept_Increase_Value", StartDept_Increase_Value);
    }

    // 물레 아이템을 장착했을 때 어떤 역할을 하는 지 확인
    // 이 프로젝트로 처음 게임하기 시작했을 때 기본값을 부여하기 위해 0번 아이템은 기본값으로 둠
    void Player_Wheel_Item()
    {
        // The rows are kept apart by else-if, so exactly one row runs for types 0 to 9 and none
        // runs for any other type.
        if (Player_Wheel_Item_Type == 0)
        {
            // Offsets within a row: Move is Good+0.1, Good+0.05, Good and Good−0.35; Reel is
            // Good−0.05, Good−0.03, Good and Good+0.35. For example, type 0 has Good 1.0, so
            // Perfect Move is 1.1 and Bad Reel is 1.35.
            Perpect_Reward_Move = 1.1f;
            Great_Reward_Move = 1.05f;
            Good_Reward_Move = 1.0f;
            Bad_Reward_Move = 0.65f;
            Perpect_Reward_Reel = 0.95f;
            Great_Reward_Reel = 0.97f;
            Good_Reward_Reel = 1.0f;
            Bad_Reward_Reel = 1.35f;
            Resistance_Value = 1f;
        }

        else if (Player_Wheel_Item_Type == 1) //기본 물레
        {
            // Type 1 raises every Move value by 0.03 over type 0 (Good 1.03), lowers every Reel
            // value by 0.03 (Good 0.97), and sets Resistance to 0.7.
            Perpect_Reward_Move = 1.13f;
            Great_Reward_Move = 1.08f;
            Good_Reward_Move = 1.03f;
            Bad_Reward_Move = 0.68f;
            Perpect_Reward_Reel = 0.92f;
            Great_Reward_Reel = 0.94f;
            Good_Reward_Reel = 0.97f;
            Bad_Reward_Reel = 1.32f;
            Resistance_Value = 0.7f;
        }

        else if (Player_Wheel_Item_Type == 2) // 물레 강화
        {
            // The Reel values and their offsets match type 1. Only the Move values rise, to a Good
            // value of 1.09, and Resistance goes back to 1.
            Perpect_Reward_Move = 1.19f;
            Great_Reward_Move = 1.14f;
            Good_Reward_Move = 1.09f;
            Bad_Reward_Move = 0.74f;
            Perpect_Reward_Reel = 0.92f;
            Great_Reward_Reel = 0.94f;
            Good_Reward_Reel = 0.97f;
            Bad_Reward_Reel = 1.32f;
            Resistance_Value = 1f;
        }

        else if (Player_Wheel_Item_Type == 3) //전동 물레
        {
            // Move Good is 1.12, but the Reel values are the same as type 0's. Resistance drops to
            // 0.1.
            Perpect_Reward_Move = 1.22f;
            Great_Reward_Move = 1.17f;
            Good_Reward_Move = 1.12f;
            Bad_Reward_Move = 0.77f;
            Perpect_Reward_Reel = 0.95f;
            Great_Reward_Reel = 0.97f;
            Good_Reward_Reel = 1.0f;
            Bad_Reward_Reel = 1.35f;
            Resistance_Value = 0.1f;
        }

        else if (Player_Wheel_Item_Type == 4) //기본 적용
        {
            // The Move values match type 2. The Reel values are the lowest so far, with Good at
            // 0.82.
            Perpect_Reward_Move = 1.19f;
            Great_Reward_Move = 1.14f;
            Good_Reward_Move = 1.09f;
            Bad_Reward_Move = 0.74f;
            Perpect_Reward_Reel = 0.77f;
            Great_Reward_Reel = 0.79f;
            Good_Reward_Reel = 0.82f;
            Bad_Reward_Reel = 1.17f;
            Resistance_Value = 0.7f;
        }

        else if (Player_Wheel_Item_Type == 5) // 물레 강화
        {
            // Resistance is negative for the first time here. The code does not clamp it, so −1.1
            // is saved as is.
            Perpect_Reward_Move = 1.19f;
            Great_Reward_Move = 1.14f;
            Good_Reward_Move = 1.09f;
            Bad_Reward_Move = 0.74f;
            Perpect_Reward_Reel = 0.89f;
            Great_Reward_Reel = 0.91f;
            Good_Reward_Reel = 0.94f;
            Bad_Reward_Reel = 1.29f;
            Resistance_Value = -1.1f;
        }

        else if (Player_Wheel_Item_Type == 6) //전동 물레
        {
            // Move Good rises to 1.18 and Reel Good falls to 0.88. Resistance is negative again,
            // at −0.5.
            Perpect_Reward_Move = 1.28f;
            Great_Reward_Move = 1.23f;
            Good_Reward_Move = 1.18f;
            Bad_Reward_Move = 0.83f;
            Perpect_Reward_Reel = 0.83f;
            Great_Reward_Reel = 0.85f;
            Good_Reward_Reel = 0.88f;
            Bad_Reward_Reel = 1.23f;
            Resistance_Value = -0.5f;
        }

        else if (Player_Wheel_Item_Type == 7) //전동 물레
        {
            // The Reel values equal type 4's (Good 0.82), while Move Good rises to 1.21.
            Perpect_Reward_Move = 1.31f;
            Great_Reward_Move = 1.26f;
            Good_Reward_Move = 1.21f;
            Bad_Reward_Move = 0.86f;
            Perpect_Reward_Reel = 0.77f;
            Great_Reward_Reel = 0.79f;
            Good_Reward_Reel = 0.82f;
            Bad_Reward_Reel = 1.17f;
            Resistance_Value = 0.1f;
        }

        else if (Player_Wheel_Item_Type == 8) //전동 물레
        {
            // The most negative Resistance in the table, −1.4. Move Good is 1.15, lower than type
            // 7, so values do not rise steadily with the type number.
            Perpect_Reward_Move = 1.25f;
            Great_Reward_Move = 1.2f;
            Good_Reward_Move = 1.15f;
            Bad_Reward_Move = 0.8f;
            Perpect_Reward_Reel = 0.74f;
            Great_Reward_Reel = 0.76f;
            Good_Reward_Reel = 0.79f;
            Bad_Reward_Reel = 1.14f;
            Resistance_Value = -1.4f;
        }

        else if (Player_Wheel_Item_Type == 9) //전동 물레
        {
            // Highest Move row (Good 1.24) and lowest Reel row (Good 0.76), with Resistance 0.8.
            Perpect_Reward_Move = 1.34f;
            Great_Reward_Move = 1.29f;
            Good_Reward_Move = 1.24f;
            Bad_Reward_Move = 0.89f;
            Perpect_Reward_Reel = 0.71f;
            Great_Reward_Reel = 0.73f;
            Good_Reward_Reel = 0.76f;
            Bad_Reward_Reel = 1.11f;
            Resistance_Value = 0.8f;
        }
    }

    // 낚시 아이템을 장착했을 때 어떤 역할을 하는 지 확인
    // 이 프로젝트로 게임 처음 시작했을 때 기본값을 부여하기 때문에 0번째 아이템의 활용은 배제함
    void Player_Rod_Item()
    {
        // The else-if chain picks one row for each type from 0 to 9. Any other value leaves all
        // eight rod fields unchanged.
        if (Player_Rod_Item_Type == 0)
        {
            // The four Hook values in this row are the same as type 1's; the rows differ only in
            // the four Snap values.
            Hook_Move_Speed = 0.0108f;
            Hook_Accel_max = 3.1f;
            Hook_Plus_accel = 0.049f;
            Hook_Accel_rate = 0.001f;
            Hook_Snap_Speed = 0.41f;
            Snap_Accel_max = 3.1f;
            Snap_Plus_accel = 0.046f;
            Snap_Accel_rate = 0.0017f;
        }

        else if (Player_Rod_Item_Type == 1) //기본 낚시대
        {
            // Compared with type 0, the Snap values here have a higher speed (0.43), a higher
            // maximum (3.4) and rate (0.0019), and a smaller Plus accel (0.043).
            Hook_Move_Speed = 0.0108f;
            Hook_Accel_max = 3.1f;
            Hook_Plus_accel = 0.049f;
            Hook_Accel_rate = 0.001f;
            Hook_Snap_Speed = 0.43f;
            Snap_Accel_max = 3.4f;
            Snap_Plus_accel = 0.043f;
            Snap_Accel_rate = 0.0019f;

        }

        else if (Player_Rod_Item_Type == 2) //낚시대 강화
        {
            // Identical to type 1 apart from Hook_Move_Speed, which rises from 0.0108 to 0.0111.
            Hook_Move_Speed = 0.0111f;
            Hook_Accel_max = 3.1f;
            Hook_Plus_accel = 0.049f;
            Hook_Accel_rate = 0.001f;
            Hook_Snap_Speed = 0.43f;
            Snap_Accel_max = 3.4f;
            Snap_Plus_accel = 0.043f;
            Snap_Accel_rate = 0.0019f;
        }

        else if (Player_Rod_Item_Type == 3) //낚시대 강화
        {
            // The Snap values here equal type 0's, while the Hook values go up: speed 0.0117,
            // maximum 3.4, rate 0.0013.
            Hook_Move_Speed = 0.0117f;
            Hook_Accel_max = 3.4f;
            Hook_Plus_accel = 0.045f;
            Hook_Accel_rate = 0.0013f;
            Hook_Snap_Speed = 0.41f;
            Snap_Accel_max = 3.1f;
            Snap_Plus_accel = 0.046f;
            Snap_Accel_rate = 0.0017f;
        }
        else if (Player_Rod_Item_Type == 4) //낚시대 강화
        {
            // Rows with a higher Accel max have a lower Plus accel: this row pairs 3.6 with 0.042,
            // while type 0 pairs 3.1 with 0.049.
            Hook_Move_Speed = 0.0114f;
            Hook_Accel_max = 3.6f;
            Hook_Plus_accel = 0.042f;
            Hook_Accel_rate = 0.0025f;
            Hook_Snap_Speed = 0.45f;
            Snap_Accel_max = 3.5f;
            Snap_Plus_accel = 0.042f;
            Snap_Accel_rate = 0.002f;
        }

        else if (Player_Rod_Item_Type == 5) //낚시대 강화
        {
            Hook_Move_Speed = 0.0126f;
            Hook_Accel_max = 3.5f;
            Hook_Plus_accel = 0.043f;
            Hook_Accel_rate = 0.0014f;
            Hook_Snap_Speed = 0.42f;
            Snap_Accel_max = 3.2f;
            Snap_Plus_accel = 0.045f;
            Snap_Accel_rate = 0.0018f;
        }
        else if (Player_Rod_Item_Type == 6) //낚시대
        {
            // Snap_Accel_max of 3.9 pairs with Snap_Plus_accel of 0.037, again keeping the
            // higher-maximum, lower-plus pattern.
            Hook_Move_Speed = 0.012f;
            Hook_Accel_max = 3.6f;
            Hook_Plus_accel = 0.042f;
            Hook_Accel_rate = 0.0015f;
            Hook_Snap_Speed = 0.48f;
            Snap_Accel_max = 3.9f;
            Snap_Plus_accel = 0.037f;
            Snap_Accel_rate = 0.0023f;
        }

        else if (Player_Rod_Item_Type == 7) //낚시대 강화
        {
            Hook_Move_Speed = 0.0126f;
            Hook_Accel_max = 3.8f;
            Hook_Plus_accel = 0.039f;
            Hook_Accel_rate = 0.0017f;
            Hook_Snap_Speed = 0.45f;
            Snap_Accel_max = 3.5f;
            Snap_Plus_accel = 0.042f;
            Snap_Accel_rate = 0.002f;
        }
        else if (Player_Rod_Item_Type == 8) //낚시대 강화
        {
            // Hook_Move_Speed 0.0129 is the highest in the table, so speed does not track the type
            // number: type 9 below has 0.0123.
            Hook_Move_Speed = 0.0129f;
            Hook_Accel_max = 3.7f;
            Hook_Plus_accel = 0.04f;
            Hook_Accel_rate = 0.0016f;
            Hook_Snap_Speed = 0.49f;
            Snap_Accel_max = 4f;
            Snap_Plus_accel = 0.036f;
            Snap_Accel_rate = 0.0024f;
        }
        else if (Player_Rod_Item_Type == 9) //낚시대 강화
        {
            // The Snap values repeat type 8's row exactly; only the Hook values differ.
            Hook_Move_Speed = 0.0123f;
            Hook_Accel_max = 3.9f;
            Hook_Plus_accel = 0.037f;
            Hook_Accel_rate = 0.0018f;
            Hook_Snap_Speed = 0.49f;
            Snap_Accel_max = 4f;
            Snap_Plus_accel = 0.036f;
            Snap_Accel_rate = 0.0024f;
        }
    }

    // 미끼 아이템을 장착했을 때 어떤 역할을 하는 지 확인
    void Player_Decoy_Item()
    {
        // 초기값 설정 => 처음 게임했을 때의 기본값
        if (Player_Decoy_Item_Type == 0)
        {
            // Row 0 is the starting setup: start depth 0 and maximum depth 14.
            Play_Bg_Max_Depth = 14;
            Play_Bg_Move_y = 0.2f;
            Play_Bg_Start_Depth = 0;
        }

        else if (Player_Decoy_Item_Type == 1) //기본 미끼
        {
            // Each of rows 1, 2, 5 and 8 raises the start depth by 1.6 over the row before it:
            // 1.6, 3.2, 4.8 and 7.2.
            Play_Bg_Max_Depth = 18;
            Play_Bg_Move_y = 0.213f;
            Play_Bg_Start_Depth = 1.6f;
        }

        else if (Player_Decoy_Item_Type == 2) //미끼 강화
        {
            Play_Bg_Max_Depth = 26;
            Play_Bg_Move_y = 0.226f;
            Play_Bg_Start_Depth = 3.2f;
        }
        else if (Player_Decoy_Item_Type == 3) //생미끼
        {
            // Maximum depth is 38 here but 34 in row 4, so a higher type number does not always
            // mean a deeper maximum.
            Play_Bg_Max_Depth = 38;
            Play_Bg_Move_y = 0.226f;
            Play_Bg_Start_Depth = 2.4f;
        }
        else if (Player_Decoy_Item_Type == 4) //생미끼 강화
        {
            Play_Bg_Max_Depth = 34;
            Play_Bg_Move_y = 0.239f;
            Play_Bg_Start_Depth = 3.2f;
        }
        else if (Player_Decoy_Item_Type == 5) //생미끼 강화
        {
            Play_Bg_Max_Depth = 38;
            Play_Bg_Move_y = 0.226f;
            Play_Bg_Start_Depth = 4.8f;
        }
        else if (Player_Decoy_Item_Type == 6) //루어
        {
            // Play_Bg_Move_y goes from 0.226 to 0.291, the biggest single step in the table.
            Play_Bg_Max_Depth = 42;
            Play_Bg_Move_y = 0.291f;
            Play_Bg_Start_Depth = 3.2f;
        }
        else if (Player_Decoy_Item_Type == 7) //루어 강화
        {
            Play_Bg_Max_Depth = 46;
            Play_Bg_Move_y = 0.278f;
            Play_Bg_Start_Depth = 5.6f;
        }
        else if (Player_Decoy_Item_Type == 8) //루어 강화
        {
            Play_Bg_Max_Depth = 46;
            Play_Bg_Move_y = 0.291f;
            Play_Bg_Start_Depth = 7.2f;
        }
        else if (Player_Decoy_Item_Type == 9) //전자 루어
        {
            // Same maximum depth as rows 7 and 8 (46), with the largest move step, 0.317.
            Play_Bg_Max_Depth = 46;
            Play_Bg_Move_y = 0.317f;
            Play_Bg_Start_Depth = 6.4f;
        }
    }

    // 골드 업그레이드의 영향력 확인
    void Player_Gold_Upgrade()
    {
        // Linear table: 1.17 + 0.17 × level. Level 4 gives 1.17 + 0.68 = 1.85, and level 9 gives
        // 2.7. Even level 0 gives 1.17, not 1.
        if (Gold_Upgrade_Value == 0)
        {
            Gold_Increase_Value = 1.17f;
        }
        // Level 0 is tested by its own if before this chain starts. The levels cannot overlap, so
        // only one assignment runs for each level from 0 to 9.
        if (Gold_Upgrade_Value == 1)
        {
            Gold_Increase_Value = 1.34f;
        }

        else if (Gold_Upgrade_Value == 2)
        {
            Gold_Increase_Value = 1.51f;
        }

        else if (Gold_Upgrade_Value == 3)
        {
            Gold_Increase_Value = 1.68f;
        }

        else if (Gold_Upgrade_Value == 4)
        {
            Gold_Increase_Value = 1.85f;
        }

        else if (Gold_Upgrade_Value == 5)
        {
            Gold_Increase_Value = 2.02f;
        }

        else if (Gold_Upgrade_Value == 6)
        {
            Gold_Increase_Value = 2.19f;
        }

        else if (Gold_Upgrade_Value == 7)
        {
            Gold_Increase_Value = 2.36f;
        }

        else if (Gold_Upgrade_Value == 8)
        {
            Gold_Increase_Value = 2.53f;
        }

        else if (Gold_Upgrade_Value == 9)
        {
            Gold_Increase_Value = 2.7f;
        }

    }

    // 경험치 업그레이드의 영향력 확인
    void Player_Exp_Upgrade()
    {
        if (Exp_Upgrade_Value == 0)
        {
            // Linear growth: 1.26 + 0.26 × level, so level 3 gives 1.26 + 0.78 = 2.04, and level
            // 9 gives 3.6.
            Exp_Increase_Value = 1.26f;
        }

        // The chain restarts here after the separate level-0 test. Any level from 1 to 9 matches
        // only here and overwrites nothing set above.
        if (Exp_Upgrade_Value == 1)
        {
            Exp_Increase_Value = 1.52f;
        }

        else if (Exp_Upgrade_Value == 2)
        {
            Exp_Increase_Value = 1.78f;
        }

        else if (Exp_Upgrade_Value == 3)
        {
            Exp_Increase_Value = 2.04f;
        }

        else if (Exp_Upgrade_Value == 4)
        {
            Exp_Increase_Value = 2.30f;
        }

        else if (Exp_Upgrade_Value == 5)
        {
            Exp_Increase_Value = 2.56f;
        }

        else if (Exp_Upgrade_Value == 6)
        {
            Exp_Increase_Value = 2.82f;
        }

        else if (Exp_Upgrade_Value == 7)
        {
            Exp_Increase_Value = 3.08f;
        }

        else if (Exp_Upgrade_Value == 8)
        {
            Exp_Increase_Value = 3.34f;
        }

        else if (Exp_Upgrade_Value == 9)
        {
            Exp_Increase_Value = 3.6f;
        }
    }

    // 잡는 물고기의 최소 크기 업그레이드의 영향력 확인
    void Player_FishSize_Upgrade()
    {
        // Values are (level + 1) squared: level 0 gives 1, level 4 gives 25, and level 9 gives
        // 100.
        if (FishSize_Upgrade_Value == 0)
        {
            FishSize_Increase_Value = 1;
        }

        if (FishSize_Upgrade_Value == 1)
        {
            FishSize_Increase_Value = 4;
        }

        else if (FishSize_Upgrade_Value == 2)
        {
            FishSize_Increase_Value = 9;
        }

        else if (FishSize_Upgrade_Value == 3)
        {
            FishSize_Increase_Value = 16;
        }

        else if (FishSize_Upgrade_Value == 4)
        {
            FishSize_Increase_Value = 25;
        }

        else if (FishSize_Upgrade_Value == 5)
        {
            FishSize_Increase_Value = 36;
        }

        else if (FishSize_Upgrade_Value == 6)
        {
            FishSize_Increase_Value = 49;
        }

        else if (FishSize_Upgrade_Value == 7)
        {
            FishSize_Increase_Value = 64;
        }

        else if (FishSize_Upgrade_Value == 8)
        {
            FishSize_Increase_Value = 81;
        }

        else if (FishSize_Upgrade_Value == 9)
        {
            FishSize_Increase_Value = 100;
        }

    }

    // 물고기 확률 증진 업그레이드의 영향력 확인
    void Player_Scarcity_Upgrade()
    {
        // Values follow floor((level + 2)² / 4): level 3 gives floor(25/4) = 6, and level 9 gives
        // floor(121/4) = 30.
        if (Scarcity_Upgrade_Value == 0)
        {
            Scarcity_Increase_Value = 1;
        }
        if (Scarcity_Upgrade_Value == 1)
        {
            Scarcity_Increase_Value = 2;
        }

        else if (Scarcity_Upgrade_Value == 2)
        {
            Scarcity_Increase_Value = 4;
        }

        else if (Scarcity_Upgrade_Value == 3)
        {
            Scarcity_Increase_Value = 6;
        }

        else if (Scarcity_Upgrade_Value == 4)
        {
            Scarcity_Increase_Value = 9;
        }

        else if (Scarcity_Upgrade_Value == 5)
        {
            Scarcity_Increase_Value = 12;
        }

        else if (Scarcity_Upgrade_Value == 6)
        {
            Scarcity_Increase_Value = 16;
        }

        else if (Scarcity_Upgrade_Value == 7)
        {
            Scarcity_Increase_Value = 20;
        }

        else if (Scarcity_Upgrade_Value == 8)
        {
            Scarcity_Increase_Value = 25;
        }

        else if (Scarcity_Upgrade_Value == 9)
        {
            Scarcity_Increase_Value = 30;
        }
    }

    // 뎁스(depth)의 영향력 확인
    void Player_StartDept_Upgrade()
    {
        // Linear at 0.9 × level, from 0 at level 0 to 8.1 at level 9. Level 5, for example, gives
        // 4.5.
        if (StartDept_Upgrade_Value == 0)
        {
            StartDept_Increase_Value = 0;
        }
        if (StartDept_Upgrade_Value == 1)
        {
            StartDept_Increase_Value = 0.9f;
        }

        else if (StartDept_Upgrade_Value == 2)
        {
            StartDept_Increase_Value = 1.8f;
        }

        else if (StartDept_Upgrade_Value == 3)
        {
            StartDept_Increase_Value = 2.7f;
        }

        else if (StartDept_Upgrade_Value == 4)
        {
            StartDept_Increase_Value = 3.6f;
        }

        else if (StartDept_Upgrade_Value == 5)
        {
            StartDept_Increase_Value = 4.5f;
        }

        else if (StartDept_Upgrade_Value == 6)
        {
            StartDept_Increase_Value = 5.4f;
        }

        else if (StartDept_Upgrade_Value == 7)
        {
            StartDept_Increase_Value = 6.3f;
        }

        else if (StartDept_Upgrade_Value == 8)
        {
            StartDept_Increase_Value = 7.2f;
        }

        else if (StartDept_Upgrade_Value == 9)
        {
            // Level 9 is the last row. A higher level, or a negative one, matches no branch in any
            // upgrade table, so the field keeps its earlier value and that value is saved.
            StartDept_Increase_Value = 8.1f;
        }
    }
}
