/*
 * Works out the materials, craft time and furnace wood needed for a chosen quantity of one
 * craftable item, and shows them as a list of cloned UI rows. A public button method stores the
 * item's name in whatItem and opens the amount menu. While the menu is open, Update copies the
 * typed quantity from the item selector into ammountMultiplier every frame. CloseAmountMenu clears
 * the old rows and invokes the matching y-prefixed method by name; that method writes scaled
 * amounts into the counter fields and calls UpdateItemsTxt. UpdateItemsTxt formats the time and
 * calls InstantiateRecipe, which adds a row for each positive counter, adds a wood row through
 * calculateSmelting, and then zeroes every counter for the next request.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// No GameObject or Text reference in this class is assigned in code, so each one must be set on
/// the component before any recipe runs. Every row prefab needs a child named AmountTxt with a Text
/// component, because the row code calls Find and then GetComponent on that child without checking
/// for null.
/// </summary>
public class calculator : MonoBehaviour {

	/// <summary>
	/// Running total used only inside calculateSmelting. It is reset to 0 at the end of that
	/// method, so it holds 0 between recipes.
	/// </summary>
	public float woodNeededForSmelting;
	/// <summary>
	/// Container for the displayed rows. CloseAmountMenu destroys all of its children, and
	/// InstantiateRecipe and calculateSmelting parent their new clones to it.
	/// </summary>
	public GameObject parentGO;
	/// <summary>
	/// Scale factor applied by every recipe. Update overwrites it only when the typed text parses,
	/// so it keeps its last valid value otherwise.
	/// </summary>
	public int ammountMultiplier;
	/// <summary>
	/// Heading label. Each y-method sets it after UpdateItemsTxt has refreshed ammount, so it shows
	/// the current quantity.
	/// </summary>
	public Text SelectedItem;

	/// <summary>
	/// First set of per-resource counters, each drawn with the matching unprefixed ...Txt prefab.
	/// Recipes assign these values rather than add to them, which relies on InstantiateRecipe
	/// zeroing them all after drawing.
	/// </summary>
	public int hqMetal; 
	public int metalFrags;
	public int sulfur;
	public int charcoal;
	public int lowGradeFuel;
	public int gunpowder;
	public int explosives;
	public int cloth;
	public int wood;
	public int stone;
	public int animalFat;
	public int leather;
	public int metalpipe;
	public int sewingKit;
	public int rope;
	public int metalSpring;
	public int gears;
	public int techTrash;
	public int roadSigns;
	public int metalBlade;
	public int sheetMetal;
	public int emptyPropaneTank;
	public int rifleBody;
	public int semiAutoBody;
	public int smgBody;
	public int cctvCamera;
	public int targetingComputer;
	public int emptyCanOfBeans;
	public int boneFragments;
	public int beanCanGrenade;
	public int smallStash;
	/// <summary>
	/// The extra and xtraExtra counters each have their own row prefab. Of these, only
	/// xtraExtraMetal feeds calculateSmelting, at 5 wood per unit.
	/// </summary>
	public int xtraExtraLowGrade;
	public int xtraExtraGunPowder;
	public int xtraExtraStash;
	public int xtraExtraMetal;
	public int xtraExtraCloth;
	public int extraLowGrade;
	public int extraExplosives;
	public int extraBcanGrenade;
	public int extraGunPowder;
	public int extraStash;

	/// <summary>
	/// Row prefabs for the extra and xtraExtra counters. A row is cloned only when its counter is
	/// above zero.
	/// </summary>
	public GameObject extraLowGradeTxt;
	public GameObject extraExplosivesTxt;
	public GameObject extraBcanGrenadeTxt;
	public GameObject extraGunpowderTxt;
	public GameObject extraStashTxt;
	public GameObject xtraExtraMetalTxt;
	public GameObject xtraExtraLowGradeTxt;
	public GameObject xtraExtraGunPowderTxt;
	public GameObject xtraExtraStashTxt;
	public GameObject xtraExtraClothTxt;
	/// <summary>
	/// Prefab for the furnace-wood row, filled by calculateSmelting with the same AmountTxt child
	/// as the other rows.
	/// </summary>
	public GameObject smeltBlock;

	/// <summary>
	/// Prefabs paired one-to-one with the unprefixed counters above. For example, hqTxt displays
	/// hqMetal and coalTxt displays charcoal.
	/// </summary>
	public GameObject hqTxt;
	public GameObject metalTxt;
	public GameObject sulfurTxt;
	public GameObject coalTxt;
	public GameObject lowFuelTxt;
	public GameObject gunpowderTxt;
	public GameObject explosivesTxt;
	public GameObject clothTxt;
	public GameObject woodTxt;
	public GameObject stoneTxt;
	public GameObject animalFatTxt;
	public GameObject leatherTxt;
	public GameObject metalpipeTxt;
	public GameObject sewingKitTxt;
	public GameObject ropeTxt;
	public GameObject metalSpringTxt;
	public GameObject gearsTxt;
	public GameObject techTrashTxt;
	public GameObject roadSignsTxt;
	public GameObject metalBladeTxt;
	public GameObject sheetMetalTxt;
	public GameObject emptyPropaneTankTxt;
	public GameObject rifleBodyTxt;
	public GameObject semiAutoBodyTxt;
	public GameObject smgBodyTxt;
	public GameObject cctvCameraTxt;
	public GameObject targetingComputerTxt;
	public GameObject emptyCanOfBeansTxt;
	public GameObject boneFragmentsTxt;
	public GameObject beanCanGrenadeTxt;
	public GameObject smallStashTxt;


	/// <summary>
	/// Second set of counters with their own Main...Txt prefabs. The recipe decides which set a
	/// resource goes into: yGunPowder writes Maincharcoal while yRifleAmmo writes charcoal, so the
	/// same resource can appear through different prefabs.
	/// </summary>
	public int MainhqMetal; 
	public int MainmetalFrags;
	public int Mainsulfur;
	public int Maincharcoal;
	public int MainlowGradeFuel;
	public int Maingunpowder;
	public int Mainexplosives;
	public int Maincloth;
	public int Mainwood;
	public int Mainstone;
	public int MainanimalFat;
	public int Mainleather;
	public int Mainmetalpipe;
	public int MainsewingKit;
	public int Mainrope;
	public int MainmetalSpring;
	public int Maingears;
	public int MaintechTrash;
	public int MainroadSigns;
	public int MainmetalBlade;
	public int MainsheetMetal;
	public int MainemptyPropaneTank;
	public int MainrifleBody;
	public int MainsemiAutoBody;
	public int MainsmgBody;
	public int MaincctvCamera;
	public int MaintargetingComputer;
	public int MainemptyCanOfBeans;
	public int MainboneFragments;
	public int MainbeanCanGrenade;
	public int MainsmallStash;

	/// <summary>
	/// Prefabs for the Main-prefixed counters. Each one is cloned only when its counter is above
	/// zero.
	/// </summary>
	public GameObject MainhqTxt;
	public GameObject MainmetalTxt;
	public GameObject MainsulfurTxt;
	public GameObject MaincoalTxt;
	public GameObject MainlowFuelTxt;
	public GameObject MaingunpowderTxt;
	public GameObject MainexplosivesTxt;
	public GameObject MainclothTxt;
	public GameObject MainwoodTxt;
	public GameObject MainstoneTxt;
	public GameObject MainanimalFatTxt;
	public GameObject MainleatherTxt;
	public GameObject MainmetalpipeTxt;
	public GameObject MainsewingKitTxt;
	public GameObject MainropeTxt;
	public GameObject MainmetalSpringTxt;
	public GameObject MaingearsTxt;
	public GameObject MaintechTrashTxt;
	public GameObject MainroadSignsTxt;
	public GameObject MainmetalBladeTxt;
	public GameObject MainsheetMetalTxt;
	public GameObject MainemptyPropaneTankTxt;
	public GameObject MainrifleBodyTxt;
	public GameObject MainsemiAutoBodyTxt;
	public GameObject MainsmgBodyTxt;
	public GameObject MaincctvCameraTxt;
	public GameObject MaintargetingComputerTxt;
	public GameObject MainemptyCanOfBeansTxt;
	public GameObject MainboneFragmentsTxt;
	public GameObject MainbeanCanGrenadeTxt;
	public GameObject MainsmallStashTxt;

	/// <summary>
	/// Supplies ammountString, which Update reads every frame.
	/// </summary>
	public itemSelector theItemSelector;
	/// <summary>
	/// Text form of ammountMultiplier. It is set in UpdateItemsTxt and used in the heading.
	/// </summary>
	public string ammount;
	/// <summary>
	/// Its CloseMenu is called as the last step of every y-method, after the rows and heading are
	/// built.
	/// </summary>
	public UIController theUiController;

	/// <summary>
	/// Craft time in seconds for the whole quantity, which UpdateItemsTxt splits into hours,
	/// minutes and seconds.
	/// </summary>
	public int craftingTime;
	/// <summary>
	/// Number of items produced, which differs from the multiplier when one craft yields several.
	/// For example, yGunPowder gives 10 per unit and yNails gives 5.
	/// </summary>
	public int craftAmmount;

	/// <summary>
	/// Derived from craftingTime in UpdateItemsTxt and overwritten on every recipe.
	/// </summary>
	public int secs;
	public int mins;
	public int hours;

	/// <summary>
	/// Readable duration such as "1hours 15min 0s", built in UpdateItemsTxt.
	/// </summary>
	public string craftTime;

	/// <summary>
	/// Amounts that yRockets subtracts from cloth and animal fat. No other method writes them, so
	/// they keep the last rocket values.
	/// </summary>
	public int leftLowGradeCloth;
	public int leftLowGradeAnimal;

	/// <summary>
	/// Suffix of the recipe method to run. CloseAmountMenu resolves "y"+whatItem by its string
	/// name, so the text must match a method name exactly, including case.
	/// </summary>
	public string whatItem;
	/// <summary>
	/// Quantity panel, shown by OpenAmountMenu and hidden by CloseAmountMenu.
	/// </summary>
	public GameObject amountMenu;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		Mathf.Clamp(secs, 0, Mathf.Infinity);
		Mathf.Clamp(mins, 0, Mathf.Infinity);

		// When the field is empty, ammountMultiplier stays at the last parsed value.
		if(theItemSelector.ammountString.Length > 0)
		{
			// Text that is not a whole number, such as a lone minus sign while typing, is skipped
			// the same way.
			if(int.TryParse(theItemSelector.ammountString, out int typed))
			{
				// Zero and negative numbers parse too. Counters that come out zero or negative are
				// skipped by InstantiateRecipe, so such a quantity draws few or no rows.
				ammountMultiplier = typed;
			}
		}
	}

	/// <summary>
	/// Only shows the panel. No recipe is computed until CloseAmountMenu runs.
	/// </summary>
	public void OpenAmountMenu()
	{
		amountMenu.SetActive(true);	
	}

	public void CloseAmountMenu()
	{	
		// Clearing the old rows first keeps the list from piling up across recipes. Unity destroys
		// these children at the end of the frame.
		foreach(Transform child in parentGO.transform)
		{
			Destroy(child.gameObject);
		}	
		// Unity's Invoke with no delay looks the method up by name, so the recipe runs with
		// whatever multiplier Update last parsed.
		Invoke("y"+whatItem,0f);
		amountMenu.SetActive(false);
	}

	/// <summary>
	/// Button handler. Every public item method follows this pattern: record whatItem, then open
	/// the amount menu. The counters are filled only later, by the y-method.
	/// </summary>
	public void SalvagedSword()
	{
		whatItem = "SalvagedSword";
		OpenAmountMenu();
	}

	/// <summary>
	/// Example with multiplier 2: 120 s, 30 metal fragments and 2 blades. The fragments give 2 × 15
	/// × 5 = 150 wood in calculateSmelting.
	/// </summary>
	void ySalvagedSword ()
	{
		craftingTime = 60 * ammountMultiplier;
		craftAmmount = ammountMultiplier;
		MainmetalFrags = 15 * ammountMultiplier;
		MainmetalBlade = 1 * ammountMultiplier;
		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" Salvaged Sword:\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}

	public void LongSword()
	{
		whatItem = "LongSword";
		OpenAmountMenu();
	}

	/// <summary>
	/// With multiplier 1: 100 fragments and 3 blades, so the smelting row shows 100 × 5 = 500 wood.
	/// </summary>
	void yLongSword ()
	{  
		craftingTime = 60 * ammountMultiplier;
		craftAmmount = ammountMultiplier;
		MainmetalFrags = 100 * ammountMultiplier;
		MainmetalBlade = 3 * ammountMultiplier;
		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" Long Sword:\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}

	public void Cleaver()
	{  
		whatItem = "Cleaver";
		OpenAmountMenu();
	}

	/// <summary>
	/// With multiplier 2: 100 fragments and 2 road signs, for 500 smelting wood. Road signs do not
	/// count toward smelting.
	/// </summary>
	void yCleaver ()
	{  
		craftingTime = 60 * ammountMultiplier;
		craftAmmount = ammountMultiplier;
		MainmetalFrags = 50 * ammountMultiplier;
		MainroadSigns = 1 * ammountMultiplier;
		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" Cleaver:\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}

	public void AssaultRifle()
	{  
		whatItem = "AssaultRifle";
		OpenAmountMenu();
	}

	/// <summary>
	/// With multiplier 2: 180 s, shown as "0hours 3min 0s". The 100 HQ metal gives 1000 smelting
	/// wood. The 400 Mainwood is a separate row and is not added to the smelting total.
	/// </summary>
	void yAssaultRifle ()
	{
		craftingTime = 90 * ammountMultiplier;
		craftAmmount = ammountMultiplier;
		MainhqMetal = 50 * ammountMultiplier;
		Mainwood = 200 * ammountMultiplier;
		MainrifleBody = 1 * ammountMultiplier;
		MainmetalSpring = 4 * ammountMultiplier;
		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" Assault Rifle:\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}

	public void Bolt()
	{ 
		whatItem = "Bolt";
		OpenAmountMenu();
	}

	/// <summary>
	/// With multiplier 1: 20 HQ metal gives 200 smelting wood. The rifle body, spring and 3 pipes
	/// only produce their own rows.
	/// </summary>
	void yBolt ()
	{
		craftingTime = 90 * ammountMultiplier;
		craftAmmount = ammountMultiplier;
		MainhqMetal = 20 * ammountMultiplier;
		MainrifleBody = 1 * ammountMultiplier;
		MainmetalSpring = 1 * ammountMultiplier;
		Mainmetalpipe = 3 * ammountMultiplier;
		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" Bolt Action Rifle:\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}

	public void SemiRifle()
	{
		whatItem = "SemiRifle";
		OpenAmountMenu();
	}

	/// <summary>
	/// With multiplier 1, the smelting row combines 4 HQ (40 wood) and 450 fragments (2250 wood)
	/// into x2290.
	/// </summary>
	void ySemiRifle ()
	{
		craftingTime = 30 * ammountMultiplier;
		craftAmmount = ammountMultiplier;
		MainhqMetal = 4 * ammountMultiplier;
		MainsemiAutoBody = 1 * ammountMultiplier;
		MainmetalSpring = 1 * ammountMultiplier;
		MainmetalFrags = 450 * ammountMultiplier;
		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" Semi Automatic Rifle:\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}

	public void SemiPistol()
	{
		whatItem = "SemiPistol";
		OpenAmountMenu();
	}

	/// <summary>
	/// With multiplier 3: 90 s and 12 HQ metal, which gives 120 smelting wood.
	/// </summary>
	void ySemiPistol ()
	{
		craftingTime = 30 * ammountMultiplier;
		craftAmmount = ammountMultiplier;
		MainhqMetal = 4 * ammountMultiplier;
		MainsemiAutoBody = 1 * ammountMultiplier;
		Mainmetalpipe = 1 * ammountMultiplier;
		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" Semi Automatic Pistol:\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}

	public void Revolver()
	{
		whatItem = "Revolver";
		OpenAmountMenu();
	}

	/// <summary>
	/// Cloth goes into Maincloth, so it is drawn with MainclothTxt. With multiplier 2, the 250
	/// fragments give 1250 smelting wood.
	/// </summary>
	void yRevolver ()
	{
		craftingTime = 60 * ammountMultiplier;
		craftAmmount = ammountMultiplier;
		MainmetalFrags = 125 * ammountMultiplier;
		Maincloth= 25 * ammountMultiplier;
		Mainmetalpipe = 1 * ammountMultiplier;
		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" Revolver:\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}

	public void Bow()
	{
		whatItem = "Bow";
		OpenAmountMenu();
	}

	/// <summary>
	/// Neither cloth nor wood counts toward smelting, so woodNeededForSmelting stays 0 and no smelt
	/// row is added.
	/// </summary>
	void yBow ()
	{
		craftingTime = 30 * ammountMultiplier;
		craftAmmount = ammountMultiplier;
		Maincloth= 50 * ammountMultiplier;
		Mainwood = 200 * ammountMultiplier;
		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" Hunting Bow:\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}

	public void HandmadeSight()
	{
		whatItem = "HandmadeSight";
		OpenAmountMenu();
	}

	/// <summary>
	/// With multiplier 5: 300 s is shown as "0hours 5min 0s", and 30 HQ metal needs 300 wood.
	/// </summary>
	void yHandmadeSight ()
	{
		craftingTime = 60 * ammountMultiplier;
		craftAmmount = ammountMultiplier;
		MainhqMetal = 6 * ammountMultiplier;
		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" Simple Handmade Sight:\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}

	public void HoloSight()
	{
		whatItem = "HoloSight";
		OpenAmountMenu();
	}

	/// <summary>
	/// With multiplier 30: 3600 s is shown as "1hours 0min 0s", and 360 HQ metal needs 3600 wood.
	/// </summary>
	void yHoloSight ()
	{
		craftingTime = 120 * ammountMultiplier;
		craftAmmount = ammountMultiplier;
		MainhqMetal = 12 * ammountMultiplier;
		MaintechTrash = 1 * ammountMultiplier;
		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" Holo Sight:\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}

	public void Silencer()
	{
		whatItem = "Silencer";
		OpenAmountMenu();
	}

	/// <summary>
	/// With multiplier 1: 5 HQ metal, so the smelting row shows x50.
	/// </summary>
	void ySilencer ()
	{
		craftingTime = 120 * ammountMultiplier;
		craftAmmount = ammountMultiplier;
		MainhqMetal = 5 * ammountMultiplier;
		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" Silencer:\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}

	public void FlashlightW()
	{
		whatItem = "FlashlightW";
		OpenAmountMenu();
	}

	/// <summary>
	/// With multiplier 1: 3 HQ metal gives 30 smelting wood.
	/// </summary>
	void yFlashlightW ()
	{
		craftingTime = 120 * ammountMultiplier;
		craftAmmount = ammountMultiplier;
		MainhqMetal = 3 * ammountMultiplier;
		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" Weapon Flashlight:\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}

	public void Laser()
	{
		whatItem = "Laser";
		OpenAmountMenu();
	}

	/// <summary>
	/// With multiplier 2: 240 s, 6 HQ metal and 2 tech trash. Only the metal counts, for 60
	/// smelting wood.
	/// </summary>
	void yLaser ()
	{
		craftingTime = 120 * ammountMultiplier;
		craftAmmount = ammountMultiplier;
		MainhqMetal = 3 * ammountMultiplier;
		MaintechTrash = 1 * ammountMultiplier;
		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" Laser Sight:\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}

	public void GunPowder()
	{
		whatItem = "GunPowder";
		OpenAmountMenu();
	}

	/// <summary>
	/// Each unit yields 10 gunpowder. With multiplier 3: 6 s, 30 crafted, 90 Maincharcoal and 60
	/// Mainsulfur. Charcoal never counts toward smelting, so the wood row is 60 × 2.5 = 150.
	/// </summary>
	void yGunPowder ()
	{
		craftingTime = 2 * ammountMultiplier;
		craftAmmount = 10 * ammountMultiplier;
		Maincharcoal = 30 * ammountMultiplier;
		Mainsulfur = 20 * ammountMultiplier;
		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" Gun Powder:\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}

	public void WoodenFloorSpikes()
	{
		whatItem = "WoodenFloorSpikes";
		OpenAmountMenu();
	}

	/// <summary>
	/// Wood only, so no smelt row appears. Multiplier 2 gives 600 wood and 120 s.
	/// </summary>
	void yWoodenFloorSpikes ()
	{
		craftingTime = 60 * ammountMultiplier;
		craftAmmount = 1 * ammountMultiplier;
		Mainwood = 300 * ammountMultiplier;
		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" Wooden Floor Spikes:\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}

	public void SnapTrap()
	{
		whatItem = "SnapTrap";
		OpenAmountMenu();
	}

	/// <summary>
	/// With multiplier 1: 50 fragments (250 smelting wood) and 1 gear.
	/// </summary>
	void ySnapTrap ()
	{
		craftingTime = 60 * ammountMultiplier;
		craftAmmount = ammountMultiplier;
		MainmetalFrags = 50 * ammountMultiplier;
		Maingears = 1 * ammountMultiplier;
		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" Snap Trap:\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}

	/// <summary>
	/// The string stored here, not this method's name, selects ySurveyCharge.
	/// </summary>
	public void syrveyCharge()
	{
		whatItem = "SurveyCharge";
		OpenAmountMenu();
	}

	/// <summary>
	/// Mixes unprefixed counters with the extra counters. With multiplier 1, sulfur 60 adds 150
	/// wood and fragments 10 add 50, for a smelting row of x200. The unprefixed sulfur counts
	/// toward smelting together with Mainsulfur.
	/// </summary>
	void ySurveyCharge ()
	{
		craftingTime = 15 * ammountMultiplier;
		craftAmmount = ammountMultiplier;
		cloth = 10 * ammountMultiplier;
		charcoal = 90 * ammountMultiplier;
		sulfur = 60 * ammountMultiplier;
		animalFat = 15 * ammountMultiplier;
		MainmetalFrags = 10 * ammountMultiplier;
		extraGunPowder = 30 * ammountMultiplier;
		extraLowGrade = 20 * ammountMultiplier;
		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" Survey Charge:\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}



//Explosives

	public void F1Grenade()
	{
		// Button handler for the grenade recipe below, using the same store-and-open pattern.
		whatItem = "F1Grenade";
		OpenAmountMenu();
	}

	/// <summary>
	/// With multiplier 2: sulfur 120 adds 300 wood and fragments 50 add 250, so the smelting row
	/// shows x550.
	/// </summary>
	void yF1Grenade ()
	{
		craftingTime = 60 * ammountMultiplier;
		craftAmmount = 1 * ammountMultiplier;
		charcoal = 90 * ammountMultiplier;
		sulfur = 60 * ammountMultiplier;
		extraGunPowder = 30 * ammountMultiplier;
		MainmetalFrags = 25 * ammountMultiplier;
		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" F1 Grenade:\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}

	public void MedicalSyringe()
	{
		whatItem = "MedicalSyringe";
		OpenAmountMenu();
	}

	/// <summary>
	/// The halving steps must follow the assignments, because they reduce the values just set. With
	/// multiplier 3, cloth is 54 − 3/2 = 53 and animal fat is 27 − (3/2) × 3 = 24. With multiplier
	/// 1, integer division gives 0, leaving 18 and 9.
	/// </summary>
	void yMedicalSyringe ()
	{
		craftingTime = 20 * ammountMultiplier;
		craftAmmount = ammountMultiplier;
		cloth = 18 * ammountMultiplier;
		animalFat = 9 * ammountMultiplier;
		extraLowGrade = 10 * ammountMultiplier;
		MainmetalFrags = 10 * ammountMultiplier;
		cloth = cloth - ammountMultiplier/2;
		animalFat = animalFat - (ammountMultiplier/2)*3;
		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" Medical Syringe:\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}


	public void LowGradeFuel()
	{
		whatItem = "LowGradeFuel";
		OpenAmountMenu();
	}

	/// <summary>
	/// Each unit yields 4 fuel. With multiplier 5: 25 s, 20 crafted, 15 animal fat and 5 cloth, all
	/// in Main counters.
	/// </summary>
	void yLowGradeFuel ()
	{
		craftingTime = 5 * ammountMultiplier;
		craftAmmount = 4 * ammountMultiplier;
		MainanimalFat = 3 * ammountMultiplier;
		Maincloth = 1 * ammountMultiplier;
		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" Low Grade Fuel:\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}


	public void Bandage()
	{
		whatItem = "Bandage";
		OpenAmountMenu();
	}

	/// <summary>
	/// Cloth only, so no smelt row. Multiplier 10 gives 40 cloth and 50 s.
	/// </summary>
	void yBandage ()
	{
		craftingTime = 5 * ammountMultiplier;
		craftAmmount = ammountMultiplier;
		Maincloth = 4 * ammountMultiplier;
		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" Bandage:\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}

	public void WoodenArrow()
	{
		whatItem = "WoodenArrow";
		OpenAmountMenu();
	}

	/// <summary>
	/// Each unit yields 2 arrows. With multiplier 4: 12 s, 8 arrows, 100 wood and 40 stone.
	/// </summary>
	void yWoodenArrow ()
	{
		craftingTime = 3 * ammountMultiplier;
		craftAmmount = 2 * ammountMultiplier;
		Mainwood = 25 * ammountMultiplier;
		Mainstone = 10 * ammountMultiplier;
		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" Wooden Arrows:\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}

	/// <summary>
	/// Sets whatItem to "BeancanGrenade", which is the text that picks yBeancanGrenade.
	/// </summary>
	public void BeancanGrenage()
	{
		whatItem = "BeancanGrenade";
		OpenAmountMenu();
	}

	/// <summary>
	/// With multiplier 1: sulfur 120 adds 300 wood and fragments 20 add 100, so the smelting row
	/// shows x400.
	/// </summary>
	void yBeancanGrenade ()
	{
		craftingTime = 30 * ammountMultiplier;
		craftAmmount = ammountMultiplier;
		charcoal = 180 * ammountMultiplier;
		sulfur = 120 * ammountMultiplier;
		extraGunPowder = 60 * ammountMultiplier;
		MainmetalFrags = 20 * ammountMultiplier;
		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" Beancan Grenade:\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}

	public void Explosives()
	{
		whatItem = "Explosives";
		OpenAmountMenu();
	}

	/// <summary>
	/// With multiplier 2: cloth 2, fat 6 and extraLowGrade 6. Sulfur 220 (550 wood) plus fragments
	/// 20 (100 wood) gives a smelting row of x650.
	/// </summary>
	void yExplosives ()
	{
		craftingTime = 5 * ammountMultiplier;
		craftAmmount = ammountMultiplier;
		cloth = ammountMultiplier;
		animalFat = ammountMultiplier*3;
		sulfur = 110 * ammountMultiplier;
		MainmetalFrags = 10 * ammountMultiplier;
		charcoal = 150 * ammountMultiplier;
		extraGunPowder = 50 * ammountMultiplier;
		extraLowGrade = 3 * ammountMultiplier;
		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" Explosives:\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}

	public void Rockets()
	{
		whatItem = "Rockets";
		OpenAmountMenu();
	}

	/// <summary>
	/// The cloth and fat reductions are taken after the scaled values are set and are kept in the
	/// leftLowGrade fields. With multiplier 4, cloth is 32 − 2 = 30 and fat is 96 − 6 = 90.
	/// Smelting adds xtraExtraMetal 400 × 5 and sulfur 5600 × 2.5, for x16000.
	/// </summary>
	void yRockets ()
	{
		craftAmmount = ammountMultiplier;
		craftingTime = 10 * ammountMultiplier;
		cloth = 8 * ammountMultiplier;
		xtraExtraMetal = 100 * ammountMultiplier;
		charcoal = 1950 * ammountMultiplier;
		Mainmetalpipe = 2 * ammountMultiplier;
		sulfur = 1400 * ammountMultiplier;
		animalFat = 24 * ammountMultiplier;
		xtraExtraLowGrade = 30 * ammountMultiplier;
		xtraExtraGunPowder = 650 * ammountMultiplier;
		extraExplosives = 10 * ammountMultiplier;

		// Integer division gives 0 for multiplier 1, so nothing is taken from cloth or fat for a
		// single rocket.
		leftLowGradeCloth = (ammountMultiplier/2);
		cloth = cloth - leftLowGradeCloth;
		leftLowGradeAnimal = ((ammountMultiplier/2)*3);
		animalFat = animalFat - leftLowGradeAnimal;
		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" Rockets:\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}


	public void RocketLauncher()
	{
		whatItem = "RocketLauncher";
		OpenAmountMenu();
	}

	/// <summary>
	/// With multiplier 1: 180 s is "0hours 3min 0s". The 50 HQ metal gives 500 wood; pipes do not
	/// count.
	/// </summary>
	void yRocketLauncher ()
	{
		craftAmmount = ammountMultiplier;
		craftingTime = 180 * ammountMultiplier;
		MainhqMetal = 50 * ammountMultiplier;
		Mainmetalpipe = 6 * ammountMultiplier;
		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" Rocket Launcher:\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}

	public void SatchelCharge()
	{
		whatItem = "SatchelCharge";
		OpenAmountMenu();
	}

	/// <summary>
	/// With multiplier 1: xtraExtraMetal 80 gives 400 wood and sulfur 480 gives 1200, so the
	/// smelting row is x1600.
	/// </summary>
	void ySatchelCharge ()
	{
		craftAmmount = ammountMultiplier;
		craftingTime = 30 * ammountMultiplier;
		Mainrope = 1 * ammountMultiplier;
		xtraExtraCloth = 10 * ammountMultiplier;
		xtraExtraMetal = 80 * ammountMultiplier;
		charcoal = 720 * ammountMultiplier;
		sulfur = 480 * ammountMultiplier;
		MainsmallStash = 1 * ammountMultiplier;
		extraBcanGrenade = 4 * ammountMultiplier;
		xtraExtraGunPowder = 240 * ammountMultiplier;
		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" Satchel Charge:\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}

	public void TimedExplosiveCharge()
	{
		whatItem = "TimedExplosiveCharge";
		OpenAmountMenu();
	}

	/// <summary>
	/// Unlike yRockets, cloth and animal fat are not reduced here. With multiplier 1:
	/// xtraExtraMetal 200 gives 1000 wood and sulfur 2200 gives 5500, for x6500.
	/// </summary>
	void yTimedExplosiveCharge ()
	{
		craftAmmount = ammountMultiplier;
		craftingTime = 30 * ammountMultiplier;
		cloth = 20 * ammountMultiplier;
		xtraExtraMetal = 200 * ammountMultiplier;
		charcoal = 3000 * ammountMultiplier;
		MaintechTrash = 2 * ammountMultiplier;
		sulfur = 2200 * ammountMultiplier;
		animalFat = 45 * ammountMultiplier;
		extraExplosives = 20 * ammountMultiplier;
		xtraExtraLowGrade = 60 * ammountMultiplier;
		xtraExtraGunPowder = 1000 * ammountMultiplier;
		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" Timed Explosive Charge:\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}

	public void AutoTurret()
	{
		whatItem = "AutoTurret";
		OpenAmountMenu();
	}

	/// <summary>
	/// With multiplier 1: 40 HQ metal gives 400 smelting wood, along with one camera and one
	/// targeting computer row.
	/// </summary>
	void yAutoTurret ()
	{
		craftAmmount = ammountMultiplier;
		craftingTime = 60 * ammountMultiplier;
		MainhqMetal = 40 * ammountMultiplier;
		MaincctvCamera = 1 * ammountMultiplier;
		MaintargetingComputer = 1 * ammountMultiplier;
		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" Auto Turret:\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}

	public void WoodenSpear()
	{
		whatItem = "WoodenSpear";
		OpenAmountMenu();
	}

	/// <summary>
	/// Wood only. Multiplier 2 gives 600 wood, 60 s and no smelt row.
	/// </summary>
	void yWoodenSpear ()
	{
		craftAmmount = ammountMultiplier;
		craftingTime = 30 * ammountMultiplier;
		Mainwood = 300 * ammountMultiplier;
		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" Wooden Spear:\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}

	public void RifleAmmo()
	{  
		whatItem = "RifleAmmo";
		OpenAmountMenu();
	}

	/// <summary>
	/// Each unit yields 3 rounds. With multiplier 10: 30 rounds and 30 s. Fragments 100 give 500
	/// wood and sulfur 200 gives 500, for x1000.
	/// </summary>
	void yRifleAmmo ()
	{
		craftAmmount = 3 * ammountMultiplier;
		craftingTime = 3 * ammountMultiplier;
		MainmetalFrags = 10 * ammountMultiplier;
		charcoal = 30 * ammountMultiplier;
		sulfur = 20 * ammountMultiplier;
		extraGunPowder = 5 * ammountMultiplier;
		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" 5.56 Rifle Ammo:\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}

	public void ExplosiveRifleAmmo()
	{  
		whatItem = "ExplosiveRifleAmmo";
		OpenAmountMenu();
	}

	/// <summary>
	/// Writes both sulfur and Mainsulfur, so two sulfur rows appear, and both feed smelting. With
	/// multiplier 1: (40 + 10) × 2.5 = 125, plus fragments 10 × 5 = 50, gives x175.
	/// </summary>
	void yExplosiveRifleAmmo ()
	{
		craftAmmount = 2 * ammountMultiplier;
		craftingTime = 3 * ammountMultiplier;
		MainmetalFrags = 10 * ammountMultiplier;
		charcoal = 60 * ammountMultiplier;
		sulfur = 40 * ammountMultiplier;
		extraGunPowder = 20 * ammountMultiplier;
		Mainsulfur = 10 * ammountMultiplier;
		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" Rifle Ammo (Explosive):\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}

	public void HVRifleAmmo()
	{  
		whatItem = "HVRifleAmmo";
		OpenAmountMenu();
	}

	/// <summary>
	/// With multiplier 1: sulfur 40 gives 100 wood and fragments 10 give 50, for a smelting row of
	/// x150.
	/// </summary>
	void yHVRifleAmmo ()
	{
		craftAmmount = 2 * ammountMultiplier;
		craftingTime = 3 * ammountMultiplier;
		MainmetalFrags = 10 * ammountMultiplier;
		charcoal = 60 * ammountMultiplier;
		sulfur = 40 * ammountMultiplier;
		extraGunPowder = 20 * ammountMultiplier;
		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" Rifle Ammo (HV):\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}

	public void IncendiaryRifleAmmo()
	{  
		whatItem = "IncendiaryRifleAmmo";
		OpenAmountMenu();
	}

	/// <summary>
	/// Cloth and fat start at fixed values of 1 and 3 rather than being scaled. The loop below then
	/// raises them in steps.
	/// </summary>
	void yIncendiaryRifleAmmo ()
	{
		craftAmmount = 2 * ammountMultiplier;
		craftingTime = 3 * ammountMultiplier;
		MainmetalFrags = 10 * ammountMultiplier;
		charcoal = 60 * ammountMultiplier;
		sulfur = 45 * ammountMultiplier;
		extraLowGrade = 1 * ammountMultiplier;
		extraGunPowder = 20 * ammountMultiplier;
		cloth = 1;
		animalFat = 3;

		int i=0;

		// The loop runs multiplier + 1 times. The counter i climbs from 0 to 5 on the first five
		// passes; every time it exceeds 4, one cloth and three fat are added and i drops to 2.
		// Multiplier 4 leaves cloth 1 and fat 3, multiplier 5 gives 2 and 6, and multiplier 9
		// gives 3 and 9.
		for(int x = 0; x <= ammountMultiplier; x++)
		{
			// Writes each value of i to the Unity console.
			print(i);
			if(i>4)
			{
				cloth += 1;
				animalFat += 3;
				i=2;
			}
			else
			{
				i++;
			}
		}


		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" Rifle Ammo (Incendiary):\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}


	public void PistolBullet()
	{  
		whatItem = "PistolBullet";
		OpenAmountMenu();
	}

	/// <summary>
	/// Each unit yields 4 bullets. With multiplier 5: 20 bullets and 15 s. Fragments 50 give 250
	/// wood and sulfur 100 gives 250, for x500.
	/// </summary>
	void yPistolBullet ()
	{
		craftAmmount = 4 * ammountMultiplier;
		craftingTime = 3 * ammountMultiplier;
		MainmetalFrags = 10 * ammountMultiplier;
		charcoal = 30 * ammountMultiplier;
		sulfur = 20 * ammountMultiplier;
		extraGunPowder = 5 * ammountMultiplier;
		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" Pistol Bullet:\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}

	public void HVPistolAmmo()
	{  
		whatItem = "HVPistolAmmo";
		OpenAmountMenu();
	}

	/// <summary>
	/// Each unit yields 3 bullets. With multiplier 1: sulfur 40 gives 100 wood and fragments 10
	/// give 50, for x150.
	/// </summary>
	void yHVPistolAmmo ()
	{
		craftAmmount = 3 * ammountMultiplier;
		craftingTime = 3 * ammountMultiplier;
		MainmetalFrags = 10 * ammountMultiplier;
		charcoal = 60 * ammountMultiplier;
		sulfur = 40 * ammountMultiplier;
		extraGunPowder = 20 * ammountMultiplier;
		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" Pistol Bullet (HV):\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}

	public void IncendiaryPistolBullet()
	{  
		whatItem = "IncendiaryPistolBullet";
		OpenAmountMenu();
	}

	/// <summary>
	/// Uses the same fixed start and stepped loop as the incendiary rifle ammo. With multiplier 1
	/// the loop runs twice, leaving cloth 1 and fat 3. Sulfur 25 gives 62.5 wood, so the smelting
	/// row reads x112.5, because the wood total is a float.
	/// </summary>
	void yIncendiaryPistolBullet ()
	{
		craftAmmount = 3 * ammountMultiplier;
		craftingTime = 3 * ammountMultiplier;
		MainmetalFrags = 10 * ammountMultiplier;
		charcoal = 30 * ammountMultiplier;
		sulfur = 25 * ammountMultiplier;
		extraLowGrade = 1 * ammountMultiplier;
		extraGunPowder = 10 * ammountMultiplier;
		cloth = 1;
		animalFat = 3;

		int i=0;

		for(int x = 0; x <= ammountMultiplier; x++)
		{
			print(i);
			if(i>4)
			{
				cloth += 1;
				animalFat += 3;
				i=2;
			}
			else
			{
				i++;
			}
		}


		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" Pistol Bullet (Incendiary):\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}

	public void Nails()
	{  
		whatItem = "Nails";
		OpenAmountMenu();
	}

	/// <summary>
	/// Each unit yields 5 nails. With multiplier 1: 8 fragments give a smelting row of x40.
	/// </summary>
	void yNails ()
	{
		craftAmmount = 5 * ammountMultiplier;
		craftingTime = 2 * ammountMultiplier;
		MainmetalFrags = 8 * ammountMultiplier;
		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" Nails:\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}

	public void HVelocityArrow()
	{  
		whatItem = "HVelocityArrow";
		OpenAmountMenu();
	}

	/// <summary>
	/// Each unit yields 2 arrows. With multiplier 3: 6 arrows, 45 stone and 120 wood, with no smelt
	/// row.
	/// </summary>
	void yHVelocityArrow ()
	{
		craftAmmount = 2 * ammountMultiplier;
		craftingTime = 3 * ammountMultiplier;
		Mainstone = 15 * ammountMultiplier;
		Mainwood = 40 * ammountMultiplier;
		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" Arrows (HV):\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}

	public void BoneArrows()
	{  
		whatItem = "BoneArrows";
		OpenAmountMenu();
	}

	/// <summary>
	/// Each unit yields 2 arrows. Bone fragments have their own Main row and do not affect
	/// smelting.
	/// </summary>
	void yBoneArrows ()
	{
		craftAmmount = 2 * ammountMultiplier;
		craftingTime = 3 * ammountMultiplier;
		Mainwood = 25 * ammountMultiplier;
		MainboneFragments = 10 * ammountMultiplier;
		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" Bone Arrows:\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}

	public void FireArrows()
	{  
		whatItem = "FireArrows";
		OpenAmountMenu();
	}

	/// <summary>
	/// Each unit yields 2 arrows. Fuel goes into MainlowGradeFuel, so multiplier 2 shows a 20-fuel
	/// row with MainlowFuelTxt.
	/// </summary>
	void yFireArrows ()
	{
		craftAmmount = 2 * ammountMultiplier;
		craftingTime = 3 * ammountMultiplier;
		Mainwood = 20 * ammountMultiplier;
		Maincloth = 2 * ammountMultiplier;
		MainlowGradeFuel = 10 * ammountMultiplier;
		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" Fire Arrows:\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}

	public void HandmadeShell()
	{  
		whatItem = "HandmadeShell";
		OpenAmountMenu();
	}

	/// <summary>
	/// Sulfur and charcoal start at the full scaled amounts. The loop below removes one unit's
	/// worth for each odd index.
	/// </summary>
	void yHandmadeShell ()
	{
		craftAmmount = 2 * ammountMultiplier;
		craftingTime = 3 * ammountMultiplier;
		Mainstone = 5 * ammountMultiplier;
		extraGunPowder = 5 * ammountMultiplier;
		charcoal = 30 * ammountMultiplier;
		sulfur = 20 * ammountMultiplier;

		// Indexes 0 to n−1 contain n/2 odd values, so the result is sulfur = 20 × (n − n/2). With
		// n = 3, sulfur 60 becomes 40 and charcoal 90 becomes 60. With n = 1 the inner check
		// fails, so nothing is removed.
		for(int i = 0; i < ammountMultiplier; i ++)
		{
			if(ammountMultiplier>1)
			{
				if(i%2==1)
				{
					sulfur-=20;
					charcoal-=30;
				}
			}
		}

		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" Handmade Shells:\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}

	public void GaugeBuckshot()
	{  
		whatItem = "GaugeBuckshot";
		OpenAmountMenu();
	}

	/// <summary>
	/// With multiplier 1: fragments 5 give 25 wood and sulfur 20 gives 50, for a smelting row of
	/// x75.
	/// </summary>
	void yGaugeBuckshot ()
	{
		craftAmmount = 2 * ammountMultiplier;
		craftingTime = 3 * ammountMultiplier;
		MainmetalFrags = 5 * ammountMultiplier;
		extraGunPowder = 10 * ammountMultiplier;
		charcoal = 30 * ammountMultiplier;
		sulfur = 20 * ammountMultiplier;
		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" Gauge Buckshot:\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}

	public void GaugeSlug()
	{  
		whatItem = "GaugeSlug";
		OpenAmountMenu();
	}

	/// <summary>
	/// With multiplier 1: fragments 10 give 50 wood and sulfur 20 gives 50, for x100.
	/// </summary>
	void yGaugeSlug ()
	{
		craftAmmount = 2 * ammountMultiplier;
		craftingTime = 3 * ammountMultiplier;
		MainmetalFrags = 10 * ammountMultiplier;
		extraGunPowder = 10 * ammountMultiplier;
		charcoal = 30 * ammountMultiplier;
		sulfur = 20 * ammountMultiplier;
		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" Gauge Slug:\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}

	public void GaugeIncendiary()
	{  
		whatItem = "GaugeIncendiary";
		OpenAmountMenu();
	}

	/// <summary>
	/// With multiplier 1: fragments 5 give 25 wood and sulfur 40 gives 100, for x125.
	/// </summary>
	void yGaugeIncendiary ()
	{
		craftAmmount = 2 * ammountMultiplier;
		craftingTime = 3 * ammountMultiplier;
		MainmetalFrags = 5 * ammountMultiplier;
		extraGunPowder = 10 * ammountMultiplier;
		charcoal = 30 * ammountMultiplier;
		sulfur = 40 * ammountMultiplier;
		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" Gauge Incendiary:\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}

	public void WoodenDoor()
	{  
		whatItem = "WoodenDoor";
		OpenAmountMenu();
	}

	/// <summary>
	/// Wood only. Multiplier 2 gives 600 wood and 60 s, with no smelt row.
	/// </summary>
	void yWoodenDoor ()
	{
		craftAmmount = 1 * ammountMultiplier;
		craftingTime = 30 * ammountMultiplier;
		Mainwood = 300 * ammountMultiplier;
		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" Wooden Door:\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}

	public void WoodenDoubleDoor()
	{  
		whatItem = "WoodenDoubleDoor";
		OpenAmountMenu();
	}

	/// <summary>
	/// Double the single door: 600 wood and 60 s per unit.
	/// </summary>
	void yWoodenDoubleDoor ()
	{
		craftAmmount = 1 * ammountMultiplier;
		craftingTime = 60 * ammountMultiplier;
		Mainwood = 600 * ammountMultiplier;
		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" Wooden Double Door:\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}

	public void MetalDoor()
	{  
		whatItem = "MetalDoor";
		OpenAmountMenu();
	}

	/// <summary>
	/// With multiplier 1: 150 fragments need 750 smelting wood.
	/// </summary>
	void yMetalDoor ()
	{
		craftAmmount = 1 * ammountMultiplier;
		craftingTime = 30 * ammountMultiplier;
		MainmetalFrags = 150 * ammountMultiplier; 
		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" Sheet Metal Door:\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}

	public void MetalDoubleDoor()
	{  
		whatItem = "MetalDoubleDoor";
		OpenAmountMenu();
	}

	/// <summary>
	/// With multiplier 2: 600 fragments need 3000 smelting wood.
	/// </summary>
	void yMetalDoubleDoor ()
	{
		craftAmmount = 1 * ammountMultiplier;
		craftingTime = 60 * ammountMultiplier;
		MainmetalFrags = 300 * ammountMultiplier;
		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" Sheet Double Door:\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}

	public void GarageDoor()
	{  
		whatItem = "GarageDoor";
		OpenAmountMenu();
	}

	/// <summary>
	/// With multiplier 1: 300 fragments (1500 wood) and 2 gears.
	/// </summary>
	void yGarageDoor ()
	{
		craftAmmount = 1 * ammountMultiplier;
		craftingTime = 30 * ammountMultiplier;
		MainmetalFrags = 300 * ammountMultiplier;
		Maingears = 2 * ammountMultiplier;
		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" Garage Door:\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}

	public void StoneWall()
	{  
		whatItem = "StoneWall";
		OpenAmountMenu();
	}

	/// <summary>
	/// With multiplier 25: 4500 s is "1hours 15min 0s" and 37500 stone. Stone does not count toward
	/// smelting.
	/// </summary>
	void yStoneWall ()
	{
		craftAmmount = 1 * ammountMultiplier;
		craftingTime = 180 * ammountMultiplier;
		Mainstone = 1500 * ammountMultiplier;
		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" Ext. Stone Wall:\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}

	public void WoodenWall()
	{  
		whatItem = "WoodenWall";
		OpenAmountMenu();
	}

	/// <summary>
	/// Wood only, at 1500 per wall and 180 s. No smelt row is added.
	/// </summary>
	void yWoodenWall ()
	{
		craftAmmount = 1 * ammountMultiplier;
		craftingTime = 180 * ammountMultiplier;
		Mainwood = 1500 * ammountMultiplier;
		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" Ext. Wooden Wall:\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}

	public void Furnace()
	{  
		whatItem = "Furnace";
		OpenAmountMenu();
	}

	/// <summary>
	/// Fuel goes into MainlowGradeFuel. None of the three inputs feeds smelting.
	/// </summary>
	void yFurnace ()
	{
		craftAmmount = 1 * ammountMultiplier;
		craftingTime = 60 * ammountMultiplier;
		Mainstone = 200 * ammountMultiplier;
		Mainwood = 100 * ammountMultiplier;
		MainlowGradeFuel = 50 * ammountMultiplier;
		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" Furnace:\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}

	public void LargeFurnace()
	{  
		whatItem = "LargeFurnace";
		OpenAmountMenu();
	}

	/// <summary>
	/// Multiplier 2 gives 1000 stone, 1200 wood, 150 fuel and 240 s.
	/// </summary>
	void yLargeFurnace ()
	{
		craftAmmount = 1 * ammountMultiplier;
		craftingTime = 120 * ammountMultiplier;
		Mainstone = 500 * ammountMultiplier;
		Mainwood = 600 * ammountMultiplier;
		MainlowGradeFuel = 75 * ammountMultiplier;  
		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" Large Furnace:\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}

	public void WoodStorageBox()
	{  
		whatItem = "WoodStorageBox";
		OpenAmountMenu();
	}

	/// <summary>
	/// Wood only. Multiplier 3 gives 300 wood and 90 s.
	/// </summary>
	void yWoodStorageBox ()
	{
		craftAmmount = 1 * ammountMultiplier;
		craftingTime = 30 * ammountMultiplier;
		Mainwood = 100 * ammountMultiplier;
		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" Wood Storage Box:\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}

	public void WoodenLadder()
	{  
		whatItem = "WoodenLadder";
		OpenAmountMenu();
	}

	/// <summary>
	/// Multiplier 1 gives 300 wood and 3 rope in Main rows, and 60 s.
	/// </summary>
	void yWoodenLadder ()
	{
		craftAmmount = 1 * ammountMultiplier;
		craftingTime = 60 * ammountMultiplier;
		Mainwood = 300 * ammountMultiplier;
		Mainrope = 3 * ammountMultiplier;
		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" Wooden Ladder:\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}

	public void LargeWoodBox()
	{  
		whatItem = "LargeWoodBox";
		OpenAmountMenu();
	}

	/// <summary>
	/// With multiplier 1: 50 fragments add a smelting row of x250.
	/// </summary>
	void yLargeWoodBox ()
	{
		craftAmmount = 1 * ammountMultiplier;
		craftingTime = 60 * ammountMultiplier;
		Mainwood = 250 * ammountMultiplier;
		MainmetalFrags = 50 * ammountMultiplier;
		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" Large Wood Box:\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}

	public void ShotgunTrap()
	{  
		whatItem = "ShotgunTrap";
		OpenAmountMenu();
	}

	/// <summary>
	/// With multiplier 1: 250 fragments need 1250 smelting wood, along with wood, gear and rope
	/// rows.
	/// </summary>
	void yShotgunTrap ()
	{
		craftAmmount = 1 * ammountMultiplier;
		craftingTime = 30 * ammountMultiplier;
		Mainwood = 500 * ammountMultiplier;
		MainmetalFrags = 250 * ammountMultiplier;
		Maingears = 2 * ammountMultiplier;
		Mainrope = 2 * ammountMultiplier;
		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" Shotgun Trap:\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}

	public void FlameTurret()
	{  
		whatItem = "FlameTurret";
		OpenAmountMenu();
	}

	/// <summary>
	/// With multiplier 1: 10 HQ metal gives 100 wood. Pipes, propane tanks and gears are not
	/// counted.
	/// </summary>
	void yFlameTurret ()
	{
		craftAmmount = 1 * ammountMultiplier;
		craftingTime = 30 * ammountMultiplier;
		MainhqMetal = 10 * ammountMultiplier;
		Mainmetalpipe = 5 * ammountMultiplier;
		MainemptyPropaneTank = 5 * ammountMultiplier;
		Maingears = 3 * ammountMultiplier;
		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" Flame Turret:\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}

	public void LandMine()
	{  
		whatItem = "LandMine";
		OpenAmountMenu();
	}

	/// <summary>
	/// With multiplier 1: fragments 50 give 250 wood and sulfur 200 gives 500, for x750.
	/// </summary>
	void yLandMine ()
	{
		craftAmmount = 1 * ammountMultiplier;
		craftingTime = 30 * ammountMultiplier;
		MainmetalFrags = 50 * ammountMultiplier;
		extraGunPowder = 100 * ammountMultiplier;
		charcoal = 300 * ammountMultiplier;
		sulfur = 200 * ammountMultiplier;
		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" Land Mine:\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}

	public void StoneSpear()
	{  
		whatItem = "StoneSpear";
		OpenAmountMenu();
	}

	/// <summary>
	/// Stone, wood and cloth only, so no smelt row is added.
	/// </summary>
	void yStoneSpear ()
	{
		craftAmmount = 1 * ammountMultiplier;
		craftingTime = 30 * ammountMultiplier;
		Mainstone = 100 * ammountMultiplier;
		Mainwood = 300 * ammountMultiplier;
		Maincloth = 5 * ammountMultiplier;
		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" Stone Spear:\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}

/////<TOOLS>

	public void Machete()
	{  
		// Button handler for the first tool recipe, using the same pattern as the items above.
		whatItem = "Machete";
		OpenAmountMenu();
	}

	/// <summary>
	/// With multiplier 1: 40 fragments need 200 smelting wood.
	/// </summary>
	void yMachete ()
	{
		craftAmmount = 1 * ammountMultiplier;
		craftingTime = 60 * ammountMultiplier;
		Mainwood = 100 * ammountMultiplier;
		MainmetalFrags = 40 * ammountMultiplier;
		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" Machete:\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}

	public void StoneHatchet()
	{  
		whatItem = "StoneHatchet";
		OpenAmountMenu();
	}

	/// <summary>
	/// Same inputs and time as yStonePickaxe. Nothing here feeds smelting.
	/// </summary>
	void yStoneHatchet ()
	{
		craftAmmount = 1 * ammountMultiplier;
		craftingTime = 30 * ammountMultiplier;
		Mainwood = 200 * ammountMultiplier;
		Mainstone = 100 * ammountMultiplier;
		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" Stone Hatchet:\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}

	public void StonePickaxe()
	{  
		whatItem = "StonePickaxe";
		OpenAmountMenu();
	}

	void yStonePickaxe ()
	{
		craftAmmount = 1 * ammountMultiplier;
		craftingTime = 30 * ammountMultiplier;
		Mainwood = 200 * ammountMultiplier;
		Mainstone = 100 * ammountMultiplier;
		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" Stone Pickaxe:\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}

	public void Hatchet()
	{  
		whatItem = "Hatchet";
		OpenAmountMenu();
	}

	/// <summary>
	/// With multiplier 2: 150 fragments give 750 smelting wood, plus 200 wood and 60 s.
	/// </summary>
	void yHatchet ()
	{
		craftAmmount = 1 * ammountMultiplier;
		craftingTime = 30 * ammountMultiplier;
		Mainwood = 100 * ammountMultiplier;
		MainmetalFrags = 75 * ammountMultiplier;
		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" Hatchet:\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}

	public void Pickaxe()
	{  
		whatItem = "Pickaxe";
		OpenAmountMenu();
	}

	/// <summary>
	/// With multiplier 1: 125 fragments need 625 smelting wood.
	/// </summary>
	void yPickaxe ()
	{
		craftAmmount = 1 * ammountMultiplier;
		craftingTime = 60 * ammountMultiplier;
		Mainwood = 100 * ammountMultiplier;
		MainmetalFrags = 125 * ammountMultiplier;
		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" Pickaxe:\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}

	public void SPickaxe()
	{  
		whatItem = "SPickaxe";
		OpenAmountMenu();
	}

	/// <summary>
	/// Same inputs as ySAxe but three times the craft time. Pipes and blades add no smelt row.
	/// </summary>
	void ySPickaxe ()
	{
		craftAmmount = 1 * ammountMultiplier;
		craftingTime = 60 * ammountMultiplier;
		Mainmetalpipe = 1 * ammountMultiplier;
		MainmetalBlade = 5 * ammountMultiplier;
		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" Salvaged Icepick:\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}

	public void SAxe()
	{  
		whatItem = "SAxe";
		OpenAmountMenu();
	}

	/// <summary>
	/// With multiplier 3: 60 s, 3 pipes and 15 blades.
	/// </summary>
	void ySAxe ()
	{
		craftAmmount = 1 * ammountMultiplier;
		craftingTime = 20 * ammountMultiplier;
		Mainmetalpipe = 1 * ammountMultiplier;
		MainmetalBlade = 5 * ammountMultiplier;
		UpdateItemsTxt();
		SelectedItem.text = "X"+ammount+" Salvaged Axe:\n"+"Total Items Crafted: "+craftAmmount;
		theUiController.CloseMenu();
	}


	/// <summary>
	/// Called by every y-method before the heading is set, so ammount is already current when the
	/// heading uses it.
	/// </summary>
	void UpdateItemsTxt(){

		// Integer division by 3600 drops the remainder. For example, 3725 s gives 1 hour, 2 min
		// and 5 s.
		hours = craftingTime/3600; //Show hours
		mins = (craftingTime%3600) / 60; //Show mins
		secs = (craftingTime%3600) % 60; // Show secs
		craftTime = hours+"hours "+mins+"min "+secs+"s"; //concatenate into one string

		ammount = ammountMultiplier.ToString();

		// Builds the rows while the counters still hold this recipe's values. InstantiateRecipe
		// zeroes them afterwards.
		InstantiateRecipe();
	}

	/// <summary>
	/// Converts raw-material counts into wood at fixed rates: 10 per HQ metal, 5 per fragment
	/// (including xtraExtraMetal), and 2.5 per sulfur (plain plus Main). Each group is added only
	/// when its sum is positive.
	/// </summary>
	void calculateSmelting(){

		if(hqMetal+MainhqMetal>0)
		{
			// For example, an assault rifle with multiplier 1 has MainhqMetal 50, which gives 500
			// wood here.
			woodNeededForSmelting = woodNeededForSmelting + ((hqMetal+MainhqMetal) * 10);
		}
		if(metalFrags+MainmetalFrags+xtraExtraMetal>0)
		{
			woodNeededForSmelting = woodNeededForSmelting + ((metalFrags+MainmetalFrags+xtraExtraMetal) * 5);
		}
		if(sulfur+Mainsulfur>0)
		{
			woodNeededForSmelting = woodNeededForSmelting + ((sulfur+Mainsulfur) * 2.5f);
		}

		// A zero or negative total adds no row. This is why recipes without metal or sulfur show
		// no wood line.
		if(woodNeededForSmelting>0)
		{
			GameObject theSmeltBlock = Instantiate(smeltBlock);
			theSmeltBlock.transform.SetParent(parentGO.transform, false);

			// The amount label is located by the child name AmountTxt, the same as in every recipe
			// row.
			Transform smeltChild = theSmeltBlock.transform.Find("AmountTxt");
			Text theText = smeltChild.GetComponent<Text>();
			theText.text = "x"+woodNeededForSmelting;
		}

		// Resetting here keeps the next recipe from adding onto this total.
		woodNeededForSmelting = 0;
	}


	/// <summary>
	/// Goes through the counters in a fixed order, mostly as unprefixed and Main pairs. For each
	/// counter above zero it clones the matching prefab under parentGO and sets the AmountTxt label
	/// to "x" plus the count, so the code order is the row order on screen.
	/// </summary>
	void InstantiateRecipe(){

		// Each block has the same shape: check that the counter is positive, clone the prefab,
		// parent it, then fill the label.
		if(hqMetal>0){								
			GameObject hqTxtClone = Instantiate(hqTxt);
			// Passing false keeps the prefab's local layout values instead of keeping its world
			// position under the new parent.
			hqTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = hqTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+hqMetal;
		}

		if(MainhqMetal>0){								
			GameObject hqTxtClone = Instantiate(MainhqTxt);
			hqTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = hqTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+MainhqMetal;
		}

		if(lowGradeFuel>0){								
			GameObject lowFuelTxtClone = Instantiate(lowFuelTxt);
			lowFuelTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = lowFuelTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+lowGradeFuel;
		}

		if(MainlowGradeFuel>0){								
			GameObject lowFuelTxtClone = Instantiate(MainlowFuelTxt);
			lowFuelTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = lowFuelTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+MainlowGradeFuel;
		}

		if(gunpowder>0){								
			GameObject gunpowderTxtClone = Instantiate(gunpowderTxt);
			gunpowderTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = gunpowderTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+gunpowder;
		}

		if(Maingunpowder>0){								
			GameObject gunpowderTxtClone = Instantiate(MaingunpowderTxt);
			gunpowderTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = gunpowderTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+Maingunpowder;
		}

		if(explosives>0){								
			GameObject explosivesTxtClone = Instantiate(explosivesTxt);
			explosivesTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = explosivesTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+explosives;
		}

		if(Mainexplosives>0){								
			GameObject explosivesTxtClone = Instantiate(MainexplosivesTxt);
			explosivesTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = explosivesTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+Mainexplosives;
		}

		if(wood>0){								
			GameObject woodTxtClone = Instantiate(woodTxt);
			woodTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = woodTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+wood;
		}

		if(Mainwood>0){								
			GameObject woodTxtClone = Instantiate(MainwoodTxt);
			woodTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = woodTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+Mainwood;
		}

		if(stone>0){								
			GameObject stoneTxtClone = Instantiate(stoneTxt);
			stoneTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = stoneTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+stone;
		}

		if(Mainstone>0){								
			GameObject stoneTxtClone = Instantiate(MainstoneTxt);
			stoneTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = stoneTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+Mainstone;
		}

		if(leather>0){								
			GameObject leatherTxtClone = Instantiate(leatherTxt);
			leatherTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = leatherTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+leather;
		}

		if(Mainleather>0){								
			GameObject leatherTxtClone = Instantiate(MainleatherTxt);
			leatherTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = leatherTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+Mainleather;
		}

		if(metalpipe>0){								
			GameObject metalpipeTxtClone = Instantiate(metalpipeTxt);
			metalpipeTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = metalpipeTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+metalpipe;
		}

		if(Mainmetalpipe>0){								
			GameObject metalpipeTxtClone = Instantiate(MainmetalpipeTxt);
			metalpipeTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = metalpipeTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+Mainmetalpipe;
		}

		if(sewingKit>0){								
			GameObject sewingKitTxtClone = Instantiate(sewingKitTxt);
			sewingKitTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = sewingKitTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+sewingKit;
		}

		if(MainsewingKit>0){								
			GameObject sewingKitTxtClone = Instantiate(MainsewingKitTxt);
			sewingKitTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = sewingKitTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+MainsewingKit;
		}

		if(rope>0){								
			GameObject ropeTxtClone = Instantiate(ropeTxt);
			ropeTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = ropeTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+rope;
		}

		if(Mainrope>0){								
			GameObject ropeTxtClone = Instantiate(MainropeTxt);
			ropeTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = ropeTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+Mainrope;
		}

		if(metalSpring>0){								
			GameObject metalSpringTxtClone = Instantiate(metalSpringTxt);
			metalSpringTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = metalSpringTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+metalSpring;
		}

		if(MainmetalSpring>0){								
			GameObject metalSpringTxtClone = Instantiate(MainmetalSpringTxt);
			metalSpringTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = metalSpringTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+MainmetalSpring;
		}

		if(gears>0){								
			GameObject gearsTxtClone = Instantiate(gearsTxt);
			gearsTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = gearsTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+gears;
		}

		if(Maingears>0){								
			GameObject gearsTxtClone = Instantiate(MaingearsTxt);
			gearsTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = gearsTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+Maingears;
		}

		if(techTrash>0){								
			GameObject techTrashTxtClone = Instantiate(techTrashTxt);
			techTrashTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = techTrashTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+techTrash;
		}

		if(MaintechTrash>0){								
			GameObject techTrashTxtClone = Instantiate(MaintechTrashTxt);
			techTrashTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = techTrashTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+MaintechTrash;
		}

		if(roadSigns>0){								
			GameObject roadSignsTxtClone = Instantiate(roadSignsTxt);
			roadSignsTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = roadSignsTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+roadSigns;
		}

		if(MainroadSigns>0){								
			GameObject roadSignsTxtClone = Instantiate(MainroadSignsTxt);
			roadSignsTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = roadSignsTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+MainroadSigns;
		}

		if(metalBlade>0){								
			GameObject metalBladeTxtClone = Instantiate(metalBladeTxt);
			metalBladeTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = metalBladeTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+metalBlade;
		}		

		if(MainmetalBlade>0){								
			GameObject metalBladeTxtClone = Instantiate(MainmetalBladeTxt);
			metalBladeTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = metalBladeTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+MainmetalBlade;
		}

		if(emptyPropaneTank>0){								
			GameObject emptyPropaneTankTxtClone = Instantiate(emptyPropaneTankTxt);
			emptyPropaneTankTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = emptyPropaneTankTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+emptyPropaneTank;
		}

		if(MainemptyPropaneTank>0){								
			GameObject emptyPropaneTankTxtClone = Instantiate(MainemptyPropaneTankTxt);
			emptyPropaneTankTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = emptyPropaneTankTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+MainemptyPropaneTank;
		}

		if(rifleBody>0){								
			GameObject rifleBodyTxtClone = Instantiate(rifleBodyTxt);
			rifleBodyTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = rifleBodyTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+rifleBody;
		}

		if(MainrifleBody>0){								
			GameObject rifleBodyTxtClone = Instantiate(MainrifleBodyTxt);
			rifleBodyTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = rifleBodyTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+MainrifleBody;
		}

		if(semiAutoBody>0){								
			GameObject semiAutoBodyTxtClone = Instantiate(semiAutoBodyTxt);
			semiAutoBodyTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = semiAutoBodyTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+semiAutoBody;
		}

		if(MainsemiAutoBody>0){								
			GameObject semiAutoBodyTxtClone = Instantiate(MainsemiAutoBodyTxt);
			semiAutoBodyTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = semiAutoBodyTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+MainsemiAutoBody;
		}

		if(smgBody>0){								
			GameObject smgBodyTxtClone = Instantiate(smgBodyTxt);
			smgBodyTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = smgBodyTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+smgBody;
		}

		if(MainsmgBody>0){								
			GameObject smgBodyTxtClone = Instantiate(MainsmgBodyTxt);
			smgBodyTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = smgBodyTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+MainsmgBody;
		}

		if(cctvCamera>0){								
			GameObject cctvCameraTxtClone = Instantiate(cctvCameraTxt);
			cctvCameraTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = cctvCameraTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+cctvCamera;
		}

		if(MaincctvCamera>0){								
			GameObject cctvCameraTxtClone = Instantiate(MaincctvCameraTxt);
			cctvCameraTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = cctvCameraTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+MaincctvCamera;
		}

		if(targetingComputer>0){								
			GameObject targetingComputerTxtClone = Instantiate(targetingComputerTxt);
			targetingComputerTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = targetingComputerTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+targetingComputer;
		}

		if(MaintargetingComputer>0){								
			GameObject targetingComputerTxtClone = Instantiate(MaintargetingComputerTxt);
			targetingComputerTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = targetingComputerTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+MaintargetingComputer;
		}

		if(emptyCanOfBeans>0){								
			GameObject emptyCanOfBeansTxtClone = Instantiate(emptyCanOfBeansTxt);
			emptyCanOfBeansTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = emptyCanOfBeansTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+emptyCanOfBeans;
		}

		if(MainemptyCanOfBeans>0){								
			GameObject emptyCanOfBeansTxtClone = Instantiate(MainemptyCanOfBeansTxt);
			emptyCanOfBeansTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = emptyCanOfBeansTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+MainemptyCanOfBeans;
		}

		if(boneFragments>0){								
			GameObject boneFragmentsTxtClone = Instantiate(boneFragmentsTxt);
			boneFragmentsTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = boneFragmentsTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+boneFragments;
		}

		if(MainboneFragments>0){								
			GameObject boneFragmentsTxtClone = Instantiate(MainboneFragmentsTxt);
			boneFragmentsTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = boneFragmentsTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+MainboneFragments;
		}

		if(beanCanGrenade>0){								
			GameObject beanCanGrenadeTxtClone = Instantiate(beanCanGrenadeTxt);
			beanCanGrenadeTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = beanCanGrenadeTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+beanCanGrenade;
		}

		if(MainbeanCanGrenade>0){								
			GameObject beanCanGrenadeTxtClone = Instantiate(MainbeanCanGrenadeTxt);
			beanCanGrenadeTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = beanCanGrenadeTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+MainbeanCanGrenade;
		}

		if(smallStash>0){								
			GameObject smallStashTxtClone = Instantiate(smallStashTxt);
			smallStashTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = smallStashTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+smallStash;
		}

		if(MainsmallStash>0){								
			GameObject smallStashTxtClone = Instantiate(MainsmallStashTxt);
			smallStashTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = smallStashTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+MainsmallStash;
		}

		// From here on, the extra and xtraExtra rows are placed among the metal, gunpowder,
		// sulfur, charcoal and cloth rows rather than in their own block.
		if(xtraExtraCloth>0){								
			GameObject xtraExtraClothTxtClone = Instantiate(xtraExtraClothTxt);
			xtraExtraClothTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = xtraExtraClothTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+xtraExtraCloth;
		}

		if(extraExplosives>0){								
			GameObject extraExplosivesTxtClone = Instantiate(extraExplosivesTxt);
			extraExplosivesTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = extraExplosivesTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+extraExplosives;
		}		

		if(extraBcanGrenade>0){								
			GameObject extraBcanGrenadeTxtClone = Instantiate(extraBcanGrenadeTxt);
			extraBcanGrenadeTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = extraBcanGrenadeTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+extraBcanGrenade;
		}

		if(metalFrags>0){								
			GameObject metalTxtClone = Instantiate(metalTxt);
			metalTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = metalTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+metalFrags;
		}

		if(MainmetalFrags>0){								
			GameObject metalTxtClone = Instantiate(MainmetalTxt);
			metalTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = metalTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+MainmetalFrags;
		}

		if(xtraExtraMetal>0){								
			GameObject xtraExtraMetalTxtClone = Instantiate(xtraExtraMetalTxt);
			xtraExtraMetalTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = xtraExtraMetalTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+xtraExtraMetal;
		}

		if(extraGunPowder>0){								
			GameObject extraGunpowderTxtClone = Instantiate(extraGunpowderTxt);
			extraGunpowderTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = extraGunpowderTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+extraGunPowder;
		}

		if(xtraExtraGunPowder>0){								
			GameObject xtraExtraGunPowderTxtClone = Instantiate(xtraExtraGunPowderTxt);
			xtraExtraGunPowderTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = xtraExtraGunPowderTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+xtraExtraGunPowder;
		}

		if(sulfur>0){								
			GameObject sulfurTxtClone = Instantiate(sulfurTxt);
			sulfurTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = sulfurTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+sulfur;
		}

		if(charcoal>0){								
			GameObject coalTxtClone = Instantiate(coalTxt);
			coalTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = coalTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+charcoal;
		}
		if(Mainsulfur>0){								
			GameObject sulfurTxtClone = Instantiate(MainsulfurTxt);
			sulfurTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = sulfurTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+Mainsulfur;
		}

		if(Maincharcoal>0){								
			GameObject coalTxtClone = Instantiate(MaincoalTxt);
			coalTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = coalTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+Maincharcoal;
		}

		if(extraStash>0){								
			GameObject extraStashTxtClone = Instantiate(extraStashTxt);
			extraStashTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = extraStashTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+extraStash;
		}

		if(xtraExtraStash>0){								
			GameObject xtraExtraStashTxtClone = Instantiate(xtraExtraStashTxt);
			xtraExtraStashTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = xtraExtraStashTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+xtraExtraStash;
		}

		if(extraLowGrade>0){								
			GameObject extraLowGradeTxtClone = Instantiate(extraLowGradeTxt);
			extraLowGradeTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = extraLowGradeTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+extraLowGrade;
		}

		if(xtraExtraLowGrade>0){								
			GameObject xtraExtraLowGradeTxtClone = Instantiate(xtraExtraLowGradeTxt);
			xtraExtraLowGradeTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = xtraExtraLowGradeTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+xtraExtraLowGrade;
		}

		if(cloth>0){								
			GameObject clothTxtClone = Instantiate(clothTxt);
			clothTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = clothTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+cloth;
		}

		if(Maincloth>0){								
			GameObject clothTxtClone = Instantiate(MainclothTxt);
			clothTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = clothTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+Maincloth;
		}

		if(animalFat>0){								
			GameObject animalFatTxtClone = Instantiate(animalFatTxt);
			animalFatTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = animalFatTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+animalFat;
		}

		if(MainanimalFat>0){								
			GameObject animalFatTxtClone = Instantiate(MainanimalFatTxt);
			animalFatTxtClone.transform.SetParent(parentGO.transform, false);

			Transform amountChild = animalFatTxtClone.transform.Find("AmountTxt");
			Text theText = amountChild.GetComponent<Text>();
			theText.text = "x"+MainanimalFat;
		}
		// Called after every recipe row and before the counters are cleared, because it reads
		// them. The wood row always ends up last.
		calculateSmelting();

		// Every counter goes back to 0, because the y-methods assign only the fields they use.
		// Without this, a Bow's Mainwood would still be shown after choosing an item that never
		// sets Mainwood.
		hqMetal = 0;
		MainhqMetal = 0;
		metalFrags = 0;
		MainmetalFrags = 0;
		sulfur = 0;
		Mainsulfur = 0;
		charcoal = 0;
		Maincharcoal = 0;
		lowGradeFuel = 0;
		MainlowGradeFuel = 0;
		gunpowder = 0;
		Maingunpowder = 0;
		explosives = 0;
		Mainexplosives = 0;
		cloth = 0;
		Maincloth = 0;
		wood = 0;
		Mainwood = 0;
		stone = 0;
		Mainstone = 0;
		animalFat = 0;
		MainanimalFat = 0;
		leather = 0;
		Mainleather = 0;
		metalpipe = 0;
		Mainmetalpipe = 0;
		sewingKit = 0;
		MainsewingKit = 0;
		rope = 0;
		Mainrope = 0;
		metalSpring = 0;
		MainmetalSpring = 0;
		gears = 0;
		Maingears = 0;
		techTrash = 0;
		MaintechTrash = 0;
		roadSigns = 0;
		MainroadSigns = 0;
		metalBlade = 0;
		MainmetalBlade = 0;
		sheetMetal = 0;
		MainsheetMetal = 0;
		emptyPropaneTank = 0;
		MainemptyPropaneTank = 0;
		rifleBody = 0;
		MainrifleBody = 0;
		semiAutoBody = 0;
		MainsemiAutoBody = 0;
		smgBody = 0;
		MainsmgBody = 0;
		cctvCamera = 0;
		MaincctvCamera = 0;
		targetingComputer = 0;
		MaintargetingComputer = 0;
		emptyCanOfBeans = 0;
		MainemptyCanOfBeans = 0;
		boneFragments = 0;
		MainboneFragments = 0;
		beanCanGrenade = 0;
		MainbeanCanGrenade = 0;
		smallStash = 0;
		MainsmallStash = 0;
		extraLowGrade = 0;
		extraExplosives = 0;
		extraBcanGrenade = 0;
		extraGunPowder = 0;
		extraStash = 0;
		xtraExtraLowGrade = 0;
		xtraExtraMetal = 0;
		xtraExtraStash = 0;
		xtraExtraGunPowder = 0;
		xtraExtraCloth = 0;

	}
}
