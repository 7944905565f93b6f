// A stand-in for the Unity engine: colliders, rigidbodies and raycasts.
// A collider is a box centred on its transform's position, its localScale the size (0 on an axis is a flat plane).
using System;

namespace UnityEngine
{
	public class Collider : Component
	{
		public bool isTrigger;

		internal Vector3 min {
			get { return transform.position - HalfSize(); }
		}

		internal Vector3 max {
			get { return transform.position + HalfSize(); }
		}

		Vector3 HalfSize () {
			Vector3 size = transform.localScale;
			return new Vector3(Math.Abs(size.x), Math.Abs(size.y), Math.Abs(size.z)) * 0.5f;
		}

		internal bool Overlaps (Collider other) {
			return min.x <= other.max.x && other.min.x <= max.x
				&& min.y <= other.max.y && other.min.y <= max.y
				&& min.z <= other.max.z && other.min.z <= max.z;
		}

		// the distance along the ray at which it enters the box, or -1 when it misses
		internal float RayEntry (Vector3 origin, Vector3 direction) {
			float[] start = { origin.x, origin.y, origin.z };
			float[] step = { direction.x, direction.y, direction.z };
			float[] low = { min.x, min.y, min.z };
			float[] high = { max.x, max.y, max.z };
			float enter = 0f;
			float leave = float.MaxValue;
			for (int axis = 0; axis < 3; axis++) {
				if (step[axis] == 0) {
					if (start[axis] < low[axis] || start[axis] > high[axis])
						return -1;
					continue;
				}
				float near = (low[axis] - start[axis]) / step[axis];
				float far = (high[axis] - start[axis]) / step[axis];
				enter = Math.Max(enter, Math.Min(near, far));
				leave = Math.Min(leave, Math.Max(near, far));
				if (enter > leave)
					return -1;
			}
			return enter;
		}
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity;
	}

	public struct RaycastHit
	{
		public Transform transform;
		public Vector3 point;
	}

	public static class Physics
	{
		// hits the nearest collider box on a layer in the mask within maxDistance
		public static bool Raycast (Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance, int layerMask) {
			hitInfo = new RaycastHit();
			Vector3 unit = direction / direction.magnitude;
			float nearest = maxDistance;
			foreach (GameObject obj in EngineLoop.objects) {
				Collider collider = obj.GetComponent<Collider>();
				if (collider == null || (layerMask & (1 << obj.layer)) == 0)
					continue;
				float distance = collider.RayEntry(origin, unit);
				if (distance >= 0 && distance <= nearest) {
					nearest = distance;
					hitInfo.transform = obj.transform;
					hitInfo.point = origin + unit * distance;
				}
			}
			return !(hitInfo.transform is null);
		}
	}
}
