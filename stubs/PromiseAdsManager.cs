// Stand-in for the ads service: records what it is asked to show.
using UnityEngine;

public enum GameState { MENU }

public class PromiseAdsManager : MonoBehaviour {
	public static PromiseAdsManager Instance;
	public GameState? shown;
	public bool IsMoreGamesShowing;
	void Awake() { Instance = this; }
	public void ShowAd(GameState state) {
		shown = state;
		print("ad " + state);
	}
	public void ShowMoreGamesNew() { IsMoreGamesShowing = true; }
}
