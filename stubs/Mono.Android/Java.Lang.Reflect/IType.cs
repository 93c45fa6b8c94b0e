// Stand-in for java.lang.reflect.Type (Xamarin.Android shape) with its invoker.
using System;
using Android.Runtime;

namespace Java.Lang.Reflect {

	[Register ("java/lang/reflect/Type", "", "Java.Lang.Reflect.ITypeInvoker")]
	public partial interface IType : IJavaObject {
	}

	[Register ("java/lang/reflect/Type", DoNotGenerateAcw = true)]
	internal partial class ITypeInvoker : Java.Lang.Object, IType {
		public ITypeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
