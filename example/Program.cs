/*
 * Builds a scene of stub objects and drives it by simulated taps; Tap names a new Onbtnclick
 * object after the button, sends it OnMouseDown, then advances the iTween clock so that finished
 * tweens call back.
 */
using UnityEngine;

public static class Program {
	public static Menu BuildScene() {
		new GameObject("PromiseAdsManager").AddComponent<PromiseAdsManager>();
		GameObject[] sharks = new GameObject("SelectShark").AddComponent<SelectShark>().sharks = new GameObject[5];
		for (int i = 0; i < 5; i++) {
			sharks[i] = new GameObject("shark" + (i + 1));
			// Only shark1 starts visible, which matches SelectShark starting at index zero.
			sharks[i].SetActive(i == 0);
		}
		Menu menu = new GameObject("Menu").AddComponent<Menu>();
		foreach (var field in typeof(Menu).GetFields()) field.SetValue(menu, new GameObject(field.Name));
		return menu;
	}

	public static void Tap(string name, float seconds = .3f) {
		new GameObject(name).AddComponent<Onbtnclick>().gameObject.SendMessage("OnMouseDown");
		iTween.Step(seconds);
	}

	static void Main(string[] args) {
		BuildScene().gameObject.SendMessage("Start");
		iTween.Step(2);
		foreach (string name in args) Tap(name);
	}
}
