/*
 * Runs a random item box bought with gold. When the button handler finds at least 720 gold in
 * PlayerPrefs, it rolls an item category and a weighted tier, saves ownership and the tier to
 * PlayerPrefs, and fills the result panel with the item's sprite, stat name, stat value and three
 * bar fills. Only then does it deduct the price. The roll (Item_Purcahse_Random, which ends by
 * calling Item_Inform_Keyin) must run before the display (Item_Entire_Code), because the display
 * reads the category and tier fields the roll leaves behind. Each display method first calls its
 * tier lookup, which writes the bar fields and a static stat on Main_TotalManager that the display
 * then reads.
 */
using UnityEngine;
using UnityEngine.UI;

public class Item_Purchase_Gold_Button : MonoBehaviour {

	/// <summary>
	/// Rolled category from Random.Range(0,3), so only 0, 1 or 2: 0 is rod/CONTROL, 1 is
	/// wheel/POWER, 2 is decoy/DEPTH.
	/// </summary>
	int Item_Type_Random;
	/// <summary>
	/// Raw 0..100 rolls, one per category; only the rolled category's field changes on a purchase.
	/// </summary>
	int Wheel_Type_Random;
	int Rod_Type_Random;
	int Decoy_Type_Random;
	/// <summary>
	/// Tier index picked from the raw roll (0..4); a category's tier keeps its last value between
	/// purchases of other categories, and starts at 0.
	/// </summary>
	int Wheel_Type_Inform;
	int Rod_Type_Inform;
	int Decoy_Type_Inform;
	/// <summary>
	/// Working copy of the stored gold balance, reloaded from PlayerPrefs on every press.
	/// </summary>
	int FishLOL_Gold;

	/// <summary>
	/// Fill amounts in the 0..1 range, written by the tier lookups and copied into the
	/// Player_Stat_Bar images.
	/// </summary>
	float Wheel_Bar_1;
	float Wheel_Bar_2;
	float Wheel_Bar_3;
	float Rod_Bar_1;
	float Rod_Bar_2;
	float Rod_Bar_3;
	float Decoy_Bar_1;
	float Decoy_Bar_2;
	float Decoy_Bar_3;

	public Image Player_Stat_Bar_1;
	public Image Player_Stat_Bar_2;
	public Image Player_Stat_Bar_3;

	/// <summary>
	/// Category art: box and bar sprite 1 are used for POWER, 2 for CONTROL and 3 for DEPTH.
	/// </summary>
	public Sprite Gold_Item_Box_1;
	public Sprite Gold_Item_Box_2;
	public Sprite Gold_Item_Box_3;
	public Sprite Gold_Item_Bar_Sprite_1;
	public Sprite Gold_Item_Bar_Sprite_2;
	public Sprite Gold_Item_Bar_Sprite_3;

	/// <summary>
	/// Item art indexed one above the tier, so tier 0 shows Wheel_1 and tier 9 shows Wheel_10; rods
	/// and decoys follow the same rule.
	/// </summary>
	public Sprite Wheel_1;
	public Sprite Wheel_2;
	public Sprite Wheel_3;
	public Sprite Wheel_4;
	public Sprite Wheel_5;
	public Sprite Wheel_6;
	public Sprite Wheel_7;
	public Sprite Wheel_8;
	public Sprite Wheel_9;
	public Sprite Wheel_10;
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
	/// Result panel labels, looked up by object name in Start.
	/// </summary>
	Text Gold_Item_Stat_Text_1;
	Text Gold_Item_Stat_Text_2;
	Text Gold_Item_Bar_Text_1;
	Text Gold_Item_Bar_Text_2;
	Text Gold_Item_Bar_Text_3;

	public Animator ani_Gold;

	public AudioClip Item_Box_Sound;
	public AudioClip Empty_Sound;

	/// <summary>
	/// Popup shown instead of the box when the balance is below the price.
	/// </summary>
	public GameObject Low_Popup_Gold;
	public Animator Low_Popup_Gold_Ani;

