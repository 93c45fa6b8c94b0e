/*
 * Binds the Java annotation Alpha as an IAnnotation; Value reads its element, whose Java type is
 * the nested Alpha$Feature, surfaced in C# as AlphaFeature.
 */
using Android.Runtime;
using Java.Lang.Annotation;
using Java.Interop;

namespace Bindings.DigitsKit.Internal
{
	[global::Android.Runtime.Register ("com/digits/sdk/android/internal/Alpha", "", "Bindings.DigitsKit.Internal.IAlphaInvoker")]
	public interface IAlpha : IAnnotation {
		[Register ("value", "()Lcom/digits/sdk/android/internal/Alpha$Feature;", "GetValueHandler:Bindings.DigitsKit.Internal.IAlphaInvoker, DigitsKit.Platform")]
		AlphaFeature Value ();
	}
}
