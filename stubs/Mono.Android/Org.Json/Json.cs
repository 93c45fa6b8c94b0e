// Stand-in for org.json's JSONObject, JSONArray and JSONException (Xamarin.Android shapes) over System.Text.Json nodes,
// with org.json's rules: get* throws JSONException when a value is missing or of another type, strings and numbers
// convert into each other, has/length/toString as in Java.
using System;
using System.Globalization;
using System.Text.Json;
using System.Text.Json.Nodes;
using Android.Runtime;

namespace Org.Json {

	[Register ("org/json/JSONException", DoNotGenerateAcw = true)]
	public partial class JSONException : Java.Lang.Exception {
		public JSONException (string s) : base (s) { }
	}

	internal static partial class JsonValues {
		static readonly JsonDocumentOptions options = new JsonDocumentOptions { AllowTrailingCommas = true, CommentHandling = JsonCommentHandling.Skip };

		internal static JsonNode Parse (string json)
		{
			try {
				// Only trailing commas and comments are relaxed here; Android's org.json parser
				// also takes single-quoted and unquoted strings.
				using var doc = JsonDocument.Parse (json ?? "", options);
				return From (doc.RootElement);
			} catch (JsonException e) {
				throw new JSONException (e.Message);
			}
		}

		// Built by hand so a repeated key keeps its last value, as org.json does.
		static JsonNode From (JsonElement e)
		{
			switch (e.ValueKind) {
			case JsonValueKind.Object:
				var o = new JsonObject ();
				foreach (var p in e.EnumerateObject ()) o [p.Name] = From (p.Value);
				return o;
			case JsonValueKind.Array:
				var a = new JsonArray ();
				foreach (var i in e.EnumerateArray ()) a.Add (From (i));
				return a;
			case JsonValueKind.Null:
				return null;
			default:
				return JsonValue.Create (e.Clone ());
			}
		}

		internal static readonly JsonSerializerOptions Text = new JsonSerializerOptions { Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping };
		internal static JsonNode El (object value) => JsonValue.Create (JsonSerializer.SerializeToElement (value));

		internal static string Kind (JsonNode n) => n == null ? "null" : n.GetValueKind () switch {
			JsonValueKind.Object => "JSONObject", JsonValueKind.Array => "JSONArray", JsonValueKind.String => "String",
			JsonValueKind.Number => "Number", JsonValueKind.True or JsonValueKind.False => "Boolean", _ => "null" };

		/// <summary>
		/// Type names are short here, such as String; Android's org.json puts the Java class's full
		/// name, such as java.lang.String, in this message.
		/// </summary>
		internal static JSONException Mismatch (object key, JsonNode n, string type)
			=> new JSONException ("Value " + (n?.ToJsonString () ?? "null") + " at " + key + " of type " + Kind (n) + " cannot be converted to " + type);

		internal static string AsString (object key, JsonNode n)
			=> n is JsonValue v && v.GetValueKind () == JsonValueKind.String ? v.GetValue<JsonElement> ().GetString () : n == null ? "null" : n.ToJsonString (Text);

		internal static bool TryDouble (JsonNode n, out double d)
		{
			d = 0;
			if (n is not JsonValue v) return false;
			var e = v.GetValue<JsonElement> ();
			return e.ValueKind == JsonValueKind.Number ? e.TryGetDouble (out d)
				: e.ValueKind == JsonValueKind.String && double.TryParse (e.GetString (), NumberStyles.Float, CultureInfo.InvariantCulture, out d);
		}

		internal static double AsDouble (object key, JsonNode n) => TryDouble (n, out var d) ? d : throw Mismatch (key, n, "double");
		internal static long AsLong (object key, JsonNode n)
		{
			if (n is JsonValue v && v.GetValue<JsonElement> () is var e && e.ValueKind == JsonValueKind.Number && e.TryGetInt64 (out var l)) return l;
			return TryDouble (n, out var d) ? (long) d : throw Mismatch (key, n, "long");
		}
		internal static int AsInt (object key, JsonNode n) => TryDouble (n, out var d) ? (int) (long) d : throw Mismatch (key, n, "int");

