// A stand-in for the Unity engine: the host loop, the one part that Unity itself does not show.
// RunFrame plays one frame of the scene; Reset empties the scene and the clock.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class EngineLoop
	{
		internal class Invocation
		{
			internal MonoBehaviour behaviour;
			internal string methodName;
			internal float due;
			internal float repeatRate;

			internal Invocation (MonoBehaviour behaviour, string methodName, float due, float repeatRate) {
				this.behaviour = behaviour;
				this.methodName = methodName;
				this.due = due;
				this.repeatRate = repeatRate;
			}
		}

		internal static List<GameObject> objects = new List<GameObject>();
		internal static List<Invocation> invocations = new List<Invocation>();
		static HashSet<(Collider trigger, Collider other)> touching = new HashSet<(Collider, Collider)>();

		public static void Reset () {
			foreach (GameObject obj in objects)
				obj.destroyed = true;
			objects.Clear();
			invocations.Clear();
			touching.Clear();
			Time.deltaTime = 0;
			Time.time = 0;
			Time.frameCount = 0;
		}

		// Start once, the trigger messages, Update, then the invocations that have fallen due
		public static void RunFrame (float deltaTime) {
			Time.deltaTime = deltaTime;
			Time.time += deltaTime;
			Time.frameCount++;
			foreach (MonoBehaviour behaviour in Behaviours()) {
				if (behaviour != null && behaviour.enabled && !behaviour.started) {
					behaviour.started = true;
					Send(behaviour, "Start");
				}
			}
			SendTriggerMessages();
			foreach (MonoBehaviour behaviour in Behaviours()) {
				if (behaviour != null && behaviour.enabled && behaviour.started)
					Send(behaviour, "Update");
			}
			foreach (Invocation call in invocations.ToArray()) {
				// disabled behaviours are invoked too, as in Unity
				while (invocations.Contains(call) && call.due <= Time.time) {
					if (call.behaviour == null || call.repeatRate <= 0)
						invocations.Remove(call);
					call.due += call.repeatRate;
					if (call.behaviour != null)
						Send(call.behaviour, call.methodName);
				}
			}
		}

		static List<MonoBehaviour> Behaviours () {
			List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
			foreach (GameObject obj in objects)
				foreach (Component component in obj.components)
					if (component is MonoBehaviour behaviour)
						behaviours.Add(behaviour);
			return behaviours;
		}

		// sent to the trigger's own behaviours while another collider's box starts, goes on and stops overlapping it
		static void SendTriggerMessages () {
			List<Collider> colliders = new List<Collider>();
			foreach (GameObject obj in objects) {
				Collider collider = obj.GetComponent<Collider>();
				if (collider != null)
					colliders.Add(collider);
			}
			HashSet<(Collider trigger, Collider other)> now = new HashSet<(Collider, Collider)>();
			foreach (Collider trigger in colliders) {
				if (!trigger.isTrigger)
					continue;
				foreach (Collider other in colliders) {
					if (other == trigger || !trigger.Overlaps(other))
						continue;
					now.Add((trigger, other));
					SendAll(trigger.gameObject, touching.Contains((trigger, other)) ? "OnTriggerStay" : "OnTriggerEnter", other);
				}
			}
			// a destroyed collider gets no exit
			foreach ((Collider trigger, Collider other) pair in touching)
				if (!now.Contains(pair) && pair.trigger != null && pair.other != null)
					SendAll(pair.trigger.gameObject, "OnTriggerExit", pair.other);
			touching = now;
		}

		static void SendAll (GameObject obj, string methodName, params object[] arguments) {
			foreach (Component component in obj.components.ToArray())
				if (component is MonoBehaviour behaviour)
					Send(behaviour, methodName, arguments);
		}

		// calls the method by name, as Unity sends its messages
		static void Send (MonoBehaviour behaviour, string methodName, params object[] arguments) {
			MethodInfo method = behaviour.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null)
				method.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, arguments, null);
		}
	}
}
