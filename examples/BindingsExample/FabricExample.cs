using System;
using System.IO;
using System.Text;
using Android.Runtime;
using Bindings.FabricSdk.Services.Common;
using Bindings.FabricSdk.Services.Concurrency;
using Bindings.FabricSdk.Services.Events;
using Bindings.FabricSdk.Services.Persistence;

namespace BindingsExample {

	static class FabricExample {

		sealed class AppContext : Android.Content.Context {
		}

		sealed class Strategy : EnabledEventsStrategy {
			public Strategy () : base (new AppContext (), null, null) { }
			public override void RecordEvent (Java.Lang.Object eventParam) => Console.WriteLine ("  strategy recorded " + eventParam);
			public override void ConfigureRollover (int seconds) => Console.WriteLine ("  strategy rolls over every " + seconds + " s");
			public override IFilesSender FilesSender => null;
		}

		sealed class Transform : Java.Lang.Object, IEventTransform {
			public byte [] ToBytes (Java.Lang.Object e) => Encoding.UTF8.GetBytes ("{\"event\":\"" + e + "\"}");
		}

		sealed class Serializer : Java.Lang.Object, ISerializationStrategy {
			public Java.Lang.Object Deserialize (string s) => new Java.Lang.String (s.Trim ('"'));
			public string Serialize (Java.Lang.Object o) => "\"" + o + "\"";
		}

		sealed class Pins : Java.Lang.Object, Bindings.FabricSdk.Services.Network.IPinningInfoProvider {
			public string KeyStorePassword => "changeit";
			public Stream KeyStoreStream => new MemoryStream ();
			public long PinCreationTimeInMillis => 0;
			public string [] GetPins () => new [] { "sha1/example-pin" };
		}

		sealed class Clock : Java.Lang.Object, ICurrentTimeProvider {
			public long CurrentTimeMillis => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();
		}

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
			var text = JNIEnv.CallObjectMethod (new Serializer ().Handle, Method ("io/fabric/sdk/android/services/persistence/SerializationStrategy", "serialize", "(Ljava/lang/Object;)Ljava/lang/String;"), new JValue (new Java.Lang.String ("session")));
			Console.WriteLine ("serialized: " + JNIEnv.GetString (text, JniHandleOwnership.TransferLocalRef));

			// pinning info
			var pins = JNIEnv.CallObjectMethod (new Pins ().Handle, Method ("io/fabric/sdk/android/services/network/PinningInfoProvider", "getPins", "()[Ljava/lang/String;"));
			Console.WriteLine ("pins: " + string.Join (", ", JNIEnv.GetArray<string> (pins)));

			// task, logger and time provider
			var task = Java.Lang.Object.GetObject<ITask> (JNIEnv.AllocObject ("io/fabric/sdk/android/services/concurrency/Task"), JniHandleOwnership.TransferLocalRef);
			task.Finished = true;
			Console.WriteLine ("task finished (as the Java task answers): " + task.Finished);
			var now = JNIEnv.CallLongMethod (new Clock ().Handle, Method ("io/fabric/sdk/android/services/common/CurrentTimeProvider", "getCurrentTimeMillis", "()J"));
			Console.WriteLine ("time provider: " + now);
		}
	}
}
