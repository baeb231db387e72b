/*
 * Runs a paid random item draw for 12 units of the cash balance stored in PlayerPrefs under
 * "FishLOL_Security_Cash". On a button press, Item_Purcahse_Button checks the balance. If it is
 * enough, Item_Purcahse_Random picks an item kind and a tier and saves both to PlayerPrefs.
 * Item_Entire_Code then sends control to one of three display methods, which fill the result
 * panel's sprites, labels and stat bars. The draw and the display share state only through the
 * private type, roll and tier fields, so the draw must always run first.
 */
using UnityEngine;
using UnityEngine.UI;

public class Item_Purchase_Cash_Button : MonoBehaviour {

	// PLAYER_ITEM

	private int Item_Type_Random;
	/// <summary>
	/// Raw rolls from Random.Range(3, 73), so each lies in 3..72 and is mapped to a tier by range
	/// checks.
	/// </summary>
	private int Wheel_Type_Random;
	private int Rod_Type_Random;
	private int Decoy_Type_Random;

	/// <summary>
	/// Tier indexes 0..9 that pick a bar set, a stat value and a sprite. The purchase draw only
	/// ever writes 3..9 here.
	/// </summary>
	private int Wheel_Type_Inform;
	private int Rod_Type_Inform;
	private int Decoy_Type_Inform;



	/// <summary>
	/// Local copy of the saved balance, reloaded from PlayerPrefs on every press and written back
	/// after a successful draw.
	/// </summary>
	private int FishLOL_Cash;
	


	// WHEEL_BAR
	private float Wheel_Bar_1;
	/// <summary>
	/// Fill fractions for the three wheel bars, set by Player_Item_Wheel_Bar and copied into the
	/// stat bar images.
	/// </summary>
	private float Wheel_Bar_2;
	private float Wheel_Bar_3;
	
	// ROD_BAR
	private float Rod_Bar_1;
	/// <summary>
	/// Fill fractions for the three rod bars, set by Player_Item_Rod_Bar.
	/// </summary>
	private float Rod_Bar_2;
	private float Rod_Bar_3;
	
	// DECOY_BAR
	private float Decoy_Bar_1;
	/// <summary>
	/// Fill fractions for the three decoy bars, set by Player_Item_Decoy_Bar.
	/// </summary>
	private float Decoy_Bar_2;
	private float Decoy_Bar_3;
	


	// ITEM_BAR
	public Image Player_Stat_Bar_1;
	/// <summary>
	/// The same three bar images are reused for every item kind; only their fillAmount and sprites
	/// change.
	/// </summary>
	public Image Player_Stat_Bar_2;
	public Image Player_Stat_Bar_3;

	// ITEM_BOX
	public Sprite Cash_Item_Box_1;
	/// <summary>
	/// Box and bar sprites by kind: set 1 for wheel, set 2 for rod and set 3 for decoy.
	/// </summary>
	public Sprite Cash_Item_Box_2;
	public Sprite Cash_Item_Box_3;
	public Sprite Cash_Item_Bar_Sprite_1;
	public Sprite Cash_Item_Bar_Sprite_2;
	public Sprite Cash_Item_Bar_Sprite_3;

	
	
	// ITEM_INFORM

	public Sprite Wheel_1;
	/// <summary>
	/// Wheel_1..Wheel_10 match wheel tiers 0..9, so tier 3 shows Wheel_4.
	/// </summary>
	public Sprite Wheel_2;
	public Sprite Wheel_3;
	public Sprite Wheel_4;
	public Sprite Wheel_5;
	public Sprite Wheel_6;
	public Sprite Wheel_7;
	public Sprite Wheel_8;
	public Sprite Wheel_9;
	public Sprite Wheel_10;


	
	/// <summary>
	/// Rod_1..Rod_10 match rod tiers 0..9.
	/// </summary>
	public Sprite Rod_1;
	public Sprite Rod_2;
	public Sprite Rod_3;
	public Sprite Rod_4;
	public Sprite Rod_5;
	public Sprite Rod_6;
	public Sprite Rod_7;
	public Sprite Rod_8;
	public Sprite Rod_9;
	public Sprite Rod_10;


	
	/// <summary>
	/// Decoy_1..Decoy_10 match decoy tiers 0..9.
	/// </summary>
	public Sprite Decoy_1;
	public Sprite Decoy_2;
	public Sprite Decoy_3;
	public Sprite Decoy_4;
	public Sprite Decoy_5;
	public Sprite Decoy_6;
	public Sprite Decoy_7;
	public Sprite Decoy_8;
	public Sprite Decoy_9;
	public Sprite Decoy_10;



