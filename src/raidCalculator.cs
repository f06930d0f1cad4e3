/*
 * Adds up the explosives needed for a chosen building piece and shows the totals in text fields. A
 * caller sets selectedBuldingType and the matching amount field, then calls Calculate, which
 * multiplies that amount by fixed per-item rates and adds the products to running totals.
 * UpdateTxt then copies the totals into the Text references. ResetValues zeroes every count and
 * clears the selection and info text.
 */
using UnityEngine;
using UnityEngine.UI;

public class raidCalculator : MonoBehaviour
{
	public int 		rockets;
	public int 		hvRockets;
	public int		timedExplosive;
	public int 		satchelCharge;
	public int 		explosiveAmmo;
	public int 		beanCanGrenade;
	//walls
	public int 		wallAmountWood;
	public int 		wallAmountStone;
	public int 		wallAmountMetal;
	public int 		wallAmountArmored;
	//Floors
	public int 		floorAmountWood;
	public int 		floorAmountStone;
	public int 		floorAmountMetal;
	public int 		floorAmountArmored;
	//Foundations
	public int 		foundationAmountWood;
	public int 		foundationAmountStone;
	public int 		foundationAmountMetal;
	public int 		foundationAmountArmored;
	//Tri Floors
	public int 		triFloorAmountWood;
	public int 		triFloorAmountStone;
	public int 		triFloorAmountMetal;
	public int 		triFloorAmountArmored;
	//Tri Foundation
	public int 		triFoundationAmountWood;
	public int 		triFoundationAmountStone;
	public int 		triFoundationAmountMetal;
	public int 		triFoundationAmountArmored;
	//Openings
	public int 		sheetMetalDoor;
	public int 		armoredDoor;
	public int 		woodenDoor;
	//DEFENSIVE
	public int 		autoTurret;
	public int 		flameTurret;
	//Other
	public int 		garageDoor;
	public int 		ladderHatch;

	//The Building Type to use the calculations on
	public string 	selectedBuldingType;

	//The item to RESET the ammount on
	public string 	selectedItem;

	//References for the text of the items 
	public Text 	rocketsTxt;
	public Text 	hvRocketsTxt;
	public Text 	timedExplosivesTxt;
	public Text 	satchelChargeTxt;
	public Text 	explosiveAmmoTxt;
	public Text 	beanCanGrenadeTxt;
	public Text 	infoTxt;

	// Use this for initialization
	void Start ()
	{	
	}

