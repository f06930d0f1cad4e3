using UnityEngine;
using UnityEngine.UI;

public class itemSelector : MonoBehaviour
{
	public InputField input;
	public string ammountString;

	// Use this for initialization
	void Start ()
	{
	}

	// Update is called once per frame
	void Update ()
	{
		// Copies the field's text every frame while this component is enabled.
		ammountString = input.text;	
	}
}
