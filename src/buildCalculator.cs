/*
 * Adds up the wood, stone, metal and hq needed to place a chosen number of building pieces at a
 * chosen tier, keeping running totals across calls. Tier buttons set level and levelTxt, piece
 * buttons set typeTxt, and each selection also hides its picker panel. New then matches typeTxt
 * against fixed strings and level against 0 to 4, and adds the per-piece costs multiplied by
 * ammount. Reset clears the totals and the log. Update copies every field into its Text label each
 * frame, so the display follows the fields without any explicit refresh call.
 */
using UnityEngine;
using UnityEngine.UI;

public class buildCalculator : MonoBehaviour {

    public Text ammountTxt;
    /// <summary>
    /// Number of pieces each New call charges for. DecrementAmmount keeps it at 1 or more, and
    /// IncrementAmmount sets no upper limit.
    /// </summary>
    public int ammount = 1;
    /// <summary>
    /// Running totals that New only ever adds to. They build up over several New calls until Reset
    /// sets them back to zero.
    /// </summary>
    public int wood;
    public int stone;
    public int metal;
    public int hq;
    /// <summary>
    /// Tier index from 0 to 4 that picks the cost row in New. It is set together with levelTxt,
    /// because New reads level for the costs while its log line shows levelTxt, so the two must
    /// change in step.
    /// </summary>
    public int level;
    public string levelTxt;
    public Text levelText;
    /// <summary>
    /// Shown as the piece label and also used as the key that New compares against. The strings set
    /// by the piece methods must match New's literals exactly, for example "Tri Foundation" or
    /// "Found Stairs", or New adds no cost.
    /// </summary>
    public string typeTxt;
    public Text typeText;
    public Text woodText;
    public Text stoneText;
    public Text metalText;
    public Text hqText;
    public Text infoTxt;
    public GameObject typePanel;
    public GameObject tierPanel;
	
	/// <summary>
	/// Defaults match Level0 and Foundation, so calling New before any selection prices twig
	/// foundations. The totals are not cleared here and start at whatever values the inspector
	/// holds.
	/// </summary>
	void Start () {
        ammount = 1;
        level = 0;
        levelTxt = "Twig";
        typeTxt = "Foundation";
	}
    void Update ()
    {
        // Rewrites every label each frame, so any method can change a field and the screen shows
        // it on the next frame.
        ammountTxt.text = ammount.ToString();
        levelText.text = levelTxt;
        typeText.text = typeTxt;
        woodText.text = wood.ToString();
        stoneText.text = stone.ToString();
        metalText.text = metal.ToString();
        hqText.text = hq.ToString();
    }
    public void IncrementAmmount ()
    {
        ammount += 1;
    }
    public void DecrementAmmount ()
    {
        // At 1 this does nothing, which keeps the multiplier in New at 1 or more.
        if(ammount > 1)
        {
            ammount -= 1;
        }
    }
    public void Level0 ()
    {
        // Each tier method sets the index and its display name together, then closes the tier
        // panel, so one button press both picks the tier and dismisses the picker.
        level = 0;
        levelTxt = "Twig";
        CloseTier();
    }
    public void Level1 ()
    {
        level = 1;
        levelTxt = "Wood";
        CloseTier();
    }
    public void Level2 ()
    {
        level = 2;
        levelTxt = "Stone";
        CloseTier();
    }
    public void Level3 ()
    {
        level = 3;
        levelTxt = "Sheet Metal";
        CloseTier();
    }
    public void Level4 ()
    {
        level = 4;
        levelTxt = "Armored";
        CloseTier();
    }
    public void Foundation ()
    {
        // Piece methods change only typeTxt and leave level alone, so the chosen tier carries over
        // when the piece changes.
        typeTxt = "Foundation";
        CloseType();
    }
    public void TriangleFoundation ()
    {
        typeTxt = "Tri Foundation";
        CloseType();
    }
    public void FoundationStairs ()
    {
        typeTxt = "Found Stairs";
        CloseType();
    }
    public void Floor ()
    {
        typeTxt = "Floor";
        CloseType();
    }
    public void TriangleFloor ()
    {
        typeTxt = "Tri Floor";
        CloseType();
    }
    public void Wall ()
    {
        typeTxt = "Wall";
        CloseType();
    }
    public void HalfWall ()
    {
        typeTxt = "Half Wall";
        CloseType();
    }
    public void LowWall ()
    {
        typeTxt = "Low Wall";
        CloseType();
    }
    public void Doorway ()
    {
        typeTxt = "Doorway";
        CloseType();
    }
    public void Wndow ()
    {
        typeTxt = "Window";
        CloseType();
    }
    public void WallFrame ()
    {
        typeTxt = "Wall Frame";
        CloseType();
    }
    public void FloorFrame ()
    {
        typeTxt = "Floor Frame";
        CloseType();
    }
    public void Stairs ()
    {
        typeTxt = "Stairs";
        CloseType();
    }
    public void Pillar ()
    {
        typeTxt = "Pillar";
        CloseType();
    }
    public void Roof ()
    {
        typeTxt = "Roof";
        CloseType();
    }

