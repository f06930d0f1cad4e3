/*
 * Shows and hides menu panels, fires item-menu animator triggers, and keeps an ads flag in step
 * with a UI toggle. Start loads the saved "toggle" preference (default 1) into adsOn and the
 * toggle. Update counts down origTargetTime seconds, then writes the toggle's state back to that
 * preference and adsOn and restarts the countdown.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIController : MonoBehaviour
{
	public Animator ItemMenuAnim;
	public GameObject buildMenu;
	public GameObject HUOM;
	public GameObject upKeepMenu;
	public GameObject researchMenu;
	public GameObject itemMenu;
	public GameObject settingsMenu;

	public Toggle adsToggle;



	/// <summary>
	/// Seconds left before the toggle state is next saved.
	/// </summary>
	private float targetTime;
	public float origTargetTime;
	//Ads
	public bool adsOn;
	public int toggleInt;

	// Use this for initialization
	void Start ()
	{
		toggleInt 		= PlayerPrefs.GetInt("toggle",1);
		targetTime 		= origTargetTime;

		// 1 means on; any other saved value turns ads off.
		if(toggleInt == 1)
		{
			adsOn 				= true;
			adsToggle.isOn 		= true;
		}
		else
		{
			adsOn 				= false;
			adsToggle.isOn 		= false;
		}  
	}
	
	// Update is called once per frame
	void Update ()
	{	
		targetTime -= Time.deltaTime;

		if(targetTime <= 0)
		{
			if(adsToggle.isOn)
			{
				PlayerPrefs.SetInt("toggle",1);
				adsOn = true;
			}
			else
			{
				PlayerPrefs.SetInt("toggle",0);
				adsOn = false;
			}
			// Rereads the value just written, so toggleInt matches the saved 0 or 1.
			toggleInt = PlayerPrefs.GetInt("toggle",1);
			targetTime = origTargetTime;
		}
	}
	public void OpenMenu()
	{
		ItemMenuAnim.SetTrigger("OpenItemMenu");
	}
	public void CloseMenu()
	{
		ItemMenuAnim.SetTrigger("CloseItemMenu");
	}
	public void OpenBuildMenu()
	{
		buildMenu.SetActive(true);
	}
	public void CloseBuildMenu()
	{
		buildMenu.SetActive(false);
	}
	public void CloseHUOM()
	{
		HUOM.SetActive(false);
	}
	public void OpenUpKeep()
	{
		upKeepMenu.SetActive(true);
	}
	public void CloseUpKeep()
	{
		upKeepMenu.SetActive(false);
	}
	public void OpenResearch()
	{
		researchMenu.SetActive(true);
	}
	public void CloseResearch()
	{
		researchMenu.SetActive(false);
	}
	public void OpenItems()
	{
		itemMenu.SetActive(true);
	}
	public void CloseItems()
	{
		itemMenu.SetActive(false);
	}
	public void OpenSettings()
	{
		settingsMenu.SetActive(true);
	}
	public void CloseSettings()
	{
		settingsMenu.SetActive(false);
	}
}
