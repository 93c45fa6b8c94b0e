/*
 * Exposes Java model objects to managed code as wrappers around JNI handles: Invite with its
 * nested Status enum, Invites, UploadError, UploadResponse and Vcards. Each property reads or
 * writes a Java field directly through JNIEnv. It looks up the field ID on first use and caches it
 * in a static, and each class likewise caches its Java class handle through class_ref. Invite also
 * binds describeContents and postProcess so managed code can call them. It registers handler
 * factories and n_ callbacks so that Java calls can reach managed overrides. The only constructors
 * take an existing handle and an ownership mode, so instances wrap Java objects that already
 * exist.
 */
using System;
using System.Collections;
using Android.OS;
using Android.Runtime;
using Bindings.DigitsKit.Internal;

namespace Bindings.DigitsKit.Models
{
	[Register("com/digits/sdk/android/models/Invite", DoNotGenerateAcw = true)]
	public partial class Invite : Java.Lang.Object, IParcelable, PostProcessingTypeAdapterFactory.IPostProcessable
	{
		/// <summary>
		/// The jfieldId and method ID statics start at IntPtr.Zero, meaning not yet looked up. The
		/// members that use them resolve the ID once and reuse it for every instance.
		/// </summary>
		static IntPtr CREATOR_jfieldId;
		static IntPtr inviteStatus_jfieldId;
		static IntPtr inviterId_jfieldId;
		static IntPtr normalizedInviteePhone_jfieldId;
		/// <summary>
		/// Filled by JNIEnv.FindClass through class_ref on the first lookup, so later lookups reuse
		/// the cached class reference.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor_Ljava_lang_Long_Ljava_lang_String_Lcom_digits_sdk_android_models_Invite_Status_;
		static IntPtr id_ctor_Landroid_os_Parcel_;
		/// <summary>
		/// Native callback delegates, each built lazily by its Get...Handler method so it is
		/// created once and kept reachable in a static.
		/// </summary>
		static Delegate cb_describeContents;
		static IntPtr id_describeContents;
		static Delegate cb_postProcess;
		static IntPtr id_postProcess;
		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
		static IntPtr id_writeToParcel_Landroid_os_Parcel_I;

