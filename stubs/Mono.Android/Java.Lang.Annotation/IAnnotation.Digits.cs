// Stand-in for java.lang.annotation.Annotation (Xamarin.Android shape): the base of the bound annotation interfaces.
using Android.Runtime;

namespace Java.Lang.Annotation {

	[Register ("java/lang/annotation/Annotation", "", "Java.Lang.Annotation.IAnnotationInvoker")]
	public partial interface IAnnotation : IJavaObject {
	}
}
