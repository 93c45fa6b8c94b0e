// Stand-in for android.os's Parcel, Parcelable.Creator and ResultReceiver (Xamarin.Android shapes): Java-side objects the bindings pass on.
using System;
using Android.Runtime;

namespace Android.OS {

	[Flags]
	public enum ParcelableWriteFlags {
		None = 0,
		ReturnValue = 1,
	}

	[Register ("android/os/Parcel", DoNotGenerateAcw = true)]
	public sealed partial class Parcel : Java.Lang.Object {
		/// <summary>
		/// Only a handle wrapper here, with no reads or writes, unlike Android's Parcel, which
		/// reads and writes values.
		/// </summary>
		internal Parcel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/os/Parcelable$Creator", "", "Android.OS.IParcelableCreatorInvoker")]
	public partial interface IParcelableCreator : IJavaObject {
	}

	[Register ("android/os/Parcelable$Creator", DoNotGenerateAcw = true)]
	internal partial class IParcelableCreatorInvoker : Java.Lang.Object, IParcelableCreator {
		public IParcelableCreatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("android/os/ResultReceiver", DoNotGenerateAcw = true)]
	public partial class ResultReceiver : Java.Lang.Object {
		protected ResultReceiver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
