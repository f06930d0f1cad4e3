/*
 * Tallies building material totals for a UI calculator. Five tier buttons set level, Update copies
 * the typed quantity into ammount every frame, and each add handler multiplies its per-piece cost
 * for the current tier by ammount and adds it to one of four running totals. Each handler then
 * appends an entry to the list text, refreshes the four total labels through UpdateTxt and closes
 * the panel with an animator trigger. Reset zeroes the totals and writes the placeholder sentence
 * that every add handler checks for, so the list is cleared before its first entry.
 */
using UnityEngine;
using UnityEngine.UI;

public class upKeepCalc : MonoBehaviour
{
    /// <summary>
    /// Running material totals; they only change through the add handlers, which add cost times
    /// ammount, and through Reset, which sets them to zero.
    /// </summary>
    public int wood;
    public int stone;
    public int metal;
    /// <summary>
    /// Total for the top tier; armored pieces, armored doors and the armored branch of every
    /// template add to this one.
    /// </summary>
    public int highQualityMetal;
    /// <summary>
    /// Tier index set by the five tier buttons: 0 twig, 1 wood, 2 stone, 3 metal, 4 armored. Tiered
    /// add handlers branch on it, while the door handlers ignore it.
    /// </summary>
    public int level;
    /// <summary>
    /// Quantity multiplier for the next add, overwritten every frame from amountTxt. Because
    /// int.TryParse accepts a sign, text such as -2 makes an add subtract from the totals.
    /// </summary>
    public int ammount;
    /// <summary>
    /// Scratch labels used only to build the appended list entry. levelTxt is set only inside a
    /// matching tier branch, so it keeps its last value when no branch runs.
    /// </summary>
    public string typeTxt;
    public string levelTxt;
    /// <summary>
    /// List of added entries; it starts as, and is reset to, the placeholder sentence, and each add
    /// handler appends to it.
    /// </summary>
    public Text text;
    public Text woodTxt;
    public Text stoneTxt;
    public Text metalTxt;
    public Text hqTxt;
    public Animator dropDown;
    public Animator arrow;
    /// <summary>
    /// Tracks which trigger DropDown sends next; it starts false, so the first call opens.
    /// </summary>
    bool dropDownIsOpen;
    public Text amountTxt;
    /// <summary>
    /// Tier buttons whose Image tint shows the selected tier; only their colors are changed here.
    /// </summary>
    public Button twigBtn, woodBtn, stoneBtn, metalBtn, armoredBtn;
    /// <summary>
    /// Tint for tier buttons that are not selected; selectedBtn marks the current tier.
    /// </summary>
    public Color defBtn;
    public Color selectedBtn;
    public Animator menuAnim;
    void Start()
    {
        // Highlights only twig at start to match level's default of zero; the other buttons keep
        // whatever tint they were given in the scene.
        twigBtn.GetComponent<Image>().color = selectedBtn;       
    }

