/*
 * Tests for the logo and main-menu scenes. Each test starts from Game.Launch, Menu or Play, which
 * clear the host log and, unless keepSave is set, the whole save. Some tests write PlayerPrefs
 * between a Launch and a Menu(keepSave: true), so the menu reads a save the test built itself.
 */
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

public class MenuTests
{
    [Fact]
    public void Logo_then_menu_after_one_second()
    {
        Game.Launch();
        Assert.Equal("Logo", Host.LoadedLevel);
        // The logo must still be up just short of one second, and the menu must be loaded once
        // 1.05 seconds have passed.
        Scenes.Wait(0.95f);
        Assert.Equal("Logo", Host.LoadedLevel);
        Scenes.Wait(0.1f);
        Assert.Equal("Main_Activity_0", Host.LoadedLevel);
    }

    [Fact]
    public void First_launch_saves_defaults_and_shows_the_intro_once()
    {
        Game.Menu();
        Assert.Equal(1, PlayerPrefs.GetInt("FishLOL_FisrtGame"));
        Assert.Equal(1, PlayerPrefs.GetInt("FishLOL_Security_Level"));
        Assert.Equal("None", PlayerPrefs.GetString("FishLOL_Score_Fish_Name"));
        Assert.True(Game.Obj("Intro_Image").activeSelf);

        // The second Menu call keeps the save, so the first-run branch must not run again and must
        // not reset the gold written here.
        PlayerPrefs.SetInt("FishLOL_Security_Gold", 500);
        Game.Menu(keepSave: true);
        Assert.False(Game.Obj("Intro_Image").activeSelf);
        Assert.Equal(500, PlayerPrefs.GetInt("FishLOL_Security_Gold"));
        Assert.Equal("500", Game.Text("Gold_Text"));
    }

    [Fact]
    public void Sign_in_is_asked_at_start_and_a_no_changes_nothing()
    {
        Game.Menu();
        Assert.Contains("Social: sign-in asked, answer false", Host.Log);
        // Login_Check is private, so it is read by reflection; after the stub social service
        // refuses sign-in, the test expects it to be true.
        FieldInfo check = typeof(Main_TotalManager).GetField("Login_Check", BindingFlags.NonPublic | BindingFlags.Instance);
        Assert.True((bool)check.GetValue(Game.Script<Main_TotalManager>()));
        Assert.Equal("Lv1", Game.Text("Lv_Value_Text"));
    }

    [Fact]
    public void On_Android_the_banner_is_loaded_shown_and_stays()
    {
        // Game.Launch clears Host.Log, so each platform's log lines are checked on their own.
        Game.Menu();
        Assert.DoesNotContain(Host.Log, l => l.StartsWith("Ad:"));

        Game.Menu(RuntimePlatform.Android);
        Scenes.Wait(2f);
        Assert.Contains("Ad: banner loaded", Host.Log);
        Assert.Contains("Ad: banner shown", Host.Log);
        Assert.DoesNotContain("Ad: banner destroyed", Host.Log);

        // Reloading the same scene through the host must destroy the banner; merely waiting does
        // not.
        Host.LoadLevel("Main_Activity_0");
        Assert.Contains("Ad: banner destroyed", Host.Log);
    }

    [Fact]
    public void Menu_figures_come_from_the_save()
    {
        Game.Launch();
        PlayerPrefs.SetInt("FishLOL_FisrtGame", 1);
        // 2000 and 2001 sit either side of a level boundary: the test expects Lv2 here and Lv3 at
        // the end.
        PlayerPrefs.SetInt("FishLOL_Security_Level", 2000);
        PlayerPrefs.SetInt("FishLOL_Security_Gold", 12345);
        PlayerPrefs.SetInt("FishLOL_Security_Cash", 42);
        PlayerPrefs.SetString("FishLOL_Score_Fish_Name", "Naso Tang");
        PlayerPrefs.SetInt("FishLOL_Score_Fish_Length", 30);
        // The weight is saved in tenths of a kilogram, so 108 shows as 10.8kg; the gold has group
        // separators because Launch sets the invariant culture.
        PlayerPrefs.SetInt("FishLOL_Score_Fish_Weight", 108);
        PlayerPrefs.SetInt("FishLOL_Score_Fish_Score", 218);
        Game.Menu(keepSave: true);

        Assert.Equal("Lv2", Game.Text("Lv_Value_Text"));
        Assert.Equal("12,345", Game.Text("Gold_Text"));
        Assert.Equal("42", Game.Text("Cash_Text"));
        Assert.Equal("Naso Tang", Game.Text("Fish_Name_Text"));
        Assert.Equal("30cm", Game.Text("Length_Text"));
        Assert.Equal("10.8kg", Game.Text("Weight_Text"));
        Assert.Equal("218point", Game.Text("Point_Text"));
        Assert.Equal("fish_9", Game.Sprite("Fish_Image"));
        Assert.NotEmpty(Game.Obj("Main_Dog_Bite").GetComponent<AudioSource>().Played);

        // The menu must pick up a changed save on the next frame, without a reload.
        PlayerPrefs.SetInt("FishLOL_Security_Gold", 99);
        Scenes.Wait(Scenes.FrameTime);
        Assert.Equal("99", Game.Text("Gold_Text"));

        PlayerPrefs.SetInt("FishLOL_Security_Level", 2001);
        Game.Menu(keepSave: true);
        Assert.Equal("Lv3", Game.Text("Lv_Value_Text"));
    }

