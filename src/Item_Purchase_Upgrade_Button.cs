/*
 * Runs a gold-priced shop for five upgrade tracks whose levels are saved in PlayerPrefs, each
 * going from 0 to 9. A purchase button rereads the gold balance and the level, prices the next
 * level with Gold_Calculation, then either raises the level and deducts and saves the gold, or
 * opens the low-gold popup. After either outcome, Upgrade_Gold_Cost_Check rewrites all five price
 * labels and, through Upgrade_Block_Check, all five progress bars. Purchase_Cost is shared scratch
 * state that every Gold_Calculation call overwrites, so it must be read straight after the call
 * that set it.
 */
using UnityEngine;
using UnityEngine.UI;

public class Item_Purchase_Upgrade_Button : MonoBehaviour {
	/// <summary>
	/// Scratch copies of the levels: each method rereads them from PlayerPrefs, and the label
	/// refresh leaves them holding saved level + 1.
	/// </summary>
	private int Gold_Upgrade_Value;
	private int Exp_Upgrade_Value;
	private int FishSize_Upgrade_Value;
	private int Scarcity_Upgrade_Value;
	private int StartDept_Upgrade_Value;
	/// <summary>
	/// Copy of the gold balance, reread at each purchase and written back after a deduction.
	/// </summary>
	private int FishLOL_Gold;
	/// <summary>
	/// Result of the latest Gold_Calculation call.
	/// </summary>
	private int Purchase_Cost;

	/// <summary>
	/// Price labels for the five tracks, in the order gold, exp, fish size, scarcity, start dept,
	/// matching the Image bars below.
	/// </summary>
	private Text Main_Shop_Upgrade_1_Text;
	private Text Main_Shop_Upgrade_2_Text;
	private Text Main_Shop_Upgrade_3_Text;
	private Text Main_Shop_Upgrade_4_Text;
	private Text Main_Shop_Upgrade_5_Text;
	
	/// <summary>
	/// Bars filled in tenths by Upgrade_Block_Check.
	/// </summary>
	public Image Main_Shop_Upgrade_1;
	public Image Main_Shop_Upgrade_2;
	public Image Main_Shop_Upgrade_3;
	public Image Main_Shop_Upgrade_4;
	public Image Main_Shop_Upgrade_5;

	/// <summary>
	/// Low-funds popup shown when gold falls short; its animator takes the Gold_Low and Cash_Low
	/// flags.
	/// </summary>
	public GameObject Low_Popup_Gold;
	public Animator Low_Popup_Gold_Ani;

	/// <summary>
	/// Both clips play on the AudioSource attached to this object.
	/// </summary>
	public AudioClip Upgrade_Sound;
	public AudioClip Empty_Sound;

