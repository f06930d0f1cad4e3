// Stand-in for Unity's engine: transforms keep a world position and Euler angles, and work out
// forward from them. Parenting only groups objects; it moves nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Transform : Component, IEnumerable
	{
		internal Transform parent;
		internal readonly List<Transform> children = new List<Transform>();
		Vector3 angles;

		internal Transform() { }

		public Vector3 position { get; set; }

		/// <summary>Euler angles in degrees, each kept within 0 to 360.</summary>
		public Vector3 eulerAngles
		{
			get => angles;
			set => angles = new Vector3(Wrap(value.x), Wrap(value.y), Wrap(value.z));
		}

		public Quaternion rotation => new Quaternion { eulerAngles = angles };

		/// <summary>The unit vector the object faces: +z turned by pitch (x) and yaw (y).</summary>
		public Vector3 forward
		{
			get
			{
				double pitch = angles.x * Math.PI / 180, yaw = angles.y * Math.PI / 180;
				return new Vector3((float)(Math.Sin(yaw) * Math.Cos(pitch)), (float)-Math.Sin(pitch), (float)(Math.Cos(yaw) * Math.Cos(pitch)));
			}
		}

		public void Rotate(float xAngle, float yAngle, float zAngle)
		{
			eulerAngles = angles + new Vector3(xAngle, yAngle, zAngle);
		}

		public void SetParent(Transform newParent, bool worldPositionStays)
		{
			parent?.children.Remove(this);
			parent = newParent;
			newParent?.children.Add(this);
		}

		public Transform Find(string childName)
		{
			return children.FirstOrDefault(c => c.gameObject.name == childName);
		}

		public IEnumerator GetEnumerator() => children.ToList().GetEnumerator();

		static float Wrap(float degrees) => (degrees % 360 + 360) % 360;
	}

	public class RectTransform : Transform
	{
		public Vector2 sizeDelta = new Vector2(100, 100);
		public Rect rect => new Rect(sizeDelta.x, sizeDelta.y);
	}
}
