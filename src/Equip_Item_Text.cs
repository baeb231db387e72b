/*
 * Keeps the equipment panel in step with the saved item choices by polling PlayerPrefs every
 * frame. Update reads the three item indices. For each slot it then picks one of ten hard-coded
 * rows, which sets three bar fill amounts, writes one stat into Main_TotalManager's static fields
 * and swaps the slot icon. Last, it prints the three stats as text. Indices are expected to be 0
 * to 9, the values Book_Item_Change_Button writes.
 */
using UnityEngine;
using UnityEngine.UI;

public class Equip_Item_Text : MonoBehaviour {
	
	// 아이템 Bar
	private int Player_Wheel_Item_Type, Player_Rod_Item_Type, Player_Decoy_Item_Type;
	/// <summary>
	/// Fill amounts from 0 to 1, held only until the matching *_FillAmount method copies them to
	/// the images.
	/// </summary>
	private float Wheel_Bar_1, Wheel_Bar_2, Wheel_Bar_3, Rod_Bar_1, Rod_Bar_2, Rod_Bar_3, Decoy_Bar_1, Decoy_Bar_2, Decoy_Bar_3;
	/// <summary>
	/// Assigned in the Inspector; fillAmount only has a visible effect on Images whose type is
	/// Filled.
	/// </summary>
	public Image Player_Wheel_Bar_1, Player_Wheel_Bar_2, Player_Wheel_Bar_3, Player_Rod_Bar_1, Player_Rod_Bar_2, Player_Rod_Bar_3, 
	Player_Decoy_Bar_1, Player_Decoy_Bar_2, Player_Decoy_Bar_3;
	
	// 아이템 마크 이미지
	public Sprite Wheel_1, Wheel_2, Wheel_3, Wheel_4, Wheel_5, Wheel_6, Wheel_7, Wheel_8, Wheel_9, Wheel_10;
	/// <summary>
	/// Sprite N belongs to index N-1: Wheel_1, Rod_1 and Decoy_1 are shown for index 0, and the
	/// tenth sprite of each set for index 9.
	/// </summary>
	public Sprite Rod_1, Rod_2, Rod_3, Rod_4, Rod_5, Rod_6, Rod_7, Rod_8, Rod_9, Rod_10;
	public Sprite Decoy_1, Decoy_2, Decoy_3, Decoy_4, Decoy_5, Decoy_6, Decoy_7, Decoy_8, Decoy_9, Decoy_10;
	
	/// <summary>
	/// Found by name once in Start, then rewritten every frame by Player_Stat_Text.
	/// </summary>
	private Text Main_FishLOL_Control_Text, Main_FishLOL_Power_Text, Main_FishLOL_Speed_Text;
	
	
	void Start () 
	{
		// GameObject.Find only returns active objects, so these three text objects must exist and
		// be active when Start runs, or GetComponent is called on null.
		Main_FishLOL_Control_Text = GameObject.Find("CONTROL_Value_InvenText").GetComponent<Text>();
		Main_FishLOL_Power_Text = GameObject.Find("POWER_Value_InvenText").GetComponent<Text>();
		Main_FishLOL_Speed_Text = GameObject.Find("SPEED_Value_InvenText").GetComponent<Text>();
	}
	
	void Update () 
	{
		// Order matters: indices first, then the slot methods that overwrite the stats, then the
		// text that reads them, so the numbers shown come from this frame's rows.
		Player_Item_Type_Check();		// PlayerPrefs를 통한 아이템 Check
		Player_Item_Wheel_Bar();		// 릴
		Player_Item_Rod_Bar();			// 낚시대
		Player_Item_Decoy_Bar();		// 미끼
		Player_Stat_Text();				// 스탯 수치확인
		
	}
	
	
	private void Player_Item_Type_Check()
	{
		// Read again every frame instead of waiting for a change flag, so a click shows up on the
		// next frame.
		Player_Wheel_Item_Type = PlayerPrefs.GetInt("Fishing LOL Player_Wheel_Item_Type");
		Player_Rod_Item_Type = PlayerPrefs.GetInt("Fishing LOL Player_Rod_Item_Type");
		Player_Decoy_Item_Type = PlayerPrefs.GetInt("Fishing LOL Player_Decoy_Item_Type");
	}
	
	
	private void Player_Stat_Text()
	{
		// N0 rounds to a whole number and adds group separators for the current culture, so 15.0
		// prints as 15, and 1234 prints as 1,234 under en-US.
		Main_FishLOL_Control_Text.text = Main_TotalManager.FishLOL_Control.ToString("N0");
		Main_FishLOL_Power_Text.text = Main_TotalManager.FishLOL_Power.ToString("N0");
		Main_FishLOL_Speed_Text.text = Main_TotalManager.FishLOL_Speed.ToString("N0");
	}
	
