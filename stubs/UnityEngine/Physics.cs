// Stand-in for Unity's UnityEngine: the camera's rays and ray casts against the box colliders.
using System;

namespace UnityEngine {

	public struct Ray {
		public Vector3 origin;
		public Vector3 direction;

		public Ray(Vector3 origin, Vector3 direction) {
			this.origin = origin;
			this.direction = direction;
		}
	}

	public struct RaycastHit {
		public Vector3 point;
		public Transform transform;
	}

	// A perspective camera placed by its transform: vertical field of view 60 degrees, aspect Screen.width / Screen.height.
	public class Camera : Component {
		// position: pixels from the bottom-left of the screen.
		public Ray ScreenPointToRay(Vector3 position) {
			float tan = (float)Math.Tan(30 * Math.PI / 180);
			float aspect = (float)Screen.width / Screen.height;
			Vector3 local = new Vector3((position.x / Screen.width * 2 - 1) * tan * aspect, (position.y / Screen.height * 2 - 1) * tan, 1);
			return new Ray(transform.position, transform.rotation * local);
		}
	}

	public static class Physics {
		// The nearest hit of the ray on the unit box of every object that has a BoxCollider.
		public static bool Raycast(Ray ray, out RaycastHit hitInfo) {
			hitInfo = new RaycastHit();
			float nearest = float.MaxValue;
			float[] origin = { ray.origin.x, ray.origin.y, ray.origin.z };
			float[] direction = { ray.direction.x, ray.direction.y, ray.direction.z };
			foreach (GameObject obj in GameObject.scene) {
				if (obj.GetComponent<BoxCollider>() == null) {
					continue;
				}
				Vector3 p = obj.transform.position;
				float[] centre = { p.x, p.y, p.z };
				float enter = 0;
				float exit = float.MaxValue;
				int face = -1;
				float facePlane = 0;
				for (int i = 0; i < 3 && enter <= exit; i++) {
					float low = centre[i] - 0.5f;
					float high = centre[i] + 0.5f;
					if (direction[i] == 0) {
						if (origin[i] < low || origin[i] > high) {
							exit = -1;
						}
						continue;
					}
					float tLow = (low - origin[i]) / direction[i];
					float tHigh = (high - origin[i]) / direction[i];
					float near = Math.Min(tLow, tHigh);
					if (near > enter) {
						enter = near;
						face = i;
						facePlane = tLow < tHigh ? low : high;
					}
					exit = Math.Min(exit, Math.Max(tLow, tHigh));
				}
				if (face < 0 || enter > exit || enter >= nearest) {
					continue;
				}
				nearest = enter;
				float[] point = new float[3];
				for (int i = 0; i < 3; i++) {
					point[i] = i == face ? facePlane : origin[i] + direction[i] * enter;
				}
				hitInfo.point = new Vector3(point[0], point[1], point[2]);
				hitInfo.transform = obj.transform;
			}
			return hitInfo.transform != null;
		}
	}
}
