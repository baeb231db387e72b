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

        // The shop, book and equipment panels, the gear box results and the low-funds popups.
        foreach (string panel in new[] { "Shop_Scroll", "Book_Scroll", "Equip_Scroll", "Low_Popup_Gold", "Low_Popup_Cash" })
            Obj(panel, false).AddComponent<Animator>();
        foreach (string kind in new[] { "Gold", "Cash" })
        {
            foreach (string text in new[] { "Stat_Text_1", "Stat_Text_2", "Bar_Text_1", "Bar_Text_2", "Bar_Text_3" })
                Text(kind + "_Item_" + text);
            foreach (string image in new[] { "Bar_1", "Bar_2", "Bar_3", "Box", "Random_Image" })
                Image(kind + "_Item_" + image);
        }
        for (int i = 1; i <= 5; i++) Text("Upgade_Text_" + i);
        for (int i = 1; i <= 30; i++) Image("Equipment_Image_" + i).color = new Color(0.5f, 0.5f, 0.5f, 1);
        for (int box = 1; box <= 30; box++)
            for (int fish = 1; fish <= 3; fish++) Text("Panel_Box_" + box + "_Fish_" + fish + "_Text");
        foreach (string stat in new[] { "CONTROL", "POWER", "SPEED" }) Text(stat + "_Value_InvenText");
        foreach (string stat in new[] { "CONTROL", "POWER", "DEPTH" }) Image(stat + "_Image");

        Add<Shop_OpenButton>(Sound("Shop_OpenButton")).ani = Named("Shop_Scroll").GetComponent<Animator>();
        Add<Book_OpenButton>(Sound("Book_OpenButton")).ani = Named("Book_Scroll").GetComponent<Animator>();
        Add<Equip_OpenButton>(Sound("Equip_OpenButton")).ani = Named("Equip_Scroll").GetComponent<Animator>();
        Add<Item_Purchase_Gold_Button>(Sound("Item_Purchase_Gold_Button")).Low_Popup_Gold_Ani = Named("Low_Popup_Gold").GetComponent<Animator>();
        Add<Item_Purchase_Cash_Button>(Sound("Item_Purchase_Cash_Button")).Low_Popup_Cash_Ani = Named("Low_Popup_Cash").GetComponent<Animator>();
        Add<Item_Purchase_Upgrade_Button>(Sound("Item_Purchase_Upgrade_Button")).Low_Popup_Gold_Ani = Named("Low_Popup_Gold").GetComponent<Animator>();
        Add<Item_Table_Close_Button>(new GameObject("Item_Table_Close_Button"));
        Add<Low_Button>(new GameObject("Low_Button")).Low = Named("Low_Popup_Gold");
        GameObject pearlLow = new GameObject("Pearl_Low_Button");
        Add<Pearl_Low_Button>(pearlLow);
        Add<Low_Button>(pearlLow).Low = Named("Low_Popup_Cash");
        Add<Book_Entier_Manager>(new GameObject("Book_Entier_Manager"));
        Add<Book_Item_Change_Button>(Sound("Book_Item_Change_Button"));
        Add<Player_Inven_Script>(new GameObject("Player_Inven_Script"));
        Add<Equip_Item_Text>(new GameObject("Equip_Item_Text"));
        Add<Rederbord_Button>(Sound("Rederbord_Button"));
        Add<FaceBook_Button>(Sound("FaceBook_Button"));
        Add<KillBoss_Button>(Sound("KillBoss_Button"));
    }

    // The scene's object of that name, active or not, else a new active one.
    static GameObject Named(string name)
    {
        foreach (GameObject g in Host.Objects)
            if (g.name == name) return g;
        return new GameObject(name);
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

    // Adds a script; its art and sound fields get blank placeholders named after them, and its
    // object, animator and image fields the scene's object of that name.
    static T Add<T>(GameObject g) where T : MonoBehaviour, new()
    {
        T script = g.AddComponent<T>();
        foreach (FieldInfo f in typeof(T).GetFields())
        {
            if (f.IsStatic || f.GetValue(script) != null) continue;
            if (f.FieldType == typeof(Sprite)) f.SetValue(script, new Sprite(f.Name));
            if (f.FieldType == typeof(AudioClip)) f.SetValue(script, new AudioClip(f.Name));
            if (f.FieldType == typeof(GameObject)) f.SetValue(script, Named(f.Name));
            if (f.FieldType == typeof(Animator)) f.SetValue(script, Named(f.Name).GetComponent<Animator>() ?? Named(f.Name).AddComponent<Animator>());
            if (f.FieldType == typeof(Image)) f.SetValue(script, Named(f.Name).GetComponent<Image>() ?? Named(f.Name).AddComponent<Image>());
        }
        return script;
    }
}