	// 릴 아이템별 Bar 설정
	private void Player_Item_Wheel_Bar()
	{
		// One branch for each index; an index outside 0 to 9 matches none, so the bars, the Power
		// stat and the icon keep what they held before. Example: index 3 fills the bars to 0.6,
		// 0.2 and 0.5, sets FishLOL_Power to 39 and shows Wheel_4.
		if(Player_Wheel_Item_Type == 0)
		{
			Wheel_Bar_1 = 0.2f; 
			Wheel_Bar_2 = 0.2f;				
			Wheel_Bar_3 = 0.1f;	
			Main_TotalManager.FishLOL_Power = 15.0f;
			// Called after the three fields are set, because it only copies them to the images.
			Wheel_FillAmount();
			// POWER_Image is looked up by name on every frame and must be active, or GetComponent
			// is called on null.
			GameObject.Find("POWER_Image").GetComponent<Image>().sprite = Wheel_1;
		}
		
		else if(Player_Wheel_Item_Type == 1)
		{
			Wheel_Bar_1 = 0.3f; 
			Wheel_Bar_2 = 0.2f;				
			Wheel_Bar_3 = 0.3f;
			Main_TotalManager.FishLOL_Power = 27.0f;						
			Wheel_FillAmount();
			GameObject.Find("POWER_Image").GetComponent<Image>().sprite = Wheel_2;
		}
		
		else if(Player_Wheel_Item_Type == 2)
		{
			Wheel_Bar_1 = 0.5f; 
			Wheel_Bar_2 = 0.3f;				
			Wheel_Bar_3 = 0.2f;	
			Main_TotalManager.FishLOL_Power = 30.0f;
			Wheel_FillAmount();
			GameObject.Find("POWER_Image").GetComponent<Image>().sprite = Wheel_3;
		}
		
		else if(Player_Wheel_Item_Type == 3)
		{
			Wheel_Bar_1 = 0.6f; 
			Wheel_Bar_2 = 0.2f;				
			Wheel_Bar_3 = 0.5f;
			Main_TotalManager.FishLOL_Power = 39.0f;						
			Wheel_FillAmount();
			GameObject.Find("POWER_Image").GetComponent<Image>().sprite = Wheel_4;
		}
		
		else if(Player_Wheel_Item_Type == 4)
		{
			Wheel_Bar_1 = 0.5f; 
			Wheel_Bar_2 = 0.8f;				
			Wheel_Bar_3 = 0.3f;	
			Main_TotalManager.FishLOL_Power = 48.0f;
			Wheel_FillAmount();
			GameObject.Find("POWER_Image").GetComponent<Image>().sprite = Wheel_5;
		}
		
		else if(Player_Wheel_Item_Type == 5)
		{
			Wheel_Bar_1 = 0.5f; 
			Wheel_Bar_2 = 0.4f;				
			Wheel_Bar_3 = 0.9f;
			Main_TotalManager.FishLOL_Power = 54.0f;						
			Wheel_FillAmount();
			GameObject.Find("POWER_Image").GetComponent<Image>().sprite = Wheel_6;
		}
		
		else if(Player_Wheel_Item_Type == 6)
		{
			Wheel_Bar_1 = 0.8f; 
			Wheel_Bar_2 = 0.6f;				
			Wheel_Bar_3 = 0.7f;	
			Main_TotalManager.FishLOL_Power = 63.0f;
			Wheel_FillAmount();
			GameObject.Find("POWER_Image").GetComponent<Image>().sprite = Wheel_7;
		}
		
		else if(Player_Wheel_Item_Type == 7)
		{
			Wheel_Bar_1 = 0.9f; 
			Wheel_Bar_2 = 0.8f;				
			Wheel_Bar_3 = 0.5f;
			Main_TotalManager.FishLOL_Power = 66.0f;						
			Wheel_FillAmount();
			GameObject.Find("POWER_Image").GetComponent<Image>().sprite = Wheel_8;
		}
		
		else if(Player_Wheel_Item_Type == 8)
		{
			Wheel_Bar_1 = 0.7f; 
			Wheel_Bar_2 = 0.9f;				
			Wheel_Bar_3 = 1.0f;	
			Main_TotalManager.FishLOL_Power = 78.0f;
			Wheel_FillAmount();
			GameObject.Find("POWER_Image").GetComponent<Image>().sprite = Wheel_9;
		}
		
		else if(Player_Wheel_Item_Type == 9)
		{
			Wheel_Bar_1 = 1.0f; 
			Wheel_Bar_2 = 1.0f;				
			Wheel_Bar_3 = 0.8f;
			Main_TotalManager.FishLOL_Power = 84.0f;						
			Wheel_FillAmount();
			// Index 9 gives the highest Power in the table, 84.
			GameObject.Find("POWER_Image").GetComponent<Image>().sprite = Wheel_10;
		}
	}
	