    // Update is called once per frame
    void Update()
    {
        // Runs every frame, so ammount always mirrors the quantity field and every add handler
        // reads the latest value. Empty or non-numeric text, such as a lone minus sign while
        // typing, counts as zero.
        int.TryParse(amountTxt.text, out ammount);
    }
    /// <summary>
    /// Tints all five tier buttons back to defBtn. The tier handlers call it first so that exactly
    /// one button stays highlighted; calling it alone leaves none highlighted while level keeps its
    /// value.
    /// </summary>
    public void DefaultColorForButtons()
    {
        twigBtn.GetComponent<Image>().color = defBtn;
        woodBtn.GetComponent<Image>().color = defBtn;
        stoneBtn.GetComponent<Image>().color = defBtn;
        metalBtn.GetComponent<Image>().color = defBtn;
        armoredBtn.GetComponent<Image>().color = defBtn;
    }
    /// <summary>
    /// Selects the twig tier: clears all tints, highlights this button and sets level to 0, which
    /// the add handlers map to their twig cost, such as 5 wood per Foundation. Wood, Stone, Metal
    /// and Armored below follow the same steps with levels 1 to 4.
    /// </summary>
    public void Twig()
    {
        DefaultColorForButtons();
        twigBtn.GetComponent<Image>().color = selectedBtn;
        level = 0;
    }
    public void Wood()
    {
        DefaultColorForButtons();
        woodBtn.GetComponent<Image>().color = selectedBtn;
        level = 1;
    }
    public void Stone()
    {
        DefaultColorForButtons();
        stoneBtn.GetComponent<Image>().color = selectedBtn;
        level = 2;
    }
    public void Metal()
    {
        DefaultColorForButtons();
        metalBtn.GetComponent<Image>().color = selectedBtn;
        level = 3;
    }
    public void Armored()
    {
        DefaultColorForButtons();
        armoredBtn.GetComponent<Image>().color = selectedBtn;
        level = 4;
    }
    /// <summary>
    /// Only fires the animator trigger; what opening looks like is defined by menuAnim's
    /// controller.
    /// </summary>
    public void OpenPanel()
    {
        menuAnim.SetTrigger("open");
    }
    /// <summary>
    /// Every add handler calls this as its last step, so the panel closes after each added entry.
    /// </summary>
    public void ClosePanel()
    {
        menuAnim.SetTrigger("close");
    }
    /// <summary>
    /// Toggles the drop-down by sending the same trigger name to both the drop-down and the arrow
    /// animators, then flipping dropDownIsOpen. The flag changes without waiting for the animation,
    /// so fast repeated calls still alternate down, up, down.
    /// </summary>
    public void DropDown()
    {
        if (dropDownIsOpen == false)
        {
            dropDown.SetTrigger("down");
            arrow.SetTrigger("down");
            dropDownIsOpen = true;
        }
        else if (dropDownIsOpen == true)
        {
            dropDown.SetTrigger("up");
            arrow.SetTrigger("up");
            dropDownIsOpen = false;
        }
        
    }
    /// <summary>
    /// Copies the four totals into their labels. The add handlers and Reset change the fields
    /// directly, so totals are not shown until this runs.
    /// </summary>
    public void UpdateTxt()
    {
        woodTxt.text = wood.ToString();
        stoneTxt.text = stone.ToString();
        metalTxt.text = metal.ToString();
        hqTxt.text = highQualityMetal.ToString();
    }
    /// <summary>
    /// Clears all four totals and restores the placeholder list text. The sentence must match the
    /// one the add handlers compare against character for character, or the next add appends after
    /// it instead of replacing it.
    /// </summary>
    public void Reset()
    {
        wood = 0;
        stone = 0;
        metal = 0;
        highQualityMetal = 0;
        text.text = "Select ADD and add buildings";
        UpdateTxt();
    }
    /// <summary>
    /// Adds Foundations at 5 wood, 20 wood, 30 stone, 20 metal or 3 high quality metal each for
    /// tiers 0 to 4. For example, ammount 3 at level 2 adds 90 to stone and appends the entry 3
    /// Foundation followed by (stone) on the next line.
    /// </summary>
    public void Foundation()
    {
        typeTxt = "Foundation";
        // On the first add after Reset, the placeholder is replaced rather than appended to. Any
        // other existing text is kept and the new entry goes after it.
        if (text.text == "Select ADD and add buildings")
        {
            text.text = string.Empty;
            
        }
        // Only one total changes per call, the one for the current tier. A level outside 0 to 4
        // matches no branch, so nothing is added and the entry shows the previous levelTxt.
        if (level == 0)
        {
            levelTxt = "twig";
            wood += 5 * ammount;
        }
        else if (level == 1)
        {
            levelTxt = "wood";
            wood += 20 * ammount;
        }
        else if (level == 2)
        {
            levelTxt = "stone";
            stone += 30 * ammount;
        }
        else if (level == 3)
        {
            levelTxt = "metal";
            metal += 20 * ammount;
        }
        else if (level == 4)
        {
            levelTxt = "armored";
            highQualityMetal += 3 * ammount;
        }
        // Each entry takes two lines, the quantity and piece name, then the tier in parentheses,
        // and both end in a newline so the next entry starts on its own line.
        text.text += ammount + " " + typeTxt + "\n" + "(" + levelTxt + ")\n";
        // Labels are refreshed before the panel closes, so the new totals are already shown when
        // the panel disappears.
        UpdateTxt();
        ClosePanel();
       
    }
    /// <summary>
    /// Triangle Foundation costs per tier are 3 wood, 10 wood, 15 stone, 10 metal and 2 high
    /// quality metal; ammount 4 at level 1 adds 40 wood.
    /// </summary>
    public void TriangleFoundation()
    {
        typeTxt = "Triangle Foundation";
        if (text.text == "Select ADD and add buildings")
        {
            text.text = string.Empty;

        }
        if (level == 0)
        {
            levelTxt = "twig";
            wood += 3 * ammount;
        }
        else if (level == 1)
        {
            levelTxt = "wood";
            wood += 10 * ammount;
        }
        else if (level == 2)
        {
            levelTxt = "stone";
            stone += 15 * ammount;
        }
        else if (level == 3)
        {
            levelTxt = "metal";
            metal += 10 * ammount;
        }
        else if (level == 4)
        {
            levelTxt = "armored";
            highQualityMetal += 2 * ammount;
        }
        text.text += ammount + " " + typeTxt + "\n" + "(" + levelTxt + ")\n";
        UpdateTxt();
        ClosePanel();

    }
    /// <summary>
    /// Same tier costs as Triangle Foundation except armored, which adds 1 high quality metal each;
    /// ammount 5 at level 4 adds 5.
    /// </summary>
    public void StairFoundation()
    {
        typeTxt = "Foundation Stairs";
        if (text.text == "Select ADD and add buildings")
        {
            text.text = string.Empty;

        }
        if (level == 0)
        {
            levelTxt = "twig";
            wood += 3 * ammount;
        }
        else if (level == 1)
        {
            levelTxt = "wood";
            wood += 10 * ammount;
        }
        else if (level == 2)
        {
            levelTxt = "stone";
            stone += 15 * ammount;
        }
        else if (level == 3)
        {
            levelTxt = "metal";
            metal += 10 * ammount;
        }
        else if (level == 4)
        {
            levelTxt = "armored";
            highQualityMetal += 1 * ammount;
        }
        text.text += ammount + " " + typeTxt + "\n" + "(" + levelTxt + ")\n";
        UpdateTxt();
        ClosePanel();

    }
    /// <summary>
    /// Floor costs are 3 wood, 10 wood, 15 stone, 10 metal or 2 high quality metal per piece;
    /// ammount 2 at level 3 adds 20 metal.
    /// </summary>
    public void Floor()
    {
        typeTxt = "Floor";
        if (text.text == "Select ADD and add buildings")
        {
            text.text = string.Empty;

        }
        if (level == 0)
        {
            levelTxt = "twig";
            wood += 3 * ammount;
        }
        else if (level == 1)
        {
            levelTxt = "wood";
            wood += 10 * ammount;
        }
        else if (level == 2)
        {
            levelTxt = "stone";
            stone += 15 * ammount;
        }
        else if (level == 3)
        {
            levelTxt = "metal";
            metal += 10 * ammount;
        }
        else if (level == 4)
        {
            levelTxt = "armored";
            highQualityMetal += 2 * ammount;
        }
        text.text += ammount + " " + typeTxt + "\n" + "(" + levelTxt + ")\n";
        UpdateTxt();
        ClosePanel();

    }
    /// <summary>
    /// Triangle Floor is the cheapest tiered floor piece at 2, 5, 8, 5 and 1 per tier; ammount 6 at
    /// level 2 adds 48 stone.
    /// </summary>
    public void TriangleFloor()
    {
        typeTxt = "Triangle Floor";
        if (text.text == "Select ADD and add buildings")
        {
            text.text = string.Empty;

        }
        if (level == 0)
        {
            levelTxt = "twig";
            wood += 2 * ammount;
        }
        else if (level == 1)
        {
            levelTxt = "wood";
            wood += 5 * ammount;
        }
        else if (level == 2)
        {
            levelTxt = "stone";
            stone += 8 * ammount;
        }
        else if (level == 3)
        {
            levelTxt = "metal";
            metal += 5 * ammount;
        }
        else if (level == 4)
        {
            levelTxt = "armored";
            highQualityMetal += 1 * ammount;
        }
        text.text += ammount + " " + typeTxt + "\n" + "(" + levelTxt + ")\n";
        UpdateTxt();
        ClosePanel();

    }
    /// <summary>
    /// Floor Frame uses exactly the Floor cost table, 3, 10, 15, 10 and 2, and only the entry name
    /// differs.
    /// </summary>
    public void FloorFrame()
    {
        typeTxt = "Floor Frame";
        if (text.text == "Select ADD and add buildings")
        {
            text.text = string.Empty;

        }
        if (level == 0)
        {
            levelTxt = "twig";
            wood += 3 * ammount;
        }
        else if (level == 1)
        {
            levelTxt = "wood";
            wood += 10 * ammount;
        }
        else if (level == 2)
        {
            levelTxt = "stone";
            stone += 15 * ammount;
        }
        else if (level == 3)
        {
            levelTxt = "metal";
            metal += 10 * ammount;
        }
        else if (level == 4)
        {
            levelTxt = "armored";
            highQualityMetal += 2 * ammount;
        }
        text.text += ammount + " " + typeTxt + "\n" + "(" + levelTxt + ")\n";
        UpdateTxt();
        ClosePanel();

    }
    /// <summary>
    /// Wall costs 5 wood, 20 wood, 30 stone, 20 metal or 2 high quality metal per piece; ammount 10
    /// at level 1 adds 200 wood.
    /// </summary>
    public void Wall()
    {
        typeTxt = "Wall";
        if (text.text == "Select ADD and add buildings")
        {
            text.text = string.Empty;

        }
        if (level == 0)
        {
            levelTxt = "twig";
            wood += 5 * ammount;
        }
        else if (level == 1)
        {
            levelTxt = "wood";
            wood += 20 * ammount;
        }
        else if (level == 2)
        {
            levelTxt = "stone";
            stone += 30 * ammount;
        }
        else if (level == 3)
        {
            levelTxt = "metal";
            metal += 20 * ammount;
        }
        else if (level == 4)
        {
            levelTxt = "armored";
            highQualityMetal += 2 * ammount;
        }
        text.text += ammount + " " + typeTxt + "\n" + "(" + levelTxt + ")\n";
        UpdateTxt();
        ClosePanel();

    }
    /// <summary>
    /// Door Frame costs 4, 14, 21, 14 and 2 per tier; ammount 3 at level 2 adds 63 stone.
    /// </summary>
    public void DoorFrame()
    {
        typeTxt = "Door Frame";
        if (text.text == "Select ADD and add buildings")
        {
            text.text = string.Empty;

        }
        if (level == 0)
        {
            levelTxt = "twig";
            wood += 4 * ammount;
        }
        else if (level == 1)
        {
            levelTxt = "wood";
            wood += 14 * ammount;
        }
        else if (level == 2)
        {
            levelTxt = "stone";
            stone += 21 * ammount;
        }
        else if (level == 3)
        {
            levelTxt = "metal";
            metal += 14 * ammount;
        }
        else if (level == 4)
        {
            levelTxt = "armored";
            highQualityMetal += 2 * ammount;
        }
        text.text += ammount + " " + typeTxt + "\n" + "(" + levelTxt + ")\n";
        UpdateTxt();
        ClosePanel();

    }
    /// <summary>
    /// Doors have no tier branch: level is ignored, a wooden door always adds 30 wood each, and the
    /// entry has no tier line, only the quantity and name.
    /// </summary>
    public void WoodenDoor()
    {
        typeTxt = "Wooden Door";
        if (text.text == "Select ADD and add buildings")
        {
            text.text = string.Empty;

        }
        wood += 30 * ammount;
        // One-line entry, unlike the tiered handlers, because there is no levelTxt for doors.
        text.text += ammount + " " + typeTxt + "\n";
        UpdateTxt();
        ClosePanel();
    }
    /// <summary>
    /// Adds 15 metal per door regardless of the selected tier; ammount 4 adds 60 metal.
    /// </summary>
    public void MetalDoor()
    {
        typeTxt = "Metal Door";
        if (text.text == "Select ADD and add buildings")
        {
            text.text = string.Empty;

        }
        metal += 15 * ammount;
        text.text += ammount + " " + typeTxt + "\n";
        UpdateTxt();
        ClosePanel();
    }
    /// <summary>
    /// Adds 2 high quality metal per door regardless of tier; ammount 3 adds 6.
    /// </summary>
    public void ArmoredDoor()
    {
        typeTxt = "Armored Door";
        if (text.text == "Select ADD and add buildings")
        {
            text.text = string.Empty;

        }
        highQualityMetal +=2 * ammount;
        text.text += ammount + " " + typeTxt + "\n";
        UpdateTxt();
        ClosePanel();
    }
    /// <summary>
    /// Window uses the same costs as Door Frame, 4, 14, 21, 14 and 2, and its entry text reads
    /// Windows.
    /// </summary>
    public void Window()
    {
        typeTxt = "Windows";
        if (text.text == "Select ADD and add buildings")
        {
            text.text = string.Empty;

        }
        if (level == 0)
        {
            levelTxt = "twig";
            wood += 4 * ammount;
        }
        else if (level == 1)
        {
            levelTxt = "wood";
            wood += 14 * ammount;
        }
        else if (level == 2)
        {
            levelTxt = "stone";
            stone += 21 * ammount;
        }
        else if (level == 3)
        {
            levelTxt = "metal";
            metal += 14 * ammount;
        }
        else if (level == 4)
        {
            levelTxt = "armored";
            highQualityMetal += 2 * ammount;
        }
        text.text += ammount + " " + typeTxt + "\n" + "(" + levelTxt + ")\n";
        UpdateTxt();
        ClosePanel();
    }
    /// <summary>
    /// Wall Frame costs 3, 10, 15, 10 and 1 per tier; ammount 2 at level 0 adds 6 wood.
    /// </summary>
    public void WallFrame()
    {
        typeTxt = "Wall Frame";
        if (text.text == "Select ADD and add buildings")
        {
            text.text = string.Empty;

        }
        if (level == 0)
        {
            levelTxt = "twig";
            wood += 3 * ammount;
        }
        else if (level == 1)
        {
            levelTxt = "wood";
            wood += 10 * ammount;
        }
        else if (level == 2)
        {
            levelTxt = "stone";
            stone += 15 * ammount;
        }
        else if (level == 3)
        {
            levelTxt = "metal";
            metal += 10 * ammount;
        }
        else if (level == 4)
        {
            levelTxt = "armored";
            highQualityMetal += 1 * ammount;
        }
        text.text += ammount + " " + typeTxt + "\n" + "(" + levelTxt + ")\n";
        UpdateTxt();
        ClosePanel();
    }
    /// <summary>
    /// Tier-independent: 60 wood per double wooden door, twice the single wooden door's 30.
    /// </summary>
    public void DoubleWoodenDoor()
    {
        typeTxt = "Double Wooden Door";
        if (text.text == "Select ADD and add buildings")
        {
            text.text = string.Empty;

        }
        wood += 60 * ammount;
        text.text += ammount + " " + typeTxt + "\n";
        UpdateTxt();
        ClosePanel();
    }
    /// <summary>
    /// Changes two totals at once, 60 wood and 30 metal per door, so ammount 2 adds 120 wood and 60
    /// metal.
    /// </summary>
    public void DoubleMetalDoor()
    {
        typeTxt = "Double Metal Door";
        if (text.text == "Select ADD and add buildings")
        {
            text.text = string.Empty;

        }
        wood += 60 * ammount;
        metal +=30 * ammount;
        text.text += ammount + " " + typeTxt + "\n";
        UpdateTxt();
        ClosePanel();
    }
    /// <summary>
    /// Adds 3 high quality metal per door regardless of tier.
    /// </summary>
    public void DoubleArmoredDoor()
    {
        typeTxt = "Double Armored Door";
        if (text.text == "Select ADD and add buildings")
        {
            text.text = string.Empty;

        }
        highQualityMetal += 3 * ammount;
        text.text += ammount + " " + typeTxt + "\n";
        UpdateTxt();
        ClosePanel();
    }
    /// <summary>
    /// Half Wall uses the Wall cost table, 5, 20, 30, 20 and 2 per tier.
    /// </summary>
    public void HalfWall()
    {
        typeTxt = "Half Wall";
        if (text.text == "Select ADD and add buildings")
        {
            text.text = string.Empty;

        }
        if (level == 0)
        {
            levelTxt = "twig";
            wood += 5 * ammount;
        }
        else if (level == 1)
        {
            levelTxt = "wood";
            wood += 20 * ammount;
        }
        else if (level == 2)
        {
            levelTxt = "stone";
            stone += 30 * ammount;
        }
        else if (level == 3)
        {
            levelTxt = "metal";
            metal += 20 * ammount;
        }
        else if (level == 4)
        {
            levelTxt = "armored";
            highQualityMetal += 2 * ammount;
        }
        text.text += ammount + " " + typeTxt + "\n" + "(" + levelTxt + ")\n";
        UpdateTxt();
        ClosePanel();

    }
    /// <summary>
    /// Low Wall costs 3, 10, 15, 10 and 1 per tier, the same as Wall Frame.
    /// </summary>
    public void LowWall()
    {
        typeTxt = "Low Wall";
        if (text.text == "Select ADD and add buildings")
        {
            text.text = string.Empty;

        }
        if (level == 0)
        {
            levelTxt = "twig";
            wood += 3 * ammount;
        }
        else if (level == 1)
        {
            levelTxt = "wood";
            wood += 10 * ammount;
        }
        else if (level == 2)
        {
            levelTxt = "stone";
            stone += 15 * ammount;
        }
        else if (level == 3)
        {
            levelTxt = "metal";
            metal += 10 * ammount;
        }
        else if (level == 4)
        {
            levelTxt = "armored";
            highQualityMetal += 1 * ammount;
        }
        text.text += ammount + " " + typeTxt + "\n" + "(" + levelTxt + ")\n";
        UpdateTxt();
        ClosePanel();
    }
    /// <summary>
    /// Stairs use the Wall cost table; ammount 2 at level 3 adds 40 metal.
    /// </summary>
    public void Stairs()
    {
        typeTxt = "Stairs";
        if (text.text == "Select ADD and add buildings")
        {
            text.text = string.Empty;

        }
        if (level == 0)
        {
            levelTxt = "twig";
            wood += 5 * ammount;
        }
        else if (level == 1)
        {
            levelTxt = "wood";
            wood += 20 * ammount;
        }
        else if (level == 2)
        {
            levelTxt = "stone";
            stone += 30 * ammount;
        }
        else if (level == 3)
        {
            levelTxt = "metal";
            metal += 20 * ammount;
        }
        else if (level == 4)
        {
            levelTxt = "armored";
            highQualityMetal += 2 * ammount;
        }
        text.text += ammount + " " + typeTxt + "\n" + "(" + levelTxt + ")\n";
        UpdateTxt();
        ClosePanel();

    }
    /// <summary>
    /// Pillar costs 2, 8, 12, 8 and 1 per tier; ammount 4 at level 2 adds 48 stone.
    /// </summary>
    public void Pillar()
    {
        typeTxt = "Pillar";
        if (text.text == "Select ADD and add buildings")
        {
            text.text = string.Empty;

        }
        if (level == 0)
        {
            levelTxt = "twig";
            wood += 2 * ammount;
        }
        else if (level == 1)
        {
            levelTxt = "wood";
            wood += 8 * ammount;
        }
        else if (level == 2)
        {
            levelTxt = "stone";
            stone += 12 * ammount;
        }
        else if (level == 3)
        {
            levelTxt = "metal";
            metal += 8 * ammount;
        }
        else if (level == 4)
        {
            levelTxt = "armored";
            highQualityMetal += 1 * ammount;
        }
        text.text += ammount + " " + typeTxt + "\n" + "(" + levelTxt + ")\n";
        UpdateTxt();
        ClosePanel();

    }
    /// <summary>
    /// Roof matches Foundation at every tier, including 3 high quality metal when armored.
    /// </summary>
    public void Roof()
    {
        typeTxt = "Roof";
        if (text.text == "Select ADD and add buildings")
        {
            text.text = string.Empty;

        }
        if (level == 0)
        {
            levelTxt = "twig";
            wood += 5 * ammount;
        }
        else if (level == 1)
        {
            levelTxt = "wood";
            wood += 20 * ammount;
        }
        else if (level == 2)
        {
            levelTxt = "stone";
            stone += 30 * ammount;
        }
        else if (level == 3)
        {
            levelTxt = "metal";
            metal += 20 * ammount;
        }
        else if (level == 4)
        {
            levelTxt = "armored";
            highQualityMetal += 3 * ammount;
        }
        text.text += ammount + " " + typeTxt + "\n" + "(" + levelTxt + ")\n";
        UpdateTxt();
        ClosePanel();
    }
    /// <summary>
    /// Adds a whole structure in one call: each tier branch adds six per-piece costs, each
    /// multiplied by ammount, so the result equals the TOTAL noted in each branch times ammount.
    /// For example, ammount 2 at level 2 adds 312 stone.
    /// </summary>
    public void Template1x1()
    {
        typeTxt = "1x1 w/DoorFrame";
        if (text.text == "Select ADD and add buildings")
        {
            text.text = string.Empty;

        }
        if (level == 0)
        {
            levelTxt = "twig";
            // These terms use per-piece twig costs from the single-piece handlers: four at 5, one
            // at 4 as for Door Frame, and one at 3.
            wood += 5 * ammount;
            wood += 5 * ammount;
            wood += 5 * ammount;
            wood += 5 * ammount;
            wood += 4 * ammount;
            wood += 3 * ammount;
            //TOTAL=27
        }
        else if (level == 1)
        {
            levelTxt = "wood";
            wood += 20 * ammount;
            wood += 20 * ammount;
            wood += 20 * ammount;
            wood += 20 * ammount;
            wood += 14 * ammount;
            wood += 10 * ammount;
            //TOTAL=104
        }
        else if (level == 2)
        {
            levelTxt = "stone";
            stone += 30 * ammount;
            stone += 30 * ammount;
            stone += 30 * ammount;
            stone += 30 * ammount;
            stone += 21 * ammount;
            stone += 15 * ammount;
            //TOTAL=156
        }
        else if (level == 3)
        {
            levelTxt = "metal";
            metal += 20 * ammount;
            metal += 20 * ammount;
            metal += 20 * ammount;
            metal += 20 * ammount;
            metal += 14 * ammount;
            metal += 10 * ammount;
            //TOTAL=104
        }
        else if (level == 4)
        {
            // The armored branch mixes costs, with one term at 3 and five at 2, unlike the other
            // tiers where the largest cost repeats four times.
            levelTxt = "armored";
            highQualityMetal += 3 * ammount;
            highQualityMetal += 2 * ammount;
            highQualityMetal += 2 * ammount;
            highQualityMetal += 2 * ammount;
            highQualityMetal += 2 * ammount;
            highQualityMetal += 2 * ammount;
            //TOTAL=13
        }
        // A template adds one entry with the template's name, not one entry per piece, so the list
        // does not show its pieces.
        text.text += ammount + " " + typeTxt + "\n" + "(" + levelTxt + ")\n";
        UpdateTxt();
        ClosePanel();
    }
    /// <summary>
    /// Same pattern as Template1x1 with ten terms per tier. For example, ammount 2 at level 1 adds
    /// 348 wood.
    /// </summary>
    public void Template2w1h()
    {
        typeTxt = "2wide 1tall w/DoorFrame";
        if (text.text == "Select ADD and add buildings")
        {
            text.text = string.Empty;

        }
        if (level == 0)
        {
            // Seven terms at 5, one at 4 and two at 3.
            levelTxt = "twig";
            wood += 5 * ammount;
            wood += 5 * ammount;
            wood += 5 * ammount;
            wood += 5 * ammount;
            wood += 5 * ammount;
            wood += 5 * ammount;
            wood += 5 * ammount;
            wood += 4 * ammount;
            wood += 3 * ammount;
            wood += 3 * ammount;
            //TOTAL=45
        }
        else if (level == 1)
        {
            levelTxt = "wood";
            wood += 20 * ammount;
            wood += 20 * ammount;
            wood += 20 * ammount;
            wood += 20 * ammount;
            wood += 20 * ammount;
            wood += 20 * ammount;
            wood += 20 * ammount;
            wood += 14 * ammount;
            wood += 10 * ammount;
            wood += 10 * ammount;
            //TOTAL=174
        }
        else if (level == 2)
        {
            levelTxt = "stone";
            stone += 30 * ammount;
            stone += 30 * ammount;
            stone += 30 * ammount;
            stone += 30 * ammount;
            stone += 30 * ammount;
            stone += 30 * ammount;
            stone += 30 * ammount;
            stone += 21 * ammount;
            stone += 15 * ammount;
            stone += 15 * ammount;
            //TOTAL=261
        }
        else if (level == 3)
        {
            levelTxt = "metal";
            metal += 20 * ammount;
            metal += 20 * ammount;
            metal += 20 * ammount;
            metal += 20 * ammount;
            metal += 20 * ammount;
            metal += 20 * ammount;
            metal += 20 * ammount;
            metal += 14 * ammount;
            metal += 10 * ammount;
            metal += 10 * ammount;
            //TOTAL=174
        }
        else if (level == 4)
        {
            // Two terms at 3 and eight at 2 make the noted 22 per unit.
            levelTxt = "armored";
            highQualityMetal += 3 * ammount;
            highQualityMetal += 3 * ammount;
            highQualityMetal += 2 * ammount;
            highQualityMetal += 2 * ammount;
            highQualityMetal += 2 * ammount;
            highQualityMetal += 2 * ammount;
            highQualityMetal += 2 * ammount;
            highQualityMetal += 2 * ammount;
            highQualityMetal += 2 * ammount;
            highQualityMetal += 2 * ammount;
            //TOTAL=22
        }
        text.text += ammount + " " + typeTxt + "\n" + "(" + levelTxt + ")\n";
        UpdateTxt();
        ClosePanel();
    }
    /// <summary>
    /// Fourteen terms per tier. For example, ammount 3 at level 2 adds 3 times 366, which is 1098
    /// stone.
    /// </summary>
    public void Template3w1h()
    {
        typeTxt = "3wide 1tall w/DoorFrame";
        if (text.text == "Select ADD and add buildings")
        {
            text.text = string.Empty;

        }
        if (level == 0)
        {
            // Ten terms at 5, one at 4 and three at 3 make the noted 63 per unit.
            levelTxt = "twig";
            wood += 5 * ammount;
            wood += 5 * ammount;
            wood += 5 * ammount;
            wood += 5 * ammount;
            wood += 5 * ammount;
            wood += 5 * ammount;
            wood += 5 * ammount;
            wood += 5 * ammount;
            wood += 5 * ammount;
            wood += 5 * ammount;
            wood += 4 * ammount;
            wood += 3 * ammount;
            wood += 3 * ammount;
            wood += 3 * ammount;
            //TOTAL=63
        }
        else if (level == 1)
        {
            levelTxt = "wood";
            wood += 20 * ammount;
            wood += 20 * ammount;
            wood += 20 * ammount;
            wood += 20 * ammount;
            wood += 20 * ammount;
            wood += 20 * ammount;
            wood += 20 * ammount;
            wood += 20 * ammount;
            wood += 20 * ammount;
            wood += 20 * ammount;
            wood += 14 * ammount;
            wood += 10 * ammount;
            wood += 10 * ammount;
            wood += 10 * ammount;
            //TOTAL=244
        }
        else if (level == 2)
        {
            levelTxt = "stone";
            stone += 30 * ammount;
            stone += 30 * ammount;
            stone += 30 * ammount;
            stone += 30 * ammount;
            stone += 30 * ammount;
            stone += 30 * ammount;
            stone += 30 * ammount;
            stone += 30 * ammount;
            stone += 30 * ammount;
            stone += 30 * ammount;
            stone += 21 * ammount;
            stone += 15 * ammount;
            stone += 15 * ammount;
            stone += 15 * ammount;
            //TOTAL=366
        }
        else if (level == 3)
        {
            levelTxt = "metal";
            metal += 20 * ammount;
            metal += 20 * ammount;
            metal += 20 * ammount;
            metal += 20 * ammount;
            metal += 20 * ammount;
            metal += 20 * ammount;
            metal += 20 * ammount;
            metal += 20 * ammount;
            metal += 20 * ammount;
            metal += 20 * ammount;
            metal += 14 * ammount;
            metal += 10 * ammount;
            metal += 10 * ammount;
            metal += 10 * ammount;
            //TOTAL=244
        }
        else if (level == 4)
        {
            // Three terms at 3 and eleven at 2 make the noted 31 per unit.
            levelTxt = "armored";
            highQualityMetal += 3 * ammount;
            highQualityMetal += 3 * ammount;
            highQualityMetal += 3 * ammount;
            highQualityMetal += 2 * ammount;
            highQualityMetal += 2 * ammount;
            highQualityMetal += 2 * ammount;
            highQualityMetal += 2 * ammount;
            highQualityMetal += 2 * ammount;
            highQualityMetal += 2 * ammount;
            highQualityMetal += 2 * ammount;
            highQualityMetal += 2 * ammount;
            highQualityMetal += 2 * ammount;
            highQualityMetal += 2 * ammount;
            highQualityMetal += 2 * ammount;
            //TOTAL=31
        }
        text.text += ammount + " " + typeTxt + "\n" + "(" + levelTxt + ")\n";
        UpdateTxt();
        ClosePanel();
    }
    /// <summary>
    /// Sixteen terms per tier, the largest template here. For example, ammount 2 at level 3 adds
    /// 548 metal.
    /// </summary>
    public void Template4w1hBOX()
    {
        typeTxt = "4wide 1tall (square) w/DoorFrame";
        if (text.text == "Select ADD and add buildings")
        {
            text.text = string.Empty;

        }
        if (level == 0)
        {
            // Eleven terms at 5, one at 4 and four at 3 make the noted 71 per unit.
            levelTxt = "twig";
            wood += 5 * ammount;
            wood += 5 * ammount;
            wood += 5 * ammount;
            wood += 5 * ammount;
            wood += 5 * ammount;
            wood += 5 * ammount;
            wood += 5 * ammount;
            wood += 5 * ammount;
            wood += 5 * ammount;
            wood += 5 * ammount;
            wood += 5 * ammount;
            wood += 4 * ammount;
            wood += 3 * ammount;
            wood += 3 * ammount;
            wood += 3 * ammount;
            wood += 3 * ammount;
            //TOTAL=71
        }
        else if (level == 1)
        {
            levelTxt = "wood";
            wood += 20 * ammount;
            wood += 20 * ammount;
            wood += 20 * ammount;
            wood += 20 * ammount;
            wood += 20 * ammount;
            wood += 20 * ammount;
            wood += 20 * ammount;
            wood += 20 * ammount;
            wood += 20 * ammount;
            wood += 20 * ammount;
            wood += 20 * ammount;
            wood += 14 * ammount;
            wood += 10 * ammount;
            wood += 10 * ammount;
            wood += 10 * ammount;
            wood += 10 * ammount;
            //TOTAL=274
        }
        else if (level == 2)
        {
            levelTxt = "stone";
            stone += 30 * ammount;
            stone += 30 * ammount;
            stone += 30 * ammount;
            stone += 30 * ammount;
            stone += 30 * ammount;
            stone += 30 * ammount;
            stone += 30 * ammount;
            stone += 30 * ammount;
            stone += 30 * ammount;
            stone += 30 * ammount;
            stone += 30 * ammount;
            stone += 21 * ammount;
            stone += 15 * ammount;
            stone += 15 * ammount;
            stone += 15 * ammount;
            stone += 15 * ammount;
            //TOTAL=411
        }
        else if (level == 3)
        {
            levelTxt = "metal";
            metal += 20 * ammount;
            metal += 20 * ammount;
            metal += 20 * ammount;
            metal += 20 * ammount;
            metal += 20 * ammount;
            metal += 20 * ammount;
            metal += 20 * ammount;
            metal += 20 * ammount;
            metal += 20 * ammount;
            metal += 20 * ammount;
            metal += 20 * ammount;
            metal += 14 * ammount;
            metal += 10 * ammount;
            metal += 10 * ammount;
            metal += 10 * ammount;
            metal += 10 * ammount;
            //TOTAL=274
        }
        else if (level == 4)
        {
            // Four terms at 3 and twelve at 2 make the noted 36 per unit of high quality metal.
            levelTxt = "armored";
            highQualityMetal += 3 * ammount;
            highQualityMetal += 3 * ammount;
            highQualityMetal += 3 * ammount;
            highQualityMetal += 3 * ammount;
            highQualityMetal += 2 * ammount;
            highQualityMetal += 2 * ammount;
            highQualityMetal += 2 * ammount;
            highQualityMetal += 2 * ammount;
            highQualityMetal += 2 * ammount;
            highQualityMetal += 2 * ammount;
            highQualityMetal += 2 * ammount;
            highQualityMetal += 2 * ammount;
            highQualityMetal += 2 * ammount;
            highQualityMetal += 2 * ammount;
            highQualityMetal += 2 * ammount;
            highQualityMetal += 2 * ammount;
            //TOTAL=36
        }
        // Ends like every other add handler: one list entry, refreshed labels, then the panel
        // closes.
        text.text += ammount + " " + typeTxt + "\n" + "(" + levelTxt + ")\n";
        UpdateTxt();
        ClosePanel();
    }
}
