/*
 * Runs a timing mini-game in which a radial power bar fills in 0.01 steps. Each press is graded by
 * where the fill sits among nested bands: perfect inside great inside good, with anything else
 * graded bad. Each grade multiplies the shared background speed and the fill-step interval by
 * factors read from PlayerPrefs, and it also sets an extra drain on a resistance total. A full bar
 * or an empty resistance sets the Play_Entire_Control game-over flags.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SocialPlatforms;

public class Gauge_Control : MonoBehaviour {

	public AudioClip Reel_Click_Sound;
	
	
		public GameObject Bad_Prefab;
		public GameObject Good_Prefab; 
		public GameObject Grate_Prefab;
		public GameObject Perpect_Prefab;
		
		public Image Gauge_Shadow;
		public Image Gauge_Power;
		public Image Gauge_BG;
		public Image Gauge_Good;
		public Image Gauge_Grate;
		public Image Gauge_Perpect;
		
		float Gauge_Time;
		/// <summary>
		/// Seconds between fill steps. Each grade multiplies this by its reel factor, so the
		/// changes compound across presses.
		/// </summary>
		float Gauge_Base_Rate = 0.02f;
		 
		Text gauge_rell_speed_text;
		
		float Hook_Guage;
		/// <summary>
		/// Minimum seconds between graded presses. A held touch keeps Hook_Guage at 1, so it is
		/// graded again every 0.35 s.
		/// </summary>
		float Touch_Delay = 0.35f;
		float Resistance_Delay = 0.13f;
		
		bool Play_Bg_Movemnet_Up;
		
		float Good_Touch_Point_Value;
		float Great_Touch_Point_Value;
		float Perpect_Touch_Point_Value;
		float Bad_Touch_Point_Value;
		float Total_Touch_Point_Value;
		
		float Good_Zone_Val;
		float Grate_Zone_Val;
		float Perpect_Zone_Val;
		float Bad_Zone_Val;
		
		float Good_Zone_360;
		float Grate_Zone_360;
		float Perpect_Zone_360;
		float Bad_Zone_360;
		
		float Perpect_Touch_Point_R;
		float Great_Touch_Point_R;
		float Good_Touch_Point_R;
		float Bad_Touch_Point_R;
		
		float Perpect_Touch_Point_L;
		float Great_Touch_Point_L;
		float Good_Touch_Point_L;
		float Bad_Touch_Point_L;
		
		float Touch_Time;
		
		float Perpect_Reward_Move;
		float Great_Reward_Move;
		float Good_Reward_Move;
		float Bad_Reward_Move;
		
		float Perpect_Reward_Reel;
		float Great_Reward_Reel;
		float Good_Reward_Reel;
		float Bad_Reward_Reel;
		
		/// <summary>
		/// Next time the resistance drains. Every Resistance_Delay it falls by Resistance_Value
		/// plus the last grade's Resistance_Add_Value.
		/// </summary>
		float Resistance_Time;
		float Resistance_Total;
		float Resistance_Value;
		float Resistance_Add_Value;
		/// <summary>
		/// Starting resistance, kept so hexColor can scale green and blue by the fraction still
		/// left.
		/// </summary>
		int Resistance_Total_Color;
		
		public static bool Gauge_Fishing_Fail;
		
		void Start () 
		{		
			// PlayerPrefs.GetFloat returns 0 for a missing key, so an unset factor would zero
			// whatever it multiplies.
			Perpect_Reward_Move = PlayerPrefs.GetFloat("Fishing LOL WheelItem Perpect_Reward_Move");
			Great_Reward_Move = PlayerPrefs.GetFloat("Fishing LOL WheelItem Great_Reward_Move");
			Good_Reward_Move = PlayerPrefs.GetFloat("Fishing LOL WheelItem Good_Reward_Move");
			Bad_Reward_Move = PlayerPrefs.GetFloat("Fishing LOL WheelItem Bad_Reward_Move");
			
			Perpect_Reward_Reel = PlayerPrefs.GetFloat("Fishing LOL WheelItem Perpect_Reward_Reel");
			Great_Reward_Reel = PlayerPrefs.GetFloat("Fishing LOL WheelItem Great_Reward_Reel");
			Good_Reward_Reel = PlayerPrefs.GetFloat("Fishing LOL WheelItem Good_Reward_Reel");
			Bad_Reward_Reel = PlayerPrefs.GetFloat("Fishing LOL WheelItem Bad_Reward_Reel");
			
			Resistance_Value = PlayerPrefs.GetFloat("Fishing LOL WheelItem Resistance_Value");
			
			Resistance_Total = Game_Reward.FishBox_Gauge_Max;
			
			Perpect_Touch_Point_Value = Game_Reward.FishBox_Perpect_rate;
			Great_Touch_Point_Value = Game_Reward.FishBox_Grate_rate;
			Good_Touch_Point_Value = Game_Reward.FishBox_Goode_rate;
			Bad_Touch_Point_Value = Game_Reward.FishBox_Bad_rate;
			
			// Each angle is minus the degrees from the top of the gauge down to that band's lower
			// bound L, that is -(1 - L) × 360. Total_Touch_Point_Value is never assigned, so it
			// adds 0.
			Good_Zone_360 = Total_Touch_Point_Value-(Good_Touch_Point_Value*2)-(Great_Touch_Point_Value*2)-Perpect_Touch_Point_Value-Bad_Touch_Point_Value;
			Grate_Zone_360 =  Total_Touch_Point_Value-(Good_Touch_Point_Value)-(Great_Touch_Point_Value*2)-Perpect_Touch_Point_Value-Bad_Touch_Point_Value;
			Perpect_Zone_360 =  Total_Touch_Point_Value-(Good_Touch_Point_Value)-(Great_Touch_Point_Value)-Perpect_Touch_Point_Value-Bad_Touch_Point_Value;
			Bad_Zone_360 = Total_Touch_Point_Value-Bad_Touch_Point_Value;
			
			// 0.002778 is about 1/360 and turns degrees into fill fractions, so 36 degrees gives
			// about 0.1.
			Good_Zone_Val = Good_Touch_Point_Value*0.002778f;
			Grate_Zone_Val = Great_Touch_Point_Value*0.002778f;
			Perpect_Zone_Val = Perpect_Touch_Point_Value*0.002778f;
			Bad_Zone_Val = Bad_Touch_Point_Value*0.002778f;
			
			// Bounds run down from the top in the order bad, good, great, perfect, great, good, so
			// the bands nest. With every rate at 36 degrees the bounds are roughly Good_R 0.9,
			// Great_R 0.8, Perfect_R 0.7, Perfect_L 0.6, Great_L 0.5 and Good_L 0.4.
			Good_Touch_Point_R = 1-Bad_Zone_Val;
			Great_Touch_Point_R = Good_Touch_Point_R-Good_Zone_Val;
			Perpect_Touch_Point_R = Great_Touch_Point_R-Grate_Zone_Val;
			
			Perpect_Touch_Point_L = Perpect_Touch_Point_R-Perpect_Zone_Val;
			Great_Touch_Point_L = Perpect_Touch_Point_L-Grate_Zone_Val;
			Good_Touch_Point_L = Great_Touch_Point_L-Good_Zone_Val;
		
				GameObject.Find("Gauge_Fish_BG").GetComponent<RectTransform>().rotation = Quaternion.Euler(0,0,Bad_Zone_360);
				GameObject.Find("Gauge_Fish_Good").GetComponent<RectTransform>().rotation = Quaternion.Euler(0,0,Good_Zone_360);
				GameObject.Find("Gauge_Fish_Grate").GetComponent<RectTransform>().rotation = Quaternion.Euler(0,0,Grate_Zone_360);
				GameObject.Find("Gauge_Fish_Perpect").GetComponent<RectTransform>().rotation = Quaternion.Euler(0,0,Perpect_Zone_360);
				
				Gauge_Shadow.fillAmount = 0;
				Gauge_Power.fillAmount = 0;
				Gauge_BG.fillAmount = Bad_Zone_Val;
				// Each fill equals its band's width. Good spans Good_L to Good_R, which is 2×good
				// + 2×great + perfect.
				Gauge_Good.fillAmount = (Good_Zone_Val*2)+(Grate_Zone_Val*2)+Perpect_Zone_Val;
				Gauge_Grate.fillAmount = (Grate_Zone_Val*2)+Perpect_Zone_Val;
				Gauge_Perpect.fillAmount = Perpect_Zone_Val;

				Resistance_Total_Color = (int)Resistance_Total;

				Gauge_Fishing_Fail = false;
				Play_Bg_Movemnet_Up = true;			
				gauge_rell_speed_text = GameObject.Find("Gauge_Rell_Speed_Text").GetComponent<Text>();
		}
		
		void Update () 
		{		
			if (Hook_Player.Gauge_Fish_Time)
			{
				if (!Play_Entire_Control.Game_End_Reward )
				{
					Gauge_Control_Code();
				}
			}	
		}
		
		void Gauge_Control_Code()
		{
			// Runs only on the first gauge frame and speeds the background up 2.5 times.
			if (Play_Bg_Movemnet_Up)
			{
				Play_Bg.Play_Bg_Move_y *= 2.5f;
				Play_Bg_Movemnet_Up = false;
			}
			
			// The axis value is overridden by the first touch: 1 while that touch is held, and 0
			// when it ends or when a second touch begins or ends.
			Hook_Guage = Input.GetAxis("Horizontal");
							
				if (Input.touchCount > 0 )
				{
					if (Input.GetTouch(0).phase == TouchPhase.Began || Input.GetTouch(0).phase == TouchPhase.Stationary || Input.GetTouch(0).phase == TouchPhase.Moved)
					{
						Hook_Guage = 1f;
					}
					
					else if (Input.GetTouch(0).phase == TouchPhase.Ended || (Input.touchCount > 1 && (Input.GetTouch(1).phase == TouchPhase.Ended || Input.GetTouch(1).phase == TouchPhase.Began)))
					{
						Hook_Guage = 0f;
					}
				}
				
			 // The bar takes at most one step per frame. At 60 fps with the base 0.02 s rate, that
			 // is one step per frame, and the bar fills in about 1.7 s.
			 if (Gauge_Time < Time.timeSinceLevelLoad)
			 {
				Gauge_Time = Time.timeSinceLevelLoad+Gauge_Base_Rate;
				Gauge_Power.fillAmount += 0.01f;
				// Image.fillAmount clamps to 0..1. So the shadow trails 0.004 behind, reads 0 just
				// after a reset, and the full check below can compare with 1.
				Gauge_Shadow.fillAmount = Gauge_Power.fillAmount - 0.004f;
			 }
			
			if (Hook_Guage != 0)
			{
				if (Touch_Time < Time.timeSinceLevelLoad)
				{			
			 		Touch_Time = Time.timeSinceLevelLoad+Touch_Delay;
					
					// Bounds are exclusive and tested innermost first, so a fill inside perfect
					// never falls through to great.
					if (Perpect_Touch_Point_L < Gauge_Power.fillAmount && Perpect_Touch_Point_R > Gauge_Power.fillAmount)
					{
						GetComponent<AudioSource>().PlayOneShot(Reel_Click_Sound);
						Ohhhh_Prefab(3);
						
						Play_Bg.Play_Bg_Move_y *= Perpect_Reward_Move;
						Gauge_Base_Rate *= Perpect_Reward_Reel;
						// Extra resistance drain per tick, by grade: 0 for perfect, 0.5 for great,
						// 1 for good and 3 for bad. It holds until the next graded press.
						Resistance_Add_Value = 0f;
					}
					else if (Great_Touch_Point_L < Gauge_Power.fillAmount && Great_Touch_Point_R > Gauge_Power.fillAmount)
					{
						GetComponent<AudioSource>().PlayOneShot(Reel_Click_Sound);
						Ohhhh_Prefab(2);
						
						Play_Bg.Play_Bg_Move_y *= Great_Reward_Move;
						Gauge_Base_Rate *= Great_Reward_Reel;
						Resistance_Add_Value = 0.5f;
					}
					else if (Good_Touch_Point_L < Gauge_Power.fillAmount && Good_Touch_Point_R > Gauge_Power.fillAmount)
					{
						GetComponent<AudioSource>().PlayOneShot(Reel_Click_Sound);
						Ohhhh_Prefab(1);
						Play_Bg.Play_Bg_Move_y *= Good_Reward_Move;
						Gauge_Base_Rate *= Good_Reward_Reel;
						Resistance_Add_Value = 1f;
					}
					else
					{
						GetComponent<AudioSource>().PlayOneShot(Reel_Click_Sound);
						Ohhhh_Prefab(0);
						Play_Bg.Play_Bg_Move_y *= Bad_Reward_Move;
						Gauge_Base_Rate *= Bad_Reward_Reel;
						Resistance_Add_Value = 3f;
					}
					
					Gauge_Power.fillAmount = 0;
					Gauge_Shadow.fillAmount = Gauge_Power.fillAmount - 0.004f;
				}
				
				
			}
			// These flags do not stop this method by themselves, because Update checks only
			// Hook_Player.Gauge_Fish_Time and Game_End_Reward.
			if (Gauge_Power.fillAmount >= 1)
			{
				Gauge_Fishing_Fail = true;
				Play_Entire_Control.Game_End_GameOver = true;
				Play_Entire_Control.GameOver_Type_2 = true;
				
			}
			// Green and blue follow the remaining resistance. Starting at 200, a total of 100
			// gives (1, 0.5, 0.5, 1).
			GameObject.Find("Reel_Warning").GetComponent<Image>().color = hexColor(255,(int)Resistance_Total,(int)Resistance_Total,255);
			
			if (Resistance_Time < Time.timeSinceLevelLoad)
			{
				Resistance_Time = Time.timeSinceLevelLoad + Resistance_Delay;
				Resistance_Total -= (Resistance_Value + Resistance_Add_Value);
			}
			
			if (Resistance_Total <= 0)
			{
				Gauge_Fishing_Fail = true;
				Play_Entire_Control.Game_End_GameOver = true;
				Play_Entire_Control.GameOver_Type_2 = true;
			}
			
			gauge_rell_speed_text.text = Play_Bg.Play_Bg_Move_y.ToString("N1") +"cm/s";
			
		}
		
		public Vector4 hexColor(float r, float g, float b,float a)
	 	{
			 // Red and alpha are divided by 255, and green and blue by the starting resistance,
			 // giving 0..1 channels for the Vector4-to-Color conversion.
			 Vector4 col = new Vector4(r/255,g/Resistance_Total_Color,b/Resistance_Total_Color,a/255);
			 return col;
	 	}
		
		/// <summary>
		/// Values 0 to 3 spawn the bad, good, great or perfect prefab at the origin. Any other
		/// value spawns nothing.
		/// </summary>
		void Ohhhh_Prefab(int Got)
		{
				if (Got == 0)
				{
					Vector3 tempVector = new Vector3(0,0,0);
			
					Instantiate(Bad_Prefab, tempVector, Quaternion.Euler (0,0,0));
				}
				
				if (Got == 1)
				{
					Vector3 tempVector = new Vector3(0,0,0);
			
					Instantiate(Good_Prefab, tempVector, Quaternion.Euler (0,0,0));
				}
				
				if (Got == 2)
				{
					Vector3 tempVector = new Vector3(0,0,0);
			
					Instantiate(Grate_Prefab, tempVector, Quaternion.Euler (0,0,0));
				}
				
				if (Got == 3)
				{
					Vector3 tempVector = new Vector3(0,0,0);
			
					Instantiate(Perpect_Prefab, tempVector, Quaternion.Euler (0,0,0));
				}
		}
}
