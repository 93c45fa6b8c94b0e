// Stand-in for the Gson binding's com.google.gson.JsonElement (GoogleGson shape): an abstract Java-side element, reached through its invoker.
using System;
using Android.Runtime;

namespace GoogleGson {

	[Register ("com/google/gson/JsonElement", DoNotGenerateAcw = true)]
	public abstract partial class JsonElement : Java.Lang.Object {
		protected JsonElement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/google/gson/JsonElement", DoNotGenerateAcw = true)]
	internal partial class JsonElementInvoker : JsonElement {
		public JsonElementInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
