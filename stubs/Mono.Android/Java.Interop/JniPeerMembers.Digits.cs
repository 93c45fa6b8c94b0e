// Stand-in for Java.Interop's JniPeerMembers (Xamarin.Android's newer generated constructors): creates the Java-side object through JNIEnv.
using System;
using Android.Runtime;

namespace Java.Interop {

	public struct JniObjectReference {
		public JniObjectReference (IntPtr handle) { Handle = handle; }
		public IntPtr Handle { get; }
	}

	public struct JniArgumentValue {
		internal readonly IntPtr l;
		public JniArgumentValue (IntPtr value) { l = value; }
		public override string ToString () => l.ToString ();
	}

	public partial class JniPeerMembers {
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			InstanceMethods = new JniInstanceMethods (managedPeerType);
		}

		public JniInstanceMethods InstanceMethods { get; }

		public sealed partial class JniInstanceMethods {
			readonly Type declaringType;

			internal JniInstanceMethods (Type declaringType) { this.declaringType = declaringType; }

			// A managed subclass gets an object of its own Java class; the bound type one of the class it names.
			public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
				=> new JniObjectReference (JNIEnv.StartCreateInstance (declaringType ?? this.declaringType, constructorSignature, JNIEnv.Args (constructorSignature, parameters)));

			public unsafe void FinishCreateInstance (string constructorSignature, IJavaObject self, JniArgumentValue* parameters)
			{
			}
		}
	}
}

namespace Android.Runtime {

	public partial class XAPeerMembers : Java.Interop.JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) { }
	}
}