	/// <summary>
	/// Caches the label components by scene object name. GameObject.Find only returns active
	/// objects, so if any label is missing or inactive at this point, Find returns null and the
	/// GetComponent call throws.
	/// </summary>
	void Start () {

		Gold_Item_Stat_Text_1 = GameObject.Find("Gold_Item_Stat_Text_1").GetComponent<Text>();
		Gold_Item_Stat_Text_2 = GameObject.Find("Gold_Item_Stat_Text_2").GetComponent<Text>();
		Gold_Item_Bar_Text_1 = GameObject.Find("Gold_Item_Bar_Text_1").GetComponent<Text>();
		Gold_Item_Bar_Text_2 = GameObject.Find("Gold_Item_Bar_Text_2").GetComponent<Text>();
		Gold_Item_Bar_Text_3 = GameObject.Find("Gold_Item_Bar_Text_3").GetComponent<Text>();

	}

	void Update () {

	}

	/// <summary>
	/// Button handler for one purchase: either the whole open-roll-display-charge sequence, or the
	/// low-gold feedback.
	/// </summary>
	public void Item_Purcahse_Button (){

		// Read fresh each time, so rewards stored by other scripts count; a missing key reads as 0
		// and leads to the low-gold branch.
		FishLOL_Gold = PlayerPrefs.GetInt("FishLOL_Security_Gold");

		// Price is 720 and the comparison is inclusive: a balance of exactly 720 buys one box and
		// leaves 0.
		if(FishLOL_Gold >= 720){

			// Plays through the legacy audio shortcut, which needs an AudioSource on this
			// GameObject.
			audio.PlayOneShot(Item_Box_Sound);
			ani_Gold.SetBool("Open_Gold",true);
			
			// Must come before Item_Entire_Code, which reads the category and tier this call sets.
			Item_Purcahse_Random();

			Item_Entire_Code();

			// Static flags on other classes, raised so they can react to the new item.
			Book_Entier_Manager.Item_Purchase_Check = true;
			Book_Item_Change_Button.Item_Chage_OK = true;
			
			// The charge is applied after the roll and display, then written back to the same
			// PlayerPrefs key it was read from.
			FishLOL_Gold -= 720;
			
			PlayerPrefs.SetInt("FishLOL_Security_Gold", FishLOL_Gold);
			
		}

		else if(FishLOL_Gold < 720){

			// Shows the shared low-funds popup in its gold variant by setting Gold_Low and
			// clearing Cash_Low.
			audio.PlayOneShot(Empty_Sound);
			Low_Popup_Gold.SetActive(true);
			Low_Popup_Gold_Ani.SetBool("Gold_Low",true);
			Low_Popup_Gold_Ani.SetBool("Cash_Low",false);

		}
				
	}

	/// <summary>
	/// Picks the display for the rolled category. The checks are separate ifs, but only one can
	/// match because the category is a single value from 0 to 2.
	/// </summary>
	void Item_Entire_Code()
	{
		if(Item_Type_Random == 0){
			Player_Stat_Control_About ();
		}
		if(Item_Type_Random == 1){
			Player_Stat_Power_About ();
		}
		if(Item_Type_Random == 2){
			Player_Stat_Depth_About ();
		}
	}

	/// <summary>
	/// CONTROL display. The rod lookup runs first because it sets Rod_Bar_1..3 and
	/// Main_TotalManager.FishLOL_Control, which are read further down.
	/// </summary>
	void Player_Stat_Control_About(){

		Player_Item_Rod_Bar();
		
		GameObject.Find("Gold_Item_Box").GetComponent<Image>().sprite = Gold_Item_Box_2;
		
		GameObject.Find ("Gold_Item_Bar_1").GetComponent<Image>().sprite = Gold_Item_Bar_Sprite_2;
		GameObject.Find ("Gold_Item_Bar_2").GetComponent<Image>().sprite = Gold_Item_Bar_Sprite_2;
		GameObject.Find ("Gold_Item_Bar_3").GetComponent<Image>().sprite = Gold_Item_Bar_Sprite_2;
		
		Gold_Item_Stat_Text_1.text = "CONTROL";
		// "N0" prints the stat as a whole number with group separators, for example 36f becomes
		// "36".
		Gold_Item_Stat_Text_2.text = Main_TotalManager.FishLOL_Control.ToString("N0");
		
		Gold_Item_Bar_Text_1.text = "Movement Speed";
		Gold_Item_Bar_Text_2.text = "Rotational Speed";
		Gold_Item_Bar_Text_3.text = "Accelation";
		
		Player_Stat_Bar_1.fillAmount = Rod_Bar_1;
		Player_Stat_Bar_2.fillAmount = Rod_Bar_2;
		Player_Stat_Bar_3.fillAmount = Rod_Bar_3;
		
	}