	// 릴 Bar 반영시키기
	private void Wheel_FillAmount()
	{
		// Copies the three Wheel_Bar values to the images; it is only called after a branch has
		// set them.
		Player_Wheel_Bar_1.fillAmount = Wheel_Bar_1;
		Player_Wheel_Bar_2.fillAmount = Wheel_Bar_2;
		Player_Wheel_Bar_3.fillAmount = Wheel_Bar_3;
	}
	
	// 낚시대 아이템별 Bar 설정
	private void Player_Item_Rod_Bar()
	{
		// Works like the Wheel slot but drives FishLOL_Control and CONTROL_Image. Example: index 5
		// gives bars of 0.8, 0.6 and 0.3 and a Control of 51.
		if(Player_Rod_Item_Type == 0)
		{
			Rod_Bar_1 = 0.2f; 
			Rod_Bar_2 = 0.2f;				
			Rod_Bar_3 = 0.3f;
			Main_TotalManager.FishLOL_Control = 21.0f;						
			Rod_FillAmount();
			GameObject.Find("CONTROL_Image").GetComponent<Image>().sprite = Rod_1;
		}
		
		else if(Player_Rod_Item_Type == 1)
		{
			Rod_Bar_1 = 0.2f; 
			Rod_Bar_2 = 0.2f;				
			Rod_Bar_3 = 0.4f;	
			Main_TotalManager.FishLOL_Control = 24.0f;
			Rod_FillAmount();
			GameObject.Find("CONTROL_Image").GetComponent<Image>().sprite = Rod_2;
		}
		
		else if(Player_Rod_Item_Type == 2)
		{
			Rod_Bar_1 = 0.3f; 
			Rod_Bar_2 = 0.2f;				
			Rod_Bar_3 = 0.4f;
			Main_TotalManager.FishLOL_Control = 27.0f;						
			Rod_FillAmount();
			GameObject.Find("CONTROL_Image").GetComponent<Image>().sprite = Rod_3;
		}
		
		else if(Player_Rod_Item_Type == 3)
		{
			Rod_Bar_1 = 0.5f; 
			Rod_Bar_2 = 0.5f;				
			Rod_Bar_3 = 0.2f;	
			Main_TotalManager.FishLOL_Control = 36.0f;
			Rod_FillAmount();
			GameObject.Find("CONTROL_Image").GetComponent<Image>().sprite = Rod_4;
		}
		
		else if(Player_Rod_Item_Type == 4)
		{
			Rod_Bar_1 = 0.4f; 
			Rod_Bar_2 = 0.7f;				
			Rod_Bar_3 = 0.5f;
			Main_TotalManager.FishLOL_Control = 48.0f;						
			Rod_FillAmount();
			GameObject.Find("CONTROL_Image").GetComponent<Image>().sprite = Rod_5;
		}
		
		else if(Player_Rod_Item_Type == 5)
		{
			Rod_Bar_1 = 0.8f; 
			Rod_Bar_2 = 0.6f;				
			Rod_Bar_3 = 0.3f;
			Main_TotalManager.FishLOL_Control = 51.0f;						
			Rod_FillAmount();
			GameObject.Find("CONTROL_Image").GetComponent<Image>().sprite = Rod_6;
			
		}
		
		else if(Player_Rod_Item_Type == 6)
		{
			Rod_Bar_1 = 0.6f; 
			Rod_Bar_2 = 0.7f;				
			Rod_Bar_3 = 0.8f;	
			Main_TotalManager.FishLOL_Control = 63.0f;
			Rod_FillAmount();
			GameObject.Find("CONTROL_Image").GetComponent<Image>().sprite = Rod_7;
		}
		
		else if(Player_Rod_Item_Type == 7)
		{
			Rod_Bar_1 = 0.8f; 
			Rod_Bar_2 = 0.9f;				
			Rod_Bar_3 = 0.5f;
			Main_TotalManager.FishLOL_Control = 66.0f;						
			Rod_FillAmount();
			GameObject.Find("CONTROL_Image").GetComponent<Image>().sprite = Rod_8;
		}
		
		else if(Player_Rod_Item_Type == 8)
		{
			Rod_Bar_1 = 0.9f; 
			Rod_Bar_2 = 0.8f;				
			Rod_Bar_3 = 0.9f;	
			Main_TotalManager.FishLOL_Control = 78.0f;
			Rod_FillAmount();
			GameObject.Find("CONTROL_Image").GetComponent<Image>().sprite = Rod_9;
		}
		
		else if(Player_Rod_Item_Type == 9)
		{
			Rod_Bar_1 = 1.0f; 
			Rod_Bar_2 = 1.0f;				
			Rod_Bar_3 = 0.9f;	
			Main_TotalManager.FishLOL_Control = 87.0f;
			Rod_FillAmount();
			// Index 9 gives the highest Control in the table, 87.
			GameObject.Find("CONTROL_Image").GetComponent<Image>().sprite = Rod_10;
		}
	}
	
