/*
 * Turns a fish that touches this object's trigger into a catch result. It shows the result on
 * screen and, once the round ends, adds it to saved totals, leaderboards, achievements, a
 * per-species counter and a random catch quest. OnTriggerEnter finds the species from the collider
 * tag, sets the name, base score, random length and picture, and calls Fish_Box_Stat to store the
 * species number and the shared static gauge values. Every frame, Update recomputes weight,
 * points, exp and gold from those fields plus saved cash, depth and upgrade multipliers, writes
 * them to PlayerPrefs and refreshes the texts. When the round-end flag is first seen,
 * Reward_Main_Inter and the follow-up checks run a single time and read back the values
 * Reward_Keyin has just written. The static First_Fish flag blocks further catches until Start or
 * the retry flag clears it.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SocialPlatforms;

/// <summary>
/// OnTriggerEnter fires only when the usual Unity trigger conditions hold between this object and
/// the fish. Fish are recognised only by the exact tag strings listed in that method, so renaming a
/// tag in the scene without changing the matching branch makes that species uncatchable.
/// </summary>
public class Game_Reward : MonoBehaviour {
	/// <summary>
	/// Set by OnTriggerEnter and kept until the next catch overwrites it. Before any catch it is
	/// null, and Update still writes it to PlayerPrefs each frame.
	/// </summary>
	string reward_name;
	/// <summary>
	/// A flat base added to the point total, set per species in OnTriggerEnter (50 for the first
	/// species up to 35000 for the largest). It alone makes rare species outscore long common ones.
	/// </summary>
	int reward_scarcity;
	/// <summary>
	/// Whole centimetres from Random.Range with an exclusive upper end. FishSize_Increase_Value is
	/// added only to that upper end, so upgrades widen the top of the range but never raise the
	/// minimum.
	/// </summary>
	int reward_length;
	/// <summary>
	/// Recomputed every frame as length × 3.63, truncated to an int. It is held in tenths of a
	/// kilogram, since Game_Reward_Text multiplies it by 0.1 for display.
	/// </summary>
	int reward_weight;
	/// <summary>
	/// The catch score: scarcity + 2 × length + weight + depth. It is what Reward_Main_Inter adds
	/// to the total and compares with the saved best, and what BestPoint_Check tests against its
	/// tiers.
	/// </summary>
	int reward_point;
	/// <summary>
	/// Exp and gold are fixed fractions of the point total scaled by the saved upgrade multipliers.
	/// They are recomputed every frame, so a depth change after the catch also changes them.
	/// </summary>
	int reward_exp;
	int reward_gold;
	/// <summary>
	/// Cash and depth are not computed in this component's calculation. They are read from
	/// PlayerPrefs every frame, so whatever writes those keys, including the quest and bonus
	/// methods below, changes what is shown.
	/// </summary>
	int reward_cash;
	int reward_deep;

	/// <summary>
	/// Gauge settings chosen per species in Fish_Box_Stat. Being static, they are shared by every
	/// instance of this component and keep their last values across scenes until the next catch
	/// sets them.
	/// </summary>
	public static int FishBox_Gauge_Max;
	public static int FishBox_Perpect_rate;
	public static int FishBox_Grate_rate;
	public static int FishBox_Goode_rate;
	public static int FishBox_Bad_rate;

	/// <summary>
	/// Upgrade multipliers, read once in Start. PlayerPrefs.GetFloat returns 0 for a missing key,
	/// so with no saved upgrade both exp and gold come out as 0 for every catch.
	/// </summary>
	float Gold_Increase_Value;
	float Exp_Increase_Value;
	/// <summary>
	/// Added to the exclusive upper bound of every length roll in OnTriggerEnter. GetInt returns 0
	/// when the key is missing, which leaves the base ranges unchanged.
	/// </summary>
	int FishSize_Increase_Value;

	/// <summary>
	/// The catch gate. While it is true, OnTriggerEnter ignores every contact, so a round keeps its
	/// first fish even if other tagged objects touch the trigger afterwards. It is static, so all
	/// instances share it.
	/// </summary>
	public static bool First_Fish;
	/// <summary>
	/// The species number 1 to 51 of the last catch, or 0 before any catch. The collection,
	/// species-bonus and quest checks all identify the fish by this number rather than by its name.
	/// </summary>
	int Fish_Catch_Copy;
	/// <summary>
	/// Makes the end-of-round bookkeeping run one time per component lifetime. Start sets it to
	/// true, and Update clears it right after the bookkeeping.
	/// </summary>
	bool OnlyOne_Main_Keyin;

	/// <summary>
	/// Activated when the catch beats the saved best score. Nothing in this component deactivates
	/// it again.
	/// </summary>
	public GameObject Best_Point;

	/// <summary>
	/// Filled in Start by looking up scene objects by name. If any of these objects is missing,
	/// GameObject.Find returns null and the GetComponent call throws, so every Text named in Start
	/// must exist in the scene.
	/// </summary>
	Text reward_name_text;
	Text reward_length_text;
	Text reward_weight_text;
	Text reward_point_text;
	Text reward_exp_text;
	Text reward_gold_text;
	Text reward_cash_text;
	Text reward_deep_text;

	/// <summary>
	/// Catch pictures. The number in each name matches the number at the start of the species tag,
	/// for example fish_7 for the tag beginning with Fish7_.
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

	/// <summary>
	/// Quest pictures, picked in Quiest_Image by the saved quest species number, using the same
	/// numbering as the fish pictures.
	/// </summary>
	public Sprite Quest_1;
	public Sprite Quest_2;
	public Sprite Quest_3;
	public Sprite Quest_4;
	public Sprite Quest_5;
	public Sprite Quest_6;
	public Sprite Quest_7;
	public Sprite Quest_8;
	public Sprite Quest_9;
	public Sprite Quest_10;
	public Sprite Quest_11;
	public Sprite Quest_12;
	public Sprite Quest_13;
	public Sprite Quest_14;
	public Sprite Quest_15;
	public Sprite Quest_16;
	public Sprite Quest_17;
	public Sprite Quest_18;
	public Sprite Quest_19;
	public Sprite Quest_20;
	public Sprite Quest_21;
	public Sprite Quest_22;
	public Sprite Quest_23;
	public Sprite Quest_24;
	public Sprite Quest_25;
	public Sprite Quest_26;
	public Sprite Quest_27;
	public Sprite Quest_28;
	public Sprite Quest_29;
	public Sprite Quest_30;
	public Sprite Quest_31;
	public Sprite Quest_32;
	public Sprite Quest_33;
	public Sprite Quest_34;
	public Sprite Quest_35;
	public Sprite Quest_36;
	public Sprite Quest_37;
	public Sprite Quest_38;
	public Sprite Quest_39;
	public Sprite Quest_40;
	public Sprite Quest_41;
	public Sprite Quest_42;
	public Sprite Quest_43;
	public Sprite Quest_44;
	public Sprite Quest_45;
	public Sprite Quest_46;
	public Sprite Quest_47;
	public Sprite Quest_48;
	public Sprite Quest_49;
	public Sprite Quest_50;
	public Sprite Quest_51;

	/// <summary>
	/// Caches the text components and the upgrade values once. Upgrade changes saved while this
	/// component is running are not seen until it starts again.
	/// </summary>
	void Start () {
		reward_point_text = GameObject.Find("Fish_Point_Text").GetComponent<Text>();
		reward_name_text = GameObject.Find("Fish_Name_Text").GetComponent<Text>();
		reward_length_text = GameObject.Find("Fish_Length_Text").GetComponent<Text>();
		reward_weight_text = GameObject.Find("Fish_Weight_Text").GetComponent<Text>();
		reward_exp_text = GameObject.Find("Exp_Text").GetComponent<Text>();
		reward_gold_text = GameObject.Find("Gold_Text").GetComponent<Text>();
		reward_cash_text = GameObject.Find("Cash_Text").GetComponent<Text>();
		reward_deep_text = GameObject.Find("Deep_Text").GetComponent<Text>();

		// PlayerPrefs keys are shared with other code through these exact strings, so a typo here
		// reads a default of 0 instead of the upgrade.
		Gold_Increase_Value = PlayerPrefs.GetFloat("Fishing LOL Upgrade_Inform Gold_Increase_Value");
		Exp_Increase_Value = PlayerPrefs.GetFloat("Fishing LOL Upgrade_Inform Exp_Increase_Value");
		FishSize_Increase_Value = PlayerPrefs.GetInt("Fishing LOL Upgrade_Inform FishSize_Increase_Value");

		// Resets the shared static gate so a new scene can take a catch even if the previous round
		// left it true.
		First_Fish = false;
		OnlyOne_Main_Keyin = true;
	}
	
	// Update is called once per frame
	void Update () {
		// Calculation must come before Keyin so the saved values belong to this frame. Both run on
		// every frame, even before any catch; then the fields hold their defaults and the point
		// total equals the saved depth.
		Reward_Calculation ();
		Reward_Keyin ();

		// Texts are refreshed every frame from the fields, so they also follow cash and depth
		// values written by other code.
		Game_Reward_Text ();

		// While the retry flag stays true, First_Fish is cleared on every frame, so catching stays
		// open for that whole time.
		if(Play_Entire_Control.Retry_Fishing_Bool == true) {
			Cash_Spend ();
		}

		// The bookkeeping runs in the first frame where both flags are true. Clearing
		// OnlyOne_Main_Keyin afterwards makes later frames skip it even if Game_End_Reward stays
		// set.
		if (Play_Entire_Control.Game_End_Reward == true && OnlyOne_Main_Keyin ==true) {
			// Reward_Main_Inter reads the point, name, length, weight, exp and gold values that
			// Reward_Keyin saved earlier in this same frame, so this call must stay after
			// Reward_Keyin.
			Reward_Main_Inter ();

			// The collection and species-bonus checks use Fish_Catch_Copy from the last
			// Fish_Box_Stat call. If no fish was caught, it is 0 and both do nothing.
			Play_Collection_Check();
			Main_Fish49_50_51_Check();

			// The quest check follows the bonus, and both can write Reward Cash. Main_Quest_Code
			// draws quests only from 1 to 48, while the bonus covers only 49 to 51, so a drawn
			// quest and the bonus don't fall on the same catch.
			Dog_Quest_Check();
			// BestPoint_Check tests the current reward_point field rather than the saved best, so
			// achievement tiers depend on this catch alone.
			BestPoint_Check();
			
			OnlyOne_Main_Keyin = false;
		}
	}

	/// <summary>
	/// Example with both multipliers at 1: scarcity 50, length 20 and depth 30 give weight
	/// (int)72.6 = 72 and points 50 + 40 + 72 + 30 = 192. Exp is (int)(192 × 0.36) = 69 and gold is
	/// (int)(192 × 0.108) = 20.
	/// </summary>
	void Reward_Calculation() {
		reward_cash = PlayerPrefs.GetInt ("Fishing LOL Reward Cash");
		reward_deep = PlayerPrefs.GetInt ("Fishing LOL Reward Deep");

		// The cast to int drops the fraction, so weight is always rounded down for positive
		// lengths.
		reward_weight = (int)(reward_length * 3.63f);
		reward_point = reward_scarcity + reward_length*2 + reward_weight+reward_deep;
		// With an exp multiplier of 1.5, the same 192 points give (int)103.68 = 103 exp.
		reward_exp = (int)(reward_point * 0.36f * Exp_Increase_Value);
		reward_gold = (int)(reward_point * 0.108f * Gold_Increase_Value);
	}

	/// <summary>
	/// Saves the computed catch through PlayerPrefs for the end-of-round step and for other
	/// readers. Cash and depth aren't written back because they already come from there.
	/// PlayerPrefs keeps writes in memory until Unity saves them on quit or on PlayerPrefs.Save.
	/// </summary>
	void Reward_Keyin() {
		PlayerPrefs.SetString ("Fishing LOL Reward Name", reward_name);
		PlayerPrefs.SetInt ("Fishing LOL Reward Length", reward_length);
		PlayerPrefs.SetInt("Fishing LOL Reward Weight", reward_weight);
		PlayerPrefs.SetInt("Fishing LOL Reward Point", reward_point);
		PlayerPrefs.SetInt("Fishing LOL Reward Exp", reward_exp);
		PlayerPrefs.SetInt("Fishing LOL Reward Gold", reward_gold);
	}

	/// <summary>
	/// Adds the catch to the running point total and increments the catch counter, reporting both
	/// to leaderboards. It checks the catch-count achievements, records a new best catch when the
	/// points exceed the saved one, and adds this catch's exp and gold to two accumulated values.
	/// </summary>
	void Reward_Main_Inter() {
		int Reward_Point_Main_Take = PlayerPrefs.GetInt ("Fishing LOL Reward Point");
		int Best_Score = PlayerPrefs.GetInt ("FishLOL_Score_Fish_Score");
		int Total_Score = PlayerPrefs.GetInt ("Fishing LOL Total_Point");

		// Example: a saved total of 1000 and a catch of 192 points store and report 1192. A
		// missing total key reads as 0, so the first catch stores its own points.
		Total_Score = Total_Score + Reward_Point_Main_Take;
		PlayerPrefs.SetInt ("Fishing LOL Total_Point", Total_Score); 

		// The callback ignores the result, so this value is not reported again. The next catch
		// reports the newer cumulative total instead.
		Social.ReportScore(Total_Score , "LEADERBOARD_TOTAL_POINT_ID", (bool success) => { 
		});

		int Fish_Catch_Number = PlayerPrefs.GetInt ("Fishing LOL Fish_Catch_Number");
		// A missing counter reads as 0, so the first catch makes it 1, which PlayTime_Check turns
		// into the one-catch achievement.
		Fish_Catch_Number = Fish_Catch_Number + 1;
		PlayerPrefs.SetInt ("Fishing LOL Fish_Catch_Number",Fish_Catch_Number);

		Social.ReportScore(Fish_Catch_Number , "LEADERBOARD_FISH_CATCH_NUMBER_ID", (bool success) => { 
		});

		PlayTime_Check (Fish_Catch_Number);

		// The comparison is strict: a catch equal to the saved best neither replaces the record
		// nor shows Best_Point.
		if (Reward_Point_Main_Take > Best_Score) { //낚시 잡을 때 Best Point 체크
			Best_Point.SetActive(true);
			// Name, length and weight are read back from the values Reward_Keyin saved this frame,
			// so they match the current catch.
			string Fish_Name_for_Social = PlayerPrefs.GetString ("Fishing LOL Reward Name");
			int Fish_Length_for_Social = PlayerPrefs.GetInt ("Fishing LOL Reward Length");
			int Fish_weight_for_Social = PlayerPrefs.GetInt ("Fishing LOL Reward Weight");

			PlayerPrefs.SetString ("FishLOL_Score_Fish_Name", Fish_Name_for_Social);
			PlayerPrefs.SetInt ("FishLOL_Score_Fish_Length", Fish_Length_for_Social);
			PlayerPrefs.SetInt ("FishLOL_Score_Fish_Weight", Fish_weight_for_Social);
			PlayerPrefs.SetInt ("FishLOL_Score_Fish_Score", Reward_Point_Main_Take);
			// This depth is what Main_Quest_Code uses to choose the quest pool, so only a new best
			// catch at greater depth opens higher-numbered quests.
			PlayerPrefs.SetInt ("FishLOL_Quest_Deep", reward_deep);

			Social.ReportScore(Reward_Point_Main_Take , "LEADERBOARD_BEST_SCORE_ID", (bool success) => { 
			});
		}

		// Each value is the sum of this catch's reward and the stored value. Example: 69 exp on a
		// stored 500 writes 569.
		int Security_Level = PlayerPrefs.GetInt ("Fishing LOL Reward Exp") + PlayerPrefs.GetInt ("FishLOL_Security_Level");
		int Security_Gold = PlayerPrefs.GetInt ("Fishing LOL Reward Gold") + PlayerPrefs.GetInt ("FishLOL_Security_Gold");

		PlayerPrefs.SetInt ("FishLOL_Security_Level", Security_Level);
		PlayerPrefs.SetInt ("FishLOL_Security_Gold", Security_Gold);
	}


	/// <summary>
	/// Compares the saved quest species with this catch. On a match, it awards random cash that
	/// grows with the species number, adds that cash to the accumulated cash, and draws a new
	/// quest.
	/// </summary>
	void Dog_Quest_Check() {
		int Fish_Quest = PlayerPrefs.GetInt("FishLOL_Quest_Fish");
		int Quest_Reward_Cash = 0;
		// The picture is set from the quest read before any redraw below. After a match, it still
		// shows the species just caught until a later catch calls this method again.
		Quiest_Image (Fish_Quest);

		// With no saved quest (0) and no catch (Fish_Catch_Copy 0), this still matches. No cash
		// band covers 0, so 0 cash is written and a first quest is drawn.
		if (Fish_Quest == Fish_Catch_Copy) {
			// Clearing the flag forces Main_Quest_Code to draw, since it only draws while the flag
			// is 0.
			PlayerPrefs.SetInt("FishLOL_Quest_Val", 0);
			Main_Quest_Code();

			// Random.Range with ints excludes the upper end. The bands give 1–2 cash for species
			// 1–12, 3–6 for 13–24, 8–12 for 25–36 and 15–19 for 37–51.
			if(Fish_Catch_Copy >= 1 && Fish_Catch_Copy < 13) {
				Quest_Reward_Cash = Random.Range(1,3);
			} else if(Fish_Catch_Copy >= 13 && Fish_Catch_Copy < 25) {
				Quest_Reward_Cash = Random.Range(3,7);
			} else if(Fish_Catch_Copy >= 25 && Fish_Catch_Copy < 37) {
				Quest_Reward_Cash = Random.Range(8,13);
			} else if(Fish_Catch_Copy >= 37 && Fish_Catch_Copy < 52) {
				Quest_Reward_Cash = Random.Range(15,20);
			}

			// This replaces Reward Cash, which Reward_Calculation reads on the next frame, so the
			// quest cash is what the screen shows.
			PlayerPrefs.SetInt("Fishing LOL Reward Cash", Quest_Reward_Cash);

			// Example: 4 quest cash on an accumulated 30 stores 34.
			Quest_Reward_Cash = Quest_Reward_Cash + PlayerPrefs.GetInt("FishLOL_Security_Cash");
			PlayerPrefs.SetInt("FishLOL_Security_Cash", Quest_Reward_Cash);
		}
	}

	/// <summary>
	/// Draws a new quest species only while the saved flag is 0, then sets it to 1 so that later
	/// calls keep the same quest. A missing flag key reads as 0, so the first call always draws.
	/// </summary>
	void Main_Quest_Code() {
		int Val = PlayerPrefs.GetInt ("FishLOL_Quest_Val");

		if (Val == 0) {
			int Fish_Quest = 0;

			// Depth comes from the best-catch record written in Reward_Main_Inter, and reads as 0
			// when no best exists yet, so a new player gets quests 1–12.
			int Fish_catch_Deep = PlayerPrefs.GetInt ("FishLOL_Quest_Deep");

			// Upper bounds are exclusive, so the pools are 1–12, 1–24, 1–36 and 1–48 as the depth
			// reaches 100, 200 and 400. Example: a depth of 250 draws from 1 to 36.
			if(Fish_catch_Deep >= 0 && Fish_catch_Deep < 100) {
				Fish_Quest = Random.Range(1,13);
			} else if(Fish_catch_Deep >= 100 && Fish_catch_Deep < 200) {
				Fish_Quest = Random.Range(1,25);
			} else if(Fish_catch_Deep >= 200 && Fish_catch_Deep < 400) {
				Fish_Quest = Random.Range(1,37);
			} else if(Fish_catch_Deep >= 400) {
				Fish_Quest = Random.Range(1,49);
			}

			// For depths below 0, no branch matches, and the quest is saved as 0.
			PlayerPrefs.SetInt ("FishLOL_Quest_Fish", Fish_Quest);
			Val = 1;
			PlayerPrefs.SetInt("FishLOL_Quest_Val", Val);
		}
	}

	/// <summary>
	/// Adds a random cash bonus for species 49, 50 and 51 to both the shown reward cash and the
	/// accumulated cash. Any other species changes nothing.
	/// </summary>
	void Main_Fish49_50_51_Check() { //Cash 추가요
		int Cash_49_50_51;
		// Read before any write, so that the accumulated total is credited with the bonus alone.
		int Reward_Cash_Before = PlayerPrefs.GetInt("Fishing LOL Reward Cash");

		if(Fish_Catch_Copy == 49) { 
			// The upper bound is exclusive, so this gives 5 to 10.
			Cash_49_50_51 = Random.Range(5,11);
			Cash_49_50_51 = Cash_49_50_51 + PlayerPrefs.GetInt("Fishing LOL Reward Cash");
			PlayerPrefs.SetInt("Fishing LOL Reward Cash", Cash_49_50_51);

			// The value includes the earlier reward cash, which is taken out again so the accumulated
			// total grows by the bonus alone.
			Cash_49_50_51 = Cash_49_50_51 - Reward_Cash_Before + PlayerPrefs.GetInt("FishLOL_Security_Cash");
			PlayerPrefs.SetInt("FishLOL_Security_Cash", Cash_49_50_51);
		} else if(Fish_Catch_Copy == 50) {
			// This gives 20 to 25. Example: a bonus of 22 on a reward cash of 3 stores 25 as
			// reward cash and adds 25 − 3 = 22 to the accumulated cash.
			Cash_49_50_51 = Random.Range(20,26);
			Cash_49_50_51 = Cash_49_50_51 + PlayerPrefs.GetInt("Fishing LOL Reward Cash");
			PlayerPrefs.SetInt("Fishing LOL Reward Cash", Cash_49_50_51);

			Cash_49_50_51 = Cash_49_50_51 - Reward_Cash_Before + PlayerPrefs.GetInt("FishLOL_Security_Cash");
			PlayerPrefs.SetInt("FishLOL_Security_Cash", Cash_49_50_51);
		} else if(Fish_Catch_Copy == 51) {
			// This gives 45 to 50.
			Cash_49_50_51 = Random.Range(45,51);
			Cash_49_50_51 = Cash_49_50_51 + PlayerPrefs.GetInt("Fishing LOL Reward Cash");
			PlayerPrefs.SetInt("Fishing LOL Reward Cash", Cash_49_50_51);

			Cash_49_50_51 = Cash_49_50_51 - Reward_Cash_Before + PlayerPrefs.GetInt("FishLOL_Security_Cash");
			PlayerPrefs.SetInt("FishLOL_Security_Cash", Cash_49_50_51);
		}
	}

	/// <summary>
	/// Runs every frame. "N0" formats with group separators and no decimals in the current culture,
	/// so separators can differ between devices.
	/// </summary>
	void Game_Reward_Text() {
		reward_name_text.text = reward_name;
		reward_length_text.text = reward_length.ToString("N0")+"cm";
		// Weight is stored in tenths of a kilogram. For example, 72 is shown as 7.2kg.
		reward_weight_text.text = (reward_weight*0.1f).ToString ("N1") + "kg";
		reward_point_text.text = reward_point.ToString("N0")+"POINT";
		reward_exp_text.text = "EXP "+reward_exp.ToString ("N0");
		reward_gold_text.text = reward_gold.ToString ("N0");
		reward_cash_text.text = "x" + reward_cash.ToString ("N0");
		// The depth is whatever was saved under the Reward Deep key; nothing in this component
		// changes it.
		reward_deep_text.text = reward_deep.ToString("N0") +" m";
	}

	/// <summary>
	/// Clears the shared catch gate so the next trigger contact counts as a new catch. Update calls
	/// it on every frame while the retry flag is set.
	/// </summary>
	void Cash_Spend() {
		First_Fish = false;
	}

	/// <summary>
	/// Only the exact counts 1, 10, 50 and 100 report, each at 100 percent progress. A counter that
	/// skips past a milestone value never reports it.
	/// </summary>
	void PlayTime_Check(int PlayTime_Val) {
		if (PlayTime_Val == 1) {
			Social.ReportProgress ("ACHIEVEMENT_CATCH_1_ID", 100.0, (bool success) => {
				});
		} else if(PlayTime_Val == 10) {
			Social.ReportProgress ("ACHIEVEMENT_CATCH_10_ID", 100.0, (bool success) => {
			});
		} else if(PlayTime_Val == 50) {
			Social.ReportProgress ("ACHIEVEMENT_CATCH_50_ID", 100.0, (bool success) => {
			});
		} else if(PlayTime_Val == 100) {
			Social.ReportProgress ("ACHIEVEMENT_CATCH_100_ID", 100.0, (bool success) => {
			});
		}
	}

	/// <summary>
	/// Tiers are checked in order: while the 500 flag is unset, only that tier is tried, then 3500,
	/// then 10000. Example: a first catch of 12000 points with no flags reports only the 500
	/// achievement, and the higher tiers need later catches. The flags are set inside callbacks,
	/// which can run after this method returns.
	/// </summary>
	void BestPoint_Check() {
		int BestPoint_Val = PlayerPrefs.GetInt("Fishing LOL BestPoint_500");
		int BestPoint_Val_2 = PlayerPrefs.GetInt("Fishing LOL BestPoint_3500");
		int BestPoint_Val_3 = PlayerPrefs.GetInt("Fishing LOL BestPoint_10000");

		if (BestPoint_Val == 0) {
			if(reward_point >= 500) {
				Social.ReportProgress ("ACHIEVEMENT_BEST_POINT_500_ID", 100.0, (bool success) => {
					// The flag is saved in the report callback, only when the report succeeds, so
					// a failed report is tried again on a later catch.
					if(success) PlayerPrefs.SetInt("Fishing LOL BestPoint_500", 1);
				});
			}
		} else if (BestPoint_Val_2 == 0) {
			// Reached only when the 500 flag is already set.
			if(reward_point >= 3500) {
				Social.ReportProgress ("ACHIEVEMENT_BEST_POINT_3500_ID", 100.0, (bool success) => {
					if(success) PlayerPrefs.SetInt("Fishing LOL BestPoint_3500", 1);
				});
			}
		} else {
			// Reached only when both lower flags are set; once all three are set, nothing is
			// reported.
			if(BestPoint_Val_3 == 0) {
				if(reward_point >= 10000) {
					Social.ReportProgress ("ACHIEVEMENT_BEST_POINT_10000_ID", 100.0, (bool success) => {
						if(success) PlayerPrefs.SetInt("Fishing LOL BestPoint_10000", 1);
					});
				}
			}
		}
	}

	/// <summary>
	/// Sets the quest picture for numbers 1 to 51. Any other value, including 0 for no quest,
	/// leaves the current sprite unchanged. Each branch looks up the image object by name, so the
	/// object must exist or the call throws.
	/// </summary>
	void Quiest_Image (int Val) {
		if (Val == 1) {
			GameObject.Find("Fish_Quest_Image").GetComponent<Image>().sprite = Quest_1;
		} else if (Val == 2) {
			GameObject.Find("Fish_Quest_Image").GetComponent<Image>().sprite = Quest_2;
		} else if (Val == 3) {
			GameObject.Find("Fish_Quest_Image").GetComponent<Image>().sprite = Quest_3;
		} else if (Val == 4) {
			GameObject.Find("Fish_Quest_Image").GetComponent<Image>().sprite = Quest_4;
		} else if (Val == 5) {
			GameObject.Find("Fish_Quest_Image").GetComponent<Image>().sprite = Quest_5;
		} else if (Val == 6) {
			GameObject.Find("Fish_Quest_Image").GetComponent<Image>().sprite = Quest_6;
		} else if (Val == 7) {
			GameObject.Find("Fish_Quest_Image").GetComponent<Image>().sprite = Quest_7;
		} else if (Val == 8) {
			GameObject.Find("Fish_Quest_Image").GetComponent<Image>().sprite = Quest_8;
		} else if (Val == 9) {
			GameObject.Find("Fish_Quest_Image").GetComponent<Image>().sprite = Quest_9;
		} else if (Val == 10) {
			GameObject.Find("Fish_Quest_Image").GetComponent<Image>().sprite = Quest_10;
		} else if (Val == 11) {
			GameObject.Find("Fish_Quest_Image").GetComponent<Image>().sprite = Quest_11;
		} else if (Val == 12) {
			GameObject.Find("Fish_Quest_Image").GetComponent<Image>().sprite = Quest_12;
		} else if (Val == 13) {
			GameObject.Find("Fish_Quest_Image").GetComponent<Image>().sprite = Quest_13;
		} else if (Val == 14) {
			GameObject.Find("Fish_Quest_Image").GetComponent<Image>().sprite = Quest_14;
		} else if (Val == 15) {
			GameObject.Find("Fish_Quest_Image").GetComponent<Image>().sprite = Quest_15;
		} else if (Val == 16) {
			GameObject.Find("Fish_Quest_Image").GetComponent<Image>().sprite = Quest_16;
		} else if (Val == 17) {
			GameObject.Find("Fish_Quest_Image").GetComponent<Image>().sprite = Quest_17;
		} else if (Val == 18) {
			GameObject.Find("Fish_Quest_Image").GetComponent<Image>().sprite = Quest_18;
		} else if (Val == 19) {
			GameObject.Find("Fish_Quest_Image").GetComponent<Image>().sprite = Quest_19;
		} else if (Val == 20) {
			GameObject.Find("Fish_Quest_Image").GetComponent<Image>().sprite = Quest_20;
		} else if (Val == 21) {
			GameObject.Find("Fish_Quest_Image").GetComponent<Image>().sprite = Quest_21;
		} else if (Val == 22) {
			GameObject.Find("Fish_Quest_Image").GetComponent<Image>().sprite = Quest_22;
		} else if (Val == 23) {
			GameObject.Find("Fish_Quest_Image").GetComponent<Image>().sprite = Quest_23;
		} else if (Val == 24) {
			GameObject.Find("Fish_Quest_Image").GetComponent<Image>().sprite = Quest_24;
		} else if (Val == 25) {
			GameObject.Find("Fish_Quest_Image").GetComponent<Image>().sprite = Quest_25;
		} else if (Val == 26) {
			GameObject.Find("Fish_Quest_Image").GetComponent<Image>().sprite = Quest_26;
		} else if (Val == 27) {
			GameObject.Find("Fish_Quest_Image").GetComponent<Image>().sprite = Quest_27;
		} else if (Val == 28) {
			GameObject.Find("Fish_Quest_Image").GetComponent<Image>().sprite = Quest_28;
		} else if (Val == 29) {
			GameObject.Find("Fish_Quest_Image").GetComponent<Image>().sprite = Quest_29;
		} else if (Val == 30) {
			GameObject.Find("Fish_Quest_Image").GetComponent<Image>().sprite = Quest_30;
		} else if (Val == 31) {
			GameObject.Find("Fish_Quest_Image").GetComponent<Image>().sprite = Quest_31;
		} else if (Val == 32) {
			GameObject.Find("Fish_Quest_Image").GetComponent<Image>().sprite = Quest_32;
		} else if (Val == 33) {
			GameObject.Find("Fish_Quest_Image").GetComponent<Image>().sprite = Quest_33;
		} else if (Val == 34) {
			GameObject.Find("Fish_Quest_Image").GetComponent<Image>().sprite = Quest_34;
		} else if (Val == 35) {
			GameObject.Find("Fish_Quest_Image").GetComponent<Image>().sprite = Quest_35;
		} else if (Val == 36) {
			GameObject.Find("Fish_Quest_Image").GetComponent<Image>().sprite = Quest_36;
		} else if (Val == 37) {
			GameObject.Find("Fish_Quest_Image").GetComponent<Image>().sprite = Quest_37;
		} else if (Val == 38) {
			GameObject.Find("Fish_Quest_Image").GetComponent<Image>().sprite = Quest_38;
		} else if (Val == 39) {
			GameObject.Find("Fish_Quest_Image").GetComponent<Image>().sprite = Quest_39;
		} else if (Val == 40) {
			GameObject.Find("Fish_Quest_Image").GetComponent<Image>().sprite = Quest_40;
		} else if (Val == 41) {
			GameObject.Find("Fish_Quest_Image").GetComponent<Image>().sprite = Quest_41;
		} else if (Val == 42) {
			GameObject.Find("Fish_Quest_Image").GetComponent<Image>().sprite = Quest_42;
		} else if (Val == 43) {
			GameObject.Find("Fish_Quest_Image").GetComponent<Image>().sprite = Quest_43;
		} else if (Val == 44) {
			GameObject.Find("Fish_Quest_Image").GetComponent<Image>().sprite = Quest_44;
		} else if (Val == 45) {
			GameObject.Find("Fish_Quest_Image").GetComponent<Image>().sprite = Quest_45;
		} else if (Val == 46) {
			GameObject.Find("Fish_Quest_Image").GetComponent<Image>().sprite = Quest_46;
		} else if (Val == 47) {
			GameObject.Find("Fish_Quest_Image").GetComponent<Image>().sprite = Quest_47;
		} else if (Val == 48) {
			GameObject.Find("Fish_Quest_Image").GetComponent<Image>().sprite = Quest_48;
		} else if (Val == 49) {
			GameObject.Find("Fish_Quest_Image").GetComponent<Image>().sprite = Quest_49;
		} else if (Val == 50) {
			GameObject.Find("Fish_Quest_Image").GetComponent<Image>().sprite = Quest_50;
		} else if (Val == 51) {
			GameObject.Find("Fish_Quest_Image").GetComponent<Image>().sprite = Quest_51;
		}
	}

	/// <summary>
	/// Each branch matches one exact tag. It loads the species values, rolls a length, shows the
	/// picture, sets the gauge values and closes the gate. A tag that matches no branch leaves the
	/// gate open and changes nothing.
	/// </summary>
	void OnTriggerEnter(Collider other) {
		if (First_Fish == false) {
			if (other.tag == "Fish1_Seahorse") {
				reward_name = "Seahorse";
				reward_scarcity = 50;
				// Example: with FishSize_Increase_Value 5, Random.Range(15, 36) gives 15 to 35 cm.
				reward_length = Random.Range (15,31+FishSize_Increase_Value);
				GameObject.Find ("Reward_Fish_Image").GetComponent<UnityEngine.UI.Image> ().sprite = fish_1;
				// The number passed must match the tag, because the collection, bonus and quest
				// checks identify the fish by it rather than by name.
				Fish_Box_Stat (1);
				// The gate is closed only after all values are set, so one contact fills a
				// complete result.
				First_Fish = true;
			} else if (other.tag == "Fish2_Grass Puffer") {
				reward_name = "Grass Puffer";
				reward_scarcity = 100;
				reward_length = Random.Range (15,31+FishSize_Increase_Value);
				GameObject.Find ("Reward_Fish_Image").GetComponent<UnityEngine.UI.Image> ().sprite = fish_2;
				Fish_Box_Stat (2);
				First_Fish = true;
			} else if (other.tag == "Fish3_Dusky Spinefoot") {
				reward_name = "Dusky Spinefoot";
				reward_scarcity = 105;
				reward_length = Random.Range (20,41+FishSize_Increase_Value);
				GameObject.Find ("Reward_Fish_Image").GetComponent<UnityEngine.UI.Image> ().sprite = fish_3;
				Fish_Box_Stat (3);
				First_Fish = true;
			} else if (other.tag == "Fish4_Flying Fish") {
				reward_name = "Flying Fish";
				reward_scarcity = 110;
				reward_length = Random.Range (25,36+FishSize_Increase_Value);
				GameObject.Find ("Reward_Fish_Image").GetComponent<UnityEngine.UI.Image> ().sprite = fish_4;
				Fish_Box_Stat (4);
				First_Fish = true;
			} else if (other.tag == "Fish5_Pacific Needlefish") {
				reward_name = "Pacific Needlefish";
				reward_scarcity = 115;
				reward_length = Random.Range (50,101+FishSize_Increase_Value);
				GameObject.Find ("Reward_Fish_Image").GetComponent<UnityEngine.UI.Image> ().sprite = fish_5;
				Fish_Box_Stat (5);
				First_Fish = true;
			} else if (other.tag == "Fish6_Bluefin Trevally") {
				reward_name = "Bluefin Trevally";
				reward_scarcity = 120;
				reward_length = Random.Range (80,121+FishSize_Increase_Value);
				GameObject.Find ("Reward_Fish_Image").GetComponent<UnityEngine.UI.Image> ().sprite = fish_6;
				Fish_Box_Stat (6);
				First_Fish = true;
			} else if (other.tag == "Fish7_Pleuronectidae") {
				reward_name = "Pleuronectidae";
				reward_scarcity = 125;
				// With no upgrade, this gives 30 to 39 cm.
				reward_length = Random.Range (30,40+FishSize_Increase_Value);
				GameObject.Find ("Reward_Fish_Image").GetComponent<UnityEngine.UI.Image> ().sprite = fish_7;
				Fish_Box_Stat (7);
				First_Fish = true;
			} else if (other.tag == "Fish8_Blue-lined Angelfish") {
				reward_name = "Blue-lined Angelfish";
				reward_scarcity = 200;
				reward_length = Random.Range (20,25+FishSize_Increase_Value);
				GameObject.Find ("Reward_Fish_Image").GetComponent<UnityEngine.UI.Image> ().sprite = fish_8;
				Fish_Box_Stat (8);
				First_Fish = true;
			} else if (other.tag == "Fish9_Naso Tang") {
				reward_name = "Naso Tang";
				reward_scarcity = 400;
				reward_length = Random.Range (30,40+FishSize_Increase_Value);
				GameObject.Find ("Reward_Fish_Image").GetComponent<UnityEngine.UI.Image> ().sprite = fish_9;
				Fish_Box_Stat (9);
				First_Fish = true;
			} else if (other.tag == "Fish10_Blue-spotted Boxfish") {
				reward_name = "Blue-spotted Boxfish";
				reward_scarcity = 450;
				reward_length = Random.Range (30,40+FishSize_Increase_Value);
				GameObject.Find ("Reward_Fish_Image").GetComponent<UnityEngine.UI.Image> ().sprite = fish_10;
				Fish_Box_Stat (10);
				First_Fish = true;
			} else if (other.tag == "Fish11_Clownfish") {
				reward_name = "Clownfish";
				reward_scarcity = 900;
				// With no upgrade, this gives 7 to 13 cm, which yields small weights: 10 cm
				// becomes (int)36.3 = 36, shown as 3.6kg.
				reward_length = Random.Range (7,14+FishSize_Increase_Value);
				GameObject.Find ("Reward_Fish_Image").GetComponent<UnityEngine.UI.Image> ().sprite = fish_11;
				Fish_Box_Stat (11);
				First_Fish = true;
			} else if (other.tag == "Fish12_Porcupine Fish") {
				reward_name = "Porcupine Fish";
				reward_scarcity = 1000;
				reward_length = Random.Range (30,40+FishSize_Increase_Value);
				GameObject.Find ("Reward_Fish_Image").GetComponent<UnityEngine.UI.Image> ().sprite = fish_12;
				Fish_Box_Stat (12);
				First_Fish = true;
			} else if (other.tag == "Fish13_Prawn") {
				reward_name = "Prawn";
				reward_scarcity = 150;
				reward_length = Random.Range (15,30+FishSize_Increase_Value);
				GameObject.Find ("Reward_Fish_Image").GetComponent<UnityEngine.UI.Image> ().sprite = fish_13;
				Fish_Box_Stat (13);
				First_Fish = true;
			} else if (other.tag == "Fish14_Sawedged perch") {
				reward_name = "Sawedged perch";
				reward_scarcity = 350;
				reward_length = Random.Range (30,60+FishSize_Increase_Value);
				GameObject.Find ("Reward_Fish_Image").GetComponent<UnityEngine.UI.Image> ().sprite = fish_14;
				Fish_Box_Stat (14);
				First_Fish = true;
			} else if (other.tag == "Fish15_Rockfish") {
				reward_name = "Rockfish";
				reward_scarcity = 375;
				reward_length = Random.Range (15,40+FishSize_Increase_Value);
				GameObject.Find ("Reward_Fish_Image").GetComponent<UnityEngine.UI.Image> ().sprite = fish_15;
				Fish_Box_Stat (15);
				First_Fish = true;
			} else if (other.tag == "Fish16_Blackfin barracuda") {
				reward_name = "Blackfin barracuda";
				reward_scarcity = 400;
				reward_length = Random.Range (10,35+FishSize_Increase_Value);
				GameObject.Find ("Reward_Fish_Image").GetComponent<UnityEngine.UI.Image> ().sprite = fish_16;
				Fish_Box_Stat (16);
				First_Fish = true;
			} else if (other.tag == "Fish17_Striped mullet") {
				reward_name = "Striped mullet";
				reward_scarcity = 425;
				reward_length = Random.Range (25,50+FishSize_Increase_Value);
				GameObject.Find ("Reward_Fish_Image").GetComponent<UnityEngine.UI.Image> ().sprite = fish_17;
				Fish_Box_Stat (17);
				First_Fish = true;
			} else if (other.tag == "Fish18_Rainbow trout") {
				reward_name = "Rainbow trout";
				reward_scarcity = 450;
				reward_length = Random.Range (20,60+FishSize_Increase_Value);
				GameObject.Find ("Reward_Fish_Image").GetComponent<UnityEngine.UI.Image> ().sprite = fish_18;
				Fish_Box_Stat (18);
				First_Fish = true;
			} else if (other.tag == "Fish19_Pinecone fish") {
				reward_name = "Pinecone fish";
				reward_scarcity = 475;
				reward_length = Random.Range (5,15+FishSize_Increase_Value);
				GameObject.Find ("Reward_Fish_Image").GetComponent<UnityEngine.UI.Image> ().sprite = fish_19;
				Fish_Box_Stat (19);
				First_Fish = true;
			} else if (other.tag == "Fish20_Squirrelfish") {
				reward_name = "Squirrelfish";
				reward_scarcity = 1000;
				reward_length = Random.Range (25,35+FishSize_Increase_Value);
				GameObject.Find ("Reward_Fish_Image").GetComponent<UnityEngine.UI.Image> ().sprite = fish_20;
				Fish_Box_Stat (20);
				First_Fish = true;
			} else if (other.tag == "Fish21_Sea goldie") {
				reward_name = "Sea goldie";
				reward_scarcity = 1100;
				reward_length = Random.Range (25,80+FishSize_Increase_Value);
				GameObject.Find ("Reward_Fish_Image").GetComponent<UnityEngine.UI.Image> ().sprite = fish_21;
				Fish_Box_Stat (21);
				First_Fish = true;
			} else if (other.tag == "Fish22_Apogon leptacanthus") {
				reward_name = "Apogon leptacanthus";
				reward_scarcity = 1200;
				reward_length = Random.Range (10,20+FishSize_Increase_Value);
				GameObject.Find ("Reward_Fish_Image").GetComponent<UnityEngine.UI.Image> ().sprite = fish_22;
				Fish_Box_Stat (22);
				First_Fish = true;
			} else if (other.tag == "Fish23_Look Down") {
				reward_name = "Look Down";
				reward_scarcity = 2800;
				reward_length = Random.Range (8,16+FishSize_Increase_Value);
				GameObject.Find ("Reward_Fish_Image").GetComponent<UnityEngine.UI.Image> ().sprite = fish_23;
				Fish_Box_Stat (23);
				First_Fish = true;
			} else if (other.tag == "Fish24_Moorish idol") {
				reward_name = "Moorish idol";
				reward_scarcity = 3000;
				reward_length = Random.Range (30,60+FishSize_Increase_Value);
				GameObject.Find ("Reward_Fish_Image").GetComponent<UnityEngine.UI.Image> ().sprite = fish_24;
				Fish_Box_Stat (24);
				First_Fish = true;
			} else if (other.tag == "Fish25_Cuttlefish") {
				reward_name = "Cuttlefish";
				reward_scarcity = 425;
				reward_length = Random.Range (25,80+FishSize_Increase_Value);
				GameObject.Find ("Reward_Fish_Image").GetComponent<UnityEngine.UI.Image> ().sprite = fish_25;
				Fish_Box_Stat (25);
				First_Fish = true;
			} else if (other.tag == "Fish26_Redspotted Hawkfish") {
				reward_name = "Redspotted Hawkfish";
				reward_scarcity = 1500;
				reward_length = Random.Range (3,10+FishSize_Increase_Value);
				GameObject.Find ("Reward_Fish_Image").GetComponent<UnityEngine.UI.Image> ().sprite = fish_26;
				Fish_Box_Stat (26);
				First_Fish = true;
			} else if (other.tag == "Fish27_Rock bream") {
				reward_name = "Rock bream";
				reward_scarcity = 1600;
				reward_length = Random.Range (19,80+FishSize_Increase_Value);
				GameObject.Find ("Reward_Fish_Image").GetComponent<UnityEngine.UI.Image> ().sprite = fish_27;
				Fish_Box_Stat (27);
				First_Fish = true;
			} else if (other.tag == "Fish28_Blotched foxface") {
				reward_name = "Blotched foxface";
				reward_scarcity = 1700;
				reward_length = Random.Range (12,24+FishSize_Increase_Value);
				GameObject.Find ("Reward_Fish_Image").GetComponent<UnityEngine.UI.Image> ().sprite = fish_28;
				Fish_Box_Stat (28);
				First_Fish = true;
			} else if (other.tag == "Fish29_Longwing searobin") {
				reward_name = "Longwing searobin";
				reward_scarcity = 1800;
				reward_length = Random.Range (14,20+FishSize_Increase_Value);
				GameObject.Find ("Reward_Fish_Image").GetComponent<UnityEngine.UI.Image> ().sprite = fish_29;
				Fish_Box_Stat (29);
				First_Fish = true;
			} else if (other.tag == "Fish30_Pacific cod") {
				reward_name = "Pacific cod";
				reward_scarcity = 1900;
				reward_length = Random.Range (60,100+FishSize_Increase_Value);
				GameObject.Find ("Reward_Fish_Image").GetComponent<UnityEngine.UI.Image> ().sprite = fish_30;
				Fish_Box_Stat (30);
				First_Fish = true;
			} else if (other.tag == "Fish31_Pinnatus batfish") {
				reward_name = "Pinnatus batfish";
				reward_scarcity = 2000;
				reward_length = Random.Range (15,50+FishSize_Increase_Value);
				GameObject.Find ("Reward_Fish_Image").GetComponent<UnityEngine.UI.Image> ().sprite = fish_31;
				Fish_Box_Stat (31);
				First_Fish = true;
			} else if (other.tag == "Fish32_French Angelfish") {
				reward_name = "French Angelfish";
				reward_scarcity = 3250;
				// With no upgrade, this gives 120 to 299 cm.
				reward_length = Random.Range (120,300+FishSize_Increase_Value);
				GameObject.Find ("Reward_Fish_Image").GetComponent<UnityEngine.UI.Image> ().sprite = fish_32;
				Fish_Box_Stat (32);
				First_Fish = true;
			} else if (other.tag == "Fish33_Mahi-mahi") {
				reward_name = "Mahi-mahi";
				reward_scarcity = 3500;
				reward_length = Random.Range (150,210+FishSize_Increase_Value);
				GameObject.Find ("Reward_Fish_Image").GetComponent<UnityEngine.UI.Image> ().sprite = fish_33;
				Fish_Box_Stat (33);
				First_Fish = true;
			} else if (other.tag == "Fish34_Luna lion fish") {
				reward_name = "Luna lion fish";
				reward_scarcity = 3750;
				reward_length = Random.Range (12,30+FishSize_Increase_Value);
				GameObject.Find ("Reward_Fish_Image").GetComponent<UnityEngine.UI.Image> ().sprite = fish_34;
				Fish_Box_Stat (34);
				First_Fish = true;
			} else if (other.tag == "Fish35_Pacific_sailfish") {
				reward_name = "Pacific_sailfish";
				reward_scarcity = 9500;
				reward_length = Random.Range (130,200+FishSize_Increase_Value);
				GameObject.Find ("Reward_Fish_Image").GetComponent<UnityEngine.UI.Image> ().sprite = fish_35;
				Fish_Box_Stat (35);
				First_Fish = true;
			} else if (other.tag == "Fish36_Asian arowana") {
				reward_name = "Asian arowana";
				reward_scarcity = 11000;
				reward_length = Random.Range (55,70+FishSize_Increase_Value);
				GameObject.Find ("Reward_Fish_Image").GetComponent<UnityEngine.UI.Image> ().sprite = fish_36;
				Fish_Box_Stat (36);
				First_Fish = true;
			} else if (other.tag == "Fish37_Jellyfish") {
				reward_name = "Jellyfish";
				reward_scarcity = 1500;
				reward_length = Random.Range (50,80+FishSize_Increase_Value);
				GameObject.Find ("Reward_Fish_Image").GetComponent<UnityEngine.UI.Image> ().sprite = fish_37;
				Fish_Box_Stat (37);
				First_Fish = true;
			} else if (other.tag == "Fish38_Moontail bullseye") {
				reward_name = "Moontail bullseye";
				reward_scarcity = 3250;
				reward_length = Random.Range (20,45+FishSize_Increase_Value);
				GameObject.Find ("Reward_Fish_Image").GetComponent<UnityEngine.UI.Image> ().sprite = fish_38;
				Fish_Box_Stat (38);
				First_Fish = true;
			} else if (other.tag == "Fish39_Giant Grouper") {
				reward_name = "Giant Grouper";
				reward_scarcity = 4000;
				reward_length = Random.Range (250,300+FishSize_Increase_Value);
				GameObject.Find ("Reward_Fish_Image").GetComponent<UnityEngine.UI.Image> ().sprite = fish_39;
				Fish_Box_Stat (39);
				First_Fish = true;
			} else if (other.tag == "Fish40_Red dragonet") {
				reward_name = "Red dragonet";
				reward_scarcity = 4250;
				reward_length = Random.Range (10,20+FishSize_Increase_Value);
				GameObject.Find ("Reward_Fish_Image").GetComponent<UnityEngine.UI.Image> ().sprite = fish_40;
				Fish_Box_Stat (40);
				First_Fish = true;
			} else if (other.tag == "Fish41_Pacific saury") {
				reward_name = "Pacific saury";
				reward_scarcity = 4500;
				reward_length = Random.Range (25,40+FishSize_Increase_Value);
				GameObject.Find ("Reward_Fish_Image").GetComponent<UnityEngine.UI.Image> ().sprite = fish_41;
				Fish_Box_Stat (41);
				First_Fish = true;
			} else if (other.tag == "Fish42_Skipjack tuna") {
				reward_name = "Skipjack tuna";
				reward_scarcity = 4750;
				reward_length = Random.Range (16,100+FishSize_Increase_Value);
				GameObject.Find ("Reward_Fish_Image").GetComponent<UnityEngine.UI.Image> ().sprite = fish_42;
				Fish_Box_Stat (42);
				First_Fish = true;
			} else if (other.tag == "Fish43_Lumpfish") {
				reward_name = "Lumpfish";
				reward_scarcity = 5000;
				reward_length = Random.Range (150,500+FishSize_Increase_Value);
				GameObject.Find ("Reward_Fish_Image").GetComponent<UnityEngine.UI.Image> ().sprite = fish_43;
				Fish_Box_Stat (43);
				First_Fish = true;
			} else if (other.tag == "Fish44_Sawshark") {
				reward_name = "Sawshark";
				reward_scarcity = 11500;
				reward_length = Random.Range (150,500+FishSize_Increase_Value);
				GameObject.Find ("Reward_Fish_Image").GetComponent<UnityEngine.UI.Image> ().sprite = fish_44;
				Fish_Box_Stat (44);
				First_Fish = true;
			} else if (other.tag == "Fish45_Humphead wrasse") {
				reward_name = "Humphead wrasse";
				reward_scarcity = 13000;
				// With no upgrade, this gives 850 to 899 cm.
				reward_length = Random.Range (850,900+FishSize_Increase_Value);
				GameObject.Find ("Reward_Fish_Image").GetComponent<UnityEngine.UI.Image> ().sprite = fish_45;
				Fish_Box_Stat (45);
				First_Fish = true;
			} else if (other.tag == "Fish46_Common mola") {
				reward_name = "Common mola";
				reward_scarcity = 14500;
				reward_length = Random.Range (500,800+FishSize_Increase_Value);
				GameObject.Find ("Reward_Fish_Image").GetComponent<UnityEngine.UI.Image> ().sprite = fish_46;
				Fish_Box_Stat (46);
				First_Fish = true;
			} else if (other.tag == "Fish47_Great white shark") {
				reward_name = "Great white shark";
				reward_scarcity = 30000;
				reward_length = Random.Range (350,650+FishSize_Increase_Value);
				GameObject.Find ("Reward_Fish_Image").GetComponent<UnityEngine.UI.Image> ().sprite = fish_47;
				Fish_Box_Stat (47);
				First_Fish = true;
			} else if (other.tag == "Fish48_Blue Whale") {
				reward_name = "Blue Whale";
				reward_scarcity = 35000;
				// Example: a length of 700 gives weight (int)2541.0 = 2541, shown as 254.1kg, and
				// points 35000 + 1400 + 2541 plus the depth.
				reward_length = Random.Range (666,999+FishSize_Increase_Value);
				GameObject.Find ("Reward_Fish_Image").GetComponent<UnityEngine.UI.Image> ().sprite = fish_48;
				Fish_Box_Stat (48);
				First_Fish = true;
			} else if (other.tag == "Fish49_Sea urchin") {
				reward_name = "Sea urchin";
				reward_scarcity = 500;
				reward_length = Random.Range (10,15+FishSize_Increase_Value);
				GameObject.Find ("Reward_Fish_Image").GetComponent<UnityEngine.UI.Image> ().sprite = fish_49;
				// Species 49 to 51 also receive the cash bonus in Main_Fish49_50_51_Check.
				Fish_Box_Stat (49);
				First_Fish = true;
			} else if (other.tag == "Fish50_Turbo cornutus") {
				reward_name = "Turbo cornutus";
				reward_scarcity = 3500;
				reward_length = Random.Range (60,160+FishSize_Increase_Value);
				GameObject.Find ("Reward_Fish_Image").GetComponent<UnityEngine.UI.Image> ().sprite = fish_50;
				Fish_Box_Stat (50);
				First_Fish = true;
			} else if (other.tag == "Fish51_Giant clam") {
				reward_name = "Giant clam";
				reward_scarcity = 8500;
				reward_length = Random.Range (150,300+FishSize_Increase_Value);
				GameObject.Find ("Reward_Fish_Image").GetComponent<UnityEngine.UI.Image> ().sprite = fish_51;
				Fish_Box_Stat (51);
				First_Fish = true;
			}
		}
	}

	/// <summary>
	/// Records the species number and sets the five shared gauge values. A number outside 1 to 51
	/// still updates Fish_Catch_Copy but leaves the gauge values from the previous species.
	/// </summary>
	void Fish_Box_Stat (int Stat) {
		// Set before the gauge values, and read later by the end-of-round checks.
		Fish_Catch_Copy = Stat;

		if (Stat == 1) {
			FishBox_Gauge_Max = 210;
			FishBox_Perpect_rate = 70;
			FishBox_Grate_rate = 50;
			FishBox_Goode_rate = 35;
			FishBox_Bad_rate = 120;
		} else if (Stat == 2) {
			FishBox_Gauge_Max = 123;
			FishBox_Perpect_rate = 55;
			FishBox_Grate_rate = 30;
			FishBox_Goode_rate = 15;
			FishBox_Bad_rate = 165;
		} else if (Stat == 3) {
			FishBox_Gauge_Max = 154;
			FishBox_Perpect_rate = 25;
			FishBox_Grate_rate = 30;
			FishBox_Goode_rate = 35;
			FishBox_Bad_rate = 165;
		} else if (Stat == 4) {
			FishBox_Gauge_Max = 138;
			FishBox_Perpect_rate = 25;
			FishBox_Grate_rate = 30;
			FishBox_Goode_rate = 35;
			FishBox_Bad_rate = 190;
		} else if (Stat == 5) {
			FishBox_Gauge_Max = 153;
			FishBox_Perpect_rate = 80;
			// Zero values are stored as they are; this method neither checks nor adjusts them.
			FishBox_Grate_rate = 0;
			FishBox_Goode_rate = 0;
			FishBox_Bad_rate = 110;
		} else if (Stat == 6) {
			FishBox_Gauge_Max = 210;
			FishBox_Perpect_rate = 30;
			FishBox_Grate_rate = 45;
			FishBox_Goode_rate = 65;
			FishBox_Bad_rate = 0;
		} else if (Stat == 7) {
			FishBox_Gauge_Max = 210;
			FishBox_Perpect_rate = 30;
			FishBox_Grate_rate = 35;
			FishBox_Goode_rate = 60;
			FishBox_Bad_rate = 0;
		} else if (Stat == 8) {
			FishBox_Gauge_Max = 100;
			FishBox_Perpect_rate = 54;
			FishBox_Grate_rate = 29;
			FishBox_Goode_rate = 14;
			FishBox_Bad_rate = 190;
		} else if (Stat == 9) {
			FishBox_Gauge_Max = 75;
			FishBox_Perpect_rate = 52;
			FishBox_Grate_rate = 27;
			FishBox_Goode_rate = 12;
			FishBox_Bad_rate = 215;
		} else if (Stat == 10) {
			FishBox_Gauge_Max = 174;
			FishBox_Perpect_rate = 22;
			FishBox_Grate_rate = 27;
			FishBox_Goode_rate = 32;
			FishBox_Bad_rate = 110;
		} else if (Stat == 11) {
			FishBox_Gauge_Max = 77;
			FishBox_Perpect_rate = 75;
			FishBox_Grate_rate = 0;
			FishBox_Goode_rate = 0;
			FishBox_Bad_rate = 190;
		} else if (Stat == 12) {
			FishBox_Gauge_Max = 82;
			FishBox_Perpect_rate = 20;
			FishBox_Grate_rate = 25;
			FishBox_Goode_rate = 30;
			FishBox_Bad_rate = 240;
		} else if (Stat == 13) {
			FishBox_Gauge_Max = 180;
			FishBox_Perpect_rate = 60;
			FishBox_Grate_rate = 40;
			FishBox_Goode_rate = 25;
			FishBox_Bad_rate = 170;
		} else if (Stat == 14) {
			FishBox_Gauge_Max = 122;
			FishBox_Perpect_rate = 50;
			FishBox_Grate_rate = 25;
			FishBox_Goode_rate = 10;
			FishBox_Bad_rate = 185;
		} else if (Stat == 15) {
			FishBox_Gauge_Max = 153;
			FishBox_Perpect_rate = 20;
			FishBox_Grate_rate = 25;
			FishBox_Goode_rate = 30;
			FishBox_Bad_rate = 185;
		} else if (Stat == 16) {
			FishBox_Gauge_Max = 140;
			FishBox_Perpect_rate = 20;
			FishBox_Grate_rate = 25;
			FishBox_Goode_rate = 30;
			FishBox_Bad_rate = 205;
		} else if (Stat == 17) {
			FishBox_Gauge_Max = 175;
			FishBox_Perpect_rate = 70;
			FishBox_Grate_rate = 0;
			FishBox_Goode_rate = 0;
			FishBox_Bad_rate = 90;
		} else if (Stat == 18) {
			// Species 18, 19 and 49 share identical values, as do 30 and 31, and 42 and 43.
			FishBox_Gauge_Max = 221;
			FishBox_Perpect_rate = 20;
			FishBox_Grate_rate = 35;
			FishBox_Goode_rate = 55;
			FishBox_Bad_rate = 0;
		} else if (Stat == 19) {
			FishBox_Gauge_Max = 221;
			FishBox_Perpect_rate = 20;
			FishBox_Grate_rate = 35;
			FishBox_Goode_rate = 55;
			FishBox_Bad_rate = 0;
		} else if (Stat == 20) {
			FishBox_Gauge_Max = 86;
			FishBox_Perpect_rate = 45;
			FishBox_Grate_rate = 20;
			FishBox_Goode_rate = 5;
			FishBox_Bad_rate = 220;
		} else if (Stat == 21) {
			FishBox_Gauge_Max = 70;
			FishBox_Perpect_rate = 45;
			FishBox_Grate_rate = 20;
			FishBox_Goode_rate = 5;
			FishBox_Bad_rate = 240;
		} else if (Stat == 22) {
			FishBox_Gauge_Max = 191;
			FishBox_Perpect_rate = 15;
			FishBox_Grate_rate = 20;
			FishBox_Goode_rate = 25;
			FishBox_Bad_rate = 90;
		} else if (Stat == 23) {
			FishBox_Gauge_Max = 79;
			FishBox_Perpect_rate = 62;
			FishBox_Grate_rate = 0;
			FishBox_Goode_rate = 0;
			FishBox_Bad_rate = 220;
		} else if (Stat == 24) {
			FishBox_Gauge_Max = 96;
			FishBox_Perpect_rate = 12;
			FishBox_Grate_rate = 17;
			FishBox_Goode_rate = 22;
			FishBox_Bad_rate = 240;
		} else if (Stat == 25) {
			FishBox_Gauge_Max = 149;
			FishBox_Perpect_rate = 50;
			FishBox_Grate_rate = 30;
			FishBox_Goode_rate = 15;
			FishBox_Bad_rate = 220;
		} else if (Stat == 26) {
			FishBox_Gauge_Max = 145;
			FishBox_Perpect_rate = 30;
			FishBox_Grate_rate = 15;
			FishBox_Goode_rate = 5;
			FishBox_Bad_rate = 205;
		} else if (Stat == 27) {
			FishBox_Gauge_Max = 152;
			FishBox_Perpect_rate = 15;
			FishBox_Grate_rate = 20;
			FishBox_Goode_rate = 25;
			FishBox_Bad_rate = 205;
		} else if (Stat == 28) {
			FishBox_Gauge_Max = 143;
			FishBox_Perpect_rate = 15;
			FishBox_Grate_rate = 20;
			FishBox_Goode_rate = 25;
			FishBox_Bad_rate = 220;
		} else if (Stat == 29) {
			FishBox_Gauge_Max = 202;
			FishBox_Perpect_rate = 50;
			FishBox_Grate_rate = 0;
			FishBox_Goode_rate = 0;
			FishBox_Bad_rate = 70;
		} else if (Stat == 30) {
			FishBox_Gauge_Max = 229;
			FishBox_Perpect_rate = 10;
			FishBox_Grate_rate = 25;
			FishBox_Goode_rate = 45;
			FishBox_Bad_rate = 0;
		} else if (Stat == 31) {
			FishBox_Gauge_Max = 229;
			FishBox_Perpect_rate = 10;
			FishBox_Grate_rate = 25;
			FishBox_Goode_rate = 45;
			FishBox_Bad_rate = 0;
		} else if (Stat == 32) {
			FishBox_Gauge_Max = 104;
			FishBox_Perpect_rate = 25;
			FishBox_Grate_rate = 10;
			FishBox_Goode_rate = 0;
			FishBox_Bad_rate = 250;
		} else if (Stat == 33) {
			FishBox_Gauge_Max = 72;
			FishBox_Perpect_rate = 25;
			FishBox_Grate_rate = 10;
			FishBox_Goode_rate = 0;
			FishBox_Bad_rate = 290;
		} else if (Stat == 34) {
			FishBox_Gauge_Max = 204;
			FishBox_Perpect_rate = 10;
			FishBox_Grate_rate = 15;
			FishBox_Goode_rate = 20;
			FishBox_Bad_rate = 70;
		} else if (Stat == 35) {
			FishBox_Gauge_Max = 77;
			FishBox_Perpect_rate = 40;
			FishBox_Grate_rate = 0;
			FishBox_Goode_rate = 0;
			FishBox_Bad_rate = 250;
		} else if (Stat == 36) {
			FishBox_Gauge_Max = 81;
			FishBox_Perpect_rate = 15;
			FishBox_Grate_rate = 10;
			FishBox_Goode_rate = 5;
			FishBox_Bad_rate = 265;
		} else if (Stat == 37) {
			FishBox_Gauge_Max = 126;
			FishBox_Perpect_rate = 35;
			FishBox_Grate_rate = 20;
			FishBox_Goode_rate = 5;
			FishBox_Bad_rate = 270;
		} else if (Stat == 38) {
			FishBox_Gauge_Max = 157;
			FishBox_Perpect_rate = 15;
			FishBox_Grate_rate = 10;
			FishBox_Goode_rate = 5;
			FishBox_Bad_rate = 220;
		} else if (Stat == 39) {
			FishBox_Gauge_Max = 147;
			FishBox_Perpect_rate = 5;
			FishBox_Grate_rate = 10;
			FishBox_Goode_rate = 15;
			FishBox_Bad_rate = 250;
		} else if (Stat == 40) {
			FishBox_Gauge_Max = 112;
			FishBox_Perpect_rate = 5;
			FishBox_Grate_rate = 10;
			FishBox_Goode_rate = 15;
			FishBox_Bad_rate = 300;
		} else if (Stat == 41) {
			FishBox_Gauge_Max = 221;
			FishBox_Perpect_rate = 30;
			FishBox_Grate_rate = 0;
			FishBox_Goode_rate = 0;
			FishBox_Bad_rate = 50;
		} else if (Stat == 42) {
			FishBox_Gauge_Max = 226;
			FishBox_Perpect_rate = 35;
			FishBox_Grate_rate = 15;
			FishBox_Goode_rate = 5;
			FishBox_Bad_rate = 0;
		} else if (Stat == 43) {
			FishBox_Gauge_Max = 226;
			FishBox_Perpect_rate = 35;
			FishBox_Grate_rate = 15;
			FishBox_Goode_rate = 5;
			FishBox_Bad_rate = 0;
		} else if (Stat == 44) {
			FishBox_Gauge_Max = 92;
			FishBox_Perpect_rate = 10;
			FishBox_Grate_rate = 5;
			FishBox_Goode_rate = 0;
			FishBox_Bad_rate = 300;
		} else if (Stat == 45) {
			FishBox_Gauge_Max = 81;
			FishBox_Perpect_rate = 10;
			FishBox_Grate_rate = 5;
			FishBox_Goode_rate = 0;
			FishBox_Bad_rate = 315;
		} else if (Stat == 46) {
			FishBox_Gauge_Max = 218;
			FishBox_Perpect_rate = 0;
			FishBox_Grate_rate = 5;
			FishBox_Goode_rate = 10;
			FishBox_Bad_rate = 50;
		} else if (Stat == 47) {
			FishBox_Gauge_Max = 92;
			FishBox_Perpect_rate = 0;
			FishBox_Grate_rate = 20;
			FishBox_Goode_rate = 0;
			FishBox_Bad_rate = 300;
		} else if (Stat == 48) {
			// Every value is written, even the zeros, so nothing from the previous species carries
			// over.
			FishBox_Gauge_Max = 89;
			FishBox_Perpect_rate = 0;
			FishBox_Grate_rate = 0;
			FishBox_Goode_rate = 5;
			FishBox_Bad_rate = 0;
		} else if (Stat == 49) {
			FishBox_Gauge_Max = 221;
			FishBox_Perpect_rate = 20;
			FishBox_Grate_rate = 35;
			FishBox_Goode_rate = 55;
			FishBox_Bad_rate = 0;
		} else if (Stat == 50) {
			FishBox_Gauge_Max = 213;
			FishBox_Perpect_rate = 45;
			FishBox_Grate_rate = 0;
			FishBox_Goode_rate = 0;
			FishBox_Bad_rate = 50;
		} else if (Stat == 51) {
			// The last listed species. Numbers above 51 fall through without changing the gauge
			// values.
			FishBox_Gauge_Max = 220;
			FishBox_Perpect_rate = 5;
			FishBox_Grate_rate = 5;
			FishBox_Goode_rate = 30;
			FishBox_Bad_rate = 80;
		}
	}

	/// <summary>
	/// Adds one to the counter of the species just caught. A missing key reads as 0, so the first
	/// catch of a species stores 1. When Fish_Catch_Copy is 0 (no catch), no counter changes.
	/// </summary>
	void Play_Collection_Check() {
		if (Fish_Catch_Copy == 1) {
			int Fish_Collect_1 = PlayerPrefs.GetInt ("Fishing LOL Book Fish_1");
			PlayerPrefs.SetInt ("Fishing LOL Book Fish_1", Fish_Collect_1 + 1);
		} else if (Fish_Catch_Copy == 2) {
			int Fish_Collect_2 = PlayerPrefs.GetInt ("Fishing LOL Book Fish_2");
			PlayerPrefs.SetInt ("Fishing LOL Book Fish_2", Fish_Collect_2 + 1);
		} else if (Fish_Catch_Copy == 3) {
			int Fish_Collect_3 = PlayerPrefs.GetInt ("Fishing LOL Book Fish_3");
			PlayerPrefs.SetInt ("Fishing LOL Book Fish_3", Fish_Collect_3 + 1);
		} else if (Fish_Catch_Copy == 4) {
			int Fish_Collect_4 = PlayerPrefs.GetInt ("Fishing LOL Book Fish_4");
			PlayerPrefs.SetInt ("Fishing LOL Book Fish_4", Fish_Collect_4 + 1);
		} else if (Fish_Catch_Copy == 5) {
			int Fish_Collect_5 = PlayerPrefs.GetInt ("Fishing LOL Book Fish_5");
			PlayerPrefs.SetInt ("Fishing LOL Book Fish_5", Fish_Collect_5 + 1);
		} else if (Fish_Catch_Copy == 6) {
			int Fish_Collect_6 = PlayerPrefs.GetInt ("Fishing LOL Book Fish_6");
			PlayerPrefs.SetInt ("Fishing LOL Book Fish_6", Fish_Collect_6 + 1);
		} else if (Fish_Catch_Copy == 7) {
			int Fish_Collect_7 = PlayerPrefs.GetInt ("Fishing LOL Book Fish_7");
			PlayerPrefs.SetInt ("Fishing LOL Book Fish_7", Fish_Collect_7 + 1);
		} else if (Fish_Catch_Copy == 8) {
			int Fish_Collect_8 = PlayerPrefs.GetInt ("Fishing LOL Book Fish_8");
			PlayerPrefs.SetInt ("Fishing LOL Book Fish_8", Fish_Collect_8 + 1);
		} else if (Fish_Catch_Copy == 9) {
			int Fish_Collect_9 = PlayerPrefs.GetInt ("Fishing LOL Book Fish_9");
			PlayerPrefs.SetInt ("Fishing LOL Book Fish_9", Fish_Collect_9 + 1);
		} else if (Fish_Catch_Copy == 10) {
			int Fish_Collect_10 = PlayerPrefs.GetInt ("Fishing LOL Book Fish_10");
			PlayerPrefs.SetInt ("Fishing LOL Book Fish_10", Fish_Collect_10 + 1);
		} else if (Fish_Catch_Copy == 11) {
			int Fish_Collect_11 = PlayerPrefs.GetInt ("Fishing LOL Book Fish_11");
			PlayerPrefs.SetInt ("Fishing LOL Book Fish_11", Fish_Collect_11 + 1);
		} else if (Fish_Catch_Copy == 12) {
			int Fish_Collect_12 = PlayerPrefs.GetInt ("Fishing LOL Book Fish_12");
			PlayerPrefs.SetInt ("Fishing LOL Book Fish_12", Fish_Collect_12 + 1);
		} else if (Fish_Catch_Copy == 13) {
			int Fish_Collect_13 = PlayerPrefs.GetInt ("Fishing LOL Book Fish_13");
			PlayerPrefs.SetInt ("Fishing LOL Book Fish_13", Fish_Collect_13 + 1);
		} else if (Fish_Catch_Copy == 14) {
			int Fish_Collect_14 = PlayerPrefs.GetInt ("Fishing LOL Book Fish_14");
			PlayerPrefs.SetInt ("Fishing LOL Book Fish_14", Fish_Collect_14 + 1);
		} else if (Fish_Catch_Copy == 15) {
			int Fish_Collect_15 = PlayerPrefs.GetInt ("Fishing LOL Book Fish_15");
			PlayerPrefs.SetInt ("Fishing LOL Book Fish_15", Fish_Collect_15 + 1);
		} else if (Fish_Catch_Copy == 16) {
			int Fish_Collect_16 = PlayerPrefs.GetInt ("Fishing LOL Book Fish_16");
			PlayerPrefs.SetInt ("Fishing LOL Book Fish_16", Fish_Collect_16 + 1);
		} else if (Fish_Catch_Copy == 17) {
			int Fish_Collect_17 = PlayerPrefs.GetInt ("Fishing LOL Book Fish_17");
			PlayerPrefs.SetInt ("Fishing LOL Book Fish_17", Fish_Collect_17 + 1);
		} else if (Fish_Catch_Copy == 18) {
			int Fish_Collect_18 = PlayerPrefs.GetInt ("Fishing LOL Book Fish_18");
			PlayerPrefs.SetInt ("Fishing LOL Book Fish_18", Fish_Collect_18 + 1);
		} else if (Fish_Catch_Copy == 19) {
			int Fish_Collect_19 = PlayerPrefs.GetInt ("Fishing LOL Book Fish_19");
			PlayerPrefs.SetInt ("Fishing LOL Book Fish_19", Fish_Collect_19 + 1);
		} else if (Fish_Catch_Copy == 20) {
			int Fish_Collect_20 = PlayerPrefs.GetInt ("Fishing LOL Book Fish_20");
			PlayerPrefs.SetInt ("Fishing LOL Book Fish_20", Fish_Collect_20 + 1);
		} else if (Fish_Catch_Copy == 21) {
			int Fish_Collect_21 = PlayerPrefs.GetInt ("Fishing LOL Book Fish_21");
			PlayerPrefs.SetInt ("Fishing LOL Book Fish_21", Fish_Collect_21 + 1);
		} else if (Fish_Catch_Copy == 22) {
			int Fish_Collect_22 = PlayerPrefs.GetInt ("Fishing LOL Book Fish_22");
			PlayerPrefs.SetInt ("Fishing LOL Book Fish_22", Fish_Collect_22 + 1);
		} else if (Fish_Catch_Copy == 23) {
			int Fish_Collect_23 = PlayerPrefs.GetInt ("Fishing LOL Book Fish_23");
			PlayerPrefs.SetInt ("Fishing LOL Book Fish_23", Fish_Collect_23 + 1);
		} else if (Fish_Catch_Copy == 24) {
			int Fish_Collect_24 = PlayerPrefs.GetInt ("Fishing LOL Book Fish_24");
			PlayerPrefs.SetInt ("Fishing LOL Book Fish_24", Fish_Collect_24 + 1);
		} else if (Fish_Catch_Copy == 25) {
			int Fish_Collect_25 = PlayerPrefs.GetInt ("Fishing LOL Book Fish_25");
			PlayerPrefs.SetInt ("Fishing LOL Book Fish_25", Fish_Collect_25 + 1);
		} else if (Fish_Catch_Copy == 26) {
			int Fish_Collect_26 = PlayerPrefs.GetInt ("Fishing LOL Book Fish_26");
			PlayerPrefs.SetInt ("Fishing LOL Book Fish_26", Fish_Collect_26 + 1);
		} else if (Fish_Catch_Copy == 27) {
			int Fish_Collect_27 = PlayerPrefs.GetInt ("Fishing LOL Book Fish_27");
			PlayerPrefs.SetInt ("Fishing LOL Book Fish_27", Fish_Collect_27 + 1);
		} else if (Fish_Catch_Copy == 28) {
			int Fish_Collect_28 = PlayerPrefs.GetInt ("Fishing LOL Book Fish_28");
			PlayerPrefs.SetInt ("Fishing LOL Book Fish_28", Fish_Collect_28 + 1);
		} else if (Fish_Catch_Copy == 29) {
			int Fish_Collect_29 = PlayerPrefs.GetInt ("Fishing LOL Book Fish_29");
			PlayerPrefs.SetInt ("Fishing LOL Book Fish_29", Fish_Collect_29 + 1);
		} else if (Fish_Catch_Copy == 30) {
			int Fish_Collect_30 = PlayerPrefs.GetInt ("Fishing LOL Book Fish_30");
			PlayerPrefs.SetInt ("Fishing LOL Book Fish_30", Fish_Collect_30 + 1);
		} else if (Fish_Catch_Copy == 31) {
			int Fish_Collect_31 = PlayerPrefs.GetInt ("Fishing LOL Book Fish_31");
			PlayerPrefs.SetInt ("Fishing LOL Book Fish_31", Fish_Collect_31 + 1);
		} else if (Fish_Catch_Copy == 32) {
			int Fish_Collect_32 = PlayerPrefs.GetInt ("Fishing LOL Book Fish_32");
			PlayerPrefs.SetInt ("Fishing LOL Book Fish_32", Fish_Collect_32 + 1);
		} else if (Fish_Catch_Copy == 33) {
			int Fish_Collect_33 = PlayerPrefs.GetInt ("Fishing LOL Book Fish_33");
			PlayerPrefs.SetInt ("Fishing LOL Book Fish_33", Fish_Collect_33 + 1);
		} else if (Fish_Catch_Copy == 34) {
			int Fish_Collect_34 = PlayerPrefs.GetInt ("Fishing LOL Book Fish_34");
			PlayerPrefs.SetInt ("Fishing LOL Book Fish_34", Fish_Collect_34 + 1);
		} else if (Fish_Catch_Copy == 35) {
			int Fish_Collect_35 = PlayerPrefs.GetInt ("Fishing LOL Book Fish_35");
			PlayerPrefs.SetInt ("Fishing LOL Book Fish_35", Fish_Collect_35 + 1);
		} else if (Fish_Catch_Copy == 36) {
			int Fish_Collect_36 = PlayerPrefs.GetInt ("Fishing LOL Book Fish_36");
			PlayerPrefs.SetInt ("Fishing LOL Book Fish_36", Fish_Collect_36 + 1);
		} else if (Fish_Catch_Copy == 37) {
			int Fish_Collect_37 = PlayerPrefs.GetInt ("Fishing LOL Book Fish_37");
			PlayerPrefs.SetInt ("Fishing LOL Book Fish_37", Fish_Collect_37 + 1);
		} else if (Fish_Catch_Copy == 38) {
			int Fish_Collect_38 = PlayerPrefs.GetInt ("Fishing LOL Book Fish_38");
			PlayerPrefs.SetInt ("Fishing LOL Book Fish_38", Fish_Collect_38 + 1);
		} else if (Fish_Catch_Copy == 39) {
			int Fish_Collect_39 = PlayerPrefs.GetInt ("Fishing LOL Book Fish_39");
			PlayerPrefs.SetInt ("Fishing LOL Book Fish_39", Fish_Collect_39 + 1);
		} else if (Fish_Catch_Copy == 40) {
			int Fish_Collect_40 = PlayerPrefs.GetInt ("Fishing LOL Book Fish_40");
			PlayerPrefs.SetInt ("Fishing LOL Book Fish_40", Fish_Collect_40 + 1);
		} else if (Fish_Catch_Copy == 41) {
			int Fish_Collect_41 = PlayerPrefs.GetInt ("Fishing LOL Book Fish_41");
			PlayerPrefs.SetInt ("Fishing LOL Book Fish_41", Fish_Collect_41 + 1);
		} else if (Fish_Catch_Copy == 42) {
			int Fish_Collect_42 = PlayerPrefs.GetInt ("Fishing LOL Book Fish_42");
			PlayerPrefs.SetInt ("Fishing LOL Book Fish_42", Fish_Collect_42 + 1);
		} else if (Fish_Catch_Copy == 43) {
			int Fish_Collect_43 = PlayerPrefs.GetInt ("Fishing LOL Book Fish_43");
			PlayerPrefs.SetInt ("Fishing LOL Book Fish_43", Fish_Collect_43 + 1);
		} else if (Fish_Catch_Copy == 44) {
			int Fish_Collect_44 = PlayerPrefs.GetInt ("Fishing LOL Book Fish_44");
			PlayerPrefs.SetInt ("Fishing LOL Book Fish_44", Fish_Collect_44 + 1);
		} else if (Fish_Catch_Copy == 45) {
			int Fish_Collect_45 = PlayerPrefs.GetInt ("Fishing LOL Book Fish_45");
			PlayerPrefs.SetInt ("Fishing LOL Book Fish_45", Fish_Collect_45 + 1);
		} else if (Fish_Catch_Copy == 46) {
			int Fish_Collect_46 = PlayerPrefs.GetInt ("Fishing LOL Book Fish_46");
			PlayerPrefs.SetInt ("Fishing LOL Book Fish_46", Fish_Collect_46 + 1);
		} else if (Fish_Catch_Copy == 47) {
			int Fish_Collect_47 = PlayerPrefs.GetInt ("Fishing LOL Book Fish_47");
			PlayerPrefs.SetInt ("Fishing LOL Book Fish_47", Fish_Collect_47 + 1);
		} else if (Fish_Catch_Copy == 48) {
			int Fish_Collect_48 = PlayerPrefs.GetInt ("Fishing LOL Book Fish_48");
			PlayerPrefs.SetInt ("Fishing LOL Book Fish_48", Fish_Collect_48 + 1);
		} else if (Fish_Catch_Copy == 49) {
			int Fish_Collect_49 = PlayerPrefs.GetInt ("Fishing LOL Book Fish_49");
			PlayerPrefs.SetInt ("Fishing LOL Book Fish_49", Fish_Collect_49 + 1);
		} else if (Fish_Catch_Copy == 50) {
			int Fish_Collect_50 = PlayerPrefs.GetInt ("Fishing LOL Book Fish_50");
			PlayerPrefs.SetInt ("Fishing LOL Book Fish_50", Fish_Collect_50 + 1);
		} else if (Fish_Catch_Copy == 51) {
			// The last species. Any higher number falls through without a write.
			int Fish_Collect_51 = PlayerPrefs.GetInt ("Fishing LOL Book Fish_51");
			PlayerPrefs.SetInt ("Fishing LOL Book Fish_51", Fish_Collect_51 + 1);
		}
	}
}