	/// <summary>
	/// POWER display. The wheel lookup supplies Wheel_Bar_1..3 and FishLOL_Power before they are
	/// shown.
	/// </summary>
	void Player_Stat_Power_About()
	{

		Player_Item_Wheel_Bar();
		
		GameObject.Find("Gold_Item_Box").GetComponent<Image>().sprite = Gold_Item_Box_1;
		
		GameObject.Find("Gold_Item_Bar_1").GetComponent<Image>().sprite = Gold_Item_Bar_Sprite_1;
		GameObject.Find("Gold_Item_Bar_2").GetComponent<Image>().sprite = Gold_Item_Bar_Sprite_1;		     	
		GameObject.Find("Gold_Item_Bar_3").GetComponent<Image>().sprite = Gold_Item_Bar_Sprite_1;	
		
		Gold_Item_Stat_Text_1.text = "POWER";
		Gold_Item_Stat_Text_2.text = Main_TotalManager.FishLOL_Power.ToString("N0");
		
		Gold_Item_Bar_Text_1.text = "Reel Power";
		Gold_Item_Bar_Text_2.text = "Reel Speed";
		Gold_Item_Bar_Text_3.text = "Reel Durability";
		
		Player_Stat_Bar_1.fillAmount = Wheel_Bar_1;
		Player_Stat_Bar_2.fillAmount = Wheel_Bar_2;
		Player_Stat_Bar_3.fillAmount = Wheel_Bar_3;

	}

	/// <summary>
	/// DEPTH display. The decoy lookup supplies Decoy_Bar_1..3 and FishLOL_Speed before they are
	/// shown.
	/// </summary>
	void Player_Stat_Depth_About()
	{

		Player_Item_Decoy_Bar();
		
		GameObject.Find("Gold_Item_Box").GetComponent<Image>().sprite = Gold_Item_Box_3;
		
		GameObject.Find("Gold_Item_Bar_1").GetComponent<Image>().sprite = Gold_Item_Bar_Sprite_3;
		GameObject.Find("Gold_Item_Bar_2").GetComponent<Image>().sprite = Gold_Item_Bar_Sprite_3;		     	
		GameObject.Find("Gold_Item_Bar_3").GetComponent<Image>().sprite = Gold_Item_Bar_Sprite_3;	
		
		Gold_Item_Stat_Text_1.text = "DEPTH";
		// The DEPTH value comes from FishLOL_Speed, the static that Player_Item_Decoy_Bar writes.
		Gold_Item_Stat_Text_2.text = Main_TotalManager.FishLOL_Speed.ToString("N0");
		
		Gold_Item_Bar_Text_1.text = "Maximum Depth";
		Gold_Item_Bar_Text_2.text = "Down Rate";
		Gold_Item_Bar_Text_3.text = "Start Depth Chance";
		
		Player_Stat_Bar_1.fillAmount = Decoy_Bar_1;
		Player_Stat_Bar_2.fillAmount = Decoy_Bar_2;
		Player_Stat_Bar_3.fillAmount = Decoy_Bar_3;

	}

