using UnityEngine;

public class CameraRotation : MonoBehaviour
{
	public float speed;

	// Use this for initialization
	void Start ()
	{

	}
	
	// Update is called once per frame
	void Update ()
	{	
		// Only a single-finger drag rotates; two or more touches are ignored.
		if (Input.touchCount == 1) {
			Touch touch = Input.GetTouch (0);

			if (touch.phase == TouchPhase.Moved) {
				transform.Rotate (-touch.deltaPosition.y * speed, touch.deltaPosition.x * speed, 0);
			}
		}
		// Zeroes roll every frame, keeping only pitch and yaw from the drag.
		transform.eulerAngles = new Vector3(transform.eulerAngles.x, transform.rotation.eulerAngles.y, 0);
	}
}
