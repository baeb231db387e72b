/*
 * Shows the retry price from PlayerPrefs, refreshed every frame. On press it either pays that
 * price from the stored cash balance and sets the shared retry flag, or spawns a low-cash notice.
 */
using UnityEngine;

public class Retry_Fishing_Button : MonoBehaviour 
{
	public GameObject Low_Cash;
	
	private int FishLOL_Cash;
	private int Cash_Cost;
	private UnityEngine.UI.Text Retry_Cash_Text;
	// Use this for initialization
	void Start () 
	{
		Retry_Cash_Text = GameObject.Find("Retry_Cash_Text").GetComponent<UnityEngine.UI.Text>();
	}
	
	// Update is called once per frame
	void Update () 
	{
		Cash_Cost = PlayerPrefs.GetInt("FishLOL_Retry_Cash");
		
		Retry_Cash_Text.text = "x"+Cash_Cost.ToString("N0");
	}
	
	public void Retry_Fishing()
	{
		FishLOL_Cash = PlayerPrefs.GetInt("FishLOL_Security_Cash");
		
		// Cash_Cost holds the value read by the latest Update.
		if (FishLOL_Cash >= Cash_Cost)
		{
			PlayerPrefs.SetInt("FishLOL_Security_Cash", FishLOL_Cash - Cash_Cost);
			Play_Entire_Control.Retry_Fishing_Bool = true;
		}
		else if (FishLOL_Cash < Cash_Cost)
		{
			Low_Cash_Prefab();
		}
	}
	
	void Low_Cash_Prefab()
	{
		Vector3 tempVector = new Vector3(-0.25f,-2f,0);
		Instantiate(Low_Cash, tempVector, Quaternion.Euler (0,0,0));
	}
}