	/// <summary>
	/// Gets "Open_Cash" set to true after a successful draw.
	/// </summary>
	public Animator ani_Cash;
	/// <summary>
	/// Shown when the balance is below the price, together with its animator's "Cash_Low" flag.
	/// </summary>
	public GameObject Low_Popup_Cash;
	public Animator Low_Popup_Cash_Ani;

	public AudioClip Item_Box_Sound;
	public AudioClip Empty_Sound;


	/// <summary>
	/// Label references cached by Start, so Start has to run before any purchase writes to them.
	/// </summary>
	private Text Cash_Item_Stat_Text_1;
	private Text Cash_Item_Stat_Text_2;
	private Text Cash_Item_Bar_Text_1;
	private Text Cash_Item_Bar_Text_2;
	private Text Cash_Item_Bar_Text_3;

	// Use this for initialization
	void Start () {
		// GameObject.Find only finds active objects by exact name; if an object is not found,
		// GetComponent throws and the labels stay null.
		Cash_Item_Stat_Text_1 = GameObject.Find ("Cash_Item_Stat_Text_1").GetComponent<Text>();
		Cash_Item_Stat_Text_2 = GameObject.Find ("Cash_Item_Stat_Text_2").GetComponent<Text>();
		Cash_Item_Bar_Text_1 = GameObject.Find ("Cash_Item_Bar_Text_1").GetComponent<Text>();
		Cash_Item_Bar_Text_2 = GameObject.Find ("Cash_Item_Bar_Text_2").GetComponent<Text>();
		Cash_Item_Bar_Text_3 = GameObject.Find ("Cash_Item_Bar_Text_3").GetComponent<Text>();
	}
	
	// Update is called once per frame
	void Update () {	

	}



	/// <summary>
	/// Entry point for the button. It either takes 12 cash and shows a random item, or plays the
	/// empty sound and opens the low-cash popup.
	/// </summary>
	public void Item_Purcahse_Button()
	{
		// Read fresh on each press so that balance changes made elsewhere are respected.
		FishLOL_Cash = PlayerPrefs.GetInt ("FishLOL_Security_Cash");

		// Price check: a balance of 20 passes and leaves 8, while a balance of 11 falls through to
		// the popup branch.
		if (FishLOL_Cash >= 12) // 12 캐쉬 결제 상품
		{
			// Uses the legacy audio shortcut, so this object needs an AudioSource.
			audio.PlayOneShot(Item_Box_Sound);
			ani_Cash.SetBool("Open_Cash", true);

			// Must come before Item_Entire_Code, which reads the type and tier fields this call
			// sets.
			Item_Purcahse_Random(); // 아래에 설명 있음

			Item_Entire_Code();

			// Raises static flags on two other classes after a successful draw.
			Book_Entier_Manager.Item_Purchase_Check = true;			
			Book_Item_Change_Button.Item_Chage_OK = true;

			// The balance is lowered only after the item keys have been written to PlayerPrefs.
			FishLOL_Cash = FishLOL_Cash - 12;
			PlayerPrefs.SetInt("FishLOL_Security_Cash", FishLOL_Cash);	

		}

		else if(FishLOL_Cash < 12)
		{
			// No PlayerPrefs values or fields change on this path; only sound and popup state do.
			audio.PlayOneShot(Empty_Sound);
			Low_Popup_Cash.SetActive(true);
			Low_Popup_Cash_Ani.SetBool("Cash_Low",true);
			// Clearing "Gold_Low" makes the shared popup show the cash case only.
			Low_Popup_Cash_Ani.SetBool("Gold_Low",false);
		}
	}




