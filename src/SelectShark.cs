/*
 * Steps through the shark objects one at a time and starts or buys one; obj holds the most
 * recently awakened instance.
 */
using UnityEngine;

public class SelectShark : MonoBehaviour {

	public static SelectShark obj;
	public GameObject[] sharks;
	private int shown;
	
	void Awake () {
		obj = this;
	}
	
	public void leftMove(){
		if(shown > 0) show(shown - 1);
	}
	
	public void rightMove(){
		if(shown < sharks.Length - 1) show(shown + 1);
	}
	
	/// <summary>
	/// Hides sharks[shown] before showing the new one, so a single active shark stays single.
	/// </summary>
	void show(int index){
		sharks[shown].SetActive(false);
		shown = index;
		sharks[shown].SetActive(true);
	}
	
	// Only shark1 is free; the others stay locked until bought.
	public void checkshark(string name){
		if(name == "shark1") Application.LoadLevel("Game");
	}
	
	public void buysharks(string name){
		// The name is not used, so every shark button buys allSkus[1].
		GoogleIAB.purchaseProduct(IntegerInApps.Instance.allSkus[1]);
	}
}
