/*
 * Store button handlers: each plays the click sound on the attached AudioSource, then passes a
 * fixed product ID string to Purchases.PurchaseItem. Three handlers buy gold packs and three buy
 * pearl packs.
 */
using UnityEngine;

public class Inapp_Button : MonoBehaviour {
	public AudioClip Button_Sound;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// The number in each method name matches the number in the product ID it sends.
	/// </summary>
	public void Gold_4800(){
		audio.PlayOneShot(Button_Sound);
		Purchases.PurchaseItem("4800_gold");	
	}

	public void Gold_30000(){
		audio.PlayOneShot(Button_Sound);
		Purchases.PurchaseItem("30000_gold");
	}

	public void Gold_162000(){
		audio.PlayOneShot(Button_Sound);
		Purchases.PurchaseItem("162000_gold");
	}

	public void Cash_32(){
		audio.PlayOneShot(Button_Sound);
		Purchases.PurchaseItem ("32_pearl");
	}
	public void Cash_192(){
		audio.PlayOneShot(Button_Sound);
		Purchases.PurchaseItem ("192_pearl");
	}
	public void Cash_1080(){
		audio.PlayOneShot(Button_Sound);
		Purchases.PurchaseItem ("1080_pearl");
	}
}