	/// <summary>
	/// Picks the display method for the kind in Item_Type_Random. With exactly one of the three
	/// values set, exactly one method runs.
	/// </summary>
	private void Item_Entire_Code()
	{
		// [ROD]
		if(Item_Type_Random == 0) 
		{
			Player_Stat_Control_About (); // Rod 관련해서 설명하는 함수들
		}

		// [WHEEL]
		if(Item_Type_Random == 1)
		{
			Player_Stat_Power_About (); // Wheel 관련해서 설명하는 함수들
		}
		
		// [DECOY]
		if(Item_Type_Random == 2)
		{
			Player_Stat_Depth_About (); // Decoy 관련해서 설명하는 함수들
		}

	}




	// [ROD_캐쉬결제]
	private void Player_Stat_Control_About()
	{
		// Runs first because it sets Rod_Bar_1..3 and Main_TotalManager.FishLOL_Control, which the
		// lines below read.
		Player_Item_Rod_Bar ();

		// ITEM_INFO
		GameObject.Find ("Cash_Item_Box").GetComponent<Image>().sprite = Cash_Item_Box_2;
		// All three bar frames use the rod's bar sprite, in the same way as the box above them.
		GameObject.Find ("Cash_Item_Bar_1").GetComponent<Image>().sprite = Cash_Item_Bar_Sprite_2;
		GameObject.Find ("Cash_Item_Bar_2").GetComponent<Image>().sprite = Cash_Item_Bar_Sprite_2;
		GameObject.Find ("Cash_Item_Bar_3").GetComponent<Image>().sprite = Cash_Item_Bar_Sprite_2;

		
		Cash_Item_Stat_Text_1.text = "CONTROL";
		// "N0" formats with group separators and no decimals, so 36f is shown as "36".
		Cash_Item_Stat_Text_2.text = Main_TotalManager.FishLOL_Control.ToString("N0");

		Cash_Item_Bar_Text_1.text = "Movement Speed";
		Cash_Item_Bar_Text_2.text = "Rotational Speed";
		Cash_Item_Bar_Text_3.text = "Accelation";

		// Copies the rod fractions computed by Player_Item_Rod_Bar for the current tier.
		Player_Stat_Bar_1.fillAmount = Rod_Bar_1;
		Player_Stat_Bar_2.fillAmount = Rod_Bar_2;
		Player_Stat_Bar_3.fillAmount = Rod_Bar_3;
	}

	// [WHEEL_캐쉬결제]
	private void Player_Stat_Power_About()
	{
		// Runs first so that Wheel_Bar_1..3 and FishLOL_Power match the wheel just drawn.
		Player_Item_Wheel_Bar ();

		GameObject.Find ("Cash_Item_Box").GetComponent<Image>().sprite = Cash_Item_Box_1;
		GameObject.Find ("Cash_Item_Bar_1").GetComponent<Image>().sprite = Cash_Item_Bar_Sprite_1;
		GameObject.Find ("Cash_Item_Bar_2").GetComponent<Image>().sprite = Cash_Item_Bar_Sprite_1;
		GameObject.Find ("Cash_Item_Bar_3").GetComponent<Image>().sprite = Cash_Item_Bar_Sprite_1;
		
		Cash_Item_Stat_Text_1.text = "POWER";
		// Shows the power value just written by Player_Item_Wheel_Bar, for example 39 for tier 3.
		Cash_Item_Stat_Text_2.text = Main_TotalManager.FishLOL_Power.ToString("N0");
		
		Cash_Item_Bar_Text_1.text = "Reel Power";
		Cash_Item_Bar_Text_2.text = "Reel Speed";
		Cash_Item_Bar_Text_3.text = "Reel Durability";
		
		Player_Stat_Bar_1.fillAmount = Wheel_Bar_1;
		Player_Stat_Bar_2.fillAmount = Wheel_Bar_2;
		Player_Stat_Bar_3.fillAmount = Wheel_Bar_3;
	}

