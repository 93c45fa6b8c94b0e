// Stand-in for Xamarin.Android's Java.Lang.Object: a managed peer of a Java-side object in the JNIEnv table.
using System;
using System.Reflection;
using Android.Runtime;

namespace Java.Lang {

	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public partial class Object : IJavaObject, IDisposable {

		IntPtr handle;

		public Object ()
		{
			handle = JNIEnv.AllocObject (this);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		protected virtual IntPtr ThresholdClass => JNIEnv.GetObjectClass (handle);

		protected virtual Type ThresholdType => typeof (Object);

		public virtual Java.Lang.Class Class => Java.Lang.Class.ForName (JNIEnv.GetClassNameFromInstance (handle));

		/// <summary>
		/// transfer is ignored in this stub; Xamarin.Android uses it to decide whether to delete
		/// the incoming local reference once it holds a global one.
		/// </summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			if (value != IntPtr.Zero)
				JNIEnv.SetPeer (value, this);
		}

		/// <summary>
		/// Handle is left set in this stub; in Xamarin.Android, Dispose releases the JNI reference
		/// and Handle becomes IntPtr.Zero.
		/// </summary>
		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> GetObject<T> (handle, transfer);

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> (T) GetObject (handle, transfer, typeof (T));

		public static Object GetObject (IntPtr handle, JniHandleOwnership transfer) => (Object) GetObject (handle, transfer, typeof (Object));

		// The peer of a handle, or a new one made through the (IntPtr, JniHandleOwnership) constructor of the type asked
		// (of the Java object's own class where that is known and fits; an interface or abstract class through its Invoker).
		internal static IJavaObject GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			var peer = JNIEnv.PeerOf (handle);
			if (peer != null && type.IsInstanceOfType (peer))
				return peer;
			var target = TypeManager.Find (JNIEnv.ClassNameOf (handle));
			if (target == null || !type.IsAssignableFrom (target))
				target = type;
			if (target.IsInterface || target.IsAbstract) {
				var reg = target.GetCustomAttribute<RegisterAttribute> (false);
				var invoker = reg?.Connector != null && target.IsInterface ? Type.GetType (reg.Connector.Replace ('/', '+') + ", " + target.Assembly.FullName, false) : null;
				target = invoker ?? target.Assembly.GetType (target.FullName + "Invoker", false) ?? typeof (Object);
			}
			var ctor = target.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new [] { typeof (IntPtr), typeof (JniHandleOwnership) }, null);
			if (ctor == null)
				throw new InvalidCastException ($"No (IntPtr, JniHandleOwnership) constructor on {target.FullName}.");
			return (IJavaObject) ctor.Invoke (new object [] { handle, transfer });
		}

		/// <summary>
		/// Anything JNIEnv.ValueOf does not give as a string falls back to the .NET type name here;
		/// Xamarin.Android calls the Java object's toString.
		/// </summary>
		public override string ToString () => JNIEnv.ValueOf (handle) is string s ? s : base.ToString ();

		public static implicit operator Object (string value) => value == null ? null : new Java.Lang.String (value);
		public static implicit operator Object (int value) => new Java.Lang.Integer (value);
		public static implicit operator Object (long value) => new Java.Lang.Long (value);
		public static implicit operator Object (bool value) => new Java.Lang.Boolean (value);
		public static implicit operator Object (double value) => new Java.Lang.Double (value);
	}
}
