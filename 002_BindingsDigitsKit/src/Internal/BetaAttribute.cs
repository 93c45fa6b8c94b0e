/*
 * A member-less marker attribute standing for a Java annotation type.
 */
using Android.Runtime;

namespace Bindings.DigitsKit.Internal
{
    [AnnotationAttribute("com.digits.sdk.android.internal.Beta")]
    public class BetaAttribute : global::System.Attribute
    {
        public BetaAttribute() { }
    }
}
