// Stand-in for Unity's engine: the vector, colour and number helpers that the scripts call.
using System.Globalization;

namespace UnityEngine
{
	public record struct Vector2(float x, float y)
	{
		public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0:0.##}, {1:0.##})", x, y);
	}

	public record struct Vector3(float x, float y, float z)
	{
		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
		public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0:0.##}, {1:0.##}, {2:0.##})", x, y, z);
	}

	/// <summary>
	/// Holds only Euler angles, unlike Unity's Quaternion, which stores x, y, z and w.
	/// </summary>
	public struct Quaternion
	{
		public Vector3 eulerAngles;
	}

	public record struct Color(float r, float g, float b, float a);

	/// <summary>
	/// Lacks the x and y position that Unity's Rect has.
	/// </summary>
	public record struct Rect(float width, float height);

	public static class Mathf
	{
		public const float Infinity = float.PositiveInfinity;
		public static float Clamp(float value, float min, float max) => value < min ? min : value > max ? max : value;
	}

	public static class Random
	{
		static System.Random generator = new System.Random();
		public static void InitState(int seed) { generator = new System.Random(seed); }
		/// <summary>A whole number from min up to max, max excluded.</summary>
		public static int Range(int min, int max) => generator.Next(min, max);
	}
}