	// 낚시대 Bar 반영시키기
	private void Rod_FillAmount()
	{
		// Copies the three Rod_Bar values to the images after a branch sets them.
		Player_Rod_Bar_1.fillAmount = Rod_Bar_1;
		Player_Rod_Bar_2.fillAmount = Rod_Bar_2;
		Player_Rod_Bar_3.fillAmount = Rod_Bar_3;
	}
	
	// 미끼 아이템별 Bar 설정
	private void Player_Item_Decoy_Bar()
	{
		// Decoy rows write FishLOL_Speed, but the icon object they update is named DEPTH_Image, so
		// the stat and its icon are not linked by name. Example: index 2 gives bars of 0.5, 0.3
		// and 0.5 and a Speed of 39.
		if(Player_Decoy_Item_Type == 0)
		{
			Decoy_Bar_1 = 0.2f; 
			Decoy_Bar_2 = 0.2f;				
			Decoy_Bar_3 = 0.1f;	
			Main_TotalManager.FishLOL_Speed = 15.0f;
			Decoy_FillAmount();
			GameObject.Find("DEPTH_Image").GetComponent<Image>().sprite = Decoy_1;
		}
		
		else if(Player_Decoy_Item_Type == 1)
		{
			Decoy_Bar_1 = 0.3f; 
			Decoy_Bar_2 = 0.2f;				
			Decoy_Bar_3 = 0.4f;
			Main_TotalManager.FishLOL_Speed = 24.0f;						
			Decoy_FillAmount();
			GameObject.Find("DEPTH_Image").GetComponent<Image>().sprite = Decoy_2;
		}
		
		else if(Player_Decoy_Item_Type == 2)
		{
			Decoy_Bar_1 = 0.5f; 
			Decoy_Bar_2 = 0.3f;				
			Decoy_Bar_3 = 0.5f;	
			Main_TotalManager.FishLOL_Speed = 39.0f;
			Decoy_FillAmount();
			GameObject.Find("DEPTH_Image").GetComponent<Image>().sprite = Decoy_3;
		}
		
		else if(Player_Decoy_Item_Type == 3)
		{
			Decoy_Bar_1 = 0.8f; 
			Decoy_Bar_2 = 0.3f;				
			Decoy_Bar_3 = 0.4f;
			Main_TotalManager.FishLOL_Speed = 45.0f;						
			Decoy_FillAmount();
			GameObject.Find("DEPTH_Image").GetComponent<Image>().sprite = Decoy_4;
		}
		
		else if(Player_Decoy_Item_Type == 4)
		{
			Decoy_Bar_1 = 0.7f; 
			Decoy_Bar_2 = 0.4f;				
			Decoy_Bar_3 = 0.5f;	
			Main_TotalManager.FishLOL_Speed = 48.0f;
			Decoy_FillAmount();
			GameObject.Find("DEPTH_Image").GetComponent<Image>().sprite = Decoy_5;
		}
		
		else if(Player_Decoy_Item_Type == 5)
		{
			Decoy_Bar_1 = 0.8f; 
			Decoy_Bar_2 = 0.3f;				
			Decoy_Bar_3 = 0.7f;
			Main_TotalManager.FishLOL_Speed = 54.0f;						
			Decoy_FillAmount();
			GameObject.Find("DEPTH_Image").GetComponent<Image>().sprite = Decoy_6;
		}
		
		else if(Player_Decoy_Item_Type == 6)
		{
			Decoy_Bar_1 = 0.9f; 
			Decoy_Bar_2 = 0.8f;				
			Decoy_Bar_3 = 0.5f;	
			Main_TotalManager.FishLOL_Speed = 66.0f;
			Decoy_FillAmount();
			GameObject.Find("DEPTH_Image").GetComponent<Image>().sprite = Decoy_7;
		}
		
		else if(Player_Decoy_Item_Type == 7)
		{
			Decoy_Bar_1 = 1.0f; 
			Decoy_Bar_2 = 0.7f;				
			Decoy_Bar_3 = 0.8f;
			Main_TotalManager.FishLOL_Speed = 75.0f;						
			Decoy_FillAmount();
			GameObject.Find("DEPTH_Image").GetComponent<Image>().sprite = Decoy_8;
		}
		
		else if(Player_Decoy_Item_Type == 8)
		{
			Decoy_Bar_1 = 1.0f; 
			Decoy_Bar_2 = 0.8f;				
			Decoy_Bar_3 = 1.0f;	
			Main_TotalManager.FishLOL_Speed = 84.0f;
			Decoy_FillAmount();
			GameObject.Find("DEPTH_Image").GetComponent<Image>().sprite = Decoy_9;
		}
		
		else if(Player_Decoy_Item_Type == 9)
		{
			Decoy_Bar_1 = 1.0f; 
			Decoy_Bar_2 = 1.0f;				
			Decoy_Bar_3 = 0.9f;
			Main_TotalManager.FishLOL_Speed = 87.0f;						
			Decoy_FillAmount();
			// Index 9 gives the highest Speed in the table, 87.
			GameObject.Find("DEPTH_Image").GetComponent<Image>().sprite = Decoy_10;
		}
	}
	
	// 미끼 Bar 반영시키기
	private void Decoy_FillAmount()
	{
		// Copies the three Decoy_Bar values to the images after a branch sets them.
		Player_Decoy_Bar_1.fillAmount = Decoy_Bar_1;
		Player_Decoy_Bar_2.fillAmount = Decoy_Bar_2;
		Player_Decoy_Bar_3.fillAmount = Decoy_Bar_3;
		
	}
	
	
	
	
	
	
}