		internal static bool AsBoolean (object key, JsonNode n)
		{
			if (n is JsonValue v) {
				var e = v.GetValue<JsonElement> ();
				if (e.ValueKind == JsonValueKind.True || e.ValueKind == JsonValueKind.False) return e.GetBoolean ();
				if (e.ValueKind == JsonValueKind.String && bool.TryParse (e.GetString (), out var b)) return b;
			}
			throw Mismatch (key, n, "boolean");
		}

		// A value from the caller as a node (a JSONObject/JSONArray already in a tree is copied).
		internal static JsonNode Unwrap (object value) => value switch {
			null => null,
			JSONObject o => o.Node.Parent == null ? o.Node : o.Node.DeepClone (),
			JSONArray a => a.Node.Parent == null ? a.Node : a.Node.DeepClone (),
			Java.Lang.Boolean b => El (b.BooleanValue ()),
			Java.Lang.Number n => El (n.Value),
			_ => El (value.ToString ()),
		};
	}

	[Register ("org/json/JSONObject", DoNotGenerateAcw = true)]
	public partial class JSONObject : Java.Lang.Object {
		internal readonly JsonObject Node;

		internal JSONObject (JsonObject node) { Node = node; }
		public JSONObject (string json) : this (JsonValues.Parse (json) as JsonObject ?? throw new JSONException ("Value " + json + " cannot be converted to JSONObject")) { }

		JsonNode Value (string name) => Node.TryGetPropertyValue (name, out var n) ? n : throw new JSONException ("No value for " + name);

		public bool Has (string name) => Node.ContainsKey (name);

		public string GetString (string name) => JsonValues.AsString (name, Value (name));
		public int GetInt (string name) => JsonValues.AsInt (name, Value (name));
		public long GetLong (string name) => JsonValues.AsLong (name, Value (name));
		public double GetDouble (string name) => JsonValues.AsDouble (name, Value (name));
		public bool GetBoolean (string name) => JsonValues.AsBoolean (name, Value (name));
		public JSONObject GetJSONObject (string name) => Value (name) is JsonObject o ? new JSONObject (o) : throw JsonValues.Mismatch (name, Value (name), "JSONObject");
		public JSONArray GetJSONArray (string name) => Value (name) is JsonArray a ? new JSONArray (a) : throw JsonValues.Mismatch (name, Value (name), "JSONArray");

		/// <summary>
		/// Slashes are written as they are here; Android's org.json escapes them as \/.
		/// </summary>
		public override string ToString () => Node.ToJsonString (JsonValues.Text);
	}

	[Register ("org/json/JSONArray", DoNotGenerateAcw = true)]
	public partial class JSONArray : Java.Lang.Object {
		internal readonly JsonArray Node;

		internal JSONArray (JsonArray node) { Node = node; }
		public JSONArray () : this (new JsonArray ()) { }
		public JSONArray (string json) : this (JsonValues.Parse (json) as JsonArray ?? throw new JSONException ("Value " + json + " cannot be converted to JSONArray")) { }

		JsonNode Value (int index) => index >= 0 && index < Node.Count ? Node [index] : throw new JSONException ("Index " + index + " out of range [0.." + Node.Count + ")");

		public int Length () => Node.Count;
		public JSONObject GetJSONObject (int index) => Value (index) is JsonObject o ? new JSONObject (o) : throw JsonValues.Mismatch (index, Value (index), "JSONObject");

		/// <summary>
		/// A JSONObject or JSONArray already inside another tree is stored as a copy here, so later
		/// changes to it do not show in this array; Android's JSONArray keeps the same object.
		/// </summary>
		public JSONArray Put (Java.Lang.Object value) { Node.Add (JsonValues.Unwrap (value)); return this; }

		public override string ToString () => Node.ToJsonString (JsonValues.Text);
	}
}
