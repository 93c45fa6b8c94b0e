// Stand-in for Xamarin.Android's Android.Runtime.AnnotationAttribute: names the Java annotation a managed attribute stands for.
using System;

namespace Android.Runtime {

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false)]
	public sealed class AnnotationAttribute : Attribute {
		public AnnotationAttribute (string javaName) { JavaName = javaName; }
		public string JavaName { get; }
	}
}