	// [DECOY_캐쉬결제]
	private void Player_Stat_Depth_About()
	{	
		// Runs first so that Decoy_Bar_1..3 and FishLOL_Speed match the decoy just drawn.
		Player_Item_Decoy_Bar ();

		GameObject.Find ("Cash_Item_Box").GetComponent<Image>().sprite = Cash_Item_Box_3;
		GameObject.Find ("Cash_Item_Bar_1").GetComponent<Image>().sprite = Cash_Item_Bar_Sprite_3;
		GameObject.Find ("Cash_Item_Bar_2").GetComponent<Image>().sprite = Cash_Item_Bar_Sprite_3;
		GameObject.Find ("Cash_Item_Bar_3").GetComponent<Image>().sprite = Cash_Item_Bar_Sprite_3;
		
		Cash_Item_Stat_Text_1.text = "DEPTH";
		// Shows FishLOL_Speed under the "DEPTH" label; Player_Item_Decoy_Bar sets that field for
		// decoys.
		Cash_Item_Stat_Text_2.text = Main_TotalManager.FishLOL_Speed.ToString("N0");
		
		Cash_Item_Bar_Text_1.text = "Maximum Depth";
		Cash_Item_Bar_Text_2.text = "Down Rate";
		Cash_Item_Bar_Text_3.text = "Start Depth Chance";
		
		// Decoy fractions, for example 0.8, 0.3 and 0.4 for tier 3.
		Player_Stat_Bar_1.fillAmount = Decoy_Bar_1;
		Player_Stat_Bar_2.fillAmount = Decoy_Bar_2;
		Player_Stat_Bar_3.fillAmount = Decoy_Bar_3;
	}







