/*
 * Runs the play scene by polling static flags that buttons and other scripts set, then acting on
 * them in Update. Each frame it shows the depth from the background's position. Once that position
 * passes -5, it plays the success sound, reports depth achievements and counts an ad opportunity
 * once, then keeps the reward screen up. Other flags handle retry, gauge start, game over, pause,
 * resume, restart and return to main; every handler except GameEnd clears its own flag. On iOS an
 * interstitial ad loads at start and is shown on every sixth counted ending or scene change.
 */
using UnityEngine;
using UnityEngine.UI;


using GoogleMobileAds.Api;
using GooglePlayGames;
using GooglePlayGames.BasicApi;


public class Play_Entire_Control : MonoBehaviour
{
	public Animator Reward_ani;

	
	public AudioClip PlayStart_Sound;
	
	public Animator GameOver_Ani;
	public static bool GameOver_Type_1;
	public static bool GameOver_Type_2;
	public static bool GameOver_Type_3;
	
	
	private float Play_Entire_Y_Position;
	
	public GameObject Gauge_Check_Activity;
	public GameObject Gauge_Activity;
	
	public static bool Retry_Fishing_Bool;
	public static bool Gauge_Start_Bool;
	
	public AudioClip Cash_Spend_Sound;
	
	public GameObject Pause_UI;
	public static bool Pause_MoveButton_Bool;
	public static bool Unpause_MoveButton_Bool;
	public static bool Restart_MoveButton_Bool;
	public static bool Main_MoveButton_Bool;
	
	public static bool Game_End_Reward;
	public GameObject Reward_UI;
	
	
	/// <summary>
	/// The success path and the game-over path share this flag, so whichever runs first plays its
	/// sound and counts the ad, and the other does not.
	/// </summary>
	private bool Sound_Bool;
	public AudioClip Game_Success_Sound;
	
	public static bool Game_End_GameOver;
	public GameObject GameOver_UI;
	public AudioClip GameOver_Sound;
	
	
	private string reward_name;
	private int reward_length;
	private int reward_weight;
	private int reward_point;
	private int reward_exp;
	private int reward_gold;
	private int reward_cash;
	private int reward_deep;
	
	private Text depth_text;
	
	
	private InterstitialAd interstitial;
	
	void Start ()
	{ 
		admob_base_Coding();
		
		this.audio.PlayOneShot(PlayStart_Sound);
		PlayerPrefs.SetInt("Fishing LOL Reward Cash",0);
		
		depth_text = GameObject.Find("Depth_Text").GetComponent<Text>();
		
		// Static fields keep their values across scene loads, so Start resets them for the new
		// play.
		Retry_Fishing_Bool = false;
		Gauge_Start_Bool = false;
		
		Game_End_Reward = false;
		Game_End_GameOver = false;
		
		GameOver_Type_1 = false;
		GameOver_Type_2 = false;
		GameOver_Type_3 = false;
		GameOver_Ani.SetBool("GG_1",false);
		GameOver_Ani.SetBool("GG_2",false);
		GameOver_Ani.SetBool("GG_3",false);
		
		Sound_Bool = true;
	}
	
	
	void Update ()
	{
		Play_Entire_Y_Position = Play_Bg.Play_Bg_Position_y *10;
		
		// The depth shown is ten times the background y plus 50; a y of -2.35 reads 26.5m.
		depth_text.text = (Play_Entire_Y_Position +50).ToString("N1")+"m";

		// This branch runs every frame below -5. Sound_Bool limits the sound, achievement check
		// and ad count to the first such frame.
		if(Play_Bg.Play_Bg_Position_y < -5.0f)
		{
			if(Sound_Bool)
			{
				this.audio.PlayOneShot(Game_Success_Sound);
				Sound_Bool = false;
			
				Depth_Check();
				admob_Activity();
			}
			Reward_UI.SetActive(true);
			Game_End_Reward = true;
			
			
			Reward_ani.SetBool("Reward_Screen",true);
			
			
			Gauge_Activity.SetActive(false);
		}
		
		// The handlers run in this fixed order within a frame. If pause and resume are both set in
		// one frame, the game pauses and then resumes at once.
		if(Retry_Fishing_Bool)
		{
			Cash_Spend_Retry();
		}
		
		if(Gauge_Start_Bool)
		{
			Cash_Hold_GaugeStart();
		}
		
		if(Game_End_GameOver)
		{
			GameEnd();
		}
		
		if(Pause_MoveButton_Bool)
		{
			GamePause();
		}
			
		if(Main_MoveButton_Bool)
		{
			GameMain();
		}
		
		if(Unpause_MoveButton_Bool)
		{
			GameUnpause();
		}
		
		if(Restart_MoveButton_Bool)
		{
			GameReStart();
		}
	}
	
