// A stand-in for the Unity engine: the scene's objects and components, as the Suimono scripts call them.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
#pragma warning disable 660, 661
	public class Object
	{
		public string name;
		internal bool destroyed;

		// a destroyed object compares equal to null, as in Unity
		public static bool operator == (Object a, Object b) {
			bool aGone = a is null || a.destroyed;
			bool bGone = b is null || b.destroyed;
			if (aGone || bGone)
				return aGone && bGone;
			return ReferenceEquals(a, b);
		}

		public static bool operator != (Object a, Object b) {
			return !(a == b);
		}

		/// <summary>
		/// Takes effect at once here, while Unity destroys the object only at the end of the
		/// current frame.
		/// </summary>
		public static void Destroy (Object obj) {
			obj.destroyed = true;
			obj.OnDestroyed();
		}

		internal virtual void OnDestroyed () {
		}
	}
#pragma warning restore 660, 661

	[AttributeUsage(AttributeTargets.Class)]
	public class ExecuteInEditMode : Attribute
	{
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform {
			get { return gameObject.transform; }
		}

		public T GetComponent<T> () where T : Component {
			return gameObject.GetComponent<T>();
		}

		public Component GetComponent (Type type) {
			return gameObject.GetComponent(type);
		}

		// this object's components of the type, then those of all its descendants
		public Component[] GetComponentsInChildren (Type type) {
			List<Component> found = new List<Component>();
			transform.CollectComponents(type, found);
			return found.ToArray();
		}
	}

	public class Behaviour : Component
	{
		/// <summary>
		/// A plain field here: changing it calls no OnEnable or OnDisable, as Unity would.
		/// </summary>
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public void InvokeRepeating (string methodName, float time, float repeatRate) {
			EngineLoop.invocations.Add(new EngineLoop.Invocation(this, methodName, Time.time + time, repeatRate));
		}

		public void CancelInvoke () {
			EngineLoop.invocations.RemoveAll(call => ReferenceEquals(call.behaviour, this));
		}

		public void CancelInvoke (string methodName) {
			EngineLoop.invocations.RemoveAll(call => ReferenceEquals(call.behaviour, this) && call.methodName == methodName);
		}

		public bool IsInvoking (string methodName) {
			return EngineLoop.invocations.Exists(call => ReferenceEquals(call.behaviour, this) && call.methodName == methodName);
		}
	}

	public class GameObject : Object
	{
		public int layer;
		public string tag = "Untagged";
		internal List<Component> components = new List<Component>();

		public Transform transform { get; private set; }

		public GameObject (string name, params Type[] components) {
			this.name = name;
			transform = AddComponent<Transform>();
			foreach (Type type in components)
				AddComponent(type);
			EngineLoop.objects.Add(this);
		}

		public T AddComponent<T> () where T : Component {
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent (Type type) {
			Component component = (Component)Activator.CreateInstance(type);
			component.name = name;
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T> () where T : Component {
			return (T)GetComponent(typeof(T));
		}

		public Component GetComponent (Type type) {
			return components.Find(component => type.IsInstanceOfType(component));
		}

		public static GameObject Find (string name) {
			return EngineLoop.objects.Find(obj => obj.name == name);
		}

		// its components and children go with it
		internal override void OnDestroyed () {
			foreach (Component component in components)
				component.destroyed = true;
			foreach (Transform child in transform.children.ToArray())
				Destroy(child.gameObject);
			transform.parent = null;
			EngineLoop.objects.Remove(this);
		}
	}

	public class Transform : Component
	{
		/// <summary>
		/// A world position kept apart from the parent: moving or setting a parent leaves the
		/// children's positions as they are, unlike Unity, where children follow their parent.
		/// </summary>
		public Vector3 position;
		public Vector3 localScale = new Vector3(1, 1, 1);
		public Vector3 eulerAngles;
		internal List<Transform> children = new List<Transform>();
		Transform parentTransform;

		public Transform parent {
			get { return parentTransform; }
			set {
				if (!(parentTransform is null))
					parentTransform.children.Remove(this);
				parentTransform = value;
				if (!(value is null))
					value.children.Add(this);
			}
		}

		// turns the yaw and pitch so that forward points at the point
		public void LookAt (Vector3 worldPosition) {
			Vector3 direction = worldPosition - position;
			float flat = (float)Math.Sqrt(direction.x * direction.x + direction.z * direction.z);
			float yaw = (float)(Math.Atan2(direction.x, direction.z) * 180 / Math.PI);
			float pitch = (float)(-Math.Atan2(direction.y, flat) * 180 / Math.PI);
			eulerAngles = new Vector3((pitch + 360) % 360, (yaw + 360) % 360, 0);
		}

		internal void CollectComponents (Type type, List<Component> found) {
			found.AddRange(gameObject.components.FindAll(component => type.IsInstanceOfType(component)));
			foreach (Transform child in children)
				child.CollectComponents(type, found);
		}
	}
}
