/*
 * Turns a press on a collider into an action chosen by the object's name: a short punch-scale
 * plays first, and only when it ends does the name pick a scene to load, a theme to set, a
 * purchase to start or a shark-selection call.
 */
using UnityEngine;

public class Onbtnclick : MonoBehaviour {

	private int nextlevel;
	private string btnn;
	
	void Start () {

	}
	
	void OnMouseDown(){
		// The oncomplete callback targets this object, so the action runs once the 0.2 s punch
		// finishes, not on release.
		iTween.PunchScale(gameObject,iTween.Hash("x",0.5,"y",0.5,"time",0.2,"islocal",true,"oncomplete","OnMouseUpAsButtonkk","OnCompleteTarget",gameObject));
		// The name saved here is what the delayed callback switches on.
		btnn = gameObject.name;
	}
	
	
	void OnMouseUpAsButtonkk () {
		
		// Presses are dropped while the more-games view is up.
		if(PromiseAdsManager.Instance && PromiseAdsManager.Instance.IsMoreGamesShowing) { return; }
		print("btn====="+btnn);
		switch(btnn){
		
		case "surfacebtn":
			// Theme 1 for surface, 2 for underwater; both go on to the same selection scene.
			StaticVariables.kk_theme = 1;
			Application.LoadLevel("Sharkselection");
		break;
		
		case "underwaterbtn":
			StaticVariables.kk_theme = 2;
			Application.LoadLevel("Sharkselection");
		break;
		
		case "moregamesbtn":
			if(PromiseAdsManager.Instance) { PromiseAdsManager.Instance.ShowMoreGamesNew(); }
		break;
	
		case "playbtn":			
			Application.LoadLevel("Themeselnew");
		break;
		
		case "leftarrow":
			SelectShark.obj.leftMove();
		break;
		
		case "rightarrow":
			SelectShark.obj.rightMove();
			print("klklkkl");
		break;
		
		case "settingsbtn":
			Application.LoadLevel("Settings");
		break;
		
		case "storebtn":
			Application.LoadLevel("Store");
			break;
			
		case "homebtn":			
			Application.LoadLevel("Menu");
		break;
		
		case "noadsbuy":
		// SKU slots 0, 1 and 2 belong to no-ads, unlock sharks and unlock all.
		GoogleIAB.purchaseProduct(IntegerInApps.Instance.allSkus[0]);	
			break;
		case "unlocksharks":
			GoogleIAB.purchaseProduct(IntegerInApps.Instance.allSkus[1]);	
			break;
		case "unlockall":
			GoogleIAB.purchaseProduct(IntegerInApps.Instance.allSkus[2]);
			break;
		case "shark1":
			// Shark buttons pass their own name on; any name not listed does nothing.
			SelectShark.obj.checkshark(btnn);
			break;
		case "shark2":
			SelectShark.obj.checkshark(btnn);
			break;
		
		case "shark3":
			SelectShark.obj.checkshark(btnn);
			break;
		
		case "shark4":
			SelectShark.obj.checkshark(btnn);
			break;
		
		case "shark5":
			SelectShark.obj.checkshark(btnn);
			break;	
		case "shark2buy":
			SelectShark.obj.buysharks(btnn);
			break;
		case "shark3buy":
			SelectShark.obj.buysharks(btnn);
			break;
		case "shark4buy":
			SelectShark.obj.buysharks(btnn);
			break;
		case "shark5buy":
			SelectShark.obj.buysharks(btnn);
			break;
					
		}
	}	
	
}