		/// <summary>
		/// Adopts an existing Java object; transfer says whether this wrapper takes over the JNI
		/// reference or only borrows it.
		/// </summary>
		protected Invite(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register("CREATOR")]
		public static IParcelableCreator Creator
		{
			get
			{
				// CREATOR is a static field, so it is read through class_ref rather than Handle.
				// Each access fetches a fresh local reference, which GetObject takes over.
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				IntPtr handle = JNIEnv.GetStaticObjectField(class_ref, CREATOR_jfieldId);
				return Java.Lang.Object.GetObject<IParcelableCreator>(handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register("inviteStatus")]
		public Invite.Status InviteStatus
		{
			get
			{
				if (inviteStatus_jfieldId == IntPtr.Zero)
					inviteStatus_jfieldId = JNIEnv.GetFieldID(class_ref, "inviteStatus", "Lcom/digits/sdk/android/models/Invite$Status;");
				// TransferLocalRef hands the local reference to the returned wrapper, so it is
				// released there instead of piling up in the JNI local reference table.
				IntPtr handle = JNIEnv.GetObjectField(Handle, inviteStatus_jfieldId);
				return Java.Lang.Object.GetObject<Invite.Status>(handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				if (inviteStatus_jfieldId == IntPtr.Zero)
					inviteStatus_jfieldId = JNIEnv.GetFieldID(class_ref, "inviteStatus", "Lcom/digits/sdk/android/models/Invite$Status;");
				// ToLocalJniHandle makes a new local reference for the value. The finally block
				// deletes it even if SetField throws, because the Java field holds its own
				// reference once it is set.
				IntPtr handle = JNIEnv.ToLocalJniHandle(value);
				try
				{
					JNIEnv.SetField(Handle, inviteStatus_jfieldId, handle);
				}
				finally
				{
					JNIEnv.DeleteLocalRef(handle);
				}
			}
		}

		[Register("inviterId")]
		public Java.Lang.Long InviterId
		{
			get
			{
				if (inviterId_jfieldId == IntPtr.Zero)
					inviterId_jfieldId = JNIEnv.GetFieldID(class_ref, "inviterId", "Ljava/lang/Long;");
				// The field holds a boxed java.lang.Long rather than a primitive long, so it goes
				// through object handles like InviteStatus.
				IntPtr handle = JNIEnv.GetObjectField(Handle, inviterId_jfieldId);
				return Java.Lang.Object.GetObject<Java.Lang.Long>(handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				if (inviterId_jfieldId == IntPtr.Zero)
					inviterId_jfieldId = JNIEnv.GetFieldID(class_ref, "inviterId", "Ljava/lang/Long;");
				IntPtr handle = JNIEnv.ToLocalJniHandle(value);
				try
				{
					JNIEnv.SetField(Handle, inviterId_jfieldId, handle);
				}
				finally
				{
					JNIEnv.DeleteLocalRef(handle);
				}
			}
		}

		[Register("normalizedInviteePhone")]
		public string NormalizedInviteePhone
		{
			get
			{
				if (normalizedInviteePhone_jfieldId == IntPtr.Zero)
					normalizedInviteePhone_jfieldId = JNIEnv.GetFieldID(class_ref, "normalizedInviteePhone", "Ljava/lang/String;");
				IntPtr handle = JNIEnv.GetObjectField(Handle, normalizedInviteePhone_jfieldId);
				// GetString copies the Java string into a managed string and, under
				// TransferLocalRef, releases the local reference.
				return JNIEnv.GetString(handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				if (normalizedInviteePhone_jfieldId == IntPtr.Zero)
					normalizedInviteePhone_jfieldId = JNIEnv.GetFieldID(class_ref, "normalizedInviteePhone", "Ljava/lang/String;");
				// NewString creates a Java string as a local reference, which is deleted once the
				// field has been set.
				IntPtr handle = JNIEnv.NewString(value);
				try
				{
					JNIEnv.SetField(Handle, normalizedInviteePhone_jfieldId, handle);
				}
				finally
				{
					JNIEnv.DeleteLocalRef(handle);
				}
			}
		}

		internal static IntPtr class_ref
		{
			// FindClass stores the class reference in java_class_handle on the first call and
			// returns the cached one afterwards.
			get { return JNIEnv.FindClass("com/digits/sdk/android/models/Invite", ref java_class_handle); }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the bound methods tell whether the instance is
		/// exactly this type, which decides between virtual and nonvirtual Java calls.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(Invite); }
		}

		static Delegate GetDescribeContentsHandler()
		{
			// The Register attribute on DescribeContents names this factory, so the runtime can
			// connect Java's describeContents to a managed override.
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_DescribeContents);
			return cb_describeContents;
		}

		static int n_DescribeContents(IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the reference belongs to the JNI call; the wrapper only
			// borrows it.
			Invite self = Java.Lang.Object.GetObject<Invite>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.DescribeContents();
		}

		[Register("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual int DescribeContents()
		{
			if (id_describeContents == IntPtr.Zero)
				id_describeContents = JNIEnv.GetMethodID(class_ref, "describeContents", "()I");
			// When the object is exactly Invite, an ordinary virtual Java call is used. For a
			// managed subclass, a virtual call could dispatch back through n_DescribeContents into
			// the override and recurse, so the Java implementation is called nonvirtually instead.
			// That branch looks up the method ID on every call rather than caching it.
			if (GetType() == ThresholdType)
				return JNIEnv.CallIntMethod(Handle, id_describeContents);
			return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "describeContents", "()I"));
		}

		static Delegate GetPostProcessHandler()
		{
			if (cb_postProcess == null)
				cb_postProcess = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_PostProcess);
			return cb_postProcess;
		}

		static void n_PostProcess(IntPtr jnienv, IntPtr native__this)
		{
			Invite self = Java.Lang.Object.GetObject<Invite>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.PostProcess();
		}

		[Register("postProcess", "()V", "GetPostProcessHandler")]
		public virtual void PostProcess()
		{
			if (id_postProcess == IntPtr.Zero)
				id_postProcess = JNIEnv.GetMethodID(class_ref, "postProcess", "()V");
			// Same virtual versus nonvirtual choice as DescribeContents, for the same reason.
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_postProcess);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "postProcess", "()V"));
		}

		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int>)n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		static void n_WriteToParcel_Landroid_os_Parcel_I(IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
		{
			Invite self = Java.Lang.Object.GetObject<Invite>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The parcel is borrowed in the same way. The Java int flags are cast to
			// ParcelableWriteFlags, so whatever bits Java passes reach WriteToParcel unchanged.
			Parcel dest = Java.Lang.Object.GetObject<Parcel>(native_dest, JniHandleOwnership.DoNotTransfer);
			ParcelableWriteFlags flags = (ParcelableWriteFlags)native_flags;
			self.WriteToParcel(dest, flags);
		}

		/// <summary>
		/// Wraps the nested Java enum. Instances come from Java, through Converted, Pending, Values
		/// or InviteStatus.
		/// </summary>
		[Register("com/digits/sdk/android/models/Invite$Status", DoNotGenerateAcw = true)]
		public sealed class Status : Java.Lang.Enum
		{
			static IntPtr CONVERTED_jfieldId;
			static IntPtr PENDING_jfieldId;
			internal static IntPtr java_class_handle;
			static IntPtr id_valueOf_Ljava_lang_String_;
			static IntPtr id_values;

			internal Status(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			[Register("CONVERTED")]
			public static Invite.Status Converted
			{
				get
				{
					if (CONVERTED_jfieldId == IntPtr.Zero)
						CONVERTED_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "CONVERTED", "Lcom/digits/sdk/android/models/Invite$Status;");
					// Only the field ID is cached; each read fetches the enum constant from Java
					// again and wraps the new local reference.
					IntPtr handle = JNIEnv.GetStaticObjectField(class_ref, CONVERTED_jfieldId);
					return Java.Lang.Object.GetObject<Invite.Status>(handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register("PENDING")]
			public static Invite.Status Pending
			{
				get
				{
					if (PENDING_jfieldId == IntPtr.Zero)
						PENDING_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "PENDING", "Lcom/digits/sdk/android/models/Invite$Status;");
					IntPtr handle = JNIEnv.GetStaticObjectField(class_ref, PENDING_jfieldId);
					return Java.Lang.Object.GetObject<Invite.Status>(handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// This is Status's own class reference and cache. Inside Status it hides the outer
			/// Invite.class_ref of the same name.
			/// </summary>
			internal static IntPtr class_ref
			{
				get { return JNIEnv.FindClass("com/digits/sdk/android/models/Invite$Status", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass
			{
				get { return class_ref; }
			}

			protected override Type ThresholdType
			{
				get { return typeof(Invite.Status); }
			}

			[Register("values", "()[Lcom/digits/sdk/android/models/Invite$Status;", "")]
			public static Invite.Status[] Values()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID(class_ref, "values", "()[Lcom/digits/sdk/android/models/Invite$Status;");
				// values() returns a new Java array. GetArray converts it into a managed Status[],
				// and TransferLocalRef releases the array reference.
				IntPtr array = JNIEnv.CallStaticObjectMethod(class_ref, id_values);
				return (Invite.Status[])JNIEnv.GetArray(array, JniHandleOwnership.TransferLocalRef, typeof(Invite.Status));
			}
		}
	}

	[Register("com/digits/sdk/android/models/Invites", DoNotGenerateAcw = true)]
	public class Invites : Java.Lang.Object
	{
		static IntPtr invites_jfieldId;
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor_Ljava_util_List_;

		protected Invites(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register("invites")]
		public IList InvitesValue
		{
			get
			{
				if (invites_jfieldId == IntPtr.Zero)
					invites_jfieldId = JNIEnv.GetFieldID(class_ref, "invites", "Ljava/util/List;");
				IntPtr handle = JNIEnv.GetObjectField(Handle, invites_jfieldId);
				// FromJniHandle wraps the Java list in a managed IList, taking over the local
				// reference.
				return JavaList.FromJniHandle(handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				if (invites_jfieldId == IntPtr.Zero)
					invites_jfieldId = JNIEnv.GetFieldID(class_ref, "invites", "Ljava/util/List;");
				// Converts the managed list into a Java list handle, which is deleted after
				// SetField, as with the other reference fields.
				IntPtr handle = JavaList.ToLocalJniHandle(value);
				try
				{
					JNIEnv.SetField(Handle, invites_jfieldId, handle);
				}
				finally
				{
					JNIEnv.DeleteLocalRef(handle);
				}
			}
		}

		internal static IntPtr class_ref
		{
			get { return JNIEnv.FindClass("com/digits/sdk/android/models/Invites", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(Invites); }
		}
	}

	[Register("com/digits/sdk/android/models/UploadError", DoNotGenerateAcw = true)]
	public class UploadError : Java.Lang.Object
	{
		static IntPtr code_jfieldId;
		static IntPtr item_jfieldId;
		static IntPtr message_jfieldId;
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor_ILjava_lang_String_I;

		protected UploadError(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register("code")]
		public int Code
		{
			get
			{
				if (code_jfieldId == IntPtr.Zero)
					code_jfieldId = JNIEnv.GetFieldID(class_ref, "code", "I");
				// Primitive int fields are read and written by value, so there is no local
				// reference to release.
				return JNIEnv.GetIntField(Handle, code_jfieldId);
			}
			set
			{
				if (code_jfieldId == IntPtr.Zero)
					code_jfieldId = JNIEnv.GetFieldID(class_ref, "code", "I");
				JNIEnv.SetField(Handle, code_jfieldId, value);
			}
		}

		[Register("item")]
		public int Item
		{
			get
			{
				if (item_jfieldId == IntPtr.Zero)
					item_jfieldId = JNIEnv.GetFieldID(class_ref, "item", "I");
				return JNIEnv.GetIntField(Handle, item_jfieldId);
			}
			set
			{
				if (item_jfieldId == IntPtr.Zero)
					item_jfieldId = JNIEnv.GetFieldID(class_ref, "item", "I");
				JNIEnv.SetField(Handle, item_jfieldId, value);
			}
		}

		[Register("message")]
		public string Message
		{
			get
			{
				if (message_jfieldId == IntPtr.Zero)
					message_jfieldId = JNIEnv.GetFieldID(class_ref, "message", "Ljava/lang/String;");
				IntPtr handle = JNIEnv.GetObjectField(Handle, message_jfieldId);
				return JNIEnv.GetString(handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				if (message_jfieldId == IntPtr.Zero)
					message_jfieldId = JNIEnv.GetFieldID(class_ref, "message", "Ljava/lang/String;");
				// Same create, set and delete sequence as Invite.NormalizedInviteePhone.
				IntPtr handle = JNIEnv.NewString(value);
				try
				{
					JNIEnv.SetField(Handle, message_jfieldId, handle);
				}
				finally
				{
					JNIEnv.DeleteLocalRef(handle);
				}
			}
		}

		internal static IntPtr class_ref
		{
			get { return JNIEnv.FindClass("com/digits/sdk/android/models/UploadError", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(UploadError); }
		}
	}

	/// <summary>
	/// Exposes no fields or methods, only the class lookup and threshold overrides that each
	/// wrapper here carries.
	/// </summary>
	[Register("com/digits/sdk/android/models/UploadResponse", DoNotGenerateAcw = true)]
	public class UploadResponse : Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor_Ljava_util_List_;

		protected UploadResponse(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		internal static IntPtr class_ref
		{
			get { return JNIEnv.FindClass("com/digits/sdk/android/models/UploadResponse", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(UploadResponse); }
		}
	}

	[Register("com/digits/sdk/android/models/Vcards", DoNotGenerateAcw = true)]
	public class Vcards : Java.Lang.Object
	{
		static IntPtr vcards_jfieldId;
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor_Ljava_util_List_;

		protected Vcards(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register("vcards")]
		public IList VcardsValue
		{
			get
			{
				if (vcards_jfieldId == IntPtr.Zero)
					vcards_jfieldId = JNIEnv.GetFieldID(class_ref, "vcards", "Ljava/util/List;");
				IntPtr handle = JNIEnv.GetObjectField(Handle, vcards_jfieldId);
				// Same list wrapping as Invites.InvitesValue, applied to the vcards field.
				return JavaList.FromJniHandle(handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				if (vcards_jfieldId == IntPtr.Zero)
					vcards_jfieldId = JNIEnv.GetFieldID(class_ref, "vcards", "Ljava/util/List;");
				IntPtr handle = JavaList.ToLocalJniHandle(value);
				try
				{
					JNIEnv.SetField(Handle, vcards_jfieldId, handle);
				}
				finally
				{
					JNIEnv.DeleteLocalRef(handle);
				}
			}
		}

		internal static IntPtr class_ref
		{
			get { return JNIEnv.FindClass("com/digits/sdk/android/models/Vcards", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(Vcards); }
		}
	}
}