	/// <summary>
	/// Rolls category and tier, marks the item as owned in PlayerPrefs, then saves the tier.
	/// </summary>
	void Item_Purcahse_Random(){

		// The int overload excludes the upper bound, so each category has a 1/3 chance.
		Item_Type_Random = Random.Range(0,3);
		
		if(Item_Type_Random == 0){
			
			// 0..100 inclusive gives 101 outcomes, split into bands of 36, 25, 20, 15 and 5. That
			// makes tier 0 about 35.6% and tier 4 about 5.0%. Example: a roll of 88 falls in
			// 81..95, so Item_4 is flagged and the tier is 3.
			Rod_Type_Random = Random.Range(0,101);
			
			if(Rod_Type_Random >= 0 && Rod_Type_Random < 36){
				
				// Ownership key suffixes are one above the tier. Flags from earlier rolls are
				// never cleared, so several can be 1 at once.
				PlayerPrefs.SetInt("Fishing LOL Player_Rod_Item_1", 1);
				Rod_Type_Inform = 0;
			}
			
			else if(Rod_Type_Random >= 36 && Rod_Type_Random < 61){
				
				PlayerPrefs.SetInt("Fishing LOL Player_Rod_Item_2", 1);
				Rod_Type_Inform = 1;
				
			}
			
			else if(Rod_Type_Random >= 61 && Rod_Type_Random < 81){
				
				PlayerPrefs.SetInt("Fishing LOL Player_Rod_Item_3", 1);
				Rod_Type_Inform = 2;
				
			}
			
			else if(Rod_Type_Random >= 81 && Rod_Type_Random < 96){
				
				PlayerPrefs.SetInt("Fishing LOL Player_Rod_Item_4", 1);
				Rod_Type_Inform = 3;
				
			}
			
			else if(Rod_Type_Random >= 96 && Rod_Type_Random < 101){
				
				PlayerPrefs.SetInt("Fishing LOL Player_Rod_Item_5", 1);
				Rod_Type_Inform = 4;
				
			}
			
		}
		
		else if(Item_Type_Random == 1){
			
			// Same five bands and odds as the rod roll.
			Wheel_Type_Random = Random.Range(0,101);
			
			if(Wheel_Type_Random >= 0 && Wheel_Type_Random < 36){
				
				PlayerPrefs.SetInt("Fishing LOL Player_Wheel_Item_1", 1);
				Wheel_Type_Inform = 0;
				
			}
			
			else if(Wheel_Type_Random >= 36 && Wheel_Type_Random < 61){
				
				PlayerPrefs.SetInt("Fishing LOL Player_Wheel_Item_2", 1);
				Wheel_Type_Inform = 1;
				
			}
			
			else if(Wheel_Type_Random >= 61 && Wheel_Type_Random < 81){
				
				PlayerPrefs.SetInt("Fishing LOL Player_Wheel_Item_3", 1);
				Wheel_Type_Inform = 2;
			}
			
			else if(Wheel_Type_Random >= 81 && Wheel_Type_Random < 96){
				
				PlayerPrefs.SetInt("Fishing LOL Player_Wheel_Item_4", 1);
				Wheel_Type_Inform = 3;
				
			}
			
			else if(Wheel_Type_Random >= 96 && Wheel_Type_Random < 101){
				
				PlayerPrefs.SetInt("Fishing LOL Player_Wheel_Item_5", 1);
				Wheel_Type_Inform = 4;
				
			}
			
		}
		
		else if(Item_Type_Random == 2){
			
			// Same five bands and odds as the rod roll.
			Decoy_Type_Random = Random.Range(0,101);
			
			if(Decoy_Type_Random >= 0 && Decoy_Type_Random < 36){
				
				PlayerPrefs.SetInt("Fishing LOL Player_Decoy_Item_1", 1);
				Decoy_Type_Inform = 0;
				
			}
			
			else if(Decoy_Type_Random >= 36 && Decoy_Type_Random < 61){
				
				PlayerPrefs.SetInt("Fishing LOL Player_Decoy_Item_2", 1);
				Decoy_Type_Inform = 1;	
				
			}
			
			else if(Decoy_Type_Random >= 61 && Decoy_Type_Random < 81){
				
				PlayerPrefs.SetInt("Fishing LOL Player_Decoy_Item_3", 1);
				Decoy_Type_Inform = 2;
				
			}
			
			else if(Decoy_Type_Random >= 81 && Decoy_Type_Random < 96){
				
				PlayerPrefs.SetInt("Fishing LOL Player_Decoy_Item_4", 1);
				Decoy_Type_Inform = 3;
				
			}
			
			else if(Decoy_Type_Random >= 96 && Decoy_Type_Random < 101){
				
				PlayerPrefs.SetInt("Fishing LOL Player_Decoy_Item_5", 1);
				Decoy_Type_Inform = 4;
				
			}
			
		}

		// Runs last, so it saves the tier chosen just above.
		Item_Inform_Keyin ();
	}

	/// <summary>
	/// Saves the rolled tier under the category's _Item_Type key; the other categories' saved tiers
	/// stay as they were.
	/// </summary>
	void Item_Inform_Keyin(){

		if(Item_Type_Random == 0){

			PlayerPrefs.SetInt("Fishing LOL Player_Rod_Item_Type", Rod_Type_Inform);

		}

		if(Item_Type_Random == 1){

			PlayerPrefs.SetInt("Fishing LOL Player_Wheel_Item_Type", Wheel_Type_Inform);

		}

		if(Item_Type_Random == 2){

			PlayerPrefs.SetInt("Fishing LOL Player_Decoy_Item_Type", Decoy_Type_Inform);
			
		}

	}

