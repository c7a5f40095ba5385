/*
 * Drives the menu through the stub scene with xUnit: each test builds a fresh scene, clears the
 * recorded level and SKU, taps buttons and checks what the stubs recorded. iTween's tweens and
 * clock and kk_theme are static and are not reset.
 */
using UnityEngine;
using Xunit;

public class MenuTests {
	Menu menu = Program.BuildScene();
	string Level => Application.loadedLevelName;

	public MenuTests() { Application.loadedLevelName = GoogleIAB.lastSku = null; }

	[Fact]
	public void Intro() {
		menu.gameObject.SendMessage("Start");
		iTween.Step(1.5f);
		Assert.Single(iTween.tweens);
		Assert.Equal(GameState.MENU, PromiseAdsManager.Instance.shown);
		Program.BuildScene();
		PromiseAdsManager ads = PromiseAdsManager.Instance;
		// With Instance nulled, Start must not throw and must show nothing on the new manager.
		PromiseAdsManager.Instance = null;
		menu.gameObject.SendMessage("Start");
		Assert.Null(ads.shown);
	}

	[Fact]
	public void ActsAfterPunch() {
		// The level changes only when the punch tween completes on the Step clock, not at the tap;
		// the extra tap adds another .3 seconds.
		Program.Tap("playbtn", .1f);
		Assert.Null(Level);
		iTween.Step(.15f);
		Program.Tap("nosuchbtn");
		Assert.Equal("Themeselnew", Level);
	}

	[Theory]
	[InlineData("settingsbtn", "Settings")]
	[InlineData("storebtn", "Store")]
	[InlineData("homebtn", "Menu")]
	public void Navigation(string button, string level) {
		Program.Tap(button);
		Assert.Equal(level, Level);
	}

	[Theory]
	[InlineData("surfacebtn", 1)]
	[InlineData("underwaterbtn", 2)]
	public void Theme(string button, int theme) {
		Program.Tap(button);
		Assert.Equal(theme, StaticVariables.kk_theme);
		Assert.Equal("Sharkselection", Level);
	}

	[Fact]
	public void MoreGames() {
		// While the more-games screen is flagged as showing, playbtn loads nothing.
		Program.Tap("moregamesbtn");
		Program.Tap("playbtn");
		Assert.Null(Level);
	}

	[Theory]
	[InlineData("noadsbuy", 0)]
	[InlineData("unlocksharks", 1)]
	[InlineData("unlockall", 2)]
	[InlineData("shark3buy", 1)]
	public void Purchase(string button, int sku) {
		Program.Tap(button);
		Assert.Equal(IntegerInApps.Instance.allSkus[sku], GoogleIAB.lastSku);
	}

	[Fact]
	public void Arrows() {
		Program.Tap("leftarrow");
		// Left at index 0 is ignored and the fifth right stops at index 4, so the last left leaves
		// index 3 active.
		for (int i = 0; i < 5; i++) Program.Tap("rightarrow");
		Program.Tap("leftarrow");
		Assert.Equal(new[] { false, false, false, true, false }, System.Array.ConvertAll(SelectShark.obj.sharks, s => s.activeSelf));
	}

	[Fact]
	public void OnlyFreeSharkLoadsGame() {
		Program.Tap("shark3");
		Assert.Null(Level);
		Program.Tap("shark1");
		Assert.Equal("Game", Level);
	}
}
