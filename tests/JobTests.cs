/*
 * Plays each calculator job through the example's Scene, using the same event lines a host would
 * send, then checks script fields, UI components and what went to standard output or error. Each
 * test builds a fresh Scene and gets its own preferences file. Tests run one at a time because the
 * engine stub's object list, time, touches and the preferences path are all static. Play runs the
 * events, Caught swaps a console stream around them, and Rows and Craft are shorthands for the
 * crafting calculator's row list and its three-step recipe entry.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>One test for each job of ../shared/JOBS.md, then the rules they rest on, each played on
/// the scene that the example builds, with the example's event lines.</summary>
public class JobTests
{
	/// <summary>
	/// Not readonly, because the restart test replaces it with a second Scene that reads the same
	/// preferences file.
	/// </summary>
	Scene scene;

	public JobTests()
	{
		// A new temporary file for each test, so a setting stored by one test or by a real run
		// never shows up in another.
		PlayerPrefs.path = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid() + ".txt");
		scene = new Scene();
	}

	/// <summary>
	/// Most events return "", so the joined result holds only show screens and "cannot read"
	/// messages.
	/// </summary>
	string Play(params string[] lines) => string.Concat(lines.Select(scene.Run));

	/// <summary>Plays the lines with standard output or error caught, and returns what was written.</summary>
	string Caught(bool error, params string[] lines)
	{
		// The swap is undone in finally, so a failing Run still leaves the console as it was.
		var writer = new StringWriter();
		var old = error ? Console.Error : Console.Out;
		if (error) Console.SetError(writer); else Console.SetOut(writer);
		try { Play(lines); }
		finally { if (error) Console.SetError(old); else Console.SetOut(old); }
		return writer.ToString();
	}

	/// <summary>
	/// Trim drops the "\r" that WriteLine leaves on Windows, so a line matches on any platform.
	/// </summary>
	static int Count(string output, string line) => output.Split('\n').Count(l => l.Trim() == line);

	/// <summary>
	/// Each row is a clone of one of calculator's prefabs, which Scene gave an AmountTxt child, and
	/// Instantiate copies that child, so Find always has a match here.
	/// </summary>
	string[] Rows() => scene.Get<calculator>().parentGO.transform.Cast<Transform>()
		.Select(r => r.gameObject.name + " " + r.Find("AmountTxt").GetComponent<Text>().text).ToArray();

	/// <summary>
	/// Clicks the item, types the amount into the selector's input and closes the menu; Run plays a
	/// frame after each of the three lines.
	/// </summary>
	string[] Craft(string item, string amount) => new[] { "calculator " + item, "set itemSelector.input " + amount, "calculator CloseAmountMenu" };

	// 1. Crafting calculator
	[Fact]
	public void GunPowderTimesThreeListsItsResourcesAndSmelting()
	{
		Play("calculator GunPowder");
		Assert.True(scene.Get<calculator>().amountMenu.activeSelf);
		Play("set itemSelector.input 3", "calculator CloseAmountMenu");
		var calc = scene.Get<calculator>();
		Assert.Equal("X3 Gun Powder:\nTotal Items Crafted: 30", calc.SelectedItem.text);
		// Rows come out in the order they were parented: the two resources first, then the
		// smelting row.
		Assert.Equal(new[] { "MainsulfurTxt(Clone) x60", "MaincoalTxt(Clone) x90", "smeltBlock(Clone) x150" }, Rows());
		Assert.Equal("0hours 0min 6s", calc.craftTime);
		Assert.False(calc.amountMenu.activeSelf);
		// The stub Animator keeps every trigger, so Last is the one most recently fired.
		Assert.Equal("CloseItemMenu", scene.Get<UIController>().ItemMenuAnim.triggers.Last());
	}

	[Fact]
	public void SecondRecipeReplacesTheRowsAndOneWithoutOreHasNoSmeltingRow()
	{
		Play(Craft("Rockets", "5"));
		Assert.Contains("clothTxt(Clone) x38", Rows());
		Assert.Contains("animalFatTxt(Clone) x114", Rows());
		Assert.Equal("smeltBlock(Clone) x20000", Rows().Last());

		// The earlier rows are destroyed only at the end of a frame, and Run plays a frame after
		// the click, so Rows no longer lists them.
		Play(Craft("StoneWall", "25"));
		Assert.Equal(new[] { "MainstoneTxt(Clone) x37500" }, Rows());
		Assert.Equal("1hours 15min 0s", scene.Get<calculator>().craftTime);
	}

	[Fact]
	public void EmptiedOrMinusAmountFieldKeepsTheLastAmount()
	{
		Play(Craft("GunPowder", "3"));
		Play(Craft("Bandage", ""));
		Assert.StartsWith("X3 Bandage:", scene.Get<calculator>().SelectedItem.text);
		// An empty string means no script method threw while the "-" amount was played.
		Assert.Equal("", Caught(true, Craft("Bandage", "-")));
		Assert.StartsWith("X3 Bandage:", scene.Get<calculator>().SelectedItem.text);
	}

	// 2. Building cost calculator
	[Fact]
	public void ThreeStoneFoundationsCostWoodAndStone()
	{
		Play("buildCalculator OpenTier", "buildCalculator Level2", "buildCalculator IncrementAmmount", "buildCalculator IncrementAmmount", "buildCalculator New");
		var build = scene.Get<buildCalculator>();
		Assert.False(build.tierPanel.activeSelf);
		Assert.Equal(new[] { "150", "900", "3" }, new[] { build.woodText.text, build.stoneText.text, build.ammountTxt.text });
		Assert.Equal("New: 3 Foundation\n(Stone)\n", build.infoTxt.text);

		// Reset is clicked first, so the new foundation stairs cost is read without the earlier
		// foundations added in.
		Play("buildCalculator Reset", "buildCalculator FoundationStairs", "buildCalculator Level4", "buildCalculator New");
		Assert.Equal(new[] { 75, 39 }, new[] { build.wood, build.hq });
	}

	[Fact]
	public void AmountNeverBelowOneAndResetKeepsTypeTierAndAmount()
	{
		// DecrementAmmount is clicked while the amount is 1, and the amount still reads 1
		// afterwards.
		Play("buildCalculator DecrementAmmount", "buildCalculator OpenType", "buildCalculator Wall", "buildCalculator Level3", "buildCalculator New");
		var build = scene.Get<buildCalculator>();
		Assert.False(build.typePanel.activeSelf);
		Assert.Equal(new[] { 1, 50, 200 }, new[] { build.ammount, build.wood, build.metal });

		Play("buildCalculator IncrementAmmount", "buildCalculator Reset");
		// Reset clears the costs and the info text, but keeps the amount, type and tier labels.
		Assert.Equal(new[] { "0", "0", "" }, new[] { build.woodText.text, build.metalText.text, build.infoTxt.text });
		Assert.Equal(new[] { "2", "Wall", "Sheet Metal" }, new[] { build.ammountTxt.text, build.typeText.text, build.levelText.text });
	}

	// 3. Upkeep calculator
	[Fact]
	public void FourStoneFoundationsReplaceThePlaceholder()
	{
		// Set writes straight to the Text component behind amountTxt, which Fill created.
		Play("set upKeepCalc.amountTxt 4", "upKeepCalc Stone", "upKeepCalc OpenPanel", "upKeepCalc Foundation");
		var upKeep = scene.Get<upKeepCalc>();
		Assert.Equal(120, upKeep.stone);
		Assert.Equal("120", upKeep.stoneTxt.text);
		Assert.Equal("4 Foundation\n(stone)\n", upKeep.text.text);
		Assert.Equal(new[] { "open", "close" }, upKeep.menuAnim.triggers);
	}

	[Fact]
	public void OneTierButtonSelectedAndDoorsIgnoreTheTier()
	{
		var upKeep = scene.Get<upKeepCalc>();
		Button[] buttons = { upKeep.twigBtn, upKeep.woodBtn, upKeep.stoneBtn, upKeep.metalBtn, upKeep.armoredBtn };
		// Color is a record struct, so == compares the channel values, not references.
		Button[] Selected() => buttons.Where(b => b.GetComponent<Image>().color == upKeep.selectedBtn).ToArray();
		// Only twig is selected before any click, after the Start calls of the Scene's first
		// frame.
		Assert.Equal(new[] { upKeep.twigBtn }, Selected());
		Play("upKeepCalc Stone", "upKeepCalc Armored");
		Assert.Equal(new[] { upKeep.armoredBtn }, Selected());

		Play("set upKeepCalc.amountTxt 2", "upKeepCalc DoubleMetalDoor");
		// The door costs the same with the armored tier selected as it would with any other tier.
		Assert.Equal(new[] { 120, 60, 0 }, new[] { upKeep.wood, upKeep.metal, upKeep.highQualityMetal });
		Assert.Equal("2 Double Metal Door\n", upKeep.text.text);
	}

	[Fact]
	public void TemplateResetAndDropDown()
	{
		Play("upKeepCalc Stone", "upKeepCalc Template4w1hBOX");
		var upKeep = scene.Get<upKeepCalc>();
		Assert.Equal(411, upKeep.stone);

		Play("upKeepCalc Reset");
		// The placeholder is the text that Scene puts in the field before the first frame.
		Assert.Equal("Select ADD and add buildings", upKeep.text.text);
		Assert.Equal(new[] { 0, 0, 0, 0 }, new[] { upKeep.wood, upKeep.stone, upKeep.metal, upKeep.highQualityMetal });
		Assert.Equal("0", upKeep.stoneTxt.text);

		// Three clicks in a row show that each DropDown alternates between "down" and "up".
		Play("upKeepCalc DropDown", "upKeepCalc DropDown", "upKeepCalc DropDown");
		Assert.Equal(new[] { "down", "up", "down" }, upKeep.dropDown.triggers);
		Assert.Equal(new[] { "down", "up", "down" }, upKeep.arrow.triggers);
	}

	[Fact]
	public void MinusAmountTextCountsAsZero()
	{
		Play("set upKeepCalc.amountTxt 4");
		// A "-" amount counts as 0 and writes nothing to standard error.
		Assert.Equal("", Caught(true, "set upKeepCalc.amountTxt -", "upKeepCalc Foundation"));
		Assert.Equal(0, scene.Get<upKeepCalc>().wood);
		Assert.Equal("0 Foundation\n(twig)\n", scene.Get<upKeepCalc>().text.text);
	}

	// 4. Raid calculator
	[Fact]
	public void ThreeStoneWallsNeedExplosives()
	{
		// Set splits the target off at the first space only, so the string field receives "Stone
		// Wall" with its space. The Text fields change only after UpdateTxt.
		Play("set raidCalculator.selectedBuldingType Stone Wall", "set raidCalculator.wallAmountStone 3", "raidCalculator Calculate", "raidCalculator UpdateTxt");
		var raid = scene.Get<raidCalculator>();
		string[] Shown() => new[] { raid.rocketsTxt, raid.hvRocketsTxt, raid.timedExplosivesTxt, raid.satchelChargeTxt, raid.beanCanGrenadeTxt }.Select(t => t.text).ToArray();
		Assert.Equal(new[] { "12", "48", "6", "30", "138" }, Shown());

		Play("raidCalculator ResetValues", "raidCalculator UpdateTxt");
		Assert.Equal(new[] { "0", "0", "0", "0", "0" }, Shown());
	}

	[Fact]
	public void RaidTotalsAddUpAndAnUnknownTypeAddsNothing()
	{
		// Calculate is clicked twice and every total doubles (12 becomes 24), so each click adds
		// to the totals.
		Play("set raidCalculator.selectedBuldingType Stone Wall", "set raidCalculator.wallAmountStone 3", "raidCalculator Calculate", "raidCalculator Calculate");
		var raid = scene.Get<raidCalculator>();
		Assert.Equal(new[] { 24, 96, 12, 60, 276 }, new[] { raid.rockets, raid.hvRockets, raid.timedExplosive, raid.satchelCharge, raid.beanCanGrenade });

		Play("set raidCalculator.selectedBuldingType Stone Floor", "raidCalculator Calculate");
		// Rockets stays 24, so the unknown "Stone Floor" type added nothing.
		Assert.Equal(24, raid.rockets);
	}

	// 5. Menus
	[Fact]
	public void MenusOpenAndClose()
	{
		var ui = scene.Get<UIController>();
		foreach (var (menu, panel) in new[] { ("BuildMenu", ui.buildMenu), ("UpKeep", ui.upKeepMenu), ("Research", ui.researchMenu), ("Items", ui.itemMenu), ("Settings", ui.settingsMenu) })
		{
			Play("UIController Open" + menu);
			Assert.True(panel.activeSelf, menu);
			Play("UIController Close" + menu);
			Assert.False(panel.activeSelf, menu);
		}
		// HUOM starts active because Fill leaves only HUOM and parentGO active.
		Play("UIController CloseHUOM", "UIController OpenMenu");
		Assert.False(ui.HUOM.activeSelf);
		Assert.Equal("OpenItemMenu", ui.ItemMenuAnim.triggers.Last());
		Play("UIController CloseMenu");
		Assert.Equal("CloseItemMenu", ui.ItemMenuAnim.triggers.Last());
	}

	// 6. Ads setting
	[Fact]
	public void AdsSettingIsStoredAndReadAfterARestart()
	{
		// A wait of 2.1 is Math.Round(2.1 × 60) = 126 frames, past the 2-second origTargetTime
		// that Scene sets.
		Play("set UIController.adsToggle off", "wait 2.1");
		// A default of -1 tells a missing key apart from a stored 0.
		Assert.Equal(0, PlayerPrefs.GetInt("toggle", -1));
		Assert.False(scene.Get<UIController>().adsOn);

		// The new Scene clears the engine but keeps PlayerPrefs.path, so it reads the same file,
		// as after a restart.
		scene = new Scene();
		var ui = scene.Get<UIController>();
		Assert.False(ui.adsOn);
		Assert.False(ui.adsToggle.isOn);
	}

	[Fact]
	public void AdsSettingIsStoredOnlyOnceTheIntervalHasPassed()
	{
		// A wait of 1.5 is 90 frames, still short of 2 s, so nothing is stored yet.
		Play("set UIController.adsToggle off", "wait 1.5");
		Assert.Equal(-1, PlayerPrefs.GetInt("toggle", -1));
		Assert.True(scene.Get<UIController>().adsOn);

		// After 0.6 s more (2.1 s in all) the earlier "off" is stored as 0; the "on" is stored
		// only another 2.1 s later.
		Play("wait 0.6", "set UIController.adsToggle on", "wait 1.5");
		Assert.Equal(0, PlayerPrefs.GetInt("toggle", -1));
		Play("wait 0.6");
		Assert.Equal(1, PlayerPrefs.GetInt("toggle", -1));
		Assert.True(scene.Get<UIController>().adsOn);
	}

	// 7. Ads
	[Fact]
	public void EveryFifthCallShowsAnAd()
	{
		var output = Caught(false, Enumerable.Repeat("AdvertisementManager showAdWithTimes", 10).ToArray());
		Assert.Equal(new[] { "adNotShowed", "adNotShowed", "adNotShowed", "adNotShowed", "[ad service stand-in] an ad is shown", "adShowed" },
			output.Split('\n').Take(6).Select(l => l.Trim()));
		// Two shows in ten calls: the fifth and the tenth.
		Assert.Equal(2, Count(output, "adShowed"));
	}

	[Fact]
	public void NoAdsWhileAdsAreOff()
	{
		// Ads are stored as off before the percentage is raised to 100, so any ad shown would come
		// from the percentage and not from noAds.
		Play("set UIController.adsToggle off", "wait 2.1", "set AdvertisementManager.adPercentage 100");
		Assert.True(scene.Get<AdvertisementManager>().noAds);
		var output = Caught(false, Enumerable.Repeat("AdvertisementManager showAdWithTimes", 10)
			.Concat(Enumerable.Repeat("AdvertisementManager showAdWithPercentage", 10)).ToArray());
		Assert.Equal(0, Count(output, "adShowed"));
	}

	[Fact]
	public void HundredPercentAlwaysShowsAndZeroNever()
	{
		// Seeding the stub Random makes the 500 draws the same on every run.
		UnityEngine.Random.InitState(7);
		var calls = Enumerable.Repeat("AdvertisementManager showAdWithPercentage", 500).ToArray();
		Play("set AdvertisementManager.adPercentage 100");
		Assert.Equal(500, Count(Caught(false, calls), "adShowed"));
		Play("set AdvertisementManager.adPercentage 0");
		Assert.Equal(0, Count(Caught(false, calls), "adShowed"));
	}

	// 8. Camera orbit
	[Fact]
	public void OneFingerDragTurnsTheCameraAndTwoDoNothing()
	{
		Play("drag 10 4");
		// The stub's Transform wraps angles into 0 to 360, so 358 stands for -2 degrees.
		Assert.Equal(new Vector3(358, 5, 0), scene.Get<CameraRotation>().transform.eulerAngles);
		Play("drag2 10 4");
		Assert.Equal(new Vector3(358, 5, 0), scene.Get<CameraRotation>().transform.eulerAngles);
	}

	// 9. Camera zoom
	[Fact]
	public void ZoomMovesAlongForwardAndAwayBack()
	{
		// Turning the yaw to 90 makes the stub's forward (sin 90°, 0, cos 90°) = (1, 0, 0).
		Play("drag 180 0", "CamDistance zoom");
		var position = scene.Get<CamDistance>().transform.position;
		// The precision of 4 allows for float sine and cosine, which do not give an exact 0 for
		// cos 90°.
		Assert.Equal(1, position.x, 4);
		Assert.Equal(0, position.z, 4);
		Play("CamDistance away");
		Assert.Equal(0, scene.Get<CamDistance>().transform.position.x, 4);
	}

	// 10. Text fit
	[Fact]
	public void InfoTextBoxTakesThePreferredHeight()
	{
		var info = scene.Get<buildCalculator>().infoTxt;
		// Adding a Text component gave the infoTxt object a RectTransform, and Scene put
		// textOverflowFix on that same object.
		var rect = info.GetComponent<RectTransform>();
		Play("buildCalculator New");
		// The stub's preferredHeight is 20 for each line, and 100 is RectTransform's starting
		// width.
		Assert.Equal(new Vector2(100, info.preferredHeight), rect.sizeDelta);
		var height = rect.sizeDelta.y;
		Play("buildCalculator New");
		Assert.True(rect.sizeDelta.y > height);
		Assert.Equal(100, rect.sizeDelta.x);
	}
}
