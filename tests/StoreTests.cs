/*
 * Checks that in-app packs add gold or pearls only after the store reports payment. By default the
 * store answers unpaid, and Store.AnswerPaidForTest(true) switches it to paid.
 */
using UnityEngine;
using Xunit;

public class StoreTests
{
    [Fact]
    public void Packs_credit_gold_or_pearls_only_when_paid()
    {
        Game.Menu();
        PlayerPrefs.SetInt("FishLOL_Security_Gold", 100);
        PlayerPrefs.SetInt("FishLOL_Security_Cash", 5);
        // While unpaid, both packs leave the balances of 100 gold and 5 pearls unchanged and log
        // the refusal.
        Game.Click("Inapp_Button", "Gold_4800");
        Game.Click("Inapp_Button", "Cash_32");
        Assert.Equal(100, PlayerPrefs.GetInt("FishLOL_Security_Gold"));
        Assert.Equal(5, PlayerPrefs.GetInt("FishLOL_Security_Cash"));
        Assert.Contains("Store: 4800_gold, not paid", Host.Log);

        Store.AnswerPaidForTest(true);
        // Once paid, 162000 is added to the 100 already held, giving 162100. The pearls stay at 5
        // until the pearl pack adds 1080, giving 1085.
        Game.Click("Inapp_Button", "Gold_162000");
        Assert.Equal(162100, PlayerPrefs.GetInt("FishLOL_Security_Gold"));
        Assert.Equal(5, PlayerPrefs.GetInt("FishLOL_Security_Cash"));
        Game.Click("Inapp_Button", "Cash_1080");
        Assert.Equal(1085, PlayerPrefs.GetInt("FishLOL_Security_Cash"));
        Assert.Equal("162,100", Game.Text("Gold_Text"));
    }
}
