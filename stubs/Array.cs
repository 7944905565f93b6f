// A stand-in for the Unity engine's UnityScript runtime: its growable Array.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityScript.Lang
{
	public class Array
	{
		List<object> items = new List<object>();

		public Array () {
		}

		// a list of a builtin array's items
		public Array (IEnumerable builtin) {
			foreach (object item in builtin)
				items.Add(item);
		}

		public void Add (object value) {
			items.Add(value);
		}

		public void Remove (object value) {
			items.Remove(value);
		}

		public void RemoveAt (int index) {
			items.RemoveAt(index);
		}

		// a typed copy of the items
		public System.Array ToBuiltin (Type type) {
			System.Array builtin = System.Array.CreateInstance(type, items.Count);
			for (int i = 0; i < items.Count; i++)
				builtin.SetValue(items[i], i);
			return builtin;
		}
	}
}
