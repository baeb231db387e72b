/*
 * Tests for the fishing scene. Each one drives a round from the host side: it holds or lifts a
 * touch, moves scene objects by hand, puts prefab copies on the hook through Game.Hook, and then
 * reads statics, saved values, clone counts and Host.Log. Several tests run more than one round,
 * and each Game.Play or Dive call starts a new one from a fresh save.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class PlayTests
{
    static float X(string name) { return Game.Obj(name).transform.position.x; }

    static Animator Ani(string name) { return Game.Obj(name).GetComponent<Animator>(); }

    /// <summary>
    /// Object.Instantiate names a copy with the prefab name plus "(Clone)", so this counts the live
    /// copies of one prefab.
    /// </summary>
    static int Clones(string prefab) { return Host.Objects.Count(o => o.name == prefab + "(Clone)"); }

    // Starts a round that may go down to maxDepth (the first round's seeded defaults are done).
    static void Dive(float maxDepth)
    {
        Game.Menu();
        // Setting max depth as a float matches the key's stored type; PlayerPrefs.GetFloat reads 0
        // for a value stored as an int.
        PlayerPrefs.SetInt("FishLOL_FisrtGame2", 1);
        PlayerPrefs.SetFloat("Fishing LOL DecoyItem Play_Bg_Max_Depth", maxDepth);
        Game.Click("Start_MoveButton", "ChangeToScene");
        Scenes.Wait(1.6f);
    }

    [Fact]
    public void Diving_shows_the_depth_and_touches_steer()
    {
        Game.Play();
        Scenes.Wait(2f);
        Assert.True(Play_Bg.Play_Bg_Position_y > 0.3f);
        // Depth reads as position times ten plus fifty metres with one decimal, so a position of
        // 0.5 shows "55.0m".
        Assert.Equal((Play_Bg.Play_Bg_Position_y * 10 + 50).ToString("N1") + "m", Game.Text("Depth_Text"));

        // On the stub's 720-wide screen, x 600 lies right of centre and x 100 left of it; holding
        // each one must move the hook at least 0.3 that way.
        Input.SetTouch(600);
        Scenes.Wait(1f);
        float right = X("Hook_Player_Pos");
        Assert.True(right > 0.3f);
        Input.SetTouch(100);
        Scenes.Wait(3f);
        Input.SetTouch(null);
        Assert.True(X("Hook_Player_Pos") < right - 0.3f);
        // Lifting the finger leaves one Ended frame, and that frame must write no
        // Hook_Player.Update line to the log.
        Scenes.Wait(Scenes.FrameTime);
        Assert.DoesNotContain(Host.Log, l => l.StartsWith("Hook_Player.Update"));
    }

    [Fact]
    public void Sea_life_spawns_from_the_depth_band_and_leaves()
    {
        Dive(40f);
        Scenes.Wait(2f);
        // These are the only names expected within a 40 m maximum depth: Fish_1 to Fish_12 plus
        // the Fish_8_1 variant.
        string[] band1 = Enumerable.Range(1, 12).Select(i => "Fish_" + i + "(Clone)").Append("Fish_8_1(Clone)").ToArray();
        GameObject[] fish = Host.Objects.Where(o => o.name.StartsWith("Fish_") && o.name.EndsWith("(Clone)")).ToArray();
        Assert.NotEmpty(fish);
        Assert.All(fish, f => Assert.Contains(f.name, band1));
        Assert.True(Clones("Prefab_Bubble") > 0);

        // By the depth formula, moving the background to y 15 gives 200 m, and a fish from outside
        // the first band must then appear.
        Game.Obj("Play_Bg").transform.position = new Vector3(0, 15, 0);
        Scenes.Wait(2f);
        Assert.Contains(Host.Objects, o => o.name.StartsWith("Fish_") && o.name.EndsWith("(Clone)") && !band1.Contains(o.name));

        GameObject leaving = Host.Objects.First(o => o.name.StartsWith("Fish_") && o.name.EndsWith("(Clone)"));
        // A fish moved up to y 3 must be gone after one frame.
        leaving.transform.position = new Vector3(0, 3, 0);
        Scenes.Wait(Scenes.FrameTime);
        Assert.DoesNotContain(leaving, Host.Objects);
    }

    [Fact]
    public void The_first_fish_on_the_hook_is_caught_and_others_flee()
    {
        Game.Play();
        // A second fish is placed beside the hook as a bystander before the catch.
        GameObject other = (GameObject)Object.Instantiate(Game.Script<Fish_Layer>().Fish_2, new Vector3(-1, -3, 0), Quaternion.Euler(0, 0, 0));
        GameObject caught = Game.Hook("Fish_1");
        Assert.True(caught.GetComponent<Fish_Move_Pattern_Base>().Big_Fish);
        Assert.Equal("Seahorse", Game.Text("Fish_Name_Text"));
        int bigger = PlayerPrefs.GetInt("Fishing LOL Upgrade_Inform FishSize_Increase_Value");
        // Length ranges from 15 to 30 plus the saved size upgrade, which is read back rather than
        // assumed.
        Assert.InRange(int.Parse(Game.Text("Fish_Length_Text").Replace("cm", "")), 15, 30 + bigger);
        Assert.Equal(210, Game_Reward.FishBox_Gauge_Max);
        Assert.Equal(70, Game_Reward.FishBox_Perpect_rate);
        Assert.True(Game.Obj("Gauge_Check").activeSelf);
        Assert.Equal("x1", Game.Text("Retry_Cash_Text"));

        // A second fish reaching the hook must not replace the first catch.
        Game.Hook("Fish_2");
        Assert.Equal("Seahorse", Game.Text("Fish_Name_Text"));
        Scenes.Wait(1.5f);
        // Within 1.5 seconds the bystander must have swum left past -1.5 or been removed.
        Assert.True(other.transform.position.x < -1.5f || !Host.Objects.Contains(other));
    }

    [Fact]
    public void Gauge_starts_by_button_or_countdown_and_a_paid_retry_goes_on_diving()
    {
        Game.Play();
        Game.Hook("Fish_1");
        Game.Click("Gauge_Start_Button", "Gauge_Act");
        Assert.True(Game.Obj("Gauge_Activity").activeSelf);
        Assert.False(Game.Obj("Gauge_Check").activeSelf);

        Game.Play();
        // The retry price doubles on each use within a round, x1, x2 then x4, so 3 cash covers the
        // first two retries: 3 − 1 = 2, then 2 − 2 = 0.
        PlayerPrefs.SetInt("FishLOL_Security_Cash", 3);
        GameObject caught = Game.Hook("Fish_1");
        // A paid retry clears the bite, hides the countdown panel, resets Gauge_Count to 200 and
        // removes the fish on the next frame.
        Game.Click("Retry_Fishing_Button", "Retry_Fishing");
        Assert.Equal(2, PlayerPrefs.GetInt("FishLOL_Security_Cash"));
        Assert.False(Hook_Player.Gauge_Fish_Time);
        Assert.False(Game.Obj("Gauge_Check").activeSelf);
        Assert.Equal(200, Gauge_Check.Gauge_Count);
        Scenes.Wait(Scenes.FrameTime);
        Assert.DoesNotContain(caught, Host.Objects);

        Game.Hook("Fish_3");
        Assert.Equal("Dusky Spinefoot", Game.Text("Fish_Name_Text"));
        Scenes.Wait(Scenes.FrameTime);
        Assert.Equal("x2", Game.Text("Retry_Cash_Text"));
        Game.Click("Retry_Fishing_Button", "Retry_Fishing");
        Assert.Equal(0, PlayerPrefs.GetInt("FishLOL_Security_Cash"));
        Game.Hook("Fish_4");
        Scenes.Wait(Scenes.FrameTime);
        Assert.Equal("x4", Game.Text("Retry_Cash_Text"));
        // With 0 cash against a price of 4 the retry is refused: the bite stays, and a Low_Cash
        // notice appears and is gone within a second.
        Game.Click("Retry_Fishing_Button", "Retry_Fishing");
        Assert.Equal(0, PlayerPrefs.GetInt("FishLOL_Security_Cash"));
        Assert.True(Hook_Player.Gauge_Fish_Time);
        Assert.Equal(1, Clones("Low_Cash"));
        Scenes.Wait(1f);
        Assert.Equal(0, Clones("Low_Cash"));

        // Left alone, the countdown starts the gauge by itself; 4.5 seconds after the refused
        // retry it must be running.
        Scenes.Wait(3.5f);
        Assert.True(Game.Obj("Gauge_Activity").activeSelf);

        Game.Play();
        PlayerPrefs.SetInt("FishLOL_Security_Cash", 1);
        // Retry applies to shellfish too, and the clam must be removed.
        GameObject clam = Game.Hook("Shellfish_1", "Shellfish_Layer");
        Game.Click("Retry_Fishing_Button", "Retry_Fishing");
        Scenes.Wait(Scenes.FrameTime);
        Assert.DoesNotContain(clam, Host.Objects);
    }

    [Fact]
    public void Taps_are_graded_and_a_full_gauge_fails()
    {
        Game.Play();
        Game.Hook("Fish_1");
        Game.Click("Gauge_Start_Button", "Gauge_Act");
        Scenes.Wait(Scenes.FrameTime);
        // The speed is read before the first tap so that the perfect tap's multiplier can be
        // checked against it to four decimals.
        float speed = Play_Bg.Play_Bg_Move_y;
        Image power = Game.Obj("Gauge_Power").GetComponent<Image>();
        while (power.fillAmount < 0.3f) Scenes.Wait(Scenes.FrameTime);
        Input.SetTouch(100);
        Scenes.Wait(Scenes.FrameTime);
        Input.SetTouch(null);
        Assert.Equal(1, Clones("Perpect_Prefab"));
        Assert.Equal(speed * PlayerPrefs.GetFloat("Fishing LOL WheelItem Perpect_Reward_Move"), Play_Bg.Play_Bg_Move_y, 4);
        Assert.True(power.fillAmount < 0.05f);

        while (power.fillAmount < 0.8f) Scenes.Wait(Scenes.FrameTime);
        // A tap at 0.8 or more counts as bad, and the speed label must show the new speed in cm/s.
        Input.SetTouch(100);
        Scenes.Wait(Scenes.FrameTime);
        Input.SetTouch(null);
        Assert.Equal(1, Clones("Bad_Prefab"));
        Assert.Contains(Game.Text("Gauge_Rell_Speed_Text"), new[] { Play_Bg.Play_Bg_Move_y.ToString("N1") + "cm/s" });

        // With no more taps for four seconds the gauge must end the round as GG_2 and freeze time.
        Scenes.Wait(4f);
        Assert.True(Play_Entire_Control.Game_End_GameOver);
        Assert.True(Ani("GameOver_UI").GetBool("GG_2"));
        Assert.Equal(0f, Time.timeScale);

        Game.Play();
        Game.Hook("Fish_1");
        Game.Click("Gauge_Start_Button", "Gauge_Act");
        // Tapping only between 0.7 and 0.95 must also end in GG_2, though the gauge never reaches
        // 1.
        Game.Reel(0.7f, 0.95f);
        Assert.True(Play_Entire_Control.Game_End_GameOver);
        Assert.True(Game.Obj("Gauge_Power").GetComponent<Image>().fillAmount < 1f);
        Assert.True(Ani("GameOver_UI").GetBool("GG_2"));
    }

    [Fact]
    public void Reward_at_zero_metres_saves_the_catch_once()
    {
        Game.Launch();
        // FisrtGame is set before the menu opens, so the first-run defaults are skipped and level
        // and gold start at 0; the saved totals must then equal one catch's rewards.
        PlayerPrefs.SetInt("FishLOL_FisrtGame", 1);
        PlayerPrefs.SetInt("FishLOL_Quest_Val", 1);
        PlayerPrefs.SetInt("FishLOL_Quest_Fish", 1);
        Game.Play(keepSave: true);
        Game.Hook("Fish_1");
        Game.Click("Gauge_Start_Button", "Gauge_Act");
        Game.Reel(0.25f, 0.42f);
        Scenes.Wait(0.5f);

        Assert.True(Game.Obj("Reward_UI").activeSelf);
        Assert.True(Ani("Reward_UI").GetBool("Reward_Screen"));
        int length = PlayerPrefs.GetInt("Fishing LOL Reward Length");
        int deep = PlayerPrefs.GetInt("Fishing LOL Reward Deep");
        // For example, length 20 and depth 60 give weight (int)72.6 = 72 and point 50 + 40 + 72 +
        // 60 = 222, so exp is (int)(222 × 0.4536) = 100 and gold is (int)(222 × 0.12636) = 28.
        int weight = (int)(length * 3.63f);
        int point = 50 + length * 2 + weight + deep;
        Assert.Equal(point.ToString("N0") + "POINT", Game.Text("Fish_Point_Text"));
        Assert.Equal((weight * 0.1f).ToString("N1") + "kg", Game.Text("Fish_Weight_Text"));
        Assert.Equal(deep + " m", Game.Text("Deep_Text"));
        int exp = (int)(point * 0.36f * 1.26f);
        int gold = (int)(point * 0.108f * 1.17f);
        Assert.Equal("EXP " + exp, Game.Text("Exp_Text"));
        Assert.Equal(gold.ToString("N0"), Game.Text("Gold_Text"));

        Assert.Equal(point, PlayerPrefs.GetInt("Fishing LOL Total_Point"));
        Assert.Equal(1, PlayerPrefs.GetInt("Fishing LOL Fish_Catch_Number"));
        Assert.Equal(exp, PlayerPrefs.GetInt("FishLOL_Security_Level"));
        Assert.Equal(gold, PlayerPrefs.GetInt("FishLOL_Security_Gold"));
        Assert.Equal("Seahorse", PlayerPrefs.GetString("FishLOL_Score_Fish_Name"));
        Assert.Equal(1, PlayerPrefs.GetInt("Fishing LOL Book Fish_1"));
        // A catch adds 1 or 2 cash.
        Assert.InRange(PlayerPrefs.GetInt("FishLOL_Security_Cash"), 1, 2);
        Assert.Equal("x" + PlayerPrefs.GetInt("FishLOL_Security_Cash"), Game.Text("Cash_Text"));
        // Quest fish 1 was set before the round, so catching Fish_1 must mark quest 1.
        Assert.Equal("Quest_1", Game.Sprite("Fish_Quest_Image"));
        Assert.Contains("Social: score " + point + " to LEADERBOARD_TOTAL_POINT_ID, answer false", Host.Log);
        Assert.Contains("Social: progress 100 on ACHIEVEMENT_CATCH_1_ID, answer false", Host.Log);
        // The catch count must go to the leaderboard exactly once, which shows the reward is saved
        // only once.
        Assert.Equal(1, Host.Log.Count(l => l.Contains("LEADERBOARD_FISH_CATCH_NUMBER_ID")));

        // Back in the menu, the best fish shown must be the one just caught.
        Game.Click("Main_MoveButton", "Main_Action");
        Scenes.Wait(0.1f);
        Assert.Equal("Main_Activity_0", Host.LoadedLevel);
        Assert.Equal("Seahorse", Game.Text("Fish_Name_Text"));
    }

    [Fact]
    public void Fish_49_to_51_pay_a_pearl_bonus()
    {
        Game.Play();
        Game.Hook("Shellfish_3", "Shellfish_Layer");
        Assert.Equal("Giant clam", Game.Text("Fish_Name_Text"));
        Game.Click("Gauge_Start_Button", "Gauge_Act");
        // The clam is reeled in a higher, narrower band than the Seahorse's 0.25 to 0.42.
        Game.Reel(0.57f, 0.65f);
        Assert.True(Play_Entire_Control.Game_End_Reward);
        Scenes.Wait(0.1f);
        // The test expects the cash to land between 45 and 50 after the catch.
        Assert.InRange(PlayerPrefs.GetInt("FishLOL_Security_Cash"), 45, 50);
    }

    [Fact]
    public void Game_over_for_breakaway_and_too_deep()
    {
        Game.Play();
        // Steering right for twelve seconds must end the round as a breakaway, GG_1, and freeze
        // time.
        Input.SetTouch(600);
        Scenes.Wait(12f);
        Input.SetTouch(null);
        Assert.True(Game.Obj("GameOver_UI").activeSelf);
        Assert.True(Ani("GameOver_UI").GetBool("GG_1"));
        Assert.Equal(0f, Time.timeScale);

        // A maximum depth of 0.5 is passed within ten seconds, so the round must end as GG_3 and
        // not GG_1.
        Dive(0.5f);
        Scenes.Wait(10f);
        Assert.True(Game.Obj("GameOver_UI").activeSelf);
        Assert.True(Ani("GameOver_UI").GetBool("GG_3"));
        Assert.False(Ani("GameOver_UI").GetBool("GG_1"));
    }

    [Fact]
    public void Pause_resume_restart_and_menu()
    {
        Game.Play();
        Game.Click("Pause_MoveButton", "Pause_Action");
        Scenes.Wait(Scenes.FrameTime);
        Assert.Equal(0f, Time.timeScale);
        Assert.True(Game.Obj("Pause_UI").activeSelf);
        Game.Click("Unpause_MoveButton", "Unpause_Action");
        Assert.Equal(1f, Time.timeScale);
        Assert.False(Game.Obj("Pause_UI").activeSelf);

        // The key press is cleared after one frame, so two frames are waited for Escape to pause
        // the game.
        Input.PressKey(KeyCode.Escape);
        Scenes.Wait(2 * Scenes.FrameTime);
        Assert.Equal(0f, Time.timeScale);
        // Restart must reload the fishing scene with time running and the pause panel hidden.
        Game.Click("Restart_MoveButton", "Restart_Action");
        Scenes.Wait(Scenes.FrameTime);
        Assert.Equal("Play_Activity_1", Host.LoadedLevel);
        Assert.Equal(1f, Time.timeScale);
        Assert.False(Game.Obj("Pause_UI").activeSelf);

        Game.Click("Pause_MoveButton", "Pause_Action");
        // Leaving through the menu button from a paused game must also restore the time scale to
        // 1.
        Game.Click("Main_MoveButton", "Main_Action");
        Scenes.Wait(Scenes.FrameTime);
        Assert.Equal("Main_Activity_0", Host.LoadedLevel);
        Assert.Equal(1f, Time.timeScale);
    }

    [Fact]
    public void On_iPhone_every_sixth_ending_shows_the_interstitial()
    {
        Game.Play(RuntimePlatform.IPhonePlayer);
        Assert.Contains("Ad: interstitial loaded", Host.Log);
        // With the counter at 4, the test expects a restart and then a game over to take it to 6,
        // and the interstitial to show exactly once, at the game over.
        PlayerPrefs.SetInt("Fishing LOL GameOver_AD", 4);
        Game.Click("Restart_MoveButton", "Restart_Action");
        Scenes.Wait(0.1f);
        Assert.DoesNotContain("Ad: interstitial shown", Host.Log);

        Input.SetTouch(600);
        Scenes.Wait(12f);
        Input.SetTouch(null);
        Assert.True(Play_Entire_Control.Game_End_GameOver);
        Assert.Equal(6, PlayerPrefs.GetInt("Fishing LOL GameOver_AD"));
        Assert.Equal(1, Host.Log.Count(l => l == "Ad: interstitial shown"));
    }

    [Fact]
    public void Depth_achievements_are_reported_once()
    {
        Dive(40f);
        // y 21 gives a depth of 21 × 10 + 50 = 260 m, past the 125 and 250 marks but short of 450.
        Game.Obj("Play_Bg").transform.position = new Vector3(0, 21, 0);
        Scenes.Wait(Scenes.FrameTime);
        Game.Hook("Fish_1");
        Assert.Equal(260, PlayerPrefs.GetInt("Fishing LOL Reward Deep"));
        Game.Click("Gauge_Start_Button", "Gauge_Act");
        Game.Reel(0.25f, 0.42f);
        Scenes.Wait(0.1f);
        Assert.Contains("Social: progress 100 on ACHIEVEMENT_ID_DEPTH_125, answer false", Host.Log);
        Assert.Contains("Social: progress 100 on ACHIEVEMENT_ID_DEPTH_250, answer false", Host.Log);
        Assert.DoesNotContain(Host.Log, l => l.Contains("DEPTH_450"));
        Assert.Equal(0, PlayerPrefs.GetInt("Fishing LOL Depth_250"));
        // Each depth achievement passed must be reported once only.
        Assert.Equal(1, Host.Log.Count(l => l.Contains("DEPTH_125")));
    }
}
