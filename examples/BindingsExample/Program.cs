using System;

namespace BindingsExample {

	// Calls each binding library's public API once a job and prints what came back.
	// Run with JNI_TRACE=1 to see each call reach the Java side (class, member, signature and the values sent) on standard error.
	static class Program {
		static void Main ()
		{
			Console.WriteLine ("== FabricSdk.Platform (001)");
			FabricExample.Run ();
			Console.WriteLine ("== TwitterCore.Platform (004)");
			TwitterCoreExample.Run ();
			Console.WriteLine ("== DigitsKit.Platform (002)");
			DigitsExample.Run ();
		}
	}
}
