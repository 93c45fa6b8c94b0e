// Stand-in for org.json's JSONObject, JSONArray and JSONException (Xamarin.Android shapes) over System.Text.Json nodes,
// with org.json's rules: get* throws JSONException when a value is missing or of another type, strings and numbers
// convert into each other, opt* gives a fallback, has/length/toString as in Java.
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

		internal static Java.Lang.Object Wrap (JsonNode n)
		{
			switch (n) {
			case null: return null;
			case JsonObject o: return new JSONObject (o);
			case JsonArray a: return new JSONArray (a);
			}
			var e = n.GetValue<JsonElement> ();
			return e.ValueKind switch {
				JsonValueKind.String => e.GetString (),
				JsonValueKind.True => true,
				JsonValueKind.False => false,
				JsonValueKind.Number => e.TryGetInt32 (out var i) ? i : e.TryGetInt64 (out var l) ? l : (Java.Lang.Object) e.GetDouble (),
				_ => null,
			};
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
		public JSONObject () : this (new JsonObject ()) { }
		public JSONObject (string json) : this (JsonValues.Parse (json) as JsonObject ?? throw new JSONException ("Value " + json + " cannot be converted to JSONObject")) { }

		JsonNode Value (string name) => Node.TryGetPropertyValue (name, out var n) ? n : throw new JSONException ("No value for " + name);
		JsonNode ValueOrNull (string name) => Node.TryGetPropertyValue (name, out var n) ? n : null;

		public int Length () => Node.Count;
		public bool Has (string name) => Node.ContainsKey (name);
		public bool IsNull (string name) => ValueOrNull (name) == null;
		public Java.Lang.Object Get (string name) => JsonValues.Wrap (Value (name) ?? throw new JSONException ("Value at " + name + " is null."));
		public Java.Lang.Object Opt (string name) => JsonValues.Wrap (ValueOrNull (name));
		public Java.Lang.Object Remove (string name) { var v = Opt (name); Node.Remove (name); return v; }

		public string GetString (string name) => JsonValues.AsString (name, Value (name));
		public int GetInt (string name) => JsonValues.AsInt (name, Value (name));
		public long GetLong (string name) => JsonValues.AsLong (name, Value (name));
		public double GetDouble (string name) => JsonValues.AsDouble (name, Value (name));
		public bool GetBoolean (string name) => JsonValues.AsBoolean (name, Value (name));
		public JSONObject GetJSONObject (string name) => Value (name) is JsonObject o ? new JSONObject (o) : throw JsonValues.Mismatch (name, Value (name), "JSONObject");
		public JSONArray GetJSONArray (string name) => Value (name) is JsonArray a ? new JSONArray (a) : throw JsonValues.Mismatch (name, Value (name), "JSONArray");

		public string OptString (string name) => OptString (name, "");
		public string OptString (string name, string fallback) => ValueOrNull (name) is JsonNode n ? JsonValues.AsString (name, n) : fallback;
		public int OptInt (string name) => OptInt (name, 0);
		public int OptInt (string name, int fallback) => JsonValues.TryDouble (ValueOrNull (name), out var d) ? (int) (long) d : fallback;
		public bool OptBoolean (string name) => OptBoolean (name, false);
		public bool OptBoolean (string name, bool fallback) { try { return JsonValues.AsBoolean (name, ValueOrNull (name)); } catch (JSONException) { return fallback; } }
		public double OptDouble (string name) => JsonValues.TryDouble (ValueOrNull (name), out var d) ? d : double.NaN;
		public JSONObject OptJSONObject (string name) => ValueOrNull (name) is JsonObject o ? new JSONObject (o) : null;
		public JSONArray OptJSONArray (string name) => ValueOrNull (name) is JsonArray a ? new JSONArray (a) : null;

		public JSONObject Put (string name, bool value) { Node [name] = JsonValues.El (value); return this; }
		public JSONObject Put (string name, int value) { Node [name] = JsonValues.El (value); return this; }
		public JSONObject Put (string name, long value) { Node [name] = JsonValues.El (value); return this; }
		public JSONObject Put (string name, double value) { Node [name] = JsonValues.El (value); return this; }
		public JSONObject Put (string name, Java.Lang.Object value)
		{
			if (value == null) Node.Remove (name); else Node [name] = JsonValues.Unwrap (value);
			return this;
		}

		public JSONArray Names () { var a = new JSONArray (); foreach (var p in Node) a.Put (p.Key); return a; }
		public override string ToString () => Node.ToJsonString (JsonValues.Text);
		public string ToString (int indentSpaces) => Node.ToJsonString (new JsonSerializerOptions (JsonValues.Text) { WriteIndented = true });
	}

	[Register ("org/json/JSONArray", DoNotGenerateAcw = true)]
	public partial class JSONArray : Java.Lang.Object {
		internal readonly JsonArray Node;

		internal JSONArray (JsonArray node) { Node = node; }
		public JSONArray () : this (new JsonArray ()) { }
		public JSONArray (string json) : this (JsonValues.Parse (json) as JsonArray ?? throw new JSONException ("Value " + json + " cannot be converted to JSONArray")) { }

		JsonNode Value (int index) => index >= 0 && index < Node.Count ? Node [index] : throw new JSONException ("Index " + index + " out of range [0.." + Node.Count + ")");
		JsonNode ValueOrNull (int index) => index >= 0 && index < Node.Count ? Node [index] : null;

		public int Length () => Node.Count;
		public bool IsNull (int index) => ValueOrNull (index) == null;
		public Java.Lang.Object Get (int index) => JsonValues.Wrap (Value (index) ?? throw new JSONException ("Value at " + index + " is null."));
		public Java.Lang.Object Opt (int index) => JsonValues.Wrap (ValueOrNull (index));
		public string GetString (int index) => JsonValues.AsString (index, Value (index));
		public int GetInt (int index) => JsonValues.AsInt (index, Value (index));
		public long GetLong (int index) => JsonValues.AsLong (index, Value (index));
		public double GetDouble (int index) => JsonValues.AsDouble (index, Value (index));
		public bool GetBoolean (int index) => JsonValues.AsBoolean (index, Value (index));
		public JSONObject GetJSONObject (int index) => Value (index) is JsonObject o ? new JSONObject (o) : throw JsonValues.Mismatch (index, Value (index), "JSONObject");
		public JSONArray GetJSONArray (int index) => Value (index) is JsonArray a ? new JSONArray (a) : throw JsonValues.Mismatch (index, Value (index), "JSONArray");
		public string OptString (int index) => ValueOrNull (index) is JsonNode n ? JsonValues.AsString (index, n) : "";
		public JSONObject OptJSONObject (int index) => ValueOrNull (index) as JsonObject is JsonObject o ? new JSONObject (o) : null;

		public JSONArray Put (bool value) { Node.Add (JsonValues.El (value)); return this; }
		public JSONArray Put (int value) { Node.Add (JsonValues.El (value)); return this; }
		public JSONArray Put (long value) { Node.Add (JsonValues.El (value)); return this; }
		public JSONArray Put (double value) { Node.Add (JsonValues.El (value)); return this; }
		public JSONArray Put (Java.Lang.Object value) { Node.Add (JsonValues.Unwrap (value)); return this; }

		public override string ToString () => Node.ToJsonString (JsonValues.Text);
	}
}
