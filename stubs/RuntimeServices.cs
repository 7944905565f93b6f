// A stand-in for the Unity engine's UnityScript runtime: the Boo helpers that the converted scripts call.
using System;
using System.Globalization;

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		// any boxed number, so that a preset's "return 0;" reads as 0f
		public static float UnboxSingle (object value) {
			return Convert.ToSingle(value, CultureInfo.InvariantCulture);
		}

		public static bool UnboxBoolean (object value) {
			return Convert.ToBoolean(value, CultureInfo.InvariantCulture);
		}

		public static string op_Addition (string lhs, string rhs) {
			return lhs + rhs;
		}

		public static string op_Addition (string lhs, object rhs) {
			return lhs + Convert.ToString(rhs, CultureInfo.InvariantCulture);
		}
	}
}