    [Fact]
    public void Quest_fish_is_rolled_once_from_the_depth_pool_and_kept()
    {
        Game.Launch();
        // A depth of 505 draws from the 48-fish pool, and Quest_Val is set to 1 to mark that a
        // quest fish has been drawn.
        PlayerPrefs.SetInt("FishLOL_Quest_Deep", 505);
        Game.Menu(keepSave: true);
        int fish = PlayerPrefs.GetInt("FishLOL_Quest_Fish");
        Assert.InRange(fish, 1, 48);
        Assert.Equal(1, PlayerPrefs.GetInt("FishLOL_Quest_Val"));
        Assert.Equal("fish_" + fish, Game.Sprite("Quest_Image"));

        // While Quest_Val is 1, a shallower depth must not draw the quest fish again.
        PlayerPrefs.SetInt("FishLOL_Quest_Deep", 50);
        Game.Menu(keepSave: true);
        Assert.Equal(fish, PlayerPrefs.GetInt("FishLOL_Quest_Fish"));

        for (int i = 0; i < 20; i++)
        {
            // Clearing Quest_Val forces a new draw; at a depth of 50 all twenty draws must come
            // from fish 1 to 12.
            PlayerPrefs.SetInt("FishLOL_Quest_Val", 0);
            Game.Menu(keepSave: true);
            Assert.InRange(PlayerPrefs.GetInt("FishLOL_Quest_Fish"), 1, 12);
        }
    }

    [Fact]
    public void Help_pages_advance_then_the_view_hides()
    {
        Game.Menu();
        // Intro_Image is hidden first so that the test can show that the help button opens it.
        Game.Obj("Intro_Image").SetActive(false);
        Game.Click("Main_Detail_Button", "Detatil_Button");
        Assert.True(Game.Obj("Intro_Image").activeSelf);
        Assert.Equal("Detail_0", Game.Sprite("DetailView"));
        for (int page = 1; page <= 5; page++)
        {
            Game.Click("Intro_Image", "ChangeToImage");
            Assert.Equal("Detail_" + page, Game.Sprite("DetailView"));
        }
        // Pages Detail_0 to Detail_5 are shown in turn; one more tap goes back to Detail_0 and
        // hides the view.
        Game.Click("Intro_Image", "ChangeToImage");
        Assert.Equal("Detail_0", Game.Sprite("DetailView"));
        Assert.False(Game.Obj("Intro_Image").activeSelf);
    }

    [Fact]
    public void Start_plays_the_animations_and_loads_play_after_one_and_a_half_seconds()
    {
        Game.Menu();
        Game.Click("Start_MoveButton", "ChangeToScene");
        Start_MoveButton start = Game.Script<Start_MoveButton>();
        Assert.True(start.ani_Player.GetBool("Game_Start"));
        Assert.True(start.ani_Start_Button.GetBool("Game_Start"));
        Assert.True(start.ani_Start_Show.GetBool("Game_Start"));
        Assert.True(start.Game_Start_Block.activeSelf);
        Assert.Contains(start.MainStart_Sound, Game.Obj("Start_MoveButton").GetComponent<AudioSource>().Played);

        // Click has already waited one frame, so the scene change falls after about 1.4 seconds
        // and before about 1.55.
        Scenes.Wait(1.4f);
        Assert.Equal("Main_Activity_0", Host.LoadedLevel);
        Scenes.Wait(0.15f);
        Assert.Equal("Play_Activity_1", Host.LoadedLevel);
    }
}
