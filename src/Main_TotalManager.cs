/*
 * Sets up the main menu. On first install it seeds saved progress and default item and upgrade
 * values. On start it signs in to Google Play Games and, on Android, shows a top banner ad that is
 * destroyed along with the object. Awake runs before Start, so the saved defaults exist before
 * sign-in begins.
 */
using UnityEngine;
using GooglePlayGames;
using GooglePlayGames.BasicApi;
using UnityEngine.SocialPlatforms;
using GoogleMobileAds.Api;

public class Main_TotalManager : MonoBehaviour {

    /// <summary>
    /// Starts true, so Start always attempts sign-in; only a successful authentication callback
    /// sets it to false.
    /// </summary>
    private bool Login_Check = true;

    /// <summary>
    /// These are static, so every script shares them; this class assigns them only on the
    /// first-install path.
    /// </summary>
    public static int FishLOL_Level, FishLOL_Gold, FishLOL_Cash;

    public static string FishLOL_Name;

    public static float FishLOL_Length, FishLOL_Weight,
         FishLOL_Score, FishLOL_Control, FishLOL_Power, FishLOL_Speed;

    public GameObject Intro_Image;

    int Fisrt_Game;

    private BannerView bannerView;

    void Awake()
    {
        // 보안성 강화를 위한 값들 설정.
        Fisrt_Game = PlayerPrefs.GetInt("FishLOL_FisrtGame");

        // 퍼스트 게임 = 처음 설치하면 단 한번만 실행되는 구간이다.
        if (Fisrt_Game == 0)
        {
            // The value goes from 0 to 1 and is saved, so every later launch skips this block.
            Fisrt_Game = Fisrt_Game + 1;

            PlayerPrefs.SetInt("FishLOL_FisrtGame", Fisrt_Game);


            FishLOL_Level = 1;
            FishLOL_Gold = 0;
            FishLOL_Cash = 0;

            PlayerPrefs.SetInt("FishLOL_Security_Level", FishLOL_Level);
            PlayerPrefs.SetInt("FishLOL_Security_Gold", FishLOL_Gold);
            PlayerPrefs.SetInt("FishLOL_Security_Cash", FishLOL_Cash);

            PlayerPrefs.SetInt("Fishing LOL Player_Wheel_Item_Type", 0);
            PlayerPrefs.SetInt("Fishing LOL Player_Rod_Item_Type", 0);
            PlayerPrefs.SetInt("Fishing LOL Player_Decoy_Item_Type", 0);

            PlayerPrefs.SetInt("Fishing LOL Gold_Upgrade_Value", 0);
            PlayerPrefs.SetInt("Fishing LOL Exp_Upgrade_Value", 0);
            PlayerPrefs.SetInt("Fishing LOL FishSize_Upgrade_Value", 0);
            PlayerPrefs.SetInt("Fishing LOL Scarcity_Upgrade_Value", 0);
            PlayerPrefs.SetInt("Fishing LOL StartDept_Upgrade_Value", 0);

            PlayerPrefs.SetString("FishLOL_Score_Fish_Name", "None");
            PlayerPrefs.SetInt("FishLOL_Score_Fish_Length", 0);
            PlayerPrefs.SetInt("FishLOL_Score_Fish_Weight", 0);
            PlayerPrefs.SetInt("FishLOL_Score_Fish_Score", 0);

            // 인트로 부분
            int Intro_Number = PlayerPrefs.GetInt("Main_Intro_Number");

            // This check is nested inside the first-install block, so the intro can show at most
            // once. Intro_Image must be assigned in the Inspector, or this line throws.
            if (Intro_Number == 0)
            {
                Intro_Image.SetActive(true);
                PlayerPrefs.SetInt("Main_Intro_Number", 1);
            }
        }
    }

    void Start () {

        if (Login_Check == true)
        {
            // 구글 로그인 확인창.
            PlayGamesPlatform.DebugLogEnabled = true;

            // Activate the Google Play Games platform
            PlayGamesPlatform.Activate();

            // 구글 로그인 스크립트 적용
            Login();
        }

        
        // 배너 광고 부분

        if (Application.platform == RuntimePlatform.Android)
        {
            // The banner is created only on Android, so bannerView stays null on other platforms,
            // which is why OnDestroy checks it.
            bannerView = new BannerView("ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", AdSize.Banner, AdPosition.Top);

            AdRequest request = new AdRequest.Builder().Build();
            bannerView.LoadAd(request);

            bannerView.Show(); 
        }
    }

    // The banner stays up while the menu is, and goes with it.
    void OnDestroy()
    {
        if (bannerView != null)
        {
            bannerView.Destroy();
        }
    }

    /// <summary>
    /// Authentication is asynchronous, so the callback runs later; a failed attempt leaves
    /// Login_Check true.
    /// </summary>
    void Login()
    {
        Social.localUser.Authenticate((bool success) =>
        {
            if (success)
            {
                Login_Check = false;
            }
        });
    }
}
