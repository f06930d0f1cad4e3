/*
 * Moves this object one unit forward or back along its facing direction.
 */
using UnityEngine;

public class CamDistance : MonoBehaviour
{
	public Vector3 dir;

	public void zoom ()
	{
		transform.position += transform.forward * 1;
	}
	public void away ()
	{
		transform.position -= transform.forward * 1;
	}
}
