// Stands in for Unity's engine so that the scripts run outside it: vectors and rotations.
using System;

namespace UnityEngine {

	public struct Vector3 {
		public float x;
		public float y;
		public float z;

		public Vector3(float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public struct Quaternion {
		public float z;

		// Euler angles in degrees, turned in the engine's order: about Z, then X, then Y; only z is read.
		internal static Quaternion Euler(Vector3 degrees) {
			double halfX = degrees.x * Math.PI / 360, halfY = degrees.y * Math.PI / 360, halfZ = degrees.z * Math.PI / 360;
			return new Quaternion { z = (float)(Math.Cos(halfY) * Math.Cos(halfX) * Math.Sin(halfZ) - Math.Sin(halfY) * Math.Sin(halfX) * Math.Cos(halfZ)) };
		}
	}
}