	/// <summary>
	/// Draws the kind and tier, marks the item as owned in PlayerPrefs, and then saves the tier
	/// through Item_Inform_Keyin.
	/// </summary>
	private void Item_Purcahse_Random()
	{
		// The integer overload excludes the upper bound, so each of 0, 1 and 2 has a 1 in 3
		// chance.
		Item_Type_Random = Random.Range (0, 3); // ROD, WHEEL, DECOY 3가지 아이템 결정

		// ROD ONLY
		if (Item_Type_Random == 0) 
		{
			// 70 possible rolls (3..72) split into buckets of 21, 17, 13, 9, 5, 3 and 2. That
			// gives tier 3 a 30% chance and tier 9 about 2.9%.
			Rod_Type_Random = Random.Range(3, 73); // 아래 확률순으로 4등급의 낚싯대를 결정
			
			// Each owned-item key ends one higher than the stored tier. A roll of 30 sets
			// "..._Rod_Item_5" and tier 4.
			if (Rod_Type_Random >= 3 && Rod_Type_Random <24){ PlayerPrefs.SetInt ("Fishing LOL Player_Rod_Item_4", 1); Rod_Type_Inform = 3; 
			}
			else if (Rod_Type_Random >= 24 && Rod_Type_Random <41){ PlayerPrefs.SetInt ("Fishing LOL Player_Rod_Item_5", 1); Rod_Type_Inform = 4; 
			}
			else if (Rod_Type_Random >= 41 && Rod_Type_Random <54){ PlayerPrefs.SetInt ("Fishing LOL Player_Rod_Item_6", 1); Rod_Type_Inform = 5;
			}
			else if (Rod_Type_Random >= 54 && Rod_Type_Random <63){ PlayerPrefs.SetInt ("Fishing LOL Player_Rod_Item_7", 1); Rod_Type_Inform = 6;
			}
			else if (Rod_Type_Random >= 63 && Rod_Type_Random <68){ PlayerPrefs.SetInt ("Fishing LOL Player_Rod_Item_8", 1); Rod_Type_Inform = 7;
			}
			else if (Rod_Type_Random >= 68 && Rod_Type_Random <71){ PlayerPrefs.SetInt ("Fishing LOL Player_Rod_Item_9", 1); Rod_Type_Inform = 8;
			}
			else if (Rod_Type_Random >= 71 && Rod_Type_Random <73){ PlayerPrefs.SetInt ("Fishing LOL Player_Rod_Item_10", 1); Rod_Type_Inform = 9;
			}
		}

		// WHEEL ONLY
		else if (Item_Type_Random == 1) 
		{
			// Uses the same 70-value roll and bucket bounds as the rod branch, so the tier odds
			// are identical.
			Wheel_Type_Random = Random.Range(3, 73); // 아래 확률순으로 4등급의 릴을 결정

			if (Wheel_Type_Random >= 3 && Wheel_Type_Random <24){ PlayerPrefs.SetInt ("Fishing LOL Player_Wheel_Item_4", 1); Wheel_Type_Inform = 3; 
			}
			else if (Wheel_Type_Random >= 24 && Wheel_Type_Random <41){ PlayerPrefs.SetInt ("Fishing LOL Player_Wheel_Item_5", 1); Wheel_Type_Inform = 4; 
			}
			else if (Wheel_Type_Random >= 41 && Wheel_Type_Random <54){ PlayerPrefs.SetInt ("Fishing LOL Player_Wheel_Item_6", 1); Wheel_Type_Inform = 5; 
			}
			else if (Wheel_Type_Random >= 54 && Wheel_Type_Random <63){ PlayerPrefs.SetInt ("Fishing LOL Player_Wheel_Item_7", 1); Wheel_Type_Inform = 6; 
			}
			else if (Wheel_Type_Random >= 63 && Wheel_Type_Random <68){ PlayerPrefs.SetInt ("Fishing LOL Player_Wheel_Item_8", 1); Wheel_Type_Inform = 7;
			}
			else if (Wheel_Type_Random >= 68 && Wheel_Type_Random <71){ PlayerPrefs.SetInt ("Fishing LOL Player_Wheel_Item_9", 1); Wheel_Type_Inform = 8;
			}
			else if (Wheel_Type_Random >= 71 && Wheel_Type_Random <73){ PlayerPrefs.SetInt ("Fishing LOL Player_Wheel_Item_10", 1); Wheel_Type_Inform = 9;
			}
		}

		// DECOY ONLY
		else if (Item_Type_Random == 2) 
		{
			// Uses the same bounds again, so decoy tiers follow the same 30% to 2.9% spread.
			Decoy_Type_Random = Random.Range(3, 73); // 아래 확률순으로 4등급의 미끼를 결정
			
			if (Decoy_Type_Random >= 3 && Decoy_Type_Random <24){ PlayerPrefs.SetInt ("Fishing LOL Player_Decoy_Item_4", 1); Decoy_Type_Inform = 3; 
			}
			else if (Decoy_Type_Random >= 24 && Decoy_Type_Random <41){ PlayerPrefs.SetInt ("Fishing LOL Player_Decoy_Item_5", 1); Decoy_Type_Inform = 4; 
			}
			else if (Decoy_Type_Random >= 41 && Decoy_Type_Random <54){ PlayerPrefs.SetInt ("Fishing LOL Player_Decoy_Item_6", 1); Decoy_Type_Inform = 5; 
			}
			else if (Decoy_Type_Random >= 54 && Decoy_Type_Random <63){ PlayerPrefs.SetInt ("Fishing LOL Player_Decoy_Item_7", 1); Decoy_Type_Inform = 6; 
			}
			else if (Decoy_Type_Random >= 63 && Decoy_Type_Random <68){ PlayerPrefs.SetInt ("Fishing LOL Player_Decoy_Item_8", 1); Decoy_Type_Inform = 7;
			}
			else if (Decoy_Type_Random >= 68 && Decoy_Type_Random <71){ PlayerPrefs.SetInt ("Fishing LOL Player_Decoy_Item_9", 1); Decoy_Type_Inform = 8;
			}
			else if (Decoy_Type_Random >= 71 && Decoy_Type_Random <73){ PlayerPrefs.SetInt ("Fishing LOL Player_Decoy_Item_10", 1); Decoy_Type_Inform = 9;
			}
		}

		// Runs after the branch so that the tier field for the chosen kind is already set.
		Item_Inform_Keyin ();

	}

	
	/// <summary>
	/// Saves the tier index (3..9 from a draw) under the key for the chosen kind. The other two
	/// kinds' keys stay unchanged.
	/// </summary>
	private void Item_Inform_Keyin()
	{
		if(Item_Type_Random == 0) PlayerPrefs.SetInt("Fishing LOL Player_Rod_Item_Type", Rod_Type_Inform);
		if(Item_Type_Random == 1) PlayerPrefs.SetInt("Fishing LOL Player_Wheel_Item_Type", Wheel_Type_Inform);
		if(Item_Type_Random == 2) PlayerPrefs.SetInt("Fishing LOL Player_Decoy_Item_Type", Decoy_Type_Inform);
	}



