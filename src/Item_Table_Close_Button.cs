/*
 * Closes the gold or cash item panel by setting that panel's close flag on its Animator.
 */
using UnityEngine;

public class Item_Table_Close_Button : MonoBehaviour {

	public Animator ani_Gold;
	public Animator ani_Cash;

	public void Close_Item_Table_Gold () {
	
		ani_Gold.SetBool ("Close_Gold",true);

	}

	public void Close_Item_Table_Cash () {
		
		ani_Cash.SetBool ("Close_Cash",true);
		
	}

}
