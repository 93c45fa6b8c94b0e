/*
 * Exercises the Fabric binding's event storage, events strategy, transform, persistence, pinning,
 * task, time and logging types, printing each answer. Most sections build a small managed
 * implementation of a Java type. Its method is then called through a JNI method ID taken from that
 * Java type, so Java dispatch runs the managed code. Other Java objects come from AllocObject
 * without a constructor, and their local references are handed to the wrappers.
 */
using System;
using System.IO;
using System.Text;
using Android.Runtime;
using Bindings.FabricSdk;
using Bindings.FabricSdk.Services.Common;
using Bindings.FabricSdk.Services.Concurrency;
using Bindings.FabricSdk.Services.Events;
using Bindings.FabricSdk.Services.Persistence;

namespace BindingsExample {

	static class FabricExample {

		sealed class AppContext : Android.Content.Context {
		}

		sealed class Strategy : EnabledEventsStrategy {
			/// <summary>
			/// Hands the base strategy a fresh context and null for its other two arguments.
			/// </summary>
			public Strategy () : base (new AppContext (), null, null) { }
			public override void RecordEvent (Java.Lang.Object eventParam) => Console.WriteLine ("  strategy recorded " + eventParam);
			public override void ConfigureRollover (int seconds) => Console.WriteLine ("  strategy rolls over every " + seconds + " s");
			public override IFilesSender FilesSender => null;
		}

		sealed class Transform : Java.Lang.Object, IEventTransform {
			/// <summary>
			/// Wraps the event's string form in a small JSON object: "tap" gives {"event":"tap"},
			/// which is 15 UTF-8 bytes.
			/// </summary>
			public byte [] ToBytes (Java.Lang.Object e) => Encoding.UTF8.GetBytes ("{\"event\":\"" + e + "\"}");
		}

		sealed class Serializer : Java.Lang.Object, ISerializationStrategy {
			/// <summary>
			/// Serialize wraps the value in double quotes and Deserialize trims them off, so
			/// session becomes "session" and back again. Trim strips every leading and trailing
			/// quote, including quotes that belong to the value.
			/// </summary>
			public Java.Lang.Object Deserialize (string s) => new Java.Lang.String (s.Trim ('"'));
			public string Serialize (Java.Lang.Object o) => "\"" + o + "\"";
		}

		sealed class Pins : Java.Lang.Object, Bindings.FabricSdk.Services.Network.IPinningInfoProvider {
			/// <summary>
			/// Returns fixed answers: a constant password, an empty key store stream, a creation
			/// time of zero and one pin.
			/// </summary>
			public string KeyStorePassword => "changeit";
			public Stream KeyStoreStream => new MemoryStream ();
			public long PinCreationTimeInMillis => 0;
			public string [] GetPins () => new [] { "sha1/example-pin" };
		}

		sealed class Clock : Java.Lang.Object, ICurrentTimeProvider {
			public long CurrentTimeMillis => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();
		}

		// Android's log levels: 2 verbose, 3 debug, 4 info, 5 warn, 6 error.
		sealed class PrintingLogger : Java.Lang.Object, ILogger {
			public int LogLevel { get; set; } = 4;
			/// <summary>
			/// Levels at or above LogLevel pass; with the default of 4, I, W and E print while V
			/// and D are dropped.
			/// </summary>
			public bool IsLoggable (string tag, int level) => level >= LogLevel;
			public void Log (int level, string tag, string text) => Log (level, tag, text, false);
			public void Log (int level, string tag, string text, bool force)
			{
				// force skips the level check. The level then indexes the letter string, so levels
				// 2 to 6 print V, D, I, W or E, and a level outside 0 to 6 throws.
				if (force || IsLoggable (tag, level))
					Console.WriteLine ("  logged " + "??VDIWE" [level] + "/" + tag + ": " + text);
			}
			public void V (string tag, string text) => Log (2, tag, text);
			/// <summary>
			/// Each overload that takes a throwable appends it to the text after a colon and logs
			/// at the same level.
			/// </summary>
			public void V (string tag, string text, Java.Lang.Throwable t) => Log (2, tag, text + ": " + t);
			public void D (string tag, string text) => Log (3, tag, text);
			public void D (string tag, string text, Java.Lang.Throwable t) => Log (3, tag, text + ": " + t);
			public void I (string tag, string text) => Log (4, tag, text);
			public void I (string tag, string text, Java.Lang.Throwable t) => Log (4, tag, text + ": " + t);
			public void W (string tag, string text) => Log (5, tag, text);
			public void W (string tag, string text, Java.Lang.Throwable t) => Log (5, tag, text + ": " + t);
			public void E (string tag, string text) => Log (6, tag, text);
			public void E (string tag, string text, Java.Lang.Throwable t) => Log (6, tag, text + ": " + t);
		}