	// [WHEEL_CODE]
	private void Player_Item_Wheel_Bar()
	{

		
		// Each tier fixes three bar fractions in 0..1, a power value and a preview sprite. Power
		// rises from 15 at tier 0 to 84 at tier 9.
		if (Wheel_Type_Inform == 0) 
		{
			Wheel_Bar_1 = 0.2f;
			Wheel_Bar_2 = 0.2f;
			Wheel_Bar_3 = 0.1f;

			// Writes straight into the shared static on Main_TotalManager, which
			// Player_Stat_Power_About then displays.
			Main_TotalManager.FishLOL_Power = 15f;
			// The preview image is looked up by name on every call, like the other panel objects.
			GameObject.Find ("Cash_Item_Random_Image").GetComponent<Image>().sprite = Wheel_1;
		}		
		else if (Wheel_Type_Inform == 1) 
		{
			Wheel_Bar_1 = 0.3f;
			Wheel_Bar_2 = 0.2f;
			Wheel_Bar_3 = 0.3f;

			Main_TotalManager.FishLOL_Power = 27f;
			GameObject.Find ("Cash_Item_Random_Image").GetComponent<Image>().sprite = Wheel_2;
		}		
		else if (Wheel_Type_Inform == 2) 
		{
			Wheel_Bar_1 = 0.5f;
			Wheel_Bar_2 = 0.3f;
			Wheel_Bar_3 = 0.2f;

			Main_TotalManager.FishLOL_Power = 30f;
			GameObject.Find ("Cash_Item_Random_Image").GetComponent<Image>().sprite = Wheel_3;
		}		
		else if (Wheel_Type_Inform == 3) 
		{
			Wheel_Bar_1 = 0.6f;
			Wheel_Bar_2 = 0.2f;
			Wheel_Bar_3 = 0.5f;

			Main_TotalManager.FishLOL_Power = 39f;
			GameObject.Find ("Cash_Item_Random_Image").GetComponent<Image>().sprite = Wheel_4;
		}		
		else if (Wheel_Type_Inform == 4) 
		{
			Wheel_Bar_1 = 0.5f;
			Wheel_Bar_2 = 0.8f;
			Wheel_Bar_3 = 0.3f;

			Main_TotalManager.FishLOL_Power = 48f;
			GameObject.Find ("Cash_Item_Random_Image").GetComponent<Image>().sprite = Wheel_5;
		}		
		else if (Wheel_Type_Inform == 5) 
		{
			Wheel_Bar_1 = 0.5f;
			Wheel_Bar_2 = 0.4f;
			Wheel_Bar_3 = 0.9f;

			Main_TotalManager.FishLOL_Power = 54f;
			GameObject.Find ("Cash_Item_Random_Image").GetComponent<Image>().sprite = Wheel_6;
		}		
		else if (Wheel_Type_Inform == 6) 
		{
			Wheel_Bar_1 = 0.8f;
			Wheel_Bar_2 = 0.6f;
			Wheel_Bar_3 = 0.7f;

			Main_TotalManager.FishLOL_Power = 63f;
			GameObject.Find ("Cash_Item_Random_Image").GetComponent<Image>().sprite = Wheel_7;
		}		
		else if (Wheel_Type_Inform == 7) 
		{
			Wheel_Bar_1 = 0.9f;
			Wheel_Bar_2 = 0.8f;
			Wheel_Bar_3 = 0.5f;

			Main_TotalManager.FishLOL_Power = 66f;
			GameObject.Find ("Cash_Item_Random_Image").GetComponent<Image>().sprite = Wheel_8;
		}		
		else if (Wheel_Type_Inform == 8) 
		{
			Wheel_Bar_1 = 0.7f;
			Wheel_Bar_2 = 0.9f;
			Wheel_Bar_3 = 1f;

			Main_TotalManager.FishLOL_Power = 78f;
			GameObject.Find ("Cash_Item_Random_Image").GetComponent<Image>().sprite = Wheel_9;
		}		
		else if (Wheel_Type_Inform == 9) 
		{
			Wheel_Bar_1 = 1f;
			Wheel_Bar_2 = 1f;
			Wheel_Bar_3 = 0.8f;

			Main_TotalManager.FishLOL_Power = 84f;
			GameObject.Find ("Cash_Item_Random_Image").GetComponent<Image>().sprite = Wheel_10;
		}

	}

