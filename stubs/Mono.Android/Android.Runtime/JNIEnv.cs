// Stand-in for the Java VM behind JNI (Xamarin.Android's Android.Runtime.JNIEnv): a table of Java-side objects.
// Classes, methods and fields get stable handles; strings and arrays round-trip; fields are kept per object.
// The Java libraries are not here: a call to a Java method returns the type's default, except where the object
// is a managed peer (a C# subclass or interface implementation), whose override is reached through its n_ connector.
// With JNI_TRACE set, each call that reaches the Java side is written to standard error with the values it sends
// (strings quoted, numbers, arrays as {…}, collections as class{…}, boxed values as class(value), other objects by their class, null).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace Android.Runtime {

	public static class JNIEnv {

		sealed class JClass {
			public string Name;
			public IntPtr Handle;
			public readonly Dictionary<string, object> Statics = new Dictionary<string, object> ();
		}

		sealed class JObject {
			public JClass Class;
			public object Value;              // string or array contents
			public IJavaObject Peer;          // managed peer
			public Type PeerType;             // managed type the object was created for
			public readonly Dictionary<string, object> Fields = new Dictionary<string, object> ();
		}

		sealed class JMember {
			public JClass Class;
			public string Name;
			public string Signature;
			public bool Static;
			public string Key => Name + ":" + Signature;
		}

		static readonly object gate = new object ();
		static readonly Dictionary<IntPtr, JObject> objects = new Dictionary<IntPtr, JObject> ();
		static readonly Dictionary<string, JClass> classes = new Dictionary<string, JClass> ();
		static readonly Dictionary<IntPtr, JClass> classHandles = new Dictionary<IntPtr, JClass> ();
		static readonly Dictionary<IntPtr, JMember> members = new Dictionary<IntPtr, JMember> ();
		static readonly Dictionary<string, IntPtr> memberIds = new Dictionary<string, IntPtr> ();
		static long next = 0x1000;

		static IntPtr NextHandle () => (IntPtr) Interlocked.Add (ref next, 4);

		static bool Tracing => !string.IsNullOrEmpty (Environment.GetEnvironmentVariable ("JNI_TRACE"));

		internal static void Trace (string call, string cls, string member)
		{
			if (Tracing)
				Console.Error.WriteLine ("JNI " + call + " " + cls + (member == null ? "" : "." + member));
		}

		// A call with its arguments, read by the parameter types of its JNI signature.
		static void Trace (string call, string cls, string name, string sig, JValue [] parms)
		{
			if (!Tracing)
				return;
			var types = ParamTypes (sig);
			var shown = types.Select ((t, i) => Show (parms != null && i < parms.Length ? parms [i].To (t) : null));
			Trace (call, cls, name + sig + (types.Count == 0 ? "" : " (" + string.Join (", ", shown) + ")"));
		}

		static string Show (object v)
		{
			switch (v) {
			case null: return "null";
			case string s: return "\"" + s + "\"";
			case IntPtr h: return Ref (h);
			case IJavaObject j: return Ref (j.Handle);
			case bool b: return b ? "true" : "false";
			case char c: return "'" + c + "'";
			case System.Collections.DictionaryEntry d: return Show (d.Key) + "=" + Show (d.Value);
			case IFormattable f: return f.ToString (null, System.Globalization.CultureInfo.InvariantCulture);
			default: return v.ToString ();
			}
		}

		static string Ref (IntPtr h)
		{
			var o = Obj (h);
			if (h == IntPtr.Zero || o == null)
				return h == IntPtr.Zero ? "null" : ClassOf (h).Name;
			if (o.Value is string s && o.Class.Name == "java/lang/String")
				return Show (s);
			if (o.Value is System.Collections.IEnumerable e && !(o.Value is string))
				return (o.Value is Array ? "" : o.Class.Name) + "{" + string.Join (", ", e.Cast<object> ().Select (Show)) + "}";
			return o.Value is IConvertible ? o.Class.Name + "(" + Show (o.Value) + ")" : o.Class.Name;
		}

		// Classes

		static JClass Class (string name)
		{
			lock (gate) {
				if (!classes.TryGetValue (name, out var c)) {
					c = new JClass { Name = name, Handle = NextHandle () };
					classes [name] = c;
					classHandles [c.Handle] = c;
				}
				return c;
			}
		}

		static JClass ClassOf (IntPtr handle)
		{
			lock (gate) {
				if (classHandles.TryGetValue (handle, out var c))
					return c;
				if (objects.TryGetValue (handle, out var o))
					return o.Class;
			}
			return Class ("java/lang/Object");
		}

		static JObject Obj (IntPtr handle)
		{
			lock (gate)
				return objects.TryGetValue (handle, out var o) ? o : null;
		}

		/// <summary>
		/// Any name gets a class here, made on first use, so an unknown class never fails;
		/// Xamarin.Android's FindClass throws for a class the VM cannot find.
		/// </summary>
		public static IntPtr FindClass (string classname) => Class (classname.Replace ('.', '/')).Handle;

		public static IntPtr FindClass (string className, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (className);
			return cachedJniClassHandle;
		}

		public static IntPtr GetObjectClass (IntPtr jobject) => ClassOf (jobject).Handle;

		public static string GetClassNameFromInstance (IntPtr jobject) => ClassOf (jobject).Name.Replace ('/', '.');

		// The Java libraries are not here, so their type hierarchy is unknown: every live object passes.
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => obj != IntPtr.Zero && Obj (obj) != null;

		internal static string JavaName (Type type)
		{
			for (var t = type; t != null; t = t.BaseType) {
				var reg = t.GetCustomAttribute<RegisterAttribute> (false);
				if (reg != null && t == type)
					return reg.Name;
				if (reg != null)
					break;
			}
			// A managed type with no Register of its own is named by its lower-cased namespace
			// here, whereas Xamarin.Android's build names such Java classes by a hashed package by
			// default.
			return (type.Namespace ?? "").ToLowerInvariant ().Replace ('.', '/') + "/" + type.Name;
		}

		// Members

		static IntPtr Member (IntPtr kls, string name, string sig, bool isStatic)
		{
			var c = ClassOf (kls);
			var key = c.Name + "." + name + sig + (isStatic ? ":s" : "");
			lock (gate) {
				if (!memberIds.TryGetValue (key, out var id)) {
					id = NextHandle ();
					memberIds [key] = id;
					members [id] = new JMember { Class = c, Name = name, Signature = sig, Static = isStatic };
				}
				return id;
			}
		}

		static JMember M (IntPtr id)
		{
			lock (gate)
				return members.TryGetValue (id, out var m) ? m : new JMember { Class = Class ("java/lang/Object"), Name = "?", Signature = "" };
		}

		/// <summary>
		/// Any name and signature get an id here, even one no Java class has; real JNI fails the
		/// lookup with NoSuchMethodError or NoSuchFieldError.
		/// </summary>
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => Member (kls, name, signature, false);
		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) => Member (kls, name, signature, true);
		public static IntPtr GetFieldID (IntPtr kls, string name, string signature) => Member (kls, name, signature, false);
		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature) => Member (kls, name, signature, true);

		// References: a reference is the object's handle itself, so deleting one keeps the object.

		public static IntPtr NewGlobalRef (IntPtr jobject) => jobject;
		public static void DeleteLocalRef (IntPtr jobject) { }
		public static void DeleteGlobalRef (IntPtr jobject) { }

		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;

		// Objects

		internal static IntPtr NewObject (string className, object value)
		{
			var o = new JObject { Class = Class (className), Value = value };
			var h = NextHandle ();
			lock (gate)
				objects [h] = o;
			return h;
		}

		// Creates the Java side of a managed object that has none yet (a C# subclass made with `new`).
		internal static IntPtr AllocObject (IJavaObject peer)
		{
			var h = NewObject (JavaName (peer.GetType ()), null);
			var o = Obj (h);
			o.PeerType = peer.GetType ();
			o.Peer = peer;
			return h;
		}

		internal static void SetPeer (IntPtr handle, IJavaObject peer)
		{
			var o = Obj (handle);
			if (o != null && o.Peer == null)
				o.Peer = peer;
		}

		internal static IJavaObject PeerOf (IntPtr handle) => Obj (handle)?.Peer;

		internal static string ClassNameOf (IntPtr handle) => Obj (handle)?.Class.Name;

		internal static object ValueOf (IntPtr handle) => Obj (handle)?.Value;

		public static IntPtr AllocObject (string jniClassName) => NewObject (jniClassName, null);

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue [] constructorParameters)
		{
			var name = JavaName (type);
			// The constructor's arguments are only traced here; no Java constructor runs, so the
			// new object has no fields until they are set.
			Trace ("NewObject", name, "<init>", jniCtorSignature, constructorParameters);
			var h = NewObject (name, null);
			Obj (h).PeerType = type;
			return h;
		}

		public static unsafe IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters)
			=> StartCreateInstance (type, jniCtorSignature, A (jniCtorSignature, constructorParameters));

		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, params JValue [] constructorParameters)
		{
			Trace ("NewObject", jniClassName, "<init>", jniCtorSignature, constructorParameters);
			return NewObject (jniClassName, null);
		}

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue [] constructorParameters)
		{
			var m = M (constructorId);
			var c = ClassOf (jclass);
			Trace ("NewObject", c.Name, "<init>", m.Signature, constructorParameters);
			return NewObject (c.Name, null);
		}

		public static unsafe IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
			=> StartCreateInstance (jclass, constructorId, A (constructorId, constructorParameters));

		/// <summary>
		/// These do nothing here, because the object already exists from StartCreateInstance; in
		/// Xamarin.Android, FinishCreateInstance runs the Java constructor with these arguments.
		/// </summary>
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue [] constructorParameters) { }
		public static unsafe void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters) { }
		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue [] constructorParameters) { }
		public static unsafe void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) { }

		// Strings and arrays

		public static IntPtr NewString (string text) => text == null ? IntPtr.Zero : NewObject ("java/lang/String", text);

		/// <summary>
		/// The ownership argument is ignored, since references here are handles that are never
		/// freed; for an object that is not a string, the peer's ToString is given.
		/// </summary>
		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			var v = ValueOf (value);
			return v == null ? null : v as string ?? (PeerOf (value)?.ToString ());
		}

		static string ArrayClass (Type element)
		{
			if (element == typeof (byte) || element == typeof (sbyte)) return "[B";
			if (element == typeof (int)) return "[I";
			if (element == typeof (long)) return "[J";
			if (element == typeof (bool)) return "[Z";
			if (element == typeof (char)) return "[C";
			if (element == typeof (short)) return "[S";
			if (element == typeof (float)) return "[F";
			if (element == typeof (double)) return "[D";
			if (element == typeof (string)) return "[Ljava/lang/String;";
			return "[Ljava/lang/Object;";
		}

		public static IntPtr NewArray (Array array, Type elementType = null)
		{
			if (array == null)
				return IntPtr.Zero;
			var copy = (Array) array.Clone ();
			return NewObject (ArrayClass (elementType ?? array.GetType ().GetElementType ()), copy);
		}

		public static IntPtr NewArray<T> (T [] array) => NewArray ((Array) array, typeof (T));
		public static IntPtr NewArray (byte [] array) => NewArray ((Array) array, typeof (byte));
		public static IntPtr NewArray (string [] array) => NewArray ((Array) array, typeof (string));

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (!(ValueOf (array_ptr) is Array a))
				return null;
			var r = Array.CreateInstance (element_type ?? a.GetType ().GetElementType (), a.Length);
			for (int i = 0; i < a.Length; i++)
				r.SetValue (a.GetValue (i), i);
			return r;
		}

		public static T [] GetArray<T> (IntPtr array_ptr) => (T []) GetArray (array_ptr, JniHandleOwnership.DoNotTransfer, typeof (T));

		public static void CopyArray (Array src, IntPtr dest)
		{
			if (src != null && ValueOf (dest) is Array a)
				Array.Copy (src, a, Math.Min (src.Length, a.Length));
		}

		public static void CopyArray (IntPtr src, Array dest)
		{
			if (dest != null && ValueOf (src) is Array a)
				Array.Copy (a, dest, Math.Min (dest.Length, a.Length));
		}

		// Fields

		static object Field (IntPtr jobject, IntPtr fieldId, string call)
		{
			var m = M (fieldId);
			Trace (call, m.Class.Name, m.Name + ":" + m.Signature);
			var o = Obj (jobject);
			lock (gate)
				return o != null && o.Fields.TryGetValue (m.Key, out var v) ? v : null;
		}

		static void SetFieldValue (IntPtr jobject, IntPtr fieldId, object value)
		{
			var m = M (fieldId);
			Trace ("SetField", m.Class.Name, m.Name + ":" + m.Signature + " = " + Show (value));
			var o = Obj (jobject);
			if (o != null)
				lock (gate)
					o.Fields [m.Key] = value;
		}

		static object StaticField (IntPtr jclass, IntPtr fieldId, string call)
		{
			var m = M (fieldId);
			Trace (call, m.Class.Name, m.Name + ":" + m.Signature);
			lock (gate)
				return m.Class.Statics.TryGetValue (m.Key, out var v) ? v : null;
		}

		static T Or<T> (object v) => v is T t ? t : default (T);

		public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID) => Or<IntPtr> (Field (jobject, jfieldID, "GetObjectField"));
		public static bool GetBooleanField (IntPtr jobject, IntPtr jfieldID) => Or<bool> (Field (jobject, jfieldID, "GetBooleanField"));
		public static int GetIntField (IntPtr jobject, IntPtr jfieldID) => Or<int> (Field (jobject, jfieldID, "GetIntField"));
		public static long GetLongField (IntPtr jobject, IntPtr jfieldID) => Or<long> (Field (jobject, jfieldID, "GetLongField"));

		public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr val) => SetFieldValue (jobject, jfieldID, val);
		public static void SetField (IntPtr jobject, IntPtr jfieldID, bool val) => SetFieldValue (jobject, jfieldID, val);
		public static void SetField (IntPtr jobject, IntPtr jfieldID, int val) => SetFieldValue (jobject, jfieldID, val);
		public static void SetField (IntPtr jobject, IntPtr jfieldID, long val) => SetFieldValue (jobject, jfieldID, val);

		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) => Or<IntPtr> (StaticField (jclass, jfieldID, "GetStaticObjectField"));
		public static int GetStaticIntField (IntPtr jclass, IntPtr jfieldID) => Or<int> (StaticField (jclass, jfieldID, "GetStaticIntField"));

		static void SetStatic (IntPtr jfieldID, object value)
		{
			var m = M (jfieldID);
			Trace ("SetStaticField", m.Class.Name, m.Name + ":" + m.Signature + " = " + Show (value));
			lock (gate)
				m.Class.Statics [m.Key] = value;
		}

		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, IntPtr val) => SetStatic (jfieldID, val);
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, int val) => SetStatic (jfieldID, val);

		// Methods

		static readonly Dictionary<Type, Dictionary<string, MethodInfo>> overrides = new Dictionary<Type, Dictionary<string, MethodInfo>> ();

		// A bound type is the Java class itself (DoNotGenerateAcw); any other type is a managed peer whose Java class calls back into it.
		static bool IsBound (Type t) => t.GetCustomAttribute<RegisterAttribute> (false)?.DoNotGenerateAcw == true || t.Name.EndsWith ("Invoker", StringComparison.Ordinal);

		// The Java members a managed (non-bound) type overrides or implements, by name+signature, with their connector.
		static Dictionary<string, MethodInfo> Overrides (Type type)
		{
			lock (overrides) {
				if (overrides.TryGetValue (type, out var map))
					return map;
				map = new Dictionary<string, MethodInfo> ();
				const BindingFlags all = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
				for (var t = type; t != null && !IsBound (t); t = t.BaseType) {
					foreach (var mi in t.GetMethods (all)) {
						var registered = Registered (mi);
						var reg = registered?.GetCustomAttribute<RegisterAttribute> (false);
						if (reg != null)
							map.TryAdd (reg.Name + ":" + reg.Signature, registered);
					}
					foreach (var itf in t.GetInterfaces ())
						foreach (var mi in itf.GetMethods ()) {
							var reg = mi.GetCustomAttribute<RegisterAttribute> (false);
							if (reg?.Signature != null)
								map.TryAdd (reg.Name + ":" + reg.Signature, mi);
						}
				}
				overrides [type] = map;
				return map;
			}
		}

		// The nearest method a managed override overrides that has a registered Java member (a bound class's override of a platform method, or the base definition).
		static MethodInfo Registered (MethodInfo mi)
		{
			if (mi.GetBaseDefinition () == mi)
				return null;
			var ps = mi.GetParameters ().Select (p => p.ParameterType).ToArray ();
			for (var b = mi.DeclaringType.BaseType; b != null; b = b.BaseType) {
				var m = b.GetMethod (mi.Name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, ps, null);
				if (m?.GetCustomAttribute<RegisterAttribute> (false)?.Signature != null)
					return m;
			}
			return null;
		}

		// The connector names the static Get…Handler method that gives the n_ callback Java calls.
		static Delegate Connector (MethodInfo registered)
		{
			var reg = registered.GetCustomAttribute<RegisterAttribute> (false);
			var parts = reg.Connector.Split (new [] { ':' }, 2);
			var owner = parts.Length > 1 ? Type.GetType (parts [1].Replace ('/', '+'), false) ?? registered.DeclaringType : registered.DeclaringType;
			var getter = owner.GetMethod (parts [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
			return getter?.Invoke (null, null) as Delegate;
		}

		static unsafe JValue [] Args (JValue* p, int n)
		{
			var r = new JValue [n];
			for (int i = 0; i < n; i++)
				r [i] = p [i];
			return r;
		}

		// The managed types JValue.To reads a JNI signature's parameters as (an object or array as its handle).
		static List<Type> ParamTypes (string sig)
		{
			var r = new List<Type> ();
			for (int i = 1; sig != null && i < sig.Length && sig [i] != ')'; i++) {
				var c = sig [i];
				while (sig [i] == '[') i++;
				if (sig [i] == 'L') i = sig.IndexOf (';', i);
				r.Add (c == 'Z' ? typeof (bool) : c == 'B' ? typeof (sbyte) : c == 'C' ? typeof (char) : c == 'S' ? typeof (short) : c == 'I' ? typeof (int)
					: c == 'J' ? typeof (long) : c == 'F' ? typeof (float) : c == 'D' ? typeof (double) : typeof (IntPtr));
			}
			return r;
		}

		static object Invoke (string call, IntPtr jobject, IntPtr jmethod, JValue [] parms, bool virtualCall)
		{
			var m = M (jmethod);
			Trace (call, m.Class.Name, m.Name, m.Signature, parms);
			var o = Obj (jobject);
			if (!virtualCall || o?.Peer == null || IsBound (o.Peer.GetType ()))
				return null;
			if (!Overrides (o.Peer.GetType ()).TryGetValue (m.Key, out var registered))
				return null;
			var cb = Connector (registered);
			if (cb == null)
				return null;
			var ps = cb.Method.GetParameters ();
			var args = new object [ps.Length];
			// The JNI environment argument is Zero here, whereas a call arriving from Java passes
			// its thread's JNIEnv pointer to the n_ callback.
			args [0] = IntPtr.Zero;
			args [1] = jobject;
			for (int i = 2; i < ps.Length; i++)
				args [i] = parms != null && i - 2 < parms.Length ? parms [i - 2].To (ps [i].ParameterType) : null;
			try {
				return cb.DynamicInvoke (args);
			} catch (TargetInvocationException e) {
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		// Java.Interop's arguments (object handles) as JNI arguments.
		internal static unsafe JValue [] Args (string sig, Java.Interop.JniArgumentValue* p)
		{
			var r = new JValue [p == null ? 0 : ParamTypes (sig).Count];
			for (int i = 0; i < r.Length; i++)
				r [i] = new JValue (p [i].l);
			return r;
		}

		static unsafe JValue [] A (string sig, JValue* p) => p == null ? null : Args (p, ParamTypes (sig).Count);
		static unsafe JValue [] A (IntPtr jmethod, JValue* p) => A (M (jmethod).Signature, p);

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => Invoke ("CallVoidMethod", jobject, jmethod, parms, true);
		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Invoke ("CallVoidMethod", jobject, jmethod, A (jmethod, parms), true);
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => Or<IntPtr> (Invoke ("CallObjectMethod", jobject, jmethod, parms, true));
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Or<IntPtr> (Invoke ("CallObjectMethod", jobject, jmethod, A (jmethod, parms), true));
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => Or<bool> (Invoke ("CallBooleanMethod", jobject, jmethod, parms, true));
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Or<bool> (Invoke ("CallBooleanMethod", jobject, jmethod, A (jmethod, parms), true));
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => Or<int> (Invoke ("CallIntMethod", jobject, jmethod, parms, true));
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => Or<long> (Invoke ("CallLongMethod", jobject, jmethod, parms, true));
		public static unsafe long CallLongMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Or<long> (Invoke ("CallLongMethod", jobject, jmethod, A (jmethod, parms), true));
		public static double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => Or<double> (Invoke ("CallDoubleMethod", jobject, jmethod, parms, true));

		// A non-virtual call reaches the Java class's own implementation (a managed subclass calling its base).
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => Invoke ("CallNonvirtualVoidMethod", jobject, jmethod, parms, false);
		public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Invoke ("CallNonvirtualVoidMethod", jobject, jmethod, A (jmethod, parms), false);
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => Or<IntPtr> (Invoke ("CallNonvirtualObjectMethod", jobject, jmethod, parms, false));
		public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Or<IntPtr> (Invoke ("CallNonvirtualObjectMethod", jobject, jmethod, A (jmethod, parms), false));
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => Or<bool> (Invoke ("CallNonvirtualBooleanMethod", jobject, jmethod, parms, false));
		public static unsafe bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Or<bool> (Invoke ("CallNonvirtualBooleanMethod", jobject, jmethod, A (jmethod, parms), false));
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => Or<int> (Invoke ("CallNonvirtualIntMethod", jobject, jmethod, parms, false));
		public static long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => Or<long> (Invoke ("CallNonvirtualLongMethod", jobject, jmethod, parms, false));
		public static unsafe long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Or<long> (Invoke ("CallNonvirtualLongMethod", jobject, jmethod, A (jmethod, parms), false));
		public static double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => Or<double> (Invoke ("CallNonvirtualDoubleMethod", jobject, jmethod, parms, false));

		/// <summary>
		/// The class and any Java static method are never reached here: a static call is only
		/// traced and gives the return type's default.
		/// </summary>
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) => Invoke ("CallStaticVoidMethod", IntPtr.Zero, jmethod, parms, false);
		public static unsafe void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => Invoke ("CallStaticVoidMethod", IntPtr.Zero, jmethod, A (jmethod, parms), false);
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) => Or<IntPtr> (Invoke ("CallStaticObjectMethod", IntPtr.Zero, jmethod, parms, false));
		public static unsafe IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => Or<IntPtr> (Invoke ("CallStaticObjectMethod", IntPtr.Zero, jmethod, A (jmethod, parms), false));
		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) => Or<bool> (Invoke ("CallStaticBooleanMethod", IntPtr.Zero, jmethod, parms, false));
		public static unsafe bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => Or<bool> (Invoke ("CallStaticBooleanMethod", IntPtr.Zero, jmethod, A (jmethod, parms), false));
	}
}