		/// <summary>
		/// Shared lookup for the Java-to-managed calls below: it finds the class, then the method
		/// ID by name and JNI signature.
		/// </summary>
		static IntPtr Method (string cls, string name, string sig) => JNIEnv.GetMethodID (JNIEnv.FindClass (cls), name, sig);

		public static void Run ()
		{
			// events storage and roll-over
			var storage = new QueueFileEventStorage (new AppContext (), new Java.IO.File ("events"), "working.tap", "rolled");
			storage.Add (Encoding.UTF8.GetBytes ("tap"));
			Console.WriteLine ("storage can take 10 more bytes: " + storage.CanWorkingFileStore (10, 4096));
			storage.RollOver ("batch-1.tap");

			// events strategy and handler: Java hands the strategy an event; the strategy sends through its Java base
			var strategy = new Strategy ();
			// recordEvent is looked up on EventsManager and called on the strategy's handle, so
			// the overriding RecordEvent prints the event.
			JNIEnv.CallVoidMethod (strategy.Handle, Method ("io/fabric/sdk/android/services/events/EventsManager", "recordEvent", "(Ljava/lang/Object;)V"), new JValue (new Java.Lang.String ("tap")));
			strategy.SendEvents ();
			var handler = Java.Lang.Object.GetObject<EventsHandler> (JNIEnv.AllocObject ("io/fabric/sdk/android/services/events/EventsHandler"), JniHandleOwnership.TransferLocalRef);
			handler.RecordEventAsync (new Java.Lang.String ("tap"), true);

			// event transform: Java asks the managed transform for the bytes to write
			var bytes = JNIEnv.CallObjectMethod (new Transform ().Handle, Method ("io/fabric/sdk/android/services/events/EventTransform", "toBytes", "(Ljava/lang/Object;)[B"), new JValue (new Java.Lang.String ("tap")));
			Console.WriteLine ("transform gave: " + Encoding.UTF8.GetString (JNIEnv.GetArray<byte> (bytes)));

			// preference store and serialization
			var store = Java.Lang.Object.GetObject<IPreferenceStore> (JNIEnv.AllocObject ("io/fabric/sdk/android/services/persistence/PreferenceStore"), JniHandleOwnership.TransferLocalRef);
			Console.WriteLine ("preference store saved: " + store.Save (store.Edit ()));
			// Java's serialize runs Serializer.Serialize, so the printed text is "session" with
			// its quotes.
			var text = JNIEnv.CallObjectMethod (new Serializer ().Handle, Method ("io/fabric/sdk/android/services/persistence/SerializationStrategy", "serialize", "(Ljava/lang/Object;)Ljava/lang/String;"), new JValue (new Java.Lang.String ("session")));
			Console.WriteLine ("serialized: " + JNIEnv.GetString (text, JniHandleOwnership.TransferLocalRef));

			// pinning info
			var pins = JNIEnv.CallObjectMethod (new Pins ().Handle, Method ("io/fabric/sdk/android/services/network/PinningInfoProvider", "getPins", "()[Ljava/lang/String;"));
			Console.WriteLine ("pins: " + string.Join (", ", JNIEnv.GetArray<string> (pins)));

			// task, logger and time provider
			var task = Java.Lang.Object.GetObject<ITask> (JNIEnv.AllocObject ("io/fabric/sdk/android/services/concurrency/Task"), JniHandleOwnership.TransferLocalRef);
			task.Finished = true;
			// The value is read back from the Java task after the set above, so it shows what the
			// Java side holds.
			Console.WriteLine ("task finished (as the Java task answers): " + task.Finished);
			var now = JNIEnv.CallLongMethod (new Clock ().Handle, Method ("io/fabric/sdk/android/services/common/CurrentTimeProvider", "getCurrentTimeMillis", "()J"));
			Console.WriteLine ("time provider: " + now);
			var logger = new PrintingLogger ();
			// w reaches PrintingLogger.W, which logs at level 5; that passes the default level of
			// 4, so the line prints as W/Fabric.
			JNIEnv.CallVoidMethod (logger.Handle, Method ("io/fabric/sdk/android/Logger", "w", "(Ljava/lang/String;Ljava/lang/String;)V"), new JValue (JNIEnv.NewString ("Fabric")), new JValue (JNIEnv.NewString ("events file is full")));
			var javaLogger = Java.Lang.Object.GetObject<ILogger> (JNIEnv.AllocObject ("io/fabric/sdk/android/DefaultLogger"), JniHandleOwnership.TransferLocalRef);
			javaLogger.E ("Fabric", "roll-over failed");
			// 3 is the debug level; the answer comes from the Java DefaultLogger, not from
			// PrintingLogger.
			Console.WriteLine ("Java logger takes debug lines (as it answers): " + javaLogger.IsLoggable ("Fabric", 3));
		}
	}
}
