/*
 * A marker attribute with no members, bound to a Java annotation.
 */
using Android.Runtime;

namespace Bindings.DigitsKit.Internal
{
    [AnnotationAttribute("com.digits.sdk.android.internal.Alpha")]
    public class AlphaAttribute : global::System.Attribute
    {
        public AlphaAttribute() { }
    }
}
