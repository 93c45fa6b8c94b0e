// Stand-in for the binding generator's GenericParameter attribute: names the Java element type of a generic collection parameter.
using System;

namespace Android.Runtime {

	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
	public sealed class GenericParameterAttribute : Attribute {
		public GenericParameterAttribute (string value) { Value = value; }
		public string Value { get; }
	}
}
