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
