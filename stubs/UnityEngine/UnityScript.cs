// Stand-in for the UnityScript and Boo runtime helpers that the decompiled scripts call.
using System.Collections.Generic;

namespace UnityScript.Lang {
	public class Array {
		List<object> items = new List<object>();
		public void Add(params object[] values) { items.AddRange(values); }
		public object this[int index] { get { return items[index]; } }
	}
}

namespace Boo.Lang.Runtime {
	public static class RuntimeServices {
		public static object Coerce(object value, System.Type toType) {
			if (value != null && !toType.IsInstanceOfType(value)) throw new System.InvalidCastException(value.GetType() + " is not " + toType);
			return value;
		}
	}
}
