/*
 * Drives the shop menu through the Game helpers, which click a named object's handler and then
 * read back PlayerPrefs keys, animator bools, UI text, sprites and image fills. Each test calls
 * Game.Menu() for a fresh scene; tests that need seeded data call Game.Launch(), write
 * PlayerPrefs, and then call Game.Menu(keepSave: true) so the seeded values survive. PlayerPrefs
 * holds the balances, gear and upgrade levels that the scene reads and writes. Host.Log records
 * outside calls such as social screens and opened links.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ShopTests
{
    static Animator Ani(string name) { return Game.Obj(name).GetComponent<Animator>(); }

    static float Fill(string name) { return Game.Obj(name).GetComponent<Image>().fillAmount; }

    /// <summary>
    /// Counts the items of one kind marked owned (value 1) from index from to index to, inclusive:
    /// Owned("Rod", 4, 10) checks Rod_Item_4 through Rod_Item_10, seven keys.
    /// </summary>
    static int Owned(string kind, int from, int to)
    {
        return Enumerable.Range(from, to - from + 1).Count(i => PlayerPrefs.GetInt("Fishing LOL Player_" + kind + "_Item_" + i) == 1);
    }

    [Fact]
    public void Panels_open_and_close_and_the_low_funds_popup_closes()
    {
        Game.Menu();
        foreach (string panel in new[] { "Shop", "Book", "Equip" })
        {
            Game.Click(panel + "_OpenButton", "Open_" + panel);
            Assert.True(Game.Obj(panel + "_Scroll").activeSelf);
            Assert.True(Ani(panel + "_Scroll").GetBool("Open_" + panel));
            Game.Click(panel + "_OpenButton", "Close_" + panel);
            Assert.True(Ani(panel + "_Scroll").GetBool("Close_" + panel));
        }
        // Both table-close handlers share one button, and each clears its own animator, Gold or
        // Cash.
        Game.Click("Item_Table_Close_Button", "Close_Item_Table_Gold");
        Game.Click("Item_Table_Close_Button", "Close_Item_Table_Cash");
        Assert.True(Ani("ani_Gold").GetBool("Close_Gold"));
        Assert.True(Ani("ani_Cash").GetBool("Close_Cash"));

        // A fresh menu has too little gold for the box, so this click only shows the low-funds
        // popup that Low_Click then hides.
        Game.Click("Item_Purchase_Gold_Button", "Item_Purcahse_Button");
        Assert.True(Game.Obj("Low_Popup_Gold").activeSelf);
        Game.Click("Low_Button", "Low_Click");
        Assert.False(Game.Obj("Low_Popup_Gold").activeSelf);
    }

    [Fact]
    public void Gold_gear_box_spends_720_and_equips_one_piece()
    {
        Game.Menu();
        // 719 is one below the 720 price, so the purchase must be refused and the balance left as
        // it was.
        PlayerPrefs.SetInt("FishLOL_Security_Gold", 719);
        Game.Click("Item_Purchase_Gold_Button", "Item_Purcahse_Button");
        Assert.Equal(719, PlayerPrefs.GetInt("FishLOL_Security_Gold"));
        Assert.True(Game.Obj("Low_Popup_Gold").activeSelf);
        Assert.True(Ani("Low_Popup_Gold").GetBool("Gold_Low"));

        PlayerPrefs.SetInt("FishLOL_Security_Gold", 800);
        Game.Click("Item_Purchase_Gold_Button", "Item_Purcahse_Button");
        // 800 minus the 720 price leaves 80.
        Assert.Equal(80, PlayerPrefs.GetInt("FishLOL_Security_Gold"));
        Assert.True(Ani("ani_Gold").GetBool("Open_Gold"));
        // Exactly one new piece across the three kinds at tiers 1 to 5.
        Assert.Equal(1, Owned("Rod", 1, 5) + Owned("Wheel", 1, 5) + Owned("Decoy", 1, 5));
        string stat = Game.Text("Gold_Item_Stat_Text_1");
        // The first stat label names the kind that was won: CONTROL means a rod, POWER a wheel,
        // and anything else a decoy.
        string kind = stat == "CONTROL" ? "Rod" : stat == "POWER" ? "Wheel" : "Decoy";
        int tier = PlayerPrefs.GetInt("Fishing LOL Player_" + kind + "_Item_Type");
        // Item_Type is one below the owned item index, so type 0 matches Item_1 and sprite Rod_1.
        Assert.Equal(1, PlayerPrefs.GetInt("Fishing LOL Player_" + kind + "_Item_" + (tier + 1)));
        Assert.Equal(kind + "_" + (tier + 1), Game.Sprite("Gold_Item_Random_Image"));
        // A decoy's DEPTH stat is read from the SPEED value label, and the other stats from their
        // own labels.
        Assert.Equal(Game.Text((stat == "DEPTH" ? "SPEED" : stat) + "_Value_Text"), Game.Text("Gold_Item_Stat_Text_2"));
    }

    [Fact]
    public void Pearl_gear_box_spends_12_pearls_for_the_higher_tiers()
    {
        Game.Menu();
        // 11 pearls is one short of the 12-pearl price.
        PlayerPrefs.SetInt("FishLOL_Security_Cash", 11);
        Game.Click("Item_Purchase_Cash_Button", "Item_Purcahse_Button");
        Assert.Equal(11, PlayerPrefs.GetInt("FishLOL_Security_Cash"));
        Assert.True(Game.Obj("Low_Popup_Cash").activeSelf);
        Assert.True(Ani("Low_Popup_Cash").GetBool("Cash_Low"));

        PlayerPrefs.SetInt("FishLOL_Security_Cash", 12);
        Game.Click("Item_Purchase_Cash_Button", "Item_Purcahse_Button");
        Assert.Equal(0, PlayerPrefs.GetInt("FishLOL_Security_Cash"));
        // The pearl box draws only from tiers 4 to 10; tiers 1 to 3 must stay unowned.
        Assert.Equal(1, Owned("Rod", 4, 10) + Owned("Wheel", 4, 10) + Owned("Decoy", 4, 10));
        Assert.Equal(0, Owned("Rod", 1, 3) + Owned("Wheel", 1, 3) + Owned("Decoy", 1, 3));
        Assert.Contains(Game.Text("Cash_Item_Stat_Text_1"), new[] { "CONTROL", "POWER", "DEPTH" });
    }

    [Fact]
    public void Upgrades_spend_the_price_their_label_shows_and_stop_at_the_top_or_without_gold()
    {
        Game.Menu();
        string[] names = { "Gold", "Exp", "FishSize", "Scarcity", "StartDept" };
        PlayerPrefs.SetInt("FishLOL_Security_Gold", 2000);
        // Each of the five upgrades costs 300 at level 0, so gold drops 2000, 1700, … 500. After
        // each purchase the label shows 500 for the next level and the bar fills to 0.2, checked
        // to three decimal places.
        for (int i = 0; i < 5; i++)
        {
            Assert.Equal("300", Game.Text("Upgade_Text_" + (i + 1)));
            Game.Click("Item_Purchase_Upgrade_Button", "Purcahse_" + names[i] + "_Increase_Button");
            Assert.Equal(1, PlayerPrefs.GetInt("Fishing LOL " + names[i] + "_Upgrade_Value"));
            Assert.Equal(2000 - 300 * (i + 1), PlayerPrefs.GetInt("FishLOL_Security_Gold"));
            Assert.Equal("500", Game.Text("Upgade_Text_" + (i + 1)));
            Assert.Equal(0.2f, Fill("Main_Shop_Upgrade_" + (i + 1)), 3);
        }

        // The level-2 gold upgrade costs the 500 its label showed and spends the last 500.
        Game.Click("Item_Purchase_Upgrade_Button", "Purcahse_Gold_Increase_Button");
        Assert.Equal(2, PlayerPrefs.GetInt("Fishing LOL Gold_Upgrade_Value"));
        Assert.Equal(0, PlayerPrefs.GetInt("FishLOL_Security_Gold"));
        // The next price is shown with a thousands separator.
        Assert.Equal("1,100", Game.Text("Upgade_Text_1"));

        // 1099 is one short of 1,100, so the level stays at 2, the gold is kept and the low-funds
        // popup opens.
        PlayerPrefs.SetInt("FishLOL_Security_Gold", 1099);
        Game.Click("Item_Purchase_Upgrade_Button", "Purcahse_Gold_Increase_Button");
        Assert.Equal(2, PlayerPrefs.GetInt("Fishing LOL Gold_Upgrade_Value"));
        Assert.Equal(1099, PlayerPrefs.GetInt("FishLOL_Security_Gold"));
        Assert.True(Game.Obj("Low_Popup_Gold").activeSelf);

        PlayerPrefs.SetInt("FishLOL_Security_Gold", 1000000);
        // Level 9 appears to be the top. Even with a million gold, the Exp upgrade neither rises
        // nor charges.
        PlayerPrefs.SetInt("Fishing LOL Exp_Upgrade_Value", 9);
        Game.Click("Item_Purchase_Upgrade_Button", "Purcahse_Exp_Increase_Button");
        Assert.Equal(9, PlayerPrefs.GetInt("Fishing LOL Exp_Upgrade_Value"));
        Assert.Equal(1000000, PlayerPrefs.GetInt("FishLOL_Security_Gold"));
    }

    [Fact]
    public void Collection_book_counts_catches_unlocks_boxes_and_shows_owned_and_equipped()
    {
        Game.Launch();
        PlayerPrefs.SetInt("Fishing LOL Book Fish_1", 3);
        PlayerPrefs.SetInt("Fishing LOL Book Fish_2", 4);
        PlayerPrefs.SetInt("Fishing LOL Player_Rod_Item_2", 1);
        // Menu reload keeps the seeded catches and the owned Rod_Item_2 so the book can read them.
        Game.Menu(keepSave: true);

        // Box 1 needs 3 of Fish_1 and box 2 needs 5 of Fish_2, so 3 catches complete the first box
        // and 4 leave the second short.
        Assert.Equal("3/3", Game.Text("Panel_Box_1_Fish_1_Text"));
        Assert.Equal("4/5", Game.Text("Panel_Box_2_Fish_1_Text"));
        // The starter decoy is granted on menu start, while the first wheel item is not.
        Assert.Equal(1, PlayerPrefs.GetInt("Fishing LOL Player_Decoy_Item_1"));
        Assert.Equal(0, PlayerPrefs.GetInt("Fishing LOL Player_Wheel_Item_1"));
        // Block_2 stays shown while the others checked here are hidden.
        Assert.False(Game.Obj("Block_1").activeSelf);
        Assert.True(Game.Obj("Block_2").activeSelf);
        Assert.False(Game.Obj("Block_5").activeSelf);
        // The equipped piece's image keeps full colour; an unequipped entry is dimmed to half red.
        Assert.Equal(1f, Game.Obj("Equipment_Image_5").GetComponent<Image>().color.r);
        Assert.Equal(0.5f, Game.Obj("Equipment_Image_2").GetComponent<Image>().color.r);
        // Only the first three of the 30 equip masks are active, one for each equipped piece.
        for (int mask = 1; mask <= 30; mask++)
            Assert.Equal(mask <= 3, Game.Obj("Equip_Mask_" + mask).activeSelf);
    }

    [Fact]
    public void Equip_from_the_book_moves_the_masks_and_resaves_the_gear_for_play()
    {
        Game.Launch();
        PlayerPrefs.SetInt("Fishing LOL Player_Rod_Item_2", 1);
        Game.Menu(keepSave: true);
        // Before the switch, the rod's saved snap speed belongs to the starter rod.
        Assert.Equal(0.41f, PlayerPrefs.GetFloat("Fishing LOL RodItem Hook_Snap_Speed"));
        // Equip_Box_5 equips the second rod, so its type becomes 1 and the mask moves from entry 3
        // to entry 5.
        Game.Click("Book_Item_Change_Button", "Equip_Box_5");
        Assert.Equal(1, PlayerPrefs.GetInt("Fishing LOL Player_Rod_Item_Type"));
        Assert.True(Game.Obj("Equip_Mask_5").activeSelf);
        Assert.False(Game.Obj("Equip_Mask_3").activeSelf);
        // Equipping rewrites the play value at once, without a menu reload.
        Assert.Equal(0.43f, PlayerPrefs.GetFloat("Fishing LOL RodItem Hook_Snap_Speed"));
        Assert.NotEmpty(Game.Obj("Book_Item_Change_Button").GetComponent<AudioSource>().Played);
    }

    [Fact]
    public void Gear_and_upgrade_values_are_saved_for_play_at_menu_start_and_on_an_upgrade()
    {
        Game.Launch();
        PlayerPrefs.SetInt("FishLOL_FisrtGame", 1);
        // Wheel type 3 and gold upgrade level 2 are seeded; the menu start must turn them into the
        // float values the game reads during play.
        PlayerPrefs.SetInt("Fishing LOL Player_Wheel_Item_Type", 3);
        PlayerPrefs.SetInt("Fishing LOL Gold_Upgrade_Value", 2);
        Game.Menu(keepSave: true);
        Assert.Equal(1.22f, PlayerPrefs.GetFloat("Fishing LOL WheelItem Perpect_Reward_Move"));
        Assert.Equal(0.1f, PlayerPrefs.GetFloat("Fishing LOL WheelItem Resistance_Value"));
        Assert.Equal(0.41f, PlayerPrefs.GetFloat("Fishing LOL RodItem Hook_Snap_Speed"));
        Assert.Equal(1.51f, PlayerPrefs.GetFloat("Fishing LOL Upgrade_Inform Gold_Increase_Value"));
        Assert.Equal(1.26f, PlayerPrefs.GetFloat("Fishing LOL Upgrade_Inform Exp_Increase_Value"));

        // 1,100 is exactly the level-3 price, so the upgrade goes through and rewrites
        // Gold_Increase_Value.
        PlayerPrefs.SetInt("FishLOL_Security_Gold", 1100);
        Game.Click("Item_Purchase_Upgrade_Button", "Purcahse_Gold_Increase_Button");
        Assert.Equal(1.68f, PlayerPrefs.GetFloat("Fishing LOL Upgrade_Inform Gold_Increase_Value"));
    }

    [Fact]
    public void Equipment_panel_shows_bars_icons_and_stats_of_the_equipped_gear()
    {
        Game.Launch();
        PlayerPrefs.SetInt("FishLOL_FisrtGame", 1);
        PlayerPrefs.SetInt("Fishing LOL Player_Wheel_Item_Type", 3);
        Game.Menu(keepSave: true);
        // Wheel type 3 is the fourth wheel, so its sprite is Wheel_4, while the rod stays at
        // Rod_1.
        Assert.Equal(0.6f, Fill("Player_Wheel_Bar_1"));
        Assert.Equal(0.5f, Fill("Player_Wheel_Bar_3"));
        Assert.Equal("Wheel_4", Game.Sprite("POWER_Image"));
        Assert.Equal("Rod_1", Game.Sprite("CONTROL_Image"));
        // The inventory and main POWER labels show the same equipped value.
        Assert.Equal("39", Game.Text("POWER_Value_InvenText"));
        Assert.Equal("39", Game.Text("POWER_Value_Text"));
        Assert.Equal("21", Game.Text("CONTROL_Value_InvenText"));
    }

    [Fact]
    public void Games_service_screens_and_social_links()
    {
        Game.Menu();
        Game.Click("Rederbord_Button", "Achievement_Button");
        Game.Click("Rederbord_Button", "Leaderboard_Button");
        // One button hosts both link handlers; each one leaves an OpenURL line in Host.Log.
        Game.Click("FaceBook_Button", "FaceBook_Renvelix_Action");
        Game.Click("FaceBook_Button", "FaceBook_Home_Action");
        Assert.Contains("Social: achievements screen", Host.Log);
        Assert.Contains("Social: leaderboard screen", Host.Log);
        Assert.Contains("OpenURL https://www.facebook.com/SampleStudio.GamePage", Host.Log);
        Assert.Contains("OpenURL https://www.facebook.com/", Host.Log);
    }

    [Fact]
    public void Promo_pays_once_and_always_opens_the_store_page()
    {
        Game.Menu();
        // The promo is clicked twice. The reward of 2500 gold and 8 pearls is paid once, but the
        // store page opens on both clicks.
        Game.Click("KillBoss_Button", "KilbossGoogle");
        Game.Click("KillBoss_Button", "KilbossGoogle");
        Assert.Equal(2500, PlayerPrefs.GetInt("FishLOL_Security_Gold"));
        Assert.Equal(8, PlayerPrefs.GetInt("FishLOL_Security_Cash"));
        Assert.Equal(2, Host.Log.Count(l => l.StartsWith("OpenURL https://play.google.com/")));
        Assert.True(Game.Obj("KiollBoss_Point").activeSelf);

        // Reloading with the save kept hides the promo marker, so the claim persists.
        Game.Menu(keepSave: true);
        Assert.False(Game.Obj("KiollBoss_Point").activeSelf);
    }
}