	public void Cash_Spend_Retry()
	{
		this.audio.PlayOneShot(Cash_Spend_Sound);
		
		Hook_Player.Gauge_Fish_Time = false;
		
		Time.timeScale = 1.0f;
		Gauge_Check_Activity.SetActive(false);
		
		Gauge_Check.Gauge_Count = 200;
		Game_Reward.First_Fish = false;
		
		Retry_Fishing_Bool = false;
	}
	
	
	public void Cash_Hold_GaugeStart()
	{
		Time.timeScale = 1.0f;
		Gauge_Check_Activity.SetActive(false);
		Gauge_Activity.SetActive(true);
		Gauge_Start_Bool = false;
	}
	
	
	public void GameEnd()
	{
		// With time stopped, motion scaled by Time.deltaTime freezes. This Update still runs and
		// calls GameEnd every frame while Game_End_GameOver stays set.
		Time.timeScale = 0.0f;
		GameOver_UI.SetActive(true);
		
		// The sound and the ad counter run once per game over, however long it lasts.
		if(Sound_Bool)
		{
			this.audio.PlayOneShot(GameOver_Sound);
			Sound_Bool = false;
			admob_Activity();
		}
		
		// Each type flag is cleared after setting its animator bool, so the parameter is set once
		// even though GameEnd repeats.
		if(GameOver_Type_1)
		{
			GameOver_Ani.SetBool("GG_1",true);
			GameOver_Type_1 = false;
		}
		
		if(GameOver_Type_2)
		{
			GameOver_Ani.SetBool("GG_2",true);
			GameOver_Type_2 = false;
		}
		
		if(GameOver_Type_3)
		{
			GameOver_Ani.SetBool("GG_3",true);
			GameOver_Type_3 = false;
		}
		
		Gauge_Activity.SetActive(false);
	}
	
	
	public void GamePause()
	{
		Time.timeScale = 0.0f;
		Pause_UI.SetActive(true);
	}
	
	public void GameMain()
	{
		// Time scale is restored before loading because it persists across scene loads.
		Time.timeScale = 1.0f;
		Pause_UI.SetActive(false);
		Pause_MoveButton_Bool = false;
		Main_MoveButton_Bool = false;
		
		admob_Activity();
		
		Application.LoadLevel("Main_Activity_0");
	}
	
	public void GameUnpause()
	{
		Time.timeScale = 1.0f;
		Pause_UI.SetActive(false);
		Pause_MoveButton_Bool = false;
		Unpause_MoveButton_Bool = false;
	}
	
	public void GameReStart()
	{
		Time.timeScale = 1.0f;
		Pause_UI.SetActive(false);
		Pause_MoveButton_Bool = false;
		Restart_MoveButton_Bool = false;
		
		admob_Activity();
		
		Application.LoadLevel("Play_Activity_1");
	}
	
	private void Depth_Check()
	{
		// A key that was never saved reads as 0, which here means the achievement has not been
		// reported yet.
		int Depth_125 = PlayerPrefs.GetInt("Fishing LOL Depth_125");
		int Depth_250 = PlayerPrefs.GetInt("Fishing LOL Depth_250");
		int Depth_450 = PlayerPrefs.GetInt("Fishing LOL Depth_450");
		
		// A stored deep value of 300, for example, reports the 125 and 250 achievements but not
		// 450.
		int Depth_Length = PlayerPrefs.GetInt("Fishing LOL Reward Deep");
		
		if(Depth_125 == 0 && Depth_Length >= 125)
		{
			// The flag is stored only when the report succeeds, so a failed report is tried again at
			// a later ending.
			Social.ReportProgress("ACHIEVEMENT_ID_DEPTH_125",100.0f,(bool success) =>
			{
				if(success) PlayerPrefs.SetInt("Fishing LOL Depth_125",1);
			});
		}	
		
		if(Depth_250 == 0 && Depth_Length >= 250)
		{
			Social.ReportProgress("ACHIEVEMENT_ID_DEPTH_250",100.0f,(bool success) =>
			{
				if(success) PlayerPrefs.SetInt("Fishing LOL Depth_250",1);
			});
		}
		
		if(Depth_450 == 0 && Depth_Length >= 450)
		{
			Social.ReportProgress("ACHIEVEMENT_ID_DEPTH_450",100.0f,(bool success) =>
			{
				if(success) PlayerPrefs.SetInt("Fishing LOL Depth_450",1);
			});
		}
	}
	
	private void admob_base_Coding()
	{
		if(Application.platform == RuntimePlatform.IPhonePlayer)
		{
			interstitial = new InterstitialAd("ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX");
			AdRequest request = new AdRequest.Builder().Build();
			interstitial.LoadAd(request);
		}
	}
	
	
	// The interstitial made at start goes with the play scene.
	void OnDestroy()
	{
		if(interstitial != null)
		{
			interstitial.Destroy();
		}
	}
	
	private void admob_Activity()
	{
		// The counter persists in PlayerPrefs across sessions. A stored 5 becomes 6 and an ad is
		// shown; 7 through 11 show none.
		int temp_GameOverCheck = PlayerPrefs.GetInt("Fishing LOL GameOver_AD");
		temp_GameOverCheck = temp_GameOverCheck +1;
		PlayerPrefs.SetInt("Fishing LOL GameOver_AD",temp_GameOverCheck);
		
		if(temp_GameOverCheck%6 == 0)
		{
			if(Application.platform == RuntimePlatform.IPhonePlayer)
			{
				// This runs only on iPhone, where admob_base_Coding creates the interstitial. If
				// the ad has not loaded, this turn is skipped and the count still advances.
				if(interstitial.IsLoaded())
				{
					interstitial.Show();
				}
			}
		}
	}
}
