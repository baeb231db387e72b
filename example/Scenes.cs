// The engine host's part: builds, in code, each scene the game loads, as the game's scripts
// look their objects up, and runs frames of 1/60 s.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Scenes
{
    /// <summary>
    /// Wait runs whole frames of this length, so each frame's Time.deltaTime is 1/60 s times
    /// Time.timeScale.
    /// </summary>
    public const float FrameTime = 1f / 60f;

    // A button ("OBJECT METHOD") that an object lies over: a tap reaches nothing while it shows.
    public static readonly Dictionary<string, GameObject> Covers = new Dictionary<string, GameObject>();

    // Starts the game at the logo scene.
    public static void Launch()
    {
        // BuildScene must be set before the first LoadLevel, which clears the scene and calls it.
        // Every later level load goes through Build as well.
        Host.BuildScene = Build;
        Host.LoadLevel("Logo");
    }

    public static void Wait(float seconds)
    {
        // The frame count is seconds divided by FrameTime, rounded. For example, 0.5 s gives 30
        // frames, 0.01 s gives 0.6 and so 1 frame, and 0.005 s gives 0.3 and so no frames.
        for (int i = 0; i < Math.Round(seconds / FrameTime); i++) Host.Frame(FrameTime);
    }

    static void Build(string name)
    {
        // A scene name that matches none of the cases below is still printed and loads an empty
        // scene.
        Host.Print("Scene " + name);
        if (name == "Logo") Add<Logo_Intro>(new GameObject("Logo"));
        if (name == "Main_Activity_0") Menu();
        if (name == "Play_Activity_1") Play();
    }

    // The fish as Game_Reward names them; prefab Fish_N is tagged "FishN_<name>".
    static readonly string[] FishNames = { "Seahorse", "Grass Puffer", "Dusky Spinefoot", "Flying Fish",
        "Pacific Needlefish", "Bluefin Trevally", "Pleuronectidae", "Blue-lined Angelfish", "Naso Tang",
        "Blue-spotted Boxfish", "Clownfish", "Porcupine Fish", "Prawn", "Sawedged perch", "Rockfish",
        "Blackfin barracuda", "Striped mullet", "Rainbow trout", "Pinecone fish", "Squirrelfish", "Sea goldie",
        "Apogon leptacanthus", "Look Down", "Moorish idol", "Cuttlefish", "Redspotted Hawkfish", "Rock bream",
        "Blotched foxface", "Longwing searobin", "Pacific cod", "Pinnatus batfish", "French Angelfish",
        "Mahi-mahi", "Luna lion fish", "Pacific_sailfish", "Asian arowana", "Jellyfish", "Moontail bullseye",
        "Giant Grouper", "Red dragonet", "Pacific saury", "Skipjack tuna", "Lumpfish", "Sawshark",
        "Humphead wrasse", "Common mola", "Great white shark", "Blue Whale", "Sea urchin", "Turbo cornutus",
        "Giant clam" };

    static void Play()
    {
        // The countdown is made inactive, so its scripts get no Awake, Start or Update until
        // something activates it.
        GameObject countdown = Obj("Gauge_Check", false);
        Add<Gauge_Check>(countdown);
        GameObject gauge = Obj("Gauge_Activity", false);
        foreach (string zone in new[] { "BG", "Good", "Grate", "Perpect" })
            new GameObject("Gauge_Fish_" + zone).AddComponent<RectTransform>();
        Text("Gauge_Rell_Speed_Text");
        Image("Reel_Warning");
        gauge.AddComponent<AudioSource>();
        // Gauge_Control's null GameObject fields are resolved by field name. Bad_Prefab,
        // Good_Prefab and Grate_Prefab each get a prefab with their own script, and any other name
        // gets a prefab with Perpect_Ohh_Script.
        Add<Gauge_Control>(gauge, name => name == "Bad_Prefab" ? Prefab<Bad_Ohh_Script>(name)
            : name == "Good_Prefab" ? Prefab<Good_Ohh_Script>(name)
            : name == "Grate_Prefab" ? Prefab<Grate_Ohh_Script>(name) : Prefab<Perpect_Ohh_Script>(name));

        foreach (string ui in new[] { "Pause_UI", "GameOver_UI" }) Obj(ui, false).AddComponent<Animator>();
        // Named creates Reward_UI here, active, and the later Named calls return this same object.
        Named("Reward_UI").AddComponent<Animator>();
        Obj("Best_Point", false);
        foreach (string text in new[] { "Depth_Text", "Retry_Cash_Text", "Fish_Point_Text", "Fish_Name_Text",
            "Fish_Length_Text", "Fish_Weight_Text", "Exp_Text", "Gold_Text", "Cash_Text", "Deep_Text" })
            Text(text);
        foreach (string image in new[] { "Left_Touch", "Right_Touch", "Reward_Fish_Image", "Fish_Quest_Image" })
            Image(image);

        Add<Play_Bg>(new GameObject("Play_Bg"));
        Play_Entire_Control control = Add<Play_Entire_Control>(Sound("Play_Entire_Control"));
        // These fields are set after Add, which fills only fields still null and would otherwise
        // have resolved them by field name.
        control.Gauge_Check_Activity = countdown;
        control.Reward_ani = Named("Reward_UI").GetComponent<Animator>();
        control.GameOver_Ani = Named("GameOver_UI").GetComponent<Animator>();

        // The hook: a parent that moves and does not rotate, and the hook object that rotates.
        GameObject top = new GameObject("Hook_Player_Pos");
        Add<Hook_Player_Pos>(top);
        GameObject hook = Sound("Hook_Player");
        hook.transform.parent = top.transform;
        hook.tag = "Player";
        hook.AddComponent<SpriteRenderer>();
        // Against a fish's 0.8 by 0.4 box, the two colliders overlap when their centres are under
        // 0.6 apart in x and under 0.4 apart in y.
        hook.AddComponent<Collider>().size = new Vector3(0.4f, 0.4f, 1);
        Add<Hook_Player>(hook);
        Add<Game_Reward>(hook);
        Add<Hook_Fishing_Line>(new GameObject("Hook_Fishing_Line")).transform.position = new Vector3(0, 7, 0);
        Add<Play_Button_LeftRight>(new GameObject("Play_Button_LeftRight"));

        // The countdown panel's buttons: pressed only while it shows.
        Add<Gauge_Start_Button>(new GameObject("Gauge_Start_Button")).transform.parent = countdown.transform;
        // The button is parented to the inactive countdown, so Find misses it and its scripts do
        // not run until the countdown shows. Its GameObject fields become prefabs carrying
        // Low_Cash_Script.
        Add<Retry_Fishing_Button>(new GameObject("Retry_Fishing_Button"), Prefab<Low_Cash_Script>).transform.parent = countdown.transform;
        Add<Pause_MoveButton>(new GameObject("Pause_MoveButton"));
        Add<Unpause_MoveButton>(Sound("Unpause_MoveButton"));
        Add<Restart_MoveButton>(Sound("Restart_MoveButton"));
        Add<Main_MoveButton>(Sound("Main_MoveButton"));

        // The spawners, below the hook, with their prefabs.
        Add<Fish_Layer>(new GameObject("Fish_Layer"), Fish).transform.position = new Vector3(0, -5, 0);
        Add<Shellfish_Layer>(new GameObject("Shellfish_Layer"), Fish);
        Add<Long_Fish_Top>(new GameObject("Long_Fish_Top"), Prefab<Long_Fish_Prefab>).transform.position = new Vector3(0, -6, 0);
        Add<Topography_Top>(new GameObject("Topography_Top"), Prefab<Topography_Prefab>).transform.position = new Vector3(0, -7, 0);
        Bubble_Top bubbles = Add<Bubble_Top>(new GameObject("Bubble_Top"), Prefab<Bubble_Prefab>);
        // This replaces any prefab Add gave the field with one carrying Bubble_Prefab_Start_Type.
        bubbles.Prefab_Bubble_Start = Prefab<Bubble_Prefab_Start_Type>("Prefab_Bubble_Start");
        bubbles.transform.position = new Vector3(0, -6, 0);
    }

    // Fish_N (Fish_N_1 for a school's members) and Shellfish_N: tagged as Game_Reward spells the
    // fish, with a collider and the movement script of its kind.
    static GameObject Fish(string name)
    {
        // Names split at underscores: "Fish_8" is kind Fish, number 8, and "Fish_8_1" has a third
        // part, which marks a school member.
        string[] parts = name.Split('_');
        // Shellfish numbers follow the 48 fish: Shellfish_1 becomes 49, Sea urchin, and
        // Shellfish_3 becomes 51, Giant clam, the last name.
        int n = int.Parse(parts[1]) + (parts[0] == "Shellfish" ? 48 : 0);
        bool school = n == 8 || n == 17 || n == 27 || n == 41;
        // The checks go in order: a shellfish moves as Big, a school member as Group, numbers 8,
        // 17, 27 and 41 without a member suffix as Group_Top, and the rest as Base. So Fish_8_1
        // gets Group, not Group_Top.
        GameObject fish = parts[0] == "Shellfish" ? Prefab<Fish_Move_Pattern_Big>(name)
            : parts.Length == 3 ? Prefab<Fish_Move_Pattern_Group>(name)
            : school ? Prefab<Fish_Move_Pattern_Group_Top>(name) : Prefab<Fish_Move_Pattern_Base>(name);
        // The tag is "Fish", the number, an underscore and the name, for example "Fish8_Blue-lined
        // Angelfish". Shellfish tags start with "Fish" too, as in "Fish50_Turbo cornutus".
        fish.tag = "Fish" + n + "_" + FishNames[n - 1];
        fish.AddComponent<Collider>().size = new Vector3(0.8f, 0.4f, 1);
        return fish;
    }

    // A prefab carrying the script, a sprite renderer and a sound source.
    static GameObject Prefab<T>(string name) where T : MonoBehaviour, new()
    {
        // Host.Prefab makes the object outside the scene, so Find never returns it and its scripts
        // never run, except in copies Instantiate puts into the scene.
        GameObject prefab = Host.Prefab(name);
        prefab.AddComponent<SpriteRenderer>();
        prefab.AddComponent<AudioSource>();
        // The script's null GameObject fields get new prefabs named after the fields and carrying
        // Fish_Run_Point, rather than scene objects.
        Add<T>(prefab, Prefab<Fish_Run_Point>);
        return prefab;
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
        // The thirty equipment images start grey; show prints them as colour 128,128,128,255.
        for (int i = 1; i <= 30; i++) Image("Equipment_Image_" + i).color = new Color(0.5f, 0.5f, 0.5f, 1);
        for (int box = 1; box <= 30; box++)
            for (int fish = 1; fish <= 3; fish++) Text("Panel_Box_" + box + "_Fish_" + fish + "_Text");
        foreach (string stat in new[] { "CONTROL", "POWER", "SPEED" }) Text(stat + "_Value_InvenText");
        foreach (string stat in new[] { "CONTROL", "POWER", "DEPTH" }) Image(stat + "_Image");

        // Named finds the hidden panels made above, so each open button gets that panel's
        // animator.
        Add<Shop_OpenButton>(Sound("Shop_OpenButton")).ani = Named("Shop_Scroll").GetComponent<Animator>();
        Add<Book_OpenButton>(Sound("Book_OpenButton")).ani = Named("Book_Scroll").GetComponent<Animator>();
        Add<Equip_OpenButton>(Sound("Equip_OpenButton")).ani = Named("Equip_Scroll").GetComponent<Animator>();
        Add<Item_Purchase_Gold_Button>(Sound("Item_Purchase_Gold_Button")).Low_Popup_Gold_Ani = Named("Low_Popup_Gold").GetComponent<Animator>();
        Add<Item_Purchase_Cash_Button>(Sound("Item_Purchase_Cash_Button")).Low_Popup_Cash_Ani = Named("Low_Popup_Cash").GetComponent<Animator>();
        Add<Item_Purchase_Upgrade_Button>(Sound("Item_Purchase_Upgrade_Button")).Low_Popup_Gold_Ani = Named("Low_Popup_Gold").GetComponent<Animator>();
        Add<Item_Table_Close_Button>(new GameObject("Item_Table_Close_Button"));
        // This Low_Button points at the gold popup; the one added to Pearl_Low_Button below points
        // at the cash popup.
        Add<Low_Button>(new GameObject("Low_Button")).Low = Named("Low_Popup_Gold");
        GameObject pearlLow = new GameObject("Pearl_Low_Button");
        Add<Pearl_Low_Button>(pearlLow);
        // Pearl_Low_Button now carries two scripts. Click uses the first one with the method asked
        // for, so Pearl_Low_Button's own method wins over a Low_Button method of the same name.
        Add<Low_Button>(pearlLow).Low = Named("Low_Popup_Cash");
        Add<Book_Entier_Manager>(new GameObject("Book_Entier_Manager"));
        Add<Book_Item_Change_Button>(Sound("Book_Item_Change_Button"));
        // Named returns each Block_i, making it active if the scene has none yet. While Find
        // returns it, Click reports Book_Item_Change_Button's Equip_Box_i as covered.
        for (int i = 1; i <= 30; i++) Covers["Book_Item_Change_Button Equip_Box_" + i] = Named("Block_" + i);
        Add<Player_Inven_Script>(new GameObject("Player_Inven_Script"));
        Add<Equip_Item_Text>(new GameObject("Equip_Item_Text"));
        Add<Rederbord_Button>(Sound("Rederbord_Button"));
        Add<FaceBook_Button>(Sound("FaceBook_Button"));
        Add<KillBoss_Button>(Sound("KillBoss_Button"));
    }

    // The scene's object of that name, active or not, else a new active one.
    static GameObject Named(string name)
    {
        // Scene order decides: the first object of that name wins, hidden ones included. A new
        // object joins the scene active.
        foreach (GameObject g in Host.Objects)
            if (g.name == name) return g;
        return new GameObject(name);
    }

    static GameObject Obj(string name, bool active)
    {
        GameObject g = new GameObject(name);
        // An object made inactive gets no Awake until it is activated, since Host.Frame skips it.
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

    // Adds a script; its art and sound fields get blank placeholders named after them, its object
    // fields what objects makes of their names (else the scene's object of that name), and its
    // animator and image fields the scene's object of that name.
    static T Add<T>(GameObject g, Func<string, GameObject> objects = null) where T : MonoBehaviour, new()
    {
        T script = g.AddComponent<T>();
        foreach (FieldInfo f in typeof(T).GetFields())
        {
            // Only public fields are seen, since GetFields returns only those. Static fields and
            // fields already set, including every value-type field, are left alone.
            if (f.IsStatic || f.GetValue(script) != null) continue;
            if (f.FieldType == typeof(Sprite)) f.SetValue(script, new Sprite(f.Name));
            if (f.FieldType == typeof(AudioClip)) f.SetValue(script, new AudioClip(f.Name));
            // When a factory is given, it alone decides. Play and Prefab pass one, so fields
            // become prefabs rather than scene objects.
            if (f.FieldType == typeof(GameObject)) f.SetValue(script, objects != null ? objects(f.Name) : Named(f.Name));
            // If no object has that name, the first Named call creates it and GetComponent gives
            // null. The second Named call then finds the new object and adds the animator.
            if (f.FieldType == typeof(Animator)) f.SetValue(script, Named(f.Name).GetComponent<Animator>() ?? Named(f.Name).AddComponent<Animator>());
            if (f.FieldType == typeof(Image)) f.SetValue(script, Named(f.Name).GetComponent<Image>() ?? Named(f.Name).AddComponent<Image>());
        }
        return script;
    }
}