	// Use this for initialization
	void Start () {
		// Objects named Upgade_Text_1 to Upgade_Text_5 must exist and be active at Start, because
		// GameObject.Find skips inactive objects and the labels are written right after.
		Main_Shop_Upgrade_1_Text = GameObject.Find ("Upgade_Text_1").GetComponent<Text>();
		Main_Shop_Upgrade_2_Text = GameObject.Find ("Upgade_Text_2").GetComponent<Text>();
		Main_Shop_Upgrade_3_Text = GameObject.Find ("Upgade_Text_3").GetComponent<Text>();
		Main_Shop_Upgrade_4_Text = GameObject.Find ("Upgade_Text_4").GetComponent<Text>();
		Main_Shop_Upgrade_5_Text = GameObject.Find ("Upgade_Text_5").GetComponent<Text>();

		Upgrade_Gold_Cost_Check ();

	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// The price charged is the one its label shows, Gold_Calculation of the saved level + 1, for
	/// example 300 at level 0 and 500 at level 1.
	/// </summary>
	public void Purcahse_Gold_Increase_Button(){
		FishLOL_Gold = PlayerPrefs.GetInt("FishLOL_Security_Gold");
		Gold_Upgrade_Value = PlayerPrefs.GetInt ("Fishing LOL Gold_Upgrade_Value");
		Gold_Calculation (Gold_Upgrade_Value + 1);
		
		// Level 9 is the cap: at 9 or more, the click only plays Empty_Sound, charges nothing and
		// skips the refresh.
		if(Gold_Upgrade_Value < 9){
			// An equal balance is enough: 500 gold buys the level-1 price of 500 and leaves 0.
			if(FishLOL_Gold >= Purchase_Cost){
				audio.PlayOneShot(Upgrade_Sound);
				Gold_Increase ();
				FishLOL_Gold -= Purchase_Cost;
				PlayerPrefs.SetInt("FishLOL_Security_Gold", FishLOL_Gold);
			}else if(FishLOL_Gold < Purchase_Cost){
				// Nothing is charged or saved here; the popup opens with Gold_Low set and Cash_Low
				// cleared on its animator.
				audio.PlayOneShot(Empty_Sound);
				Low_Popup_Gold.SetActive(true);
				Low_Popup_Gold_Ani.SetBool ("Gold_Low",true);
				Low_Popup_Gold_Ani.SetBool ("Cash_Low",false);
			}
			// Refreshed after both outcomes, so the labels and bars show the next price and the
			// saved level.
			Upgrade_Gold_Cost_Check ();
		}else if(Gold_Upgrade_Value >= 9){
			audio.PlayOneShot(Empty_Sound);
			return;
		}	
	}

	/// <summary>
	/// Same flow as the gold button, using the Exp level key and Exp_Increase.
	/// </summary>
	public void Purcahse_Exp_Increase_Button(){
		FishLOL_Gold = PlayerPrefs.GetInt("FishLOL_Security_Gold");
		Exp_Upgrade_Value = PlayerPrefs.GetInt ("Fishing LOL Exp_Upgrade_Value");
		Gold_Calculation (Exp_Upgrade_Value + 1);
		
		if(Exp_Upgrade_Value < 9){
			if(FishLOL_Gold >= Purchase_Cost){
				audio.PlayOneShot(Upgrade_Sound);
				Exp_Increase ();
				FishLOL_Gold -= Purchase_Cost;
				PlayerPrefs.SetInt("FishLOL_Security_Gold", FishLOL_Gold);
			}else if(FishLOL_Gold < Purchase_Cost){
				audio.PlayOneShot(Empty_Sound);
				Low_Popup_Gold.SetActive(true);
				Low_Popup_Gold_Ani.SetBool ("Gold_Low",true);
				Low_Popup_Gold_Ani.SetBool ("Cash_Low",false);
			}
			Upgrade_Gold_Cost_Check ();
		}else if(Exp_Upgrade_Value >= 9){
			audio.PlayOneShot(Empty_Sound);
			return;
		}
	}

	/// <summary>
	/// Same flow for the fish size track.
	/// </summary>
	public void Purcahse_FishSize_Increase_Button(){
		FishLOL_Gold = PlayerPrefs.GetInt("FishLOL_Security_Gold");
		FishSize_Upgrade_Value = PlayerPrefs.GetInt ("Fishing LOL FishSize_Upgrade_Value");
		Gold_Calculation (FishSize_Upgrade_Value + 1);
		
		if(FishSize_Upgrade_Value < 9){
			if(FishLOL_Gold >= Purchase_Cost){
				audio.PlayOneShot(Upgrade_Sound);
				FishSize_Increase ();
				FishLOL_Gold -= Purchase_Cost;
				PlayerPrefs.SetInt("FishLOL_Security_Gold", FishLOL_Gold);
			}else if(FishLOL_Gold < Purchase_Cost){
				audio.PlayOneShot(Empty_Sound);
				Low_Popup_Gold.SetActive(true);
				Low_Popup_Gold_Ani.SetBool ("Gold_Low",true);
				Low_Popup_Gold_Ani.SetBool ("Cash_Low",false);
			}
			Upgrade_Gold_Cost_Check ();
		}else if(FishSize_Upgrade_Value >= 9){
			audio.PlayOneShot(Empty_Sound);
			return;
		}
	}

	/// <summary>
	/// Same flow for the scarcity track.
	/// </summary>
	public void Purcahse_Scarcity_Increase_Button(){
		FishLOL_Gold = PlayerPrefs.GetInt("FishLOL_Security_Gold");
		Scarcity_Upgrade_Value = PlayerPrefs.GetInt ("Fishing LOL Scarcity_Upgrade_Value");
		Gold_Calculation (Scarcity_Upgrade_Value + 1);
		
		if(Scarcity_Upgrade_Value < 9){
			if(FishLOL_Gold >= Purchase_Cost){
				audio.PlayOneShot(Upgrade_Sound);
				Scarcity_Increase ();
				FishLOL_Gold -= Purchase_Cost;
				PlayerPrefs.SetInt("FishLOL_Security_Gold", FishLOL_Gold);
			}else if(FishLOL_Gold < Purchase_Cost){
				audio.PlayOneShot(Empty_Sound);
				Low_Popup_Gold.SetActive(true);
				Low_Popup_Gold_Ani.SetBool ("Gold_Low",true);
				Low_Popup_Gold_Ani.SetBool ("Cash_Low",false);
			}
			Upgrade_Gold_Cost_Check ();
		}else if(Scarcity_Upgrade_Value >= 9){
			audio.PlayOneShot(Empty_Sound);
			return;
		}
	}

	/// <summary>
	/// Same flow for the start dept track.
	/// </summary>
	public void Purcahse_StartDept_Increase_Button(){
		FishLOL_Gold = PlayerPrefs.GetInt("FishLOL_Security_Gold");
		StartDept_Upgrade_Value = PlayerPrefs.GetInt ("Fishing LOL StartDept_Upgrade_Value");
		Gold_Calculation (StartDept_Upgrade_Value + 1);
		
		if(StartDept_Upgrade_Value < 9){
			if(FishLOL_Gold >= Purchase_Cost){
				audio.PlayOneShot(Upgrade_Sound);
				StartDept_Increase ();
				FishLOL_Gold -= Purchase_Cost;
				PlayerPrefs.SetInt("FishLOL_Security_Gold", FishLOL_Gold);
			}else if(FishLOL_Gold < Purchase_Cost){
				audio.PlayOneShot(Empty_Sound);
				Low_Popup_Gold.SetActive(true);
				Low_Popup_Gold_Ani.SetBool ("Gold_Low",true);
				Low_Popup_Gold_Ani.SetBool ("Cash_Low",false);
			}
			Upgrade_Gold_Cost_Check ();
		}else if(StartDept_Upgrade_Value >= 9){
			audio.PlayOneShot(Empty_Sound);
			return;
		}
	}

	/// <summary>
	/// Prices the Value-th purchase: Purchase_Cost starts at 300, and each loop pass adds j, which
	/// takes the values 0, 200, 600, 1200, 2000 as k grows by 200 each pass. Traced: Value 1 gives
	/// 300, 2 gives 500, 3 gives 1100, 4 gives 2300, 5 gives 4300 and 10 gives 33300. A Value of 0
	/// or below skips the loop and gives 300.
	/// </summary>
	void Gold_Calculation(int Value){
		Purchase_Cost = 300;
		int i = 0;
		int j = 0;
		int k = 200;
		for(i = 0; i < Value; i++){
			Purchase_Cost += j;
			j += k;
			k += 200;
		}
	}

	/// <summary>
	/// Sets each bar to (saved level + 1) × 0.1, so a level of 0 shows 0.1 and level 9 shows 1.0, a
	/// full bar.
	/// </summary>
	void Upgrade_Block_Check(){
		Gold_Upgrade_Value = PlayerPrefs.GetInt ("Fishing LOL Gold_Upgrade_Value");
		Gold_Upgrade_Value += 1;
		Exp_Upgrade_Value = PlayerPrefs.GetInt("Fishing LOL Exp_Upgrade_Value");
		Exp_Upgrade_Value += 1;
		FishSize_Upgrade_Value = PlayerPrefs.GetInt ("Fishing LOL FishSize_Upgrade_Value");
		FishSize_Upgrade_Value += 1;
		Scarcity_Upgrade_Value = PlayerPrefs.GetInt ("Fishing LOL Scarcity_Upgrade_Value");
		Scarcity_Upgrade_Value += 1;
		StartDept_Upgrade_Value = PlayerPrefs.GetInt ("Fishing LOL StartDept_Upgrade_Value");
		StartDept_Upgrade_Value += 1;

		Main_Shop_Upgrade_1.fillAmount = Gold_Upgrade_Value * 0.1f;
		Main_Shop_Upgrade_2.fillAmount = Exp_Upgrade_Value * 0.1f;
		Main_Shop_Upgrade_3.fillAmount = FishSize_Upgrade_Value * 0.1f;
		Main_Shop_Upgrade_4.fillAmount = Scarcity_Upgrade_Value * 0.1f;
		Main_Shop_Upgrade_5.fillAmount = StartDept_Upgrade_Value * 0.1f;
	}

	/// <summary>
	/// For each track, computes the next purchase price, Gold_Calculation(saved level + 1), and
	/// writes it in the N0 thousands format, for example 2300 as 2,300 at level 3, then redraws the
	/// bars. At level 9 it prices Value 10, which is 33,300.
	/// </summary>
	void Upgrade_Gold_Cost_Check(){
		Gold_Upgrade_Value = PlayerPrefs.GetInt ("Fishing LOL Gold_Upgrade_Value");
		Gold_Upgrade_Value += 1;
		Gold_Calculation (Gold_Upgrade_Value);
		Main_Shop_Upgrade_1_Text.text = Purchase_Cost.ToString("N0");
		Exp_Upgrade_Value = PlayerPrefs.GetInt ("Fishing LOL Exp_Upgrade_Value");
		Exp_Upgrade_Value  += 1;
		Gold_Calculation (Exp_Upgrade_Value);
		Main_Shop_Upgrade_2_Text.text = Purchase_Cost.ToString("N0");
		FishSize_Upgrade_Value = PlayerPrefs.GetInt ("Fishing LOL FishSize_Upgrade_Value");
		FishSize_Upgrade_Value += 1;
		Gold_Calculation (FishSize_Upgrade_Value);
		Main_Shop_Upgrade_3_Text.text = Purchase_Cost.ToString("N0");
		Scarcity_Upgrade_Value = PlayerPrefs.GetInt ("Fishing LOL Scarcity_Upgrade_Value");
		Scarcity_Upgrade_Value += 1;
		Gold_Calculation(Scarcity_Upgrade_Value);
		Main_Shop_Upgrade_4_Text.text = Purchase_Cost.ToString("N0");
		StartDept_Upgrade_Value = PlayerPrefs.GetInt ("Fishing LOL StartDept_Upgrade_Value");
		StartDept_Upgrade_Value += 1;
		Gold_Calculation(StartDept_Upgrade_Value);
		Main_Shop_Upgrade_5_Text.text = Purchase_Cost.ToString("N0");

		// Called last; it rereads the levels itself, so it does not depend on the fields set
		// above.
		Upgrade_Block_Check ();
	}

	/// <summary>
	/// Reads the level again from PlayerPrefs instead of using the field, so the saved value is the
	/// one incremented. Each raises Player_Inven_Script's change flag, so the new level's value is
	/// saved for play at once.
	/// </summary>
	void Gold_Increase(){
		Gold_Upgrade_Value = PlayerPrefs.GetInt ("Fishing LOL Gold_Upgrade_Value");
		Gold_Upgrade_Value += 1;
		PlayerPrefs.SetInt ("Fishing LOL Gold_Upgrade_Value", Gold_Upgrade_Value);
		Book_Item_Change_Button.Inven_Chage_OK = true;
	}

	/// <summary>
	/// Same as Gold_Increase, for the Exp level key.
	/// </summary>
	void Exp_Increase(){
		Exp_Upgrade_Value = PlayerPrefs.GetInt("Fishing LOL Exp_Upgrade_Value");
		Exp_Upgrade_Value += 1;
		PlayerPrefs.SetInt ("Fishing LOL Exp_Upgrade_Value", Exp_Upgrade_Value);
		Book_Item_Change_Button.Inven_Chage_OK = true;
	}
	
	/// <summary>
	/// Same pattern, for the fish size key.
	/// </summary>
	void FishSize_Increase(){
		FishSize_Upgrade_Value = PlayerPrefs.GetInt ("Fishing LOL FishSize_Upgrade_Value");
		FishSize_Upgrade_Value += 1;
		PlayerPrefs.SetInt ("Fishing LOL FishSize_Upgrade_Value", FishSize_Upgrade_Value);
		Book_Item_Change_Button.Inven_Chage_OK = true;
	}

	/// <summary>
	/// Same pattern, for the scarcity key.
	/// </summary>
	void Scarcity_Increase(){
		Scarcity_Upgrade_Value = PlayerPrefs.GetInt ("Fishing LOL Scarcity_Upgrade_Value");
		Scarcity_Upgrade_Value += 1;
		PlayerPrefs.SetInt ("Fishing LOL Scarcity_Upgrade_Value", Scarcity_Upgrade_Value);
		Book_Item_Change_Button.Inven_Chage_OK = true;
	}

	/// <summary>
	/// Same pattern, for the start dept key.
	/// </summary>
	void StartDept_Increase(){
		StartDept_Upgrade_Value = PlayerPrefs.GetInt ("Fishing LOL StartDept_Upgrade_Value");
		StartDept_Upgrade_Value += 1;
		PlayerPrefs.SetInt ("Fishing LOL StartDept_Upgrade_Value", StartDept_Upgrade_Value);
		Book_Item_Change_Button.Inven_Chage_OK = true;
	}
}