	// [ROD_CODE]
	private void Player_Item_Rod_Bar()
	{

		// Rod tiers follow the same pattern, with control rising from 21 at tier 0 to 87 at tier
		// 9.
		if (Rod_Type_Inform == 0) 
		{
			Rod_Bar_1 = 0.2f;
			Rod_Bar_2 = 0.2f;
			Rod_Bar_3 = 0.3f;

			// Writes Main_TotalManager.FishLOL_Control, which Player_Stat_Control_About shows as
			// the "CONTROL" number.
			Main_TotalManager.FishLOL_Control = 21f;
			GameObject.Find ("Cash_Item_Random_Image").GetComponent<Image>().sprite = Rod_1;
		}		
		else if (Rod_Type_Inform == 1) 
		{
			Rod_Bar_1 = 0.2f;
			Rod_Bar_2 = 0.2f;
			Rod_Bar_3 = 0.4f;

			Main_TotalManager.FishLOL_Control = 24f;
			GameObject.Find ("Cash_Item_Random_Image").GetComponent<Image>().sprite = Rod_2;
		}		
		else if (Rod_Type_Inform == 2) 
		{
			Rod_Bar_1 = 0.3f;
			Rod_Bar_2 = 0.2f;
			Rod_Bar_3 = 0.4f;

			Main_TotalManager.FishLOL_Control = 27f;
			GameObject.Find ("Cash_Item_Random_Image").GetComponent<Image>().sprite = Rod_3;
		}		
		else if (Rod_Type_Inform == 3) 
		{
			Rod_Bar_1 = 0.5f;
			Rod_Bar_2 = 0.5f;
			Rod_Bar_3 = 0.2f;
			
			Main_TotalManager.FishLOL_Control = 36f;
			GameObject.Find ("Cash_Item_Random_Image").GetComponent<Image>().sprite = Rod_4;
		}		
		else if (Rod_Type_Inform == 4) 
		{
			Rod_Bar_1 = 0.4f;
			Rod_Bar_2 = 0.7f;
			Rod_Bar_3 = 0.5f;
			
			Main_TotalManager.FishLOL_Control = 48f;
			GameObject.Find ("Cash_Item_Random_Image").GetComponent<Image>().sprite = Rod_5;
		}		
		else if (Rod_Type_Inform == 5) 
		{
			Rod_Bar_1 = 0.8f;
			Rod_Bar_2 = 0.6f;
			Rod_Bar_3 = 0.3f;
			
			Main_TotalManager.FishLOL_Control = 51f;
			GameObject.Find ("Cash_Item_Random_Image").GetComponent<Image>().sprite = Rod_6;
		}		
		else if (Rod_Type_Inform == 6) 
		{
			Rod_Bar_1 = 0.6f;
			Rod_Bar_2 = 0.7f;
			Rod_Bar_3 = 0.8f;
			
			Main_TotalManager.FishLOL_Control = 63f;
			GameObject.Find ("Cash_Item_Random_Image").GetComponent<Image>().sprite = Rod_7;
		}		
		else if (Rod_Type_Inform == 7) 
		{
			Rod_Bar_1 = 0.8f;
			Rod_Bar_2 = 0.9f;
			Rod_Bar_3 = 0.5f;
			
			Main_TotalManager.FishLOL_Control = 66f;
			GameObject.Find ("Cash_Item_Random_Image").GetComponent<Image>().sprite = Rod_8;
		}		
		else if (Rod_Type_Inform == 8) 
		{
			Rod_Bar_1 = 0.9f;
			Rod_Bar_2 = 0.8f;
			Rod_Bar_3 = 0.9f;
			
			Main_TotalManager.FishLOL_Control = 78f;
			GameObject.Find ("Cash_Item_Random_Image").GetComponent<Image>().sprite = Rod_9;
		}		
		else if (Rod_Type_Inform == 9) 
		{
			Rod_Bar_1 = 1f;
			Rod_Bar_2 = 1f;
			Rod_Bar_3 = 0.9f;
			
			Main_TotalManager.FishLOL_Control = 87f;
			GameObject.Find ("Cash_Item_Random_Image").GetComponent<Image>().sprite = Rod_10;
		}
		
	}