    public void OpenTier()
    {
        // The Open methods are for the picker buttons, and each matching Close is called by the
        // selection methods.
        tierPanel.SetActive(true);
    }
    public void OpenType()
    {
        typePanel.SetActive(true);
    }
    public void CloseTier()
    {
        tierPanel.SetActive(false);
    }
    public void CloseType()
    {
        typePanel.SetActive(false);
    }
    public void Reset ()
    {
        // Clears the totals and the log but keeps ammount, level and typeTxt, so the next New uses
        // the same selection.
        wood = 0;
        stone = 0;
        metal = 0;
        hq = 0;
        infoTxt.text = "";
    }

    public void New ()
    {
        // The log line is added before any cost. For example, 3 Stone Walls appends "New: 3 Wall",
        // a line break, then "(Stone)". It is appended even when no cost branch below matches.
        infoTxt.text += "New: " + ammount + " " + typeTxt + "\n" + "(" + levelTxt + ")" + "\n";

        //Foundation * Ammount
        if(typeTxt == "Foundation")
        {
            // Every tier charges a base wood cost, here 50, plus that tier's material. The tier
            // checks are separate ifs, but only one can match a single level, and a level outside
            // 0 to 4 adds nothing. For example, ammount 2 at level 2 adds 100 wood and 600 stone.
            if(level == 0)
            {
                wood += (50 * ammount);
            }
            if(level == 1)
            {
                // Wood tier charges wood twice, the base and the upgrade, so one wood foundation
                // costs 250 wood.
                wood += (50 * ammount);
                wood += (200 * ammount);
            }
            if(level == 2)
            {
                wood += (50 * ammount);
                // Across the pieces, the upgrade costs scale from the base: wood is 4x, stone 6x
                // and metal 4x. With a base of 50 that gives 200, 300 and 200.
                stone += (300 * ammount);
            }
            if(level == 3)
            {
                wood += (50 * ammount);
                metal += (200 * ammount);
            }
            if(level == 4)
            {
                wood += (50 * ammount);
                // hq is about half the base, rounded up. A base of 50 gives 25, 25 gives 13, 35
                // gives 18 and 13 gives 7.
                hq += (25 * ammount);
            }
        }

        //Triangle Foundation * Ammount
        if (typeTxt == "Tri Foundation")
        {
            if (level == 0)
            {
                // Half the foundation costs: a base of 25, giving 100 wood, 150 stone or 100 metal
                // at the upper tiers.
                wood += (25 * ammount);
            }
            if (level == 1)
            {
                wood += (25 * ammount);
                wood += (100 * ammount);
            }
            if (level == 2)
            {
                wood += (25 * ammount);
                stone += (150 * ammount);
            }
            if (level == 3)
            {
                wood += (25 * ammount);
                metal += (100 * ammount);
            }
            if (level == 4)
            {
                wood += (25 * ammount);
                hq += (13 * ammount);
            }
        }

        //Foundation Stairs * Ammount
        if (typeTxt == "Found Stairs")
        {
            if (level == 0)
            {
                // Same costs as the triangle foundation.
                wood += (25 * ammount);
            }
            if (level == 1)
            {
                wood += (25 * ammount);
                wood += (100 * ammount);
            }
            if (level == 2)
            {
                wood += (25 * ammount);
                stone += (150 * ammount);
            }
            if (level == 3)
            {
                wood += (25 * ammount);
                metal += (100 * ammount);
            }
            if (level == 4)
            {
                wood += (25 * ammount);
                // Foundation stairs use half-piece costs, so 25 high-quality metal is halved and
                // rounded up to 13.
                hq += (13 * ammount);
            }
        }

        //Floor * Ammount
        if (typeTxt == "Floor")
        {
            if (level == 0)
            {
                // A floor costs the same as a triangle foundation, half a full foundation.
                wood += (25 * ammount);
            }
            if (level == 1)
            {
                wood += (25 * ammount);
                wood += (100 * ammount);
            }
            if (level == 2)
            {
                wood += (25 * ammount);
                stone += (150 * ammount);
            }
            if (level == 3)
            {
                wood += (25 * ammount);
                metal += (100 * ammount);
            }
            if (level == 4)
            {
                wood += (25 * ammount);
                hq += (13 * ammount);
            }
        }

        //Triangle Floor * Ammount
        if (typeTxt == "Tri Floor")
        {
            if (level == 0)
            {
                // Half the floor costs with a base of 13, so the upgrades are 50 wood, 75 stone,
                // 50 metal and 7 hq. For example, 4 stone triangle floors add 52 wood and 300
                // stone.
                wood += (13 * ammount);
            }
            if (level == 1)
            {
                wood += (13 * ammount);
                wood += (50 * ammount);
            }
            if (level == 2)
            {
                wood += (13 * ammount);
                stone += (75 * ammount);
            }
            if (level == 3)
            {
                wood += (13 * ammount);
                metal += (50 * ammount);
            }
            if (level == 4)
            {
                wood += (13 * ammount);
                hq += (7 * ammount);
            }
        }

        //Wall * Ammount
        if (typeTxt == "Wall")
        {
            if (level == 0)
            {
                // Same full-size costs as the foundation, a base of 50.
                wood += (50 * ammount);
            }
            if (level == 1)
            {
                wood += (50 * ammount);
                wood += (200 * ammount);
            }
            if (level == 2)
            {
                wood += (50 * ammount);
                stone += (300 * ammount);
            }
            if (level == 3)
            {
                wood += (50 * ammount);
                metal += (200 * ammount);
            }
            if (level == 4)
            {
                wood += (50 * ammount);
                hq += (25 * ammount);
            }
        }

        //Half Wall * Ammount
        if (typeTxt == "Half Wall")
        {
            if (level == 0)
            {
                // Priced the same as a full wall.
                wood += (50 * ammount);
            }
            if (level == 1)
            {
                wood += (50 * ammount);
                wood += (200 * ammount);
            }
            if (level == 2)
            {
                wood += (50 * ammount);
                stone += (300 * ammount);
            }
            if (level == 3)
            {
                wood += (50 * ammount);
                metal += (200 * ammount);
            }
            if (level == 4)
            {
                wood += (50 * ammount);
                hq += (25 * ammount);
            }
        }

        //Low Wall * Ammount
        if (typeTxt == "Low Wall")
        {
            if (level == 0)
            {
                // Priced like the other half-size pieces, a base of 25.
                wood += (25 * ammount);
            }
            if (level == 1)
            {
                wood += (25 * ammount);
                wood += (100 * ammount);
            }
            if (level == 2)
            {
                wood += (25 * ammount);
                stone += (150 * ammount);
            }
            if (level == 3)
            {
                wood += (25 * ammount);
                metal += (100 * ammount);
            }
            if (level == 4)
            {
                wood += (25 * ammount);
                hq += (13 * ammount);
            }
        }

        //Doorway * Ammount
        if (typeTxt == "Doorway")
        {
            if (level == 0)
            {
                // Base of 35, giving 140 wood, 210 stone, 140 metal or 18 hq at the upper tiers.
                wood += (35 * ammount);
            }
            if (level == 1)
            {
                wood += (35 * ammount);
                wood += (140 * ammount);
            }
            if (level == 2)
            {
                wood += (35 * ammount);
                stone += (210 * ammount);
            }
            if (level == 3)
            {
                wood += (35 * ammount);
                metal += (140 * ammount);
            }
            if (level == 4)
            {
                wood += (35 * ammount);
                hq += (18 * ammount);
            }
        }

        //Window * Ammount
        if (typeTxt == "Window")
        {
            if (level == 0)
            {
                // Same costs as the doorway.
                wood += (35 * ammount);
            }
            if (level == 1)
            {
                wood += (35 * ammount);
                wood += (140 * ammount);
            }
            if (level == 2)
            {
                wood += (35 * ammount);
                stone += (210 * ammount);
            }
            if (level == 3)
            {
                wood += (35 * ammount);
                metal += (140 * ammount);
            }
            if (level == 4)
            {
                wood += (35 * ammount);
                hq += (18 * ammount);
            }
        }

        //Wall Frame * Ammount
        if (typeTxt == "Wall Frame")
        {
            if (level == 0)
            {
                // Half-size costs with a base of 25.
                wood += (25 * ammount);
            }
            if (level == 1)
            {
                wood += (25 * ammount);
                wood += (100 * ammount);
            }
            if (level == 2)
            {
                wood += (25 * ammount);
                stone += (150 * ammount);
            }
            if (level == 3)
            {
                wood += (25 * ammount);
                metal += (100 * ammount);
            }
            if (level == 4)
            {
                wood += (25 * ammount);
                hq += (13 * ammount);
            }
        }

        //Floor Frame * Ammount
        if (typeTxt == "Floor Frame")
        {
            if (level == 0)
            {
                // Same costs as the wall frame.
                wood += (25 * ammount);
            }
            if (level == 1)
            {
                wood += (25 * ammount);
                wood += (100 * ammount);
            }
            if (level == 2)
            {
                wood += (25 * ammount);
                stone += (150 * ammount);
            }
            if (level == 3)
            {
                wood += (25 * ammount);
                metal += (100 * ammount);
            }
            if (level == 4)
            {
                wood += (25 * ammount);
                hq += (13 * ammount);
            }
        }

        //Stairs * Ammount
        if (typeTxt == "Stairs")
        {
            if (level == 0)
            {
                // Full-size costs with a base of 50.
                wood += (50 * ammount);
            }
            if (level == 1)
            {
                wood += (50 * ammount);
                wood += (200 * ammount);
            }
            if (level == 2)
            {
                wood += (50 * ammount);
                stone += (300 * ammount);
            }
            if (level == 3)
            {
                wood += (50 * ammount);
                metal += (200 * ammount);
            }
            if (level == 4)
            {
                wood += (50 * ammount);
                hq += (25 * ammount);
            }
        }

        //Pillar * Ammount
        if (typeTxt == "Pillar")
        {
            if (level == 0)
            {
                // Base of 20, giving 80 wood, 120 stone, 80 metal or 10 hq. For example, 5 metal
                // pillars add 100 wood and 400 metal.
                wood += (20 * ammount);
            }
            if (level == 1)
            {
                wood += (20 * ammount);
                wood += (80 * ammount);
            }
            if (level == 2)
            {
                wood += (20 * ammount);
                stone += (120 * ammount);
            }
            if (level == 3)
            {
                wood += (20 * ammount);
                metal += (80 * ammount);
            }
            if (level == 4)
            {
                wood += (20 * ammount);
                hq += (10 * ammount);
            }
        }

        //Roof * Ammount
        if (typeTxt == "Roof")
        {
            if (level == 0)
            {
                // Full-size costs with a base of 50, the last matched string. Any other typeTxt
                // value leaves all totals unchanged.
                wood += (50 * ammount);
            }
            if (level == 1)
            {
                wood += (50 * ammount);
                wood += (200 * ammount);
            }
            if (level == 2)
            {
                wood += (50 * ammount);
                stone += (300 * ammount);
            }
            if (level == 3)
            {
                wood += (50 * ammount);
                metal += (200 * ammount);
            }
            if (level == 4)
            {
                wood += (50 * ammount);
                hq += (25 * ammount);
            }
        }

    }
}
