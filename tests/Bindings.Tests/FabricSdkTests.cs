/*
 * Checks a C# binding of a Java SDK's events, persistence, network, concurrency and logging
 * services, in both directions through JNI. Managed calls on bound or unconstructed Java objects
 * must appear in the JniTrace lines with their signatures and arguments. The managed classes
 * declared here must answer when Java-style calls are made to them through JNI. Strategy
 * subclasses a bound Java class, so its constructor and its call into the base are traced too. The
 * other helpers implement interfaces and keep what they receive in public fields for the
 * assertions. Tests that check only returned values run without a trace.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Android.Runtime;
using Bindings.FabricSdk;
using Bindings.FabricSdk.Services.Common;
using Bindings.FabricSdk.Services.Concurrency;
using Bindings.FabricSdk.Services.Events;
using Bindings.FabricSdk.Services.Network;
using Bindings.FabricSdk.Services.Persistence;
using Xunit;

namespace Bindings.Tests {

	[Collection ("jni")]
	public class FabricSdkTests {

		/// <summary>
		/// A managed Context subclass used wherever Java wants a Context; the trace shows it as
		/// bindings/tests/TestContext.
		/// </summary>
		sealed class TestContext : Android.Content.Context {
		}

		sealed class Listener : Java.Lang.Object, IEventsStorageListener {
			public string RolledOver;
			public void OnRollOver (string file) => RolledOver = file;
		}

		/// <summary>
		/// The recordEvent and configureRollover overrides keep their arguments, so calls made
		/// through JNI land here. SendEvents is not overridden and goes to the Java base.
		/// </summary>
		sealed class Strategy : EnabledEventsStrategy {
			public Java.Lang.Object Recorded;
			public int Rollover;
			/// <summary>
			/// The base gets a TestContext and null for both the executor and the files manager.
			/// The trace must show the Java constructor of bindings/tests/Strategy with those
			/// arguments.
			/// </summary>
			public Strategy () : base (new TestContext (), null, null) { }
			public override void RecordEvent (Java.Lang.Object eventParam) => Recorded = eventParam;
			public override void ConfigureRollover (int seconds) => Rollover = seconds;
			public override IFilesSender FilesSender => null;
		}

		sealed class Transform : Java.Lang.Object, IEventTransform {
			/// <summary>
			/// Returns the UTF-8 bytes of the event's ToString, so the Java String "tap" becomes
			/// the three bytes of "tap".
			/// </summary>
			public byte [] ToBytes (Java.Lang.Object e) => Encoding.UTF8.GetBytes (e.ToString ());
		}

		sealed class Serializer : Java.Lang.Object, ISerializationStrategy {
			/// <summary>
			/// Deserialize parses decimal text into a Java Integer, and int.Parse throws on text
			/// that is not a number. Serialize adds a leading #, so 42 becomes "#42".
			/// </summary>
			public Java.Lang.Object Deserialize (string s) => new Java.Lang.Integer (int.Parse (s));
			public string Serialize (Java.Lang.Object o) => "#" + o;
		}

		sealed class Pins : Java.Lang.Object, IPinningInfoProvider {
			public string KeyStorePassword => "secret";
			/// <summary>
			/// Each read builds a new stream holding the single byte 7.
			/// </summary>
			public Stream KeyStoreStream => new MemoryStream (new byte [] { 7 });
			public long PinCreationTimeInMillis => 1500;
			public string [] GetPins () => new [] { "sha1/AAA", "sha1/BBB" };
		}

		sealed class Clock : Java.Lang.Object, ICurrentTimeProvider {
			public long CurrentTimeMillis => 1234;
		}

		sealed class Logger : Java.Lang.Object, ILogger {
			public string Line;
			public int LogLevel { get; set; }
			/// <summary>
			/// A level is loggable when it is at or above LogLevel.
			/// </summary>
			public bool IsLoggable (string tag, int level) => level >= LogLevel;
			/// <summary>
			/// Keeps only the latest line, written as level, tag and text: Log(6, "Fabric", "x")
			/// stores "6 Fabric: x".
			/// </summary>
			public void Log (int level, string tag, string text) => Line = level + " " + tag + ": " + text;
			public void Log (int level, string tag, string text, bool force) => Log (level, tag, text);
			/// <summary>
			/// The short methods use levels 2 to 6 for V, D, I, W and E, and drop the throwable.
			/// </summary>
			public void V (string tag, string text) => Log (2, tag, text);
			public void V (string tag, string text, Java.Lang.Throwable t) => Log (2, tag, text);
			public void D (string tag, string text) => Log (3, tag, text);
			public void D (string tag, string text, Java.Lang.Throwable t) => Log (3, tag, text);
			public void I (string tag, string text) => Log (4, tag, text);
			public void I (string tag, string text, Java.Lang.Throwable t) => Log (4, tag, text);
			public void W (string tag, string text) => Log (5, tag, text);
			public void W (string tag, string text, Java.Lang.Throwable t) => Log (5, tag, text);
			public void E (string tag, string text) => Log (6, tag, text);
			public void E (string tag, string text, Java.Lang.Throwable t) => Log (6, tag, text);
		}

		[Fact]
		public void EventsStorageAddsAndRollsOverOnTheJavaSideAndJavaRollOverReachesTheListener ()
		{
			using var trace = new JniTrace ();
			// Built from managed code, so the Java constructor must appear in the trace with the
			// context, a java.io.File named events and both file names.
			var storage = new QueueFileEventStorage (new TestContext (), new Java.IO.File ("events"), "working.tap", "rolled");
			storage.Add (new byte [] { 1, 2 });
			storage.CanWorkingFileStore (10, 100);
			storage.RollOver ("batch-1.tap");
			var listener = new Listener ();
			// Calls onRollOver on the managed listener through JNI, as Java would, and the
			// listener keeps the file name.
			JNIEnv.CallVoidMethod (listener.Handle, JniTrace.Method ("io/fabric/sdk/android/services/events/EventsStorageListener", "onRollOver", "(Ljava/lang/String;)V"), new JValue (JNIEnv.NewString ("batch-1.tap")));

			Assert.Contains ("NewObject io/fabric/sdk/android/services/events/QueueFileEventStorage.<init>(Landroid/content/Context;Ljava/io/File;Ljava/lang/String;Ljava/lang/String;)V (bindings/tests/TestContext, java/io/File(\"events\"), \"working.tap\", \"rolled\")", trace.Lines);
			Assert.Contains ("CallVoidMethod io/fabric/sdk/android/services/events/QueueFileEventStorage.add([B)V ({1, 2})", trace.Lines);
			Assert.Contains ("CallBooleanMethod io/fabric/sdk/android/services/events/QueueFileEventStorage.canWorkingFileStore(II)Z (10, 100)", trace.Lines);
			Assert.Contains ("CallVoidMethod io/fabric/sdk/android/services/events/QueueFileEventStorage.rollOver(Ljava/lang/String;)V (\"batch-1.tap\")", trace.Lines);
			Assert.Equal ("batch-1.tap", listener.RolledOver);
		}

		[Fact]
		public void EventsStrategyTakesJavaEventsAndSendsThroughItsJavaBase ()
		{
			using var trace = new JniTrace ();
			var strategy = new Strategy ();
			var tap = new Java.Lang.String ("tap");
			// recordEvent is looked up on EventsManager and configureRollover on
			// EnabledEventsStrategy. Both calls must reach the managed overrides.
			JNIEnv.CallVoidMethod (strategy.Handle, JniTrace.Method ("io/fabric/sdk/android/services/events/EventsManager", "recordEvent", "(Ljava/lang/Object;)V"), new JValue (tap));
			JNIEnv.CallVoidMethod (strategy.Handle, JniTrace.Method ("io/fabric/sdk/android/services/events/EnabledEventsStrategy", "configureRollover", "(I)V"), new JValue (60));
			// SendEvents is not overridden, so the trace must show a nonvirtual call of the Java
			// base's sendEvents.
			strategy.SendEvents ();
			var handler = Java.Lang.Object.GetObject<EventsHandler> (JNIEnv.AllocObject ("io/fabric/sdk/android/services/events/EventsHandler"), JniHandleOwnership.TransferLocalRef);
			handler.RecordEventSync (tap);

			// Same instance, not just an equal value: the object Java handed back must map to the
			// wrapper created above.
			Assert.Same (tap, strategy.Recorded);
			Assert.Equal (60, strategy.Rollover);
			Assert.Contains ("NewObject bindings/tests/Strategy.<init>(Landroid/content/Context;Ljava/util/concurrent/ScheduledExecutorService;Lio/fabric/sdk/android/services/events/EventsFilesManager;)V (bindings/tests/TestContext, null, null)", trace.Lines);
			Assert.Contains ("CallNonvirtualVoidMethod io/fabric/sdk/android/services/events/EnabledEventsStrategy.sendEvents()V", trace.Lines);
			Assert.Contains ("CallVoidMethod io/fabric/sdk/android/services/events/EventsHandler.recordEventSync(Ljava/lang/Object;)V (\"tap\")", trace.Lines);
		}

		[Fact]
		public void JavaTurnsAnEventIntoBytesThroughTheManagedTransform ()
		{
			// Only the bytes that the managed Transform returns to Java are checked, so no trace
			// is needed.
			var bytes = JNIEnv.CallObjectMethod (new Transform ().Handle, JniTrace.Method ("io/fabric/sdk/android/services/events/EventTransform", "toBytes", "(Ljava/lang/Object;)[B"), new JValue (new Java.Lang.String ("tap")));

			Assert.Equal (Encoding.UTF8.GetBytes ("tap"), JNIEnv.GetArray<byte> (bytes));
		}

		[Fact]
		public void PreferenceStoreSavesOnTheJavaSideAndJavaSerializesThroughTheManagedStrategy ()
		{
			using var trace = new JniTrace ();
			// Used through IPreferenceStore on an unconstructed Java object, and the null editor
			// is traced as null.
			var store = Java.Lang.Object.GetObject<IPreferenceStore> (JNIEnv.AllocObject ("io/fabric/sdk/android/services/persistence/PreferenceStore"), JniHandleOwnership.TransferLocalRef);
			store.Save (null);
			var serializer = new Serializer ();
			// serialize on Integer 42 must return "#42", and deserialize on "7" must return an
			// Integer of 7.
			var text = JNIEnv.CallObjectMethod (serializer.Handle, JniTrace.Method ("io/fabric/sdk/android/services/persistence/SerializationStrategy", "serialize", "(Ljava/lang/Object;)Ljava/lang/String;"), new JValue (new Java.Lang.Integer (42)));
			var back = JNIEnv.CallObjectMethod (serializer.Handle, JniTrace.Method ("io/fabric/sdk/android/services/persistence/SerializationStrategy", "deserialize", "(Ljava/lang/String;)Ljava/lang/Object;"), new JValue (JNIEnv.NewString ("7")));

			Assert.Contains ("CallBooleanMethod io/fabric/sdk/android/services/persistence/PreferenceStore.save(Landroid/content/SharedPreferences$Editor;)Z (null)", trace.Lines);
			Assert.Equal ("#42", JNIEnv.GetString (text, JniHandleOwnership.TransferLocalRef));
			Assert.Equal (7, Java.Lang.Object.GetObject<Java.Lang.Integer> (back, JniHandleOwnership.TransferLocalRef).IntValue ());
		}

		[Fact]
		public void JavaReadsPinsAndKeyStoreFromTheManagedProvider ()
		{
			var pins = new Pins ();
			var cls = "io/fabric/sdk/android/services/network/PinningInfoProvider";
			var array = JNIEnv.CallObjectMethod (pins.Handle, JniTrace.Method (cls, "getPins", "()[Ljava/lang/String;"));
			var stream = JNIEnv.CallObjectMethod (pins.Handle, JniTrace.Method (cls, "getKeyStoreStream", "()Ljava/io/InputStream;"));

			// The Java String[] returned must convert back into the two managed pins, in order.
			Assert.Equal (new [] { "sha1/AAA", "sha1/BBB" }, (string []) JNIEnv.GetArray (array, JniHandleOwnership.TransferLocalRef, typeof (string)));
			// The managed stream reaches Java as an InputStream, and reading it back yields its
			// one byte, 7.
			Assert.Equal (7, InputStreamInvoker.FromJniHandle (stream, JniHandleOwnership.TransferLocalRef).ReadByte ());
			Assert.Equal (1500, JNIEnv.CallLongMethod (pins.Handle, JniTrace.Method (cls, "getPinCreationTimeInMillis", "()J")));
		}

		[Fact]
		public void TaskStateGoesToJavaAndJavaReadsTheManagedClock ()
		{
			using var trace = new JniTrace ();
			// The property setters on the bound interface must reach setFinished and setError.
			var task = Java.Lang.Object.GetObject<ITask> (JNIEnv.AllocObject ("io/fabric/sdk/android/services/concurrency/Task"), JniHandleOwnership.TransferLocalRef);
			task.Finished = true;
			task.Error = new Java.Lang.Throwable ("failed");
			// A Java-style call of getCurrentTimeMillis on the managed Clock must return its fixed
			// 1234.
			var millis = JNIEnv.CallLongMethod (new Clock ().Handle, JniTrace.Method ("io/fabric/sdk/android/services/common/CurrentTimeProvider", "getCurrentTimeMillis", "()J"));

			Assert.Contains ("CallVoidMethod io/fabric/sdk/android/services/concurrency/Task.setFinished(Z)V (true)", trace.Lines);
			Assert.Contains ("CallVoidMethod io/fabric/sdk/android/services/concurrency/Task.setError(Ljava/lang/Throwable;)V (java/lang/Throwable)", trace.Lines);
			Assert.Equal (1234, millis);
		}

		[Fact]
		public void JavaLogsThroughTheManagedLoggerAndAJavaLoggerTakesLinesThroughItsInvoker ()
		{
			using var trace = new JniTrace ();
			var logger = new Logger ();
			var e = JniTrace.Method ("io/fabric/sdk/android/Logger", "e", "(Ljava/lang/String;Ljava/lang/String;)V");
			// The e call with a tag and text reaches the managed Logger, which stores the line at
			// level 6.
			JNIEnv.CallVoidMethod (logger.Handle, e, new JValue (JNIEnv.NewString ("Fabric")), new JValue (JNIEnv.NewString ("roll-over failed")));
			var java = Java.Lang.Object.GetObject<ILogger> (JNIEnv.AllocObject ("io/fabric/sdk/android/DefaultLogger"), JniHandleOwnership.TransferLocalRef);
			// On a Java DefaultLogger, Log and the LogLevel setter must reach the Java log and
			// setLogLevel methods.
			java.Log (5, "Fabric", "file full", true);
			java.LogLevel = 4;

			Assert.Equal ("6 Fabric: roll-over failed", logger.Line);
			Assert.Contains ("CallVoidMethod io/fabric/sdk/android/DefaultLogger.log(ILjava/lang/String;Ljava/lang/String;Z)V (5, \"Fabric\", \"file full\", true)", trace.Lines);
			Assert.Contains ("CallVoidMethod io/fabric/sdk/android/DefaultLogger.setLogLevel(I)V (4)", trace.Lines);
		}
	}
}
