using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Steps the DetailView image through six sprites. Each ChangeToImage call advances a counter, and
/// Update assigns the sprite for the current value every frame. When the counter reaches 6, Update
/// shows the first sprite again, resets the counter and hides Detail_Image, so the next showing
/// starts from Detail_0.
/// </summary>
public class Main_Detail_Image : MonoBehaviour {

	public Sprite Detail_0;
	public Sprite Detail_1;
	public Sprite Detail_2;
	public Sprite Detail_3;
	public Sprite Detail_4;
	public Sprite Detail_5;

	public GameObject Detail_Image;

	int Number;

	void Start () {

		Number = 0;

	}

	void Update () {
	
		if(Number == 0){
			
			GameObject.Find ("DetailView").GetComponent<Image>().sprite = Detail_0;
			
		}
		
		if(Number == 1){
			
			GameObject.Find ("DetailView").GetComponent<Image>().sprite = Detail_1;
			
		}

		if(Number == 2){
			
			GameObject.Find ("DetailView").GetComponent<Image>().sprite = Detail_2;
			
		}
		
		if(Number == 3){
			
			GameObject.Find ("DetailView").GetComponent<Image>().sprite = Detail_3;
			
		}

		if(Number == 4){
			
			GameObject.Find ("DetailView").GetComponent<Image>().sprite = Detail_4;
			
		}

		if(Number == 5){
			
			GameObject.Find ("DetailView").GetComponent<Image>().sprite = Detail_5;
			
		}

		// Reached on the sixth advance, after Detail_5 has been shown.
		if(Number == 6){
			
			GameObject.Find ("DetailView").GetComponent<Image>().sprite = Detail_0;

			Number = 0;
			Detail_Image.SetActive(false);
			
		}

	}

	public void ChangeToImage(){

		Number ++;

	}

}
