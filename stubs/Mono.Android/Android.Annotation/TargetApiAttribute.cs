// Stand-in for android.annotation.TargetApi (Xamarin.Android shape): a marker.
using System;

namespace Android.Annotation {

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Method | AttributeTargets.Constructor)]
	public partial class TargetApiAttribute : Attribute {
	}
}
