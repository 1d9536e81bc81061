// Stand-in for the UnityScript runtime helper that the scripts call.
using System.Collections.Generic;

namespace UnityScript.Lang {
	public class Array {
		List<object> items = new List<object>();
		public void Add(params object[] values) { items.AddRange(values); }
		public object this[int index] { get { return items[index]; } }
	}
}
