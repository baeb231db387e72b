// The engine host's part: builds, in code, each scene the game loads, as the game's scripts
// look their objects up, and runs frames of 1/60 s.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Scenes
{
    public const float FrameTime = 1f / 60f;

    // Starts the game at the logo scene.
    public static void Launch()
    {
        Host.BuildScene = Build;
        Host.Builds = name => name != "Play_Activity_1" || Asked(name);
        Host.LoadLevel("Logo");
    }

    static bool Asked(string name)
    {
        if (Host.Log.Count == 0 || Host.Log[Host.Log.Count - 1] != "The game asks for " + name)
            Host.Print("The game asks for " + name);
        return false;
    }

    public static void Wait(float seconds)
    {
        for (int i = 0; i < Math.Round(seconds / FrameTime); i++) Host.Frame(FrameTime);
    }

    static void Build(string name)
    {
        Host.Print("Scene " + name);
        if (name == "Logo") Add<Logo_Intro>(new GameObject("Logo"));
        if (name == "Main_Activity_0") Menu();
    }

    static void Menu()
    {
        GameObject intro = Obj("Intro_Image", false);
        Image("DetailView");
        Add<Main_Detail_Image>(intro).Detail_Image = intro;
        Add<Main_TotalManager>(new GameObject("Main_TotalManager")).Intro_Image = intro;

        foreach (string text in new[] { "Lv_Value_Text", "Cash_Text", "Gold_Text", "Fish_Name_Text",
            "Length_Text", "Weight_Text", "Point_Text", "CONTROL_Value_Text", "POWER_Value_Text", "SPEED_Value_Text" })
            Text(text);
        Image("Fish_Image");
        Image("Quest_Image");
        Add<Main_TotalText>(new GameObject("Main_TotalText"));
        Add<Main_Quest_Dog>(new GameObject("Main_Quest_Dog"));
        Add<Main_Dog_Bite>(Sound("Main_Dog_Bite"));
        Add<Main_Detail_Button>(new GameObject("Main_Detail_Button")).Detatil_Image = intro;
        Add<Start_MoveButton>(Sound("Start_MoveButton")).Game_Start_Block = Obj("Game_Start_Block", false);
        Add<Main_ScoreManager>(new GameObject("Main_ScoreManager"));
        Add<Inapp_Button>(Sound("Inapp_Button"));
    }

    static GameObject Obj(string name, bool active)
    {
        GameObject g = new GameObject(name);
        g.SetActive(active);
        return g;
    }

    static GameObject Sound(string name)
    {
        GameObject g = new GameObject(name);
        g.AddComponent<AudioSource>();
        return g;
    }

    static Text Text(string name) { return new GameObject(name).AddComponent<Text>(); }

    static Image Image(string name) { return new GameObject(name).AddComponent<Image>(); }

    // Adds a script; its art, sound and animator fields get blank placeholders named after them.
    static T Add<T>(GameObject g) where T : MonoBehaviour, new()
    {
        T script = g.AddComponent<T>();
        foreach (FieldInfo f in typeof(T).GetFields())
        {
            if (f.GetValue(script) != null) continue;
            if (f.FieldType == typeof(Sprite)) f.SetValue(script, new Sprite(f.Name));
            if (f.FieldType == typeof(AudioClip)) f.SetValue(script, new AudioClip(f.Name));
            if (f.FieldType == typeof(Animator)) f.SetValue(script, new GameObject(f.Name).AddComponent<Animator>());
        }
        return script;
    }
}
