using UnityEngine;
using UnityEngine.UI;

public class textOverflowFix : MonoBehaviour
{
    RectTransform rt;
    Text txt;

    // Use this for initialization
    void Start ()
    {
        // Both components must sit on this GameObject or Update fails on null.
        rt = gameObject.GetComponent<RectTransform>();
        txt = gameObject.GetComponent<Text>();
    }
    
    // Update is called once per frame
    void Update ()
    {

        // Keeps the width and fits the height to the text every frame.
        rt.sizeDelta = new Vector2(rt.rect.width, txt.preferredHeight);
    }
}
