/*
 * Slides the title pieces and the menu buttons into place one after another when the scene starts,
 * then asks the ads manager, if there is one, to show an ad for the menu state.
 */
using UnityEngine;

public class Menu : MonoBehaviour {
	
	public GameObject titleShark;
	public GameObject titleadv;
	public GameObject playbtn;
	public GameObject storebtn;
	public GameObject settingsbtn;
	public GameObject moregamesbtn;
	
	// Use this for initialization
	void Start () {
		anim();
		// The ads manager is looked up through its Instance, so the menu still runs when that
		// object is absent.
		if (PromiseAdsManager.Instance) {
			PromiseAdsManager.Instance.ShowAd(GameState.MENU);
		}
	}
	
	void anim(){
		// MoveFrom with x 15 and islocal puts each object at local x 15 and eases it back to where
		// it was placed over 0.5 s; delays rise by about 0.2 s each, so the last button starts
		// near 1 s.
		iTween.MoveFrom(titleShark,iTween.Hash("x",15,"time",.5,"delay",.01,"easetype",iTween.EaseType.easeInOutQuint,"islocal",true));
		iTween.MoveFrom(titleadv,iTween.Hash("x",15,"time",.5,"delay",.2,"easetype",iTween.EaseType.easeInOutQuint,"islocal",true));
		iTween.MoveFrom(playbtn,iTween.Hash("x",15,"time",.5,"delay",.4,"easetype",iTween.EaseType.easeInOutQuint,"islocal",true));
		iTween.MoveFrom(storebtn,iTween.Hash("x",15,"time",.5,"delay",.6,"easetype",iTween.EaseType.easeInOutQuint,"islocal",true));
		iTween.MoveFrom(settingsbtn,iTween.Hash("x",15,"time",.5,"delay",.8,"easetype",iTween.EaseType.easeInOutQuint,"islocal",true));
		iTween.MoveFrom(moregamesbtn,iTween.Hash("x",15,"time",.5,"delay",1.01,"easetype",iTween.EaseType.easeInOutQuint,"islocal",true));
		
	}
}