	/// <summary>
	/// Maps the wheel tier to three bar fills, the POWER value and the result sprite. Example: tier
	/// 2 gives fills 0.5, 0.3, 0.2, power 30 and sprite Wheel_3. A tier with no branch leaves every
	/// value from the previous call in place.
	/// </summary>
	void Player_Item_Wheel_Bar(){
		
		if(Wheel_Type_Inform == 0){
			
			Wheel_Bar_1 = 0.2f;
			Wheel_Bar_2 = 0.2f;
			Wheel_Bar_3 = 0.1f;
			Main_TotalManager.FishLOL_Power = 15f;
			// The result image is looked up by name on every call rather than cached.
			GameObject.Find("Gold_Item_Random_Image").GetComponent<Image>().sprite = Wheel_1;
			
		}
		
		else if(Wheel_Type_Inform == 1){
			
			Wheel_Bar_1 = 0.3f;
			Wheel_Bar_2 = 0.2f;
			Wheel_Bar_3 = 0.3f;
			Main_TotalManager.FishLOL_Power = 27f;
			GameObject.Find("Gold_Item_Random_Image").GetComponent<Image>().sprite = Wheel_2;
			
		}
		
		else if(Wheel_Type_Inform == 2){
			
			Wheel_Bar_1 = 0.5f;
			Wheel_Bar_2 = 0.3f;
			Wheel_Bar_3 = 0.2f;
			Main_TotalManager.FishLOL_Power = 30f;
			GameObject.Find("Gold_Item_Random_Image").GetComponent<Image>().sprite = Wheel_3;
			
		}
		
		else if(Wheel_Type_Inform == 3){
			
			Wheel_Bar_1 = 0.6f;
			Wheel_Bar_2 = 0.2f;
			Wheel_Bar_3 = 0.5f;
			Main_TotalManager.FishLOL_Power = 39f;
			GameObject.Find("Gold_Item_Random_Image").GetComponent<Image>().sprite = Wheel_4;
			
		}
		
		else if(Wheel_Type_Inform == 4){
			
			Wheel_Bar_1 = 0.5f;
			Wheel_Bar_2 = 0.8f;
			Wheel_Bar_3 = 0.3f;
			Main_TotalManager.FishLOL_Power = 48f;
			GameObject.Find("Gold_Item_Random_Image").GetComponent<Image>().sprite = Wheel_5;
			
		}
		
		else if(Wheel_Type_Inform == 5){
			
			Wheel_Bar_1 = 0.5f;
			Wheel_Bar_2 = 0.4f;
			Wheel_Bar_3 = 0.9f;
			Main_TotalManager.FishLOL_Power = 54f;
			GameObject.Find("Gold_Item_Random_Image").GetComponent<Image>().sprite = Wheel_6;
			
		}
		
		else if(Wheel_Type_Inform == 6){
			
			Wheel_Bar_1 = 0.8f;
			Wheel_Bar_2 = 0.6f;
			Wheel_Bar_3 = 0.7f;
			Main_TotalManager.FishLOL_Power = 63f;
			GameObject.Find("Gold_Item_Random_Image").GetComponent<Image>().sprite = Wheel_7;
			
		}
		
		else if(Wheel_Type_Inform == 7){
			
			Wheel_Bar_1 = 0.9f;
			Wheel_Bar_2 = 0.8f;
			Wheel_Bar_3 = 0.5f;
			Main_TotalManager.FishLOL_Power = 66f;
			GameObject.Find("Gold_Item_Random_Image").GetComponent<Image>().sprite = Wheel_8;
			
		}
		
		else if(Wheel_Type_Inform == 8){
			
			Wheel_Bar_1 = 0.7f;
			Wheel_Bar_2 = 0.9f;
			Wheel_Bar_3 = 1f;
			Main_TotalManager.FishLOL_Power = 78f;
			GameObject.Find("Gold_Item_Random_Image").GetComponent<Image>().sprite = Wheel_9;
			
		}
		
		else if(Wheel_Type_Inform == 9){
			
			Wheel_Bar_1 = 1f;
			Wheel_Bar_2 = 1f;
			Wheel_Bar_3 = 0.8f;
			Main_TotalManager.FishLOL_Power = 84f;
			GameObject.Find("Gold_Item_Random_Image").GetComponent<Image>().sprite = Wheel_10;
			
		}
		
	}
	
