// Test helper: launches the example's scenes from a fresh or kept save, and reads the scene.
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Game
{
    public static void Launch(RuntimePlatform platform = RuntimePlatform.LinuxPlayer, bool keepSave = false)
    {
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        if (!keepSave) PlayerPrefs.DeleteAll();
        Host.Log.Clear();
        Store.AnswerPaidForTest(false);
        Time.timeScale = 1f;
        Application.platform = platform;
        Scenes.Launch();
    }

    // Launches and waits past the logo into the menu.
    public static void Menu(RuntimePlatform platform = RuntimePlatform.LinuxPlayer, bool keepSave = false)
    {
        Launch(platform, keepSave);
        Scenes.Wait(1.1f);
        Assert.Equal("Main_Activity_0", Host.LoadedLevel);
    }

    // Launches into the menu, then starts a round.
    public static void Play(RuntimePlatform platform = RuntimePlatform.LinuxPlayer, bool keepSave = false)
    {
        Menu(platform, keepSave);
        Click("Start_MoveButton", "ChangeToScene");
        Scenes.Wait(1.6f);
        Assert.Equal("Play_Activity_1", Host.LoadedLevel);
    }

    // Puts a copy of one of the spawners' prefabs on the hook, as if it swam there.
    public static GameObject Hook(string prefab, string spawner = "Fish_Layer")
    {
        object source = Host.Components(Obj(spawner)).First(c => c.GetType().Name == spawner);
        GameObject fish = (GameObject)source.GetType().GetField(prefab).GetValue(source);
        GameObject copy = (GameObject)Object.Instantiate(fish, Obj("Hook_Player").transform.position, Quaternion.Euler(0, 0, 0));
        // The bite, then the countdown panel shows, then its buttons' first update.
        Scenes.Wait(3 * Scenes.FrameTime);
        Assert.True(Hook_Player.Gauge_Fish_Time);
        return copy;
    }

    // Taps the reel each time the gauge sits in the perfect zone, until the round ends.
    public static void Reel(float low, float high)
    {
        Image power = Obj("Gauge_Power").GetComponent<Image>();
        for (int i = 0; i < 60 * 120 && !Play_Entire_Control.Game_End_Reward && !Play_Entire_Control.Game_End_GameOver; i++)
        {
            Input.SetTouch(power.fillAmount > low && power.fillAmount < high ? 100f : (float?)null);
            Scenes.Wait(Scenes.FrameTime);
        }
        Input.SetTouch(null);
        Scenes.Wait(Scenes.FrameTime);
    }

    public static GameObject Obj(string name) { return Host.Objects.First(o => o.name == name); }

    public static string Text(string name) { return Obj(name).GetComponent<Text>().text; }

    public static string Sprite(string name) { return Obj(name).GetComponent<Image>().sprite.name; }

    public static T Script<T>() where T : Component
    {
        return Host.Objects.Select(o => o.GetComponent<T>()).First(c => c != null);
    }

    public static void Click(string name, string method)
    {
        Program.Click(name, method);
        Scenes.Wait(Scenes.FrameTime);
    }
}
