// Stand-in for Boo's runtime (Boo.Lang.Runtime), which no registry serves: only the members that src/ calls.
using System;

namespace Boo.Lang.Runtime {
	public static class RuntimeServices {
		/// <summary>
		/// Converts a boxed number of any numeric type.
		/// </summary>
		public static float UnboxSingle (object value) {
			return Convert.ToSingle(value);
		}
		
		public static int UnboxInt32 (object value) {
			return Convert.ToInt32(value);
		}
		
		public static bool EqualityOperator (object lhs, object rhs) {
			return Equals(lhs, rhs);
		}
	}
}
