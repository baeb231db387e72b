using UnityEngine;
using UnityEngine.UI;
using GooglePlayGames;

public class Main_ScoreManager : MonoBehaviour {

    //======== 기본 점수 ========//
    public static int Rock_Bream = 1;
    /// <summary>
    /// Base score value for this fish, kept static so other scripts can read it without an
    /// instance.
    /// </summary>
    public static int Bulelined_Angelfish = 2;

    //====물고기
    public static string Fish_Rock_Bream = "Rock_Bream";
    /// <summary>
    /// Name key for the same fish.
    /// </summary>
    public static string Fish_Bulelined_Angelfish = "Bulelined_Angelfish";


    // Use this for initialization
    void Start () {

    }
	
	// Update is called once per frame
	void Update () {
		
	}
}
