// Stands in for the Unity engine: plain values and maths (shared/standin.md, rules 5 and 13).
using System;

namespace UnityEngine
{
	public record struct Vector3(float x, float y, float z)
	{
		public static Vector3 forward => new Vector3(0, 0, 1);
		public static Vector3 up => new Vector3(0, 1, 0);
		public static Vector3 right => new Vector3(1, 0, 0);
		internal float magnitude => MathF.Sqrt(x * x + y * y + z * z);
		/// <summary>
		/// A zero vector gives NaN components here, whereas Unity's normalized returns the zero
		/// vector.
		/// </summary>
		internal Vector3 normalized => this * (1 / magnitude);

		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);

		internal static Vector3 Cross(Vector3 a, Vector3 b) => new Vector3(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);

		public static float Distance(Vector3 a, Vector3 b) => (a - b).magnitude;
	}

	public record struct Quaternion(float x, float y, float z, float w)
	{
		internal static Quaternion identity => new Quaternion(0, 0, 0, 1);

		public static Quaternion operator *(Quaternion a, Quaternion b) => new Quaternion(
			a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
			a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
			a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
			a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);

		public static Vector3 operator *(Quaternion q, Vector3 v)
		{
			Vector3 axis = new Vector3(q.x, q.y, q.z);
			Vector3 t = Vector3.Cross(axis, v) * 2;
			return v + t * q.w + Vector3.Cross(axis, t);
		}

		internal static Quaternion Inverse(Quaternion q) => new Quaternion(-q.x, -q.y, -q.z, q.w);

		static Quaternion AngleAxis(float angle, Vector3 axis)
		{
			double half = angle * Math.PI / 360;
			Vector3 a = axis * (float)Math.Sin(half);
			return new Quaternion(a.x, a.y, a.z, (float)Math.Cos(half));
		}

		// Unity's order: about z, then x, then y.
		internal static Quaternion Euler(float x, float y, float z) =>
			AngleAxis(y, Vector3.up) * AngleAxis(x, Vector3.right) * AngleAxis(z, Vector3.forward);

		internal static Quaternion LookRotation(Vector3 forward, Vector3 upwards)
		{
			Vector3 z = forward.normalized;
			Vector3 x = Vector3.Cross(upwards, z).normalized;
			Vector3 angles = EulerOf(x, Vector3.Cross(z, x), z);
			return Euler(angles.x, angles.y, angles.z);
		}

		public Vector3 eulerAngles => EulerOf(this * Vector3.right, this * Vector3.up, this * Vector3.forward);

		// The Euler angles, in degrees from 0 to 360, of the rotation whose axes are x, y and z.
		static Vector3 EulerOf(Vector3 x, Vector3 y, Vector3 z)
		{
			double pitch = Math.Asin(Math.Clamp(-z.y, -1, 1));
			bool straightUpOrDown = Math.Abs(z.y) > 0.9999f;
			double yaw = straightUpOrDown ? Math.Atan2(-x.z, x.x) : Math.Atan2(z.x, z.z);
			double roll = straightUpOrDown ? 0 : Math.Atan2(x.y, y.y);
			return new Vector3(Degrees(pitch), Degrees(yaw), Degrees(roll));
		}

		static float Degrees(double radians)
		{
			// Angles are rounded to four decimals here, which Unity's eulerAngles does not do.
			double degrees = Math.Round(radians * 180 / Math.PI, 4);
			return (float)((degrees % 360 + 360) % 360);
		}
	}

	public record struct Color(float r, float g, float b, float a)
	{
		public Color(float r, float g, float b) : this(r, g, b, 1) { }

		public static Color white => new Color(1, 1, 1);
	}

	public record struct Resolution(int width, int height);

	public struct Ray
	{
		internal Vector3 origin;
		internal Vector3 direction;

		public Ray(Vector3 origin, Vector3 direction)
		{
			this.origin = origin;
			this.direction = direction.normalized;
		}
	}

	public struct RaycastHit
	{
		public Transform transform;
	}

	public static class Mathf
	{
		public const float PI = MathF.PI;

		public static float Round(float f) => (float)Math.Round(f);
		public static float Abs(float f) => Math.Abs(f);
		public static float Sin(float f) => MathF.Sin(f);
		public static float Clamp(float value, float min, float max) => Math.Clamp(value, min, max);
	}

	public static class Random
	{
		static readonly System.Random generator = new System.Random();

		/// <summary>
		/// NextDouble never returns 1, whereas Unity's Random.value may return 1.0.
		/// </summary>
		public static float value => (float)generator.NextDouble();

		public static int Range(int min, int max) => generator.Next(min, max);
	}
}