	/// <summary>
	/// Maps the rod tier to bar fills, the CONTROL value and the sprite. Example: tier 3 gives 0.5,
	/// 0.5, 0.2, control 36 and sprite Rod_4.
	/// </summary>
	void Player_Item_Rod_Bar(){
		
		if(Rod_Type_Inform == 0){
			
			Rod_Bar_1 = 0.2f;
			Rod_Bar_2 = 0.2f;
			Rod_Bar_3 = 0.3f;
			Main_TotalManager.FishLOL_Control = 21f;
			GameObject.Find("Gold_Item_Random_Image").GetComponent<Image>().sprite = Rod_1;
			
		}
		
		else if(Rod_Type_Inform == 1){
			
			Rod_Bar_1 = 0.2f;
			Rod_Bar_2 = 0.2f;
			Rod_Bar_3 = 0.4f;
			Main_TotalManager.FishLOL_Control = 24f;
			GameObject.Find("Gold_Item_Random_Image").GetComponent<Image>().sprite = Rod_2;
			
		}
		
		else if(Rod_Type_Inform == 2){
			
			Rod_Bar_1 = 0.3f;
			Rod_Bar_2 = 0.2f;
			Rod_Bar_3 = 0.4f;
			Main_TotalManager.FishLOL_Control = 27f;
			GameObject.Find("Gold_Item_Random_Image").GetComponent<Image>().sprite = Rod_3;
			
		}
		
		else if(Rod_Type_Inform == 3){
			
			Rod_Bar_1 = 0.5f;
			Rod_Bar_2 = 0.5f;
			Rod_Bar_3 = 0.2f;
			Main_TotalManager.FishLOL_Control = 36f;
			GameObject.Find("Gold_Item_Random_Image").GetComponent<Image>().sprite = Rod_4;
			
		}
		
		else if(Rod_Type_Inform == 4){
			
			Rod_Bar_1 = 0.4f;
			Rod_Bar_2 = 0.7f;
			Rod_Bar_3 = 0.5f;
			Main_TotalManager.FishLOL_Control = 48f;
			GameObject.Find("Gold_Item_Random_Image").GetComponent<Image>().sprite = Rod_5;
			
		}
		
		else if(Rod_Type_Inform == 5){
			
			Rod_Bar_1 = 0.8f;
			Rod_Bar_2 = 0.6f;
			Rod_Bar_3 = 0.3f;
			Main_TotalManager.FishLOL_Control = 51f;
			GameObject.Find("Gold_Item_Random_Image").GetComponent<Image>().sprite = Rod_6;
			
		}
		
		else if(Rod_Type_Inform == 6){
			
			Rod_Bar_1 = 0.6f;
			Rod_Bar_2 = 0.7f;
			Rod_Bar_3 = 0.8f;
			Main_TotalManager.FishLOL_Control = 63f;
			GameObject.Find("Gold_Item_Random_Image").GetComponent<Image>().sprite = Rod_7;
			
		}
		
		else if(Rod_Type_Inform == 7){
			
			Rod_Bar_1 = 0.8f;
			Rod_Bar_2 = 0.9f;
			Rod_Bar_3 = 0.5f;
			Main_TotalManager.FishLOL_Control = 66f;
			GameObject.Find("Gold_Item_Random_Image").GetComponent<Image>().sprite = Rod_8;
			
		}
		
		else if(Rod_Type_Inform == 8){
			
			Rod_Bar_1 = 0.9f;
			Rod_Bar_2 = 0.8f;
			Rod_Bar_3 = 0.9f;
			Main_TotalManager.FishLOL_Control = 78f;
			GameObject.Find("Gold_Item_Random_Image").GetComponent<Image>().sprite = Rod_9;
			
		}
		
		else if(Rod_Type_Inform == 9){
			
			Rod_Bar_1 = 1f;
			Rod_Bar_2 = 1f;
			Rod_Bar_3 = 0.9f;
			Main_TotalManager.FishLOL_Control = 87f;
			GameObject.Find("Gold_Item_Random_Image").GetComponent<Image>().sprite = Rod_10;
			
		}
		
	}
	