	// Update is called once per frame
	void Update ()
	{
		
	}
	/// <summary>
	/// Totals are added to, not replaced, so repeated calls with the same selection stack up; call
	/// ResetValues to start over. Only the eight foundation and wall names match a case; floor,
	/// tri, door, turret and other counts are never read here, and an unknown or empty type adds
	/// nothing. Example: "Stone Wall" with wallAmountStone = 3 adds 6 timed explosives, 12 rockets,
	/// 48 hv rockets, 30 satchel charges and 138 bean can grenades.
	/// </summary>
	public void Calculate ()
	{
		switch (selectedBuldingType) {
		// Each foundation uses the same rates as the wall of the same material below.
		case "Wooden Foundation":

			timedExplosive 	+= foundationAmountWood;
			rockets 		+= foundationAmountWood * 2;
			hvRockets 		+= foundationAmountWood * 5;
			satchelCharge 	+= foundationAmountWood * 3;
			beanCanGrenade 	+= foundationAmountWood * 13;

			break;
		case "Stone Foundation":

			timedExplosive 	+= foundationAmountStone * 2;
			rockets 		+= foundationAmountStone * 4;
			hvRockets 		+= foundationAmountStone * 16;
			satchelCharge 	+= foundationAmountStone * 10;
			beanCanGrenade 	+= foundationAmountStone * 46;

			break;
		case "Metal Foundation":

			timedExplosive 	+= foundationAmountMetal * 4;
			rockets 		+= foundationAmountMetal * 8;
			hvRockets 		+= foundationAmountMetal * 33;
			satchelCharge 	+= foundationAmountMetal * 23;
			beanCanGrenade 	+= foundationAmountMetal * 112;

			break;
		case "Armored Foundation":

			timedExplosive 	+= foundationAmountArmored * 8;
			rockets 		+= foundationAmountArmored * 15;
			hvRockets 		+= foundationAmountArmored * 65;
			satchelCharge 	+= foundationAmountArmored * 46;
			beanCanGrenade 	+= foundationAmountArmored * 223;

			break;
		case "Wooden Wall":

			timedExplosive 	+= wallAmountWood;
			rockets 		+= wallAmountWood * 2;
			hvRockets 		+= wallAmountWood * 5;
			satchelCharge 	+= wallAmountWood * 3;
			beanCanGrenade 	+= wallAmountWood * 13;

			break;
		case "Stone Wall":

			timedExplosive 	+= wallAmountStone * 2;
			rockets 		+= wallAmountStone * 4;
			hvRockets 		+= wallAmountStone * 16;
			satchelCharge 	+= wallAmountStone * 10;
			beanCanGrenade 	+= wallAmountStone * 46;

			break;
		case "Metal Wall":

			timedExplosive 	+= wallAmountMetal * 4;
			rockets 		+= wallAmountMetal * 8;
			hvRockets 		+= wallAmountMetal * 33;
			satchelCharge 	+= wallAmountMetal * 23;
			beanCanGrenade 	+= wallAmountMetal * 112;

			break;
		case "Armored Wall":

			timedExplosive 	+= wallAmountArmored * 8;
			rockets 		+= wallAmountArmored * 15;
			hvRockets 		+= wallAmountArmored * 65;
			satchelCharge 	+= wallAmountArmored * 46;
			beanCanGrenade 	+= wallAmountArmored * 223;

			break;
		default:
			break;
		}
	}
	/// <summary>
	/// Writes the six totals as plain integers and blanks the info text; call it after Calculate or
	/// ResetValues, since neither refreshes the six total fields.
	/// </summary>
	public void UpdateTxt ()
	{
		rocketsTxt.text 		= rockets.ToString();
		timedExplosivesTxt.text = timedExplosive.ToString();
		satchelChargeTxt.text 	= satchelCharge.ToString();
		// Calculate never changes explosiveAmmo, so this shows the value it was given elsewhere or
		// the 0 from ResetValues.
		explosiveAmmoTxt.text 	= explosiveAmmo.ToString();
		beanCanGrenadeTxt.text 	= beanCanGrenade.ToString();
		hvRocketsTxt.text 		= hvRockets.ToString();
		//Info Txt
		infoTxt.text 			= string.Empty;
	}
	/// <summary>
	/// Clears inputs and totals but not the six total Text fields, so the display keeps the old
	/// numbers until UpdateTxt runs.
	/// </summary>
	public void ResetValues ()
	{
		rockets 			= 0;
		hvRockets 			= 0;
		timedExplosive 		= 0;
		satchelCharge 		= 0;
		explosiveAmmo		= 0;
		beanCanGrenade 		= 0;
		//walls
		wallAmountWood 		= 0;
		wallAmountStone 	= 0;
		wallAmountMetal 	= 0;
		wallAmountArmored 	= 0;
		//Floors
		floorAmountWood 	= 0;
		floorAmountStone 	= 0;
		floorAmountMetal 	= 0;
		floorAmountArmored 	= 0;
		//Foundations
		foundationAmountWood = 0;
		foundationAmountStone = 0;
		foundationAmountMetal = 0;
		foundationAmountArmored = 0;
		//Tri Floors
		triFloorAmountWood 		= 0;
		triFloorAmountStone 	= 0;
		triFloorAmountMetal 	= 0;
		triFloorAmountArmored 	= 0;
		//Tri Foundation
		triFoundationAmountWood 	= 0;
		triFoundationAmountStone 	= 0;
		triFoundationAmountMetal 	= 0;
		triFoundationAmountArmored 	= 0;
		//Openings
		sheetMetalDoor 	= 0;
		armoredDoor 	= 0;
		woodenDoor 	= 0;
		//DEFENSIVE
		autoTurret 	= 0;
		flameTurret 	= 0;
		//Other
		garageDoor = 0;
		ladderHatch = 0;
		//Building Type selected
		selectedBuldingType 	= string.Empty;
		selectedItem 			= string.Empty;
		//Info Text
		infoTxt.text 			= string.Empty;
	}
}
