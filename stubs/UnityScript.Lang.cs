// Stand-in for UnityScript's Array (UnityScript.Lang), which no registry serves: only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace UnityScript.Lang {
	public class Array {
		List<object> items;
		
		public Array (params object[] items) {
			this.items = new List<object>(items);
		}
		
		public object this[int index] {
			get { return items[index]; }
			set { items[index] = value; }
		}
	}
}
