// Stand-in for Xamarin.Android's [Preserve] and Android.Runtime.CharSequence helpers.
using System;

namespace Android.Runtime {

	[AttributeUsage (AttributeTargets.All)]
	public sealed partial class PreserveAttribute : Attribute {
		public bool AllMembers { get; set; }
	}

	public static partial class CharSequence {
		public static Java.Lang.ICharSequence [] ArrayFromStringArray (string [] val)
			=> val == null ? null : Array.ConvertAll (val, s => (Java.Lang.ICharSequence) (s == null ? null : new Java.Lang.String (s)));
	}
}