	// [DECOY_CODE]
	private void Player_Item_Decoy_Bar()
	{
		
		// Decoy tiers set FishLOL_Speed from 15 at tier 0 to 87 at tier 9, together with the
		// matching Decoy sprite.
		if (Decoy_Type_Inform == 0) 
		{
			Decoy_Bar_1 = 0.2f;
			Decoy_Bar_2 = 0.2f;
			Decoy_Bar_3 = 0.1f;

			// This value is what the "DEPTH" label in Player_Stat_Depth_About shows.
			Main_TotalManager.FishLOL_Speed = 15f;
			GameObject.Find ("Cash_Item_Random_Image").GetComponent<Image>().sprite = Decoy_1;
		}		
		else if (Decoy_Type_Inform == 1) 
		{
			Decoy_Bar_1 = 0.3f;
			Decoy_Bar_2 = 0.2f;
			Decoy_Bar_3 = 0.4f;

			Main_TotalManager.FishLOL_Speed = 24f;
			GameObject.Find ("Cash_Item_Random_Image").GetComponent<Image>().sprite = Decoy_2;
		}		
		else if (Decoy_Type_Inform == 2) 
		{
			Decoy_Bar_1 = 0.5f;
			Decoy_Bar_2 = 0.3f;
			Decoy_Bar_3 = 0.5f;

			Main_TotalManager.FishLOL_Speed = 39f;
			GameObject.Find ("Cash_Item_Random_Image").GetComponent<Image>().sprite = Decoy_3;
		}		
		else if (Decoy_Type_Inform == 3) 
		{
			Decoy_Bar_1 = 0.8f;
			Decoy_Bar_2 = 0.3f;
			Decoy_Bar_3 = 0.4f;
			
			Main_TotalManager.FishLOL_Speed = 45f;
			GameObject.Find ("Cash_Item_Random_Image").GetComponent<Image>().sprite = Decoy_4;
		}		
		else if (Decoy_Type_Inform == 4) 
		{
			Decoy_Bar_1 = 0.7f;
			Decoy_Bar_2 = 0.4f;
			Decoy_Bar_3 = 0.5f;
			
			Main_TotalManager.FishLOL_Speed = 48f;
			GameObject.Find ("Cash_Item_Random_Image").GetComponent<Image>().sprite = Decoy_5;
		}		
		else if (Decoy_Type_Inform == 5) 
		{
			Decoy_Bar_1 = 0.8f;
			Decoy_Bar_2 = 0.3f;
			Decoy_Bar_3 = 0.7f;
			
			Main_TotalManager.FishLOL_Speed = 54f;
			GameObject.Find ("Cash_Item_Random_Image").GetComponent<Image>().sprite = Decoy_6;
		}		
		else if (Decoy_Type_Inform == 6) 
		{
			Decoy_Bar_1 = 0.9f;
			Decoy_Bar_2 = 0.8f;
			Decoy_Bar_3 = 0.5f;
			
			Main_TotalManager.FishLOL_Speed = 66f;
			GameObject.Find ("Cash_Item_Random_Image").GetComponent<Image>().sprite = Decoy_7;
		}		
		else if (Decoy_Type_Inform == 7) 
		{
			Decoy_Bar_1 = 1f;
			Decoy_Bar_2 = 0.7f;
			Decoy_Bar_3 = 0.8f;
			
			Main_TotalManager.FishLOL_Speed = 75f;
			GameObject.Find ("Cash_Item_Random_Image").GetComponent<Image>().sprite = Decoy_8;
		}		
		else if (Decoy_Type_Inform == 8) 
		{
			Decoy_Bar_1 = 1f;
			Decoy_Bar_2 = 0.8f;
			Decoy_Bar_3 = 1f;
			
			Main_TotalManager.FishLOL_Speed = 84f;
			GameObject.Find ("Cash_Item_Random_Image").GetComponent<Image>().sprite = Decoy_9;
		}		
		else if (Decoy_Type_Inform == 9) 
		{
			// The top tier gives the highest speed value (87) and full first and second bars.
			Decoy_Bar_1 = 1f;
			Decoy_Bar_2 = 1f;
			Decoy_Bar_3 = 0.9f;
			
			Main_TotalManager.FishLOL_Speed = 87f;
			GameObject.Find ("Cash_Item_Random_Image").GetComponent<Image>().sprite = Decoy_10;
		}
		
	}

	

}
