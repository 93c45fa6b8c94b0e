/*
 * Binds a Java interface for storage kept in files, organised around a working directory and a
 * roll-over directory. Read-only properties report on the working file and list the roll-over
 * files. Methods append bytes, test capacity, roll over, pick a batch of files and delete files.
 * Java lists surface as IList of Java.IO.File, and Java ints as C# ints.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Bindings.FabricSdk.Services.Events {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/interface[@name='EventsStorage']"
	[Register ("io/fabric/sdk/android/services/events/EventsStorage", "", "Bindings.FabricSdk.Services.Events.IEventsStorageInvoker")]
	public interface IEventsStorage : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// The Java method returns a raw java.util.List (signature ()Ljava/util/List;), which the
		/// binding presents as an IList of Java.IO.File, so its elements are treated as File
		/// instances.
		/// </summary>
		global::System.Collections.Generic.IList<global::Java.IO.File> AllFilesInRollOverDirectory {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/interface[@name='EventsStorage']/method[@name='getAllFilesInRollOverDirectory' and count(parameter)=0]"
			[Register ("getAllFilesInRollOverDirectory", "()Ljava/util/List;", "GetGetAllFilesInRollOverDirectoryHandler:Bindings.FabricSdk.Services.Events.IEventsStorageInvoker, FabricSdk.Platform")] get;
		}

		bool IsWorkingFileEmpty {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/interface[@name='EventsStorage']/method[@name='isWorkingFileEmpty' and count(parameter)=0]"
			[Register ("isWorkingFileEmpty", "()Z", "GetIsWorkingFileEmptyHandler:Bindings.FabricSdk.Services.Events.IEventsStorageInvoker, FabricSdk.Platform")] get;
		}

		global::Java.IO.File RollOverDirectory {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/interface[@name='EventsStorage']/method[@name='getRollOverDirectory' and count(parameter)=0]"
			[Register ("getRollOverDirectory", "()Ljava/io/File;", "GetGetRollOverDirectoryHandler:Bindings.FabricSdk.Services.Events.IEventsStorageInvoker, FabricSdk.Platform")] get;
		}

		global::Java.IO.File WorkingDirectory {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/interface[@name='EventsStorage']/method[@name='getWorkingDirectory' and count(parameter)=0]"
			[Register ("getWorkingDirectory", "()Ljava/io/File;", "GetGetWorkingDirectoryHandler:Bindings.FabricSdk.Services.Events.IEventsStorageInvoker, FabricSdk.Platform")] get;
		}

		/// <summary>
		/// A Java int, so a size above int.MaxValue bytes cannot be carried by this property.
		/// </summary>
		int WorkingFileUsedSizeInBytes {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/interface[@name='EventsStorage']/method[@name='getWorkingFileUsedSizeInBytes' and count(parameter)=0]"
			[Register ("getWorkingFileUsedSizeInBytes", "()I", "GetGetWorkingFileUsedSizeInBytesHandler:Bindings.FabricSdk.Services.Events.IEventsStorageInvoker, FabricSdk.Platform")] get;
		}

		/// <summary>
		/// Maps to Java add, with one byte[] ([B) parameter and no result.
		/// </summary>
		[Register ("add", "([B)V", "GetAdd_arrayBHandler:Bindings.FabricSdk.Services.Events.IEventsStorageInvoker, FabricSdk.Platform")]
		void Add (byte[] byteArray);

		/// <summary>
		/// The two ints keep the order of the Java signature (II)Z, so swapping them at a call site
		/// silently changes what is asked.
		/// </summary>
		[Register ("canWorkingFileStore", "(II)Z", "GetCanWorkingFileStore_IIHandler:Bindings.FabricSdk.Services.Events.IEventsStorageInvoker, FabricSdk.Platform")]
		bool CanWorkingFileStore (int intParam, int intParam2);

		/// <summary>
		/// Accepts the same IList of Java.IO.File shape that AllFilesInRollOverDirectory and
		/// GetBatchOfFilesToSend return, so either result can be passed straight in.
		/// </summary>
		[Register ("deleteFilesInRollOverDirectory", "(Ljava/util/List;)V", "GetDeleteFilesInRollOverDirectory_Ljava_util_List_Handler:Bindings.FabricSdk.Services.Events.IEventsStorageInvoker, FabricSdk.Platform")]
		void DeleteFilesInRollOverDirectory (global::System.Collections.Generic.IList<global::Java.IO.File> list);

		[Register ("deleteWorkingFile", "()V", "GetDeleteWorkingFileHandler:Bindings.FabricSdk.Services.Events.IEventsStorageInvoker, FabricSdk.Platform")]
		void DeleteWorkingFile ();

		/// <summary>
		/// One Java int in and a java.util.List out, per (I)Ljava/util/List;, with the list
		/// surfaced as IList of Java.IO.File.
		/// </summary>
		[Register ("getBatchOfFilesToSend", "(I)Ljava/util/List;", "GetGetBatchOfFilesToSend_IHandler:Bindings.FabricSdk.Services.Events.IEventsStorageInvoker, FabricSdk.Platform")]
		global::System.Collections.Generic.IList<global::Java.IO.File> GetBatchOfFilesToSend (int intParam);

		/// <summary>
		/// Takes one Java string and returns void, the same shape as
		/// IEventsStorageListener.OnRollOver.
		/// </summary>
		[Register ("rollOver", "(Ljava/lang/String;)V", "GetRollOver_Ljava_lang_String_Handler:Bindings.FabricSdk.Services.Events.IEventsStorageInvoker, FabricSdk.Platform")]
		void RollOver (string stringParam);

	}
}
