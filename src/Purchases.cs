using UnityEngine;

/// <summary>
/// Buys an in-app pack from the store. A product id names its pack as amount and kind,
/// "4800_gold" or "32_pearl"; when the store says paid, the amount is added to the saved gold or
/// pearls (cash), the same keys the menu shows.
/// </summary>
public static class Purchases {

	public static void PurchaseItem (string productId) {

		if (!Store.Buy(productId)) {
			return;
		}

		string[] pack = productId.Split('_');
		string key = pack[1] == "gold" ? "FishLOL_Security_Gold" : "FishLOL_Security_Cash";

		PlayerPrefs.SetInt(key, PlayerPrefs.GetInt(key) + int.Parse(pack[0]));

	}

}
