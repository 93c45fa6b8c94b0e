// Stand-in for android.speech.tts (Xamarin.Android shapes): an English engine is installed; what is spoken is a device
// event ("[speak] …"), and the progress listener hears start and done on the main loop after the time the text takes.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Java.Util;

namespace Android.Speech.Tts {

	public enum OperationResult { Success = 0, Error = -1, Stopped = -2 }
	public enum QueueMode { Flush = 0 }
	public enum LanguageAvailableResult { MissingData = -1, NotSupported = -2, Available = 0, CountryAvailable = 1, CountryVarAvailable = 2 }

	[Register ("android/speech/tts/Voice", DoNotGenerateAcw = true)]
	public partial class Voice : Java.Lang.Object, IParcelable {
		public Voice (string name, Locale locale) { Name = name; Locale = locale; }
		public string Name { get; }
		public Locale Locale { get; }
	}

	[Register ("android/speech/tts/UtteranceProgressListener", DoNotGenerateAcw = true)]
	public abstract partial class UtteranceProgressListener : Java.Lang.Object {
		protected UtteranceProgressListener () { }
		protected UtteranceProgressListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public abstract void OnStart (string utteranceId);
		public abstract void OnDone (string utteranceId);
		public abstract void OnError (string utteranceId);
		public virtual void OnStop (string utteranceId, bool interrupted) { }
	}

	[Register ("android/speech/tts/TextToSpeech", DoNotGenerateAcw = true)]
	public partial class TextToSpeech : Java.Lang.Object {

		[Register ("android/speech/tts/TextToSpeech$OnInitListener", "", "Android.Speech.Tts.TextToSpeech/IOnInitListenerInvoker")]
		public partial interface IOnInitListener : IJavaObject {
			void OnInit ([GeneratedEnum] OperationResult status);
		}

		// Speaking time per character (about 12 characters a second).
		internal const int MillisPerChar = 80;
		static readonly Voice english = new Voice ("en-us-x-device", Locale.Us);

		UtteranceProgressListener listener;
		readonly object token = new object ();
		string speaking;
		bool shutdown;

		/// <summary>
		/// The context is ignored and OnInit always gets Success, posted to the main loop, whereas
		/// the real engine binds to a speech service and can report Error.
		/// </summary>
		public TextToSpeech (Context context, IOnInitListener listener)
		{
			MainLoop.Post (() => listener?.OnInit (OperationResult.Success));
		}

		public Voice Voice => english;
		public Locale Language => english.Locale;
		/// <summary>
		/// Only language and country are read: English with country US gives CountryAvailable,
		/// other English locales give Available, and anything else gives NotSupported. MissingData
		/// and CountryVarAvailable never come back.
		/// </summary>
		public LanguageAvailableResult IsLanguageAvailable (Locale loc)
			=> loc?.Language != "en" ? LanguageAvailableResult.NotSupported : loc.Country == "US" ? LanguageAvailableResult.CountryAvailable : LanguageAvailableResult.Available;

		public OperationResult SetOnUtteranceProgressListener (UtteranceProgressListener listener) { this.listener = listener; return OperationResult.Success; }

		public OperationResult Speak (string text, [GeneratedEnum] QueueMode queueMode, Bundle @params, string utteranceId)
		{
			if (shutdown) return OperationResult.Error;
			if (queueMode == QueueMode.Flush) Stop ();
			Android.App.DeviceState.Report ("[speak] " + text);
			MainLoop.Post (() => { speaking = utteranceId; listener?.OnStart (utteranceId); }, 0, token);
			MainLoop.Post (() => { speaking = null; listener?.OnDone (utteranceId); }, (long) (text?.Length ?? 0) * MillisPerChar, token);
			return OperationResult.Success;
		}

		public OperationResult Speak (string text, [GeneratedEnum] QueueMode queueMode, IDictionary<string, string> @params)
			=> Speak (text, queueMode, (Bundle) null, @params != null && @params.TryGetValue ("utteranceId", out var id) ? id : null);

		public OperationResult Stop ()
		{
			MainLoop.Remove (token);
			if (speaking != null) {
				var id = speaking;
				speaking = null;
				MainLoop.Post (() => listener?.OnStop (id, true));
			}
			return OperationResult.Success;
		}

		public void Shutdown () { Stop (); shutdown = true; }
	}
}
