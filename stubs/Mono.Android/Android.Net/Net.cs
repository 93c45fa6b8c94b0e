// Stand-in for android.net's Uri, ConnectivityManager and NetworkInfo (Xamarin.Android shapes): the device's network is
// up unless the device turns it off.
using System;
using Android.Runtime;

namespace Android.Net {

	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	public abstract partial class Uri : Java.Lang.Object {
		readonly string text;
		Uri (string text) { this.text = text; }
		sealed partial class Parsed : Uri { public Parsed (string text) : base (text) { } }

		public static Uri Parse (string uriString) => new Parsed (uriString ?? throw new Java.Lang.NullPointerException ("uriString"));

		// scheme:[//authority]path[?query][#fragment], the parts decoded as Android gives them.
		int SchemeEnd { get { int i = text.IndexOfAny (new [] { ':', '/', '?', '#' }); return i > 0 && text [i] == ':' ? i : -1; } }
		string Rest => text.Substring (SchemeEnd + 1);
		string HierPart { get { var r = Rest; int i = r.IndexOfAny (new [] { '?', '#' }); return i < 0 ? r : r.Substring (0, i); } }
		public string Path { get { var h = HierPart; if (h.StartsWith ("//", StringComparison.Ordinal)) { int i = h.IndexOf ('/', 2); return i < 0 ? "" : Decode (h.Substring (i)); } return SchemeEnd < 0 || h.StartsWith ("/", StringComparison.Ordinal) ? Decode (h) : null; } }
		static string Decode (string s) => global::System.Uri.UnescapeDataString (s);

		public override string ToString () => text;
		public override bool Equals (object obj) => obj is Uri u && u.text == text;
		public override int GetHashCode () => text.GetHashCode ();
	}

	[Register ("android/net/ParseException", DoNotGenerateAcw = true)]
	public partial class ParseException : Java.Lang.RuntimeException {
		public ParseException (string message) : base (message) { }
	}

	public enum ConnectivityType { Mobile = 0, Wifi = 1 }

	[Register ("android/net/NetworkInfo", DoNotGenerateAcw = true)]
	public partial class NetworkInfo : Java.Lang.Object {
		public enum State { Connecting = 0, Connected = 1, Suspended = 2, Disconnecting = 3, Disconnected = 4, Unknown = 5 }

		readonly bool connected;
		internal NetworkInfo (ConnectivityType type, bool connected) { Type = type; this.connected = connected; }
		public ConnectivityType Type { get; }
		/// <summary>
		/// Only Connected or Disconnected in this stub; Android can also report Connecting,
		/// Suspended, Disconnecting or Unknown.
		/// </summary>
		public State GetState () => connected ? State.Connected : State.Disconnected;
	}

	// The device has Wi-Fi (connected while Online) and a mobile radio (not connected).
	[Register ("android/net/ConnectivityManager", DoNotGenerateAcw = true)]
	public partial class ConnectivityManager : Java.Lang.Object {
		internal static readonly ConnectivityManager Device = new ConnectivityManager ();
		internal static bool Online = true;
		ConnectivityManager () { }

		public NetworkInfo [] GetAllNetworkInfo () => new [] { new NetworkInfo (ConnectivityType.Mobile, false), new NetworkInfo (ConnectivityType.Wifi, Online) };
	}
}
