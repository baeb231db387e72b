/*
 * Button handlers for equipping items: each of the thirty Equip_Box_N handlers plays Equip_Sound,
 * writes one item index under one of three PlayerPrefs keys (Decoy, Wheel or Rod item type), then
 * raises both static change flags through Item_Chage_OK. Across the handlers, each key receives
 * every index from 0 to 9 from exactly one button, so the number in a handler's name does not
 * match the index it saves. Equip_Item_Text reads the same keys every frame and turns each index
 * into stats, bars and an icon.
 */
using UnityEngine;

public class Book_Item_Change_Button : MonoBehaviour {

	/// <summary>
	/// Static, so every instance shares it. Any instance's Start sets it back to false. A change
	/// raises one flag for each reader, the book's masks and the saved gear values, so each
	/// consumes its own whatever their update order.
	/// </summary>
	public static bool Item_Chage_OK { set { Book_Chage_OK = value; Inven_Chage_OK = value; } }
	/// <summary>
	/// Both flags are public, so either can be changed on its own; the Item_Chage_OK setter only
	/// ever writes both to the same value.
	/// </summary>
	public static bool Book_Chage_OK, Inven_Chage_OK;
	/// <summary>
	/// Played through the Component.audio property, which needs an AudioSource on this GameObject;
	/// without one, PlayOneShot fails before the save and the flag steps run.
	/// </summary>
	public AudioClip Equip_Sound;

	void Start() 
	{
		// Static fields outlive scene loads, so clearing them here stops a flag raised before a
		// reload from being read as a fresh change.
		Item_Chage_OK = false;
	}
	
	/// <summary>
	/// Empty; the class acts only when a button calls one of its handlers.
	/// </summary>
	void Update () 
	{
	
	}

	// 가방 -> 캐릭터장착 모든 Button
	public void Equip_Box_1()
	{
		audio.PlayOneShot(Equip_Sound);
		PlayerPrefs.SetInt("Fishing LOL Player_Decoy_Item_Type", 0);
		Item_Chage_OK = true;
		
	}
	
	/// <summary>
	/// Wheel index 0, the first of the ten Wheel rows in Equip_Item_Text.
	/// </summary>
	public void Equip_Box_2()
	{
		audio.PlayOneShot(Equip_Sound);
		PlayerPrefs.SetInt("Fishing LOL Player_Wheel_Item_Type", 0);
		
		Item_Chage_OK = true;
	}
	
	/// <summary>
	/// Rod index 0.
	/// </summary>
	public void Equip_Box_3()
	{
		audio.PlayOneShot(Equip_Sound);
		PlayerPrefs.SetInt("Fishing LOL Player_Rod_Item_Type", 0);
		
		Item_Chage_OK = true;
	}
	
	public void Equip_Box_4()
	{
		audio.PlayOneShot(Equip_Sound);
		PlayerPrefs.SetInt("Fishing LOL Player_Decoy_Item_Type", 1);
		
		Item_Chage_OK = true;
	}
	
	public void Equip_Box_5()
	{
		audio.PlayOneShot(Equip_Sound);
		PlayerPrefs.SetInt("Fishing LOL Player_Rod_Item_Type", 1);
		
		Item_Chage_OK = true;
	}
	
	public void Equip_Box_6()
	{
		audio.PlayOneShot(Equip_Sound);
		PlayerPrefs.SetInt("Fishing LOL Player_Wheel_Item_Type", 1);
		
		Item_Chage_OK = true;
	}
	
	public void Equip_Box_7()
	{
		audio.PlayOneShot(Equip_Sound);
		PlayerPrefs.SetInt("Fishing LOL Player_Rod_Item_Type", 2);
		
		Item_Chage_OK = true;
	}
	
	public void Equip_Box_8()
	{
		audio.PlayOneShot(Equip_Sound);
		PlayerPrefs.SetInt("Fishing LOL Player_Decoy_Item_Type", 2);
		
		Item_Chage_OK = true;
	}
	
	public void Equip_Box_9()
	{
		audio.PlayOneShot(Equip_Sound);
		PlayerPrefs.SetInt("Fishing LOL Player_Rod_Item_Type", 3);
		
		Item_Chage_OK = true;
	}
	
	/// <summary>
	/// Writes Wheel index 2, not 10; each key counts its own items in order of its buttons.
	/// </summary>
	public void Equip_Box_10()
	{
		audio.PlayOneShot(Equip_Sound);
		PlayerPrefs.SetInt("Fishing LOL Player_Wheel_Item_Type", 2);
		
		Item_Chage_OK = true;
	}
	
	public void Equip_Box_11()
	{
		audio.PlayOneShot(Equip_Sound);
		PlayerPrefs.SetInt("Fishing LOL Player_Decoy_Item_Type", 3);
		
		Item_Chage_OK = true;
	}
	