	/// <summary>
	/// Maps the decoy tier to bar fills, the value shown as DEPTH (FishLOL_Speed) and the sprite.
	/// Example: tier 4 gives 0.7, 0.4, 0.5, speed 48 and sprite Decoy_5.
	/// </summary>
	void Player_Item_Decoy_Bar(){
		
		if(Decoy_Type_Inform == 0){
			
			Decoy_Bar_1 = 0.2f;
			Decoy_Bar_2 = 0.2f;
			Decoy_Bar_3 = 0.1f;
			Main_TotalManager.FishLOL_Speed = 15f;
			GameObject.Find("Gold_Item_Random_Image").GetComponent<Image>().sprite = Decoy_1;
			
		}
		
		else if(Decoy_Type_Inform == 1){
			
			Decoy_Bar_1 = 0.3f;
			Decoy_Bar_2 = 0.2f;
			Decoy_Bar_3 = 0.4f;
			Main_TotalManager.FishLOL_Speed = 24f;
			GameObject.Find("Gold_Item_Random_Image").GetComponent<Image>().sprite = Decoy_2;
			
		}
		
		else if(Decoy_Type_Inform == 2){
			
			Decoy_Bar_1 = 0.5f;
			Decoy_Bar_2 = 0.3f;
			Decoy_Bar_3 = 0.5f;
			Main_TotalManager.FishLOL_Speed = 39f;
			GameObject.Find("Gold_Item_Random_Image").GetComponent<Image>().sprite = Decoy_3;
			
		}
		
		else if(Decoy_Type_Inform == 3){
			
			Decoy_Bar_1 = 0.8f;
			Decoy_Bar_2 = 0.3f;
			Decoy_Bar_3 = 0.4f;
			Main_TotalManager.FishLOL_Speed = 45f;
			GameObject.Find("Gold_Item_Random_Image").GetComponent<Image>().sprite = Decoy_4;
			
		}
		
		else if(Decoy_Type_Inform == 4){
			
			Decoy_Bar_1 = 0.7f;
			Decoy_Bar_2 = 0.4f;
			Decoy_Bar_3 = 0.5f;
			Main_TotalManager.FishLOL_Speed = 48f;
			GameObject.Find("Gold_Item_Random_Image").GetComponent<Image>().sprite = Decoy_5;
			
		}
		
		else if(Decoy_Type_Inform == 5){
			
			Decoy_Bar_1 = 0.8f;
			Decoy_Bar_2 = 0.3f;
			Decoy_Bar_3 = 0.7f;
			Main_TotalManager.FishLOL_Speed = 54f;
			GameObject.Find("Gold_Item_Random_Image").GetComponent<Image>().sprite = Decoy_6;
			
		}
		
		else if(Decoy_Type_Inform == 6){
			
			Decoy_Bar_1 = 0.9f;
			Decoy_Bar_2 = 0.8f;
			Decoy_Bar_3 = 0.5f;
			Main_TotalManager.FishLOL_Speed = 66f;
			GameObject.Find("Gold_Item_Random_Image").GetComponent<Image>().sprite = Decoy_7;
			
		}
		
		else if(Decoy_Type_Inform == 7){
			
			Decoy_Bar_1 = 1f;
			Decoy_Bar_2 = 0.7f;
			Decoy_Bar_3 = 0.8f;
			Main_TotalManager.FishLOL_Speed = 75f;
			GameObject.Find("Gold_Item_Random_Image").GetComponent<Image>().sprite = Decoy_8;
			
		}
		
		else if(Decoy_Type_Inform == 8){
			
			Decoy_Bar_1 = 1f;
			Decoy_Bar_2 = 0.8f;
			Decoy_Bar_3 = 1f;
			Main_TotalManager.FishLOL_Speed = 84f;
			GameObject.Find("Gold_Item_Random_Image").GetComponent<Image>().sprite = Decoy_9;
			
		}
		
		else if(Decoy_Type_Inform == 9){
			
			Decoy_Bar_1 = 1f;
			Decoy_Bar_2 = 1f;
			Decoy_Bar_3 = 0.9f;
			Main_TotalManager.FishLOL_Speed = 87f;
			GameObject.Find("Gold_Item_Random_Image").GetComponent<Image>().sprite = Decoy_10;
			
		}
		
	}
	
}
