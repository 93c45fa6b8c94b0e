using System;
using System.IO;
using System.Linq;
using Android.Runtime;
using Xunit;

namespace Bindings.Tests {

	// The binding tests read what reached the Java VM stand-in through its JNI_TRACE lines; they share Console.Error, so they run one at a time.
	[CollectionDefinition ("jni", DisableParallelization = true)]
	public class JniCollection {
	}

	public sealed class JniTrace : IDisposable {
		readonly TextWriter saved = Console.Error;
		readonly StringWriter lines = new StringWriter ();

		public JniTrace ()
		{
			Environment.SetEnvironmentVariable ("JNI_TRACE", "1");
			Console.SetError (lines);
		}

		public string Text => lines.ToString ();

		// The calls that reached the Java side, one a line (call, class.member+signature, the values sent), without the "JNI " prefix.
		public string [] Lines => Text.Split (Environment.NewLine, StringSplitOptions.RemoveEmptyEntries).Select (l => l.Substring (4)).ToArray ();

		public void Dispose ()
		{
			Console.SetError (saved);
			Environment.SetEnvironmentVariable ("JNI_TRACE", null);
		}

		// What Java code does when it calls a method on an object: the VM picks the method by class, name and signature.
		public static IntPtr Method (string javaClass, string name, string signature)
			=> JNIEnv.GetMethodID (JNIEnv.FindClass (javaClass), name, signature);
	}
}