	public void Equip_Box_12()
	{
		audio.PlayOneShot(Equip_Sound);
		PlayerPrefs.SetInt("Fishing LOL Player_Rod_Item_Type", 4);
		
		Item_Chage_OK = true;
	}
	
	public void Equip_Box_13()
	{
		audio.PlayOneShot(Equip_Sound);
		PlayerPrefs.SetInt("Fishing LOL Player_Wheel_Item_Type", 3);
		
		Item_Chage_OK = true;
	}
	
	public void Equip_Box_14()
	{
		audio.PlayOneShot(Equip_Sound);
		PlayerPrefs.SetInt("Fishing LOL Player_Decoy_Item_Type", 4);
		
		Item_Chage_OK = true;
	}
	
	public void Equip_Box_15()
	{
		audio.PlayOneShot(Equip_Sound);
		PlayerPrefs.SetInt("Fishing LOL Player_Rod_Item_Type", 5);
		
		Item_Chage_OK = true;
	}
	
	public void Equip_Box_16()
	{
		audio.PlayOneShot(Equip_Sound);
		PlayerPrefs.SetInt("Fishing LOL Player_Wheel_Item_Type", 4);
		
		Item_Chage_OK = true;
	}
	
	public void Equip_Box_17()
	{
		audio.PlayOneShot(Equip_Sound);
		PlayerPrefs.SetInt("Fishing LOL Player_Decoy_Item_Type", 5);
		
		Item_Chage_OK = true;
	}
	
	public void Equip_Box_18()
	{
		audio.PlayOneShot(Equip_Sound);
		PlayerPrefs.SetInt("Fishing LOL Player_Wheel_Item_Type", 5);
		
		Item_Chage_OK = true;
	}
	
	public void Equip_Box_19()
	{
		audio.PlayOneShot(Equip_Sound);
		PlayerPrefs.SetInt("Fishing LOL Player_Decoy_Item_Type", 6);
		
		Item_Chage_OK = true;
	}
	
	public void Equip_Box_20()
	{
		audio.PlayOneShot(Equip_Sound);
		PlayerPrefs.SetInt("Fishing LOL Player_Rod_Item_Type", 6);
		
		Item_Chage_OK = true;
	}
	
	public void Equip_Box_21()
	{
		audio.PlayOneShot(Equip_Sound);
		PlayerPrefs.SetInt("Fishing LOL Player_Decoy_Item_Type", 7);
		
		Item_Chage_OK = true;
	}
	
	public void Equip_Box_22()
	{
		audio.PlayOneShot(Equip_Sound);
		PlayerPrefs.SetInt("Fishing LOL Player_Wheel_Item_Type", 6);
		
		Item_Chage_OK = true;
	}
	
	public void Equip_Box_23()
	{
		audio.PlayOneShot(Equip_Sound);
		PlayerPrefs.SetInt("Fishing LOL Player_Rod_Item_Type", 7);
		
		Item_Chage_OK = true;
	}
	
	/// <summary>
	/// Wheel index 7; the next Wheel buttons are Equip_Box_27 and Equip_Box_30.
	/// </summary>
	public void Equip_Box_24()
	{
		audio.PlayOneShot(Equip_Sound);
		PlayerPrefs.SetInt("Fishing LOL Player_Wheel_Item_Type", 7);
		
		Item_Chage_OK = true;
	}
	
	public void Equip_Box_25()
	{
		audio.PlayOneShot(Equip_Sound);
		PlayerPrefs.SetInt("Fishing LOL Player_Decoy_Item_Type", 8);
		
		Item_Chage_OK = true;
	}
	
	public void Equip_Box_26()
	{
		audio.PlayOneShot(Equip_Sound);
		PlayerPrefs.SetInt("Fishing LOL Player_Rod_Item_Type", 8);
		
		Item_Chage_OK = true;
	}
	
	public void Equip_Box_27()
	{
		audio.PlayOneShot(Equip_Sound);
		PlayerPrefs.SetInt("Fishing LOL Player_Wheel_Item_Type", 8);
		
		Item_Chage_OK = true;
	}
	
	public void Equip_Box_28()
	{
		audio.PlayOneShot(Equip_Sound);
		PlayerPrefs.SetInt("Fishing LOL Player_Rod_Item_Type", 9);
		
		Item_Chage_OK = true;
	}
	
	public void Equip_Box_29()
	{
		audio.PlayOneShot(Equip_Sound);
		PlayerPrefs.SetInt("Fishing LOL Player_Decoy_Item_Type", 9);
		
		Item_Chage_OK = true;
	}
	
	/// <summary>
	/// Wheel index 9 is the highest value Equip_Item_Text matches; an index outside 0 to 9 would
	/// leave the previous stats in place.
	/// </summary>
	public void Equip_Box_30()
	{
		audio.PlayOneShot(Equip_Sound);
		PlayerPrefs.SetInt("Fishing LOL Player_Wheel_Item_Type", 9);
		
		Item_Chage_OK = true;
	}
}
