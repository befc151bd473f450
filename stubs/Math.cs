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
		public float x;
		public float y;
		public float z;
		public float w;

		// Euler angles in degrees, turned in the engine's order: about Z, then X, then Y.
		internal static Quaternion Euler(Vector3 degrees) {
			double halfX = degrees.x * Math.PI / 360, halfY = degrees.y * Math.PI / 360, halfZ = degrees.z * Math.PI / 360;
			double cx = Math.Cos(halfX), sx = Math.Sin(halfX), cy = Math.Cos(halfY), sy = Math.Sin(halfY), cz = Math.Cos(halfZ), sz = Math.Sin(halfZ);
			return new Quaternion {
				x = (float)(cy * sx * cz + sy * cx * sz),
				y = (float)(sy * cx * cz - cy * sx * sz),
				z = (float)(cy * cx * sz - sy * sx * cz),
				w = (float)(cy * cx * cz + sy * sx * sz)
			};
		}
	}
}
