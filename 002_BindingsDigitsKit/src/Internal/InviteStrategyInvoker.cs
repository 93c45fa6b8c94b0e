/*
 * Non-abstract subclass registered to the same Java class, with the handle-taking constructor, so
 * that Java references typed as the abstract InviteStrategy can be wrapped.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Bindings.DigitsKit.Internal
{
	[global::Android.Runtime.Register ("com/digits/sdk/android/internal/InviteStrategy", DoNotGenerateAcw=true)]
	internal partial class InviteStrategyInvoker : InviteStrategy {
		static IntPtr id_isCompatibleApp_Ljava_lang_String_;

		public InviteStrategyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {
		}

		protected override System.Type ThresholdType {
			get { return typeof (InviteStrategyInvoker); }
		}
	}
}
