// Stand-in for android.media's AudioManager and RingtoneManager (Xamarin.Android shapes): audio focus is always granted;
// the default sounds are their settings URIs.
using Android.Runtime;

namespace Android.Media {

	public enum Stream { Music = 3 }
	public enum AudioFocus { None = 0, Gain = 1, GainTransient = 2, GainTransientMayDuck = 3, GainTransientExclusive = 4, Loss = -1, LossTransient = -2, LossTransientCanDuck = -3 }
	public enum AudioFocusRequest { Failed = 0, Granted = 1, Delayed = 2 }
	public enum RingtoneType { Notification = 2, Alarm = 4 }

	[Register ("android/media/AudioManager", DoNotGenerateAcw = true)]
	public partial class AudioManager : Java.Lang.Object {
		internal static readonly AudioManager Device = new AudioManager ();
		AudioManager () { }

		[Register ("android/media/AudioManager$OnAudioFocusChangeListener", "", "Android.Media.AudioManager/IOnAudioFocusChangeListenerInvoker")]
		public partial interface IOnAudioFocusChangeListener : IJavaObject {
			void OnAudioFocusChange ([GeneratedEnum] AudioFocus focusChange);
		}

		/// <summary>
		/// Always Granted in this stub, whatever the listener, stream or hint, and
		/// AbandonAudioFocus below likewise; Android can answer Failed, for example during a phone
		/// call.
		/// </summary>
		public AudioFocusRequest RequestAudioFocus (IOnAudioFocusChangeListener l, [GeneratedEnum] Stream streamType, [GeneratedEnum] AudioFocus durationHint) => AudioFocusRequest.Granted;
		public AudioFocusRequest AbandonAudioFocus (IOnAudioFocusChangeListener l) => AudioFocusRequest.Granted;
	}

	[Register ("android/media/RingtoneManager", DoNotGenerateAcw = true)]
	public partial class RingtoneManager : Java.Lang.Object {
		public static Android.Net.Uri GetDefaultUri ([GeneratedEnum] RingtoneType type) => Android.Net.Uri.Parse ("content://settings/system/" + type switch {
			RingtoneType.Notification => "notification_sound", RingtoneType.Alarm => "alarm_alert", _ => "ringtone" });
	}
}
