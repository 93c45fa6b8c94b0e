/*
 * Binds the Java annotation Beta as an IAnnotation; Value returns the nested Java type
 * Beta$Feature, surfaced in C# as BetaFeature.
 */
using Android.Runtime;
using Java.Lang.Annotation;
using Java.Interop;

namespace Bindings.DigitsKit.Internal
{
	[global::Android.Runtime.Register ("com/digits/sdk/android/internal/Beta", "", "Bindings.DigitsKit.Internal.IBetaInvoker")]
	public interface IBeta : IAnnotation {

		[Register ("value", "()Lcom/digits/sdk/android/internal/Beta$Feature;", "GetValueHandler:Bindings.DigitsKit.Internal.IBetaInvoker, DigitsKit.Platform")]
		BetaFeature Value ();
	}
}
