// A plain stand-in for the Unity engine's Transform and Vector3, not the engine's own:
// the turns are worked out with System.Numerics.
using System;
using N = System.Numerics;

namespace UnityEngine {
	public struct Vector3 {
		public float x, y, z;
		
		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}
		
		public static Vector3 zero { get { return new Vector3(0, 0, 0); } }
		public static Vector3 up { get { return new Vector3(0, 1, 0); } }
		
		public override string ToString ()
		{
			return string.Format("({0:F1}, {1:F1}, {2:F1})", x, y, z);
		}
	}
	
	public class Transform {
		public Vector3 position;
		/// <summary>
		/// Unity exposes rotation as a public Quaternion; here it is private and read only through
		/// eulerAngles.
		/// </summary>
		N.Quaternion rotation = N.Quaternion.Identity;
		
		// Turns it by angle degrees about axis, taken in its own frame
		public void Rotate (Vector3 axis, float angle)
		{
			rotation = N.Quaternion.Normalize(rotation * Turn(axis, angle));
		}
		
		// Moves position around point, about axis, by angle degrees, and turns it alike
		public void RotateAround (Vector3 point, Vector3 axis, float angle)
		{
			N.Quaternion turn = Turn(axis, angle);
			position = FromNumerics(N.Vector3.Transform(ToNumerics(position) - ToNumerics(point), turn) + ToNumerics(point));
			rotation = N.Quaternion.Normalize(turn * rotation);
		}
		
		// The turn in degrees about z, then x, then y, as the engine gives it
		public Vector3 eulerAngles {
			get {
				N.Matrix4x4 m = N.Matrix4x4.CreateFromQuaternion(rotation);
				return new Vector3(Degrees(MathF.Asin(Math.Clamp(-m.M32, -1, 1))), Degrees(MathF.Atan2(m.M31, m.M33)), Degrees(MathF.Atan2(m.M12, m.M22)));
			}
		}
		
		static N.Quaternion Turn (Vector3 axis, float angle)
		{
			return N.Quaternion.CreateFromAxisAngle(N.Vector3.Normalize(ToNumerics(axis)), angle * MathF.PI / 180);
		}
		
		static float Degrees (float radians)
		{
			return (radians * 180 / MathF.PI + 360) % 360;
		}
		
		static N.Vector3 ToNumerics (Vector3 v)
		{
			return new N.Vector3(v.x, v.y, v.z);
		}
		
		static Vector3 FromNumerics (N.Vector3 v)
		{
			return new Vector3(v.X, v.Y, v.Z);
		}
	}
}
