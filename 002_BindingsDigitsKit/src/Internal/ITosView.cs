/*
 * Binds the Java TosView interface, whose SetText takes a single Java int (signature (I)V) and
 * returns nothing.
 */
using Android.Runtime;

namespace Bindings.DigitsKit.Internal
{
	[Register ("com/digits/sdk/android/internal/TosView", "", "Bindings.DigitsKit.Internal.ITosViewInvoker")]
	public interface ITosView : IJavaObject {
		[Register ("setText", "(I)V", "GetSetText_IHandler:Bindings.DigitsKit.Internal.ITosViewInvoker, DigitsKit.Platform")]
		void SetText (int intParam);
	}
}
