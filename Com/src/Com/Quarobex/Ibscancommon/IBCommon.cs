/*
 * Declares the outer wrapper for the Java class com/quarobex/ibscancommon/IBCommon, which the
 * other files extend as partial classes with nested enums and ImageDataExt. It also defines the
 * nested StandardFormatData, a wrapper for a byte buffer and its length. StandardFormatData's
 * constructor builds a new Java object from a byte array, a long and an int, then copies the Java
 * array back into the caller's array.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Quarobex.Ibscancommon
{
	[global::Android.Runtime.Register ("com/quarobex/ibscancommon/IBCommon", DoNotGenerateAcw=true)]
	public partial class IBCommon : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		/// <summary>
		/// The nested types each define their own class_ref, which hides this one inside them; this
		/// one resolves only the outer IBCommon class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/quarobex/ibscancommon/IBCommon", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IBCommon); }
		}

		/// <summary>
		/// Protected and the only constructor, so IBCommon is never created from managed code here,
		/// only wrapped.
		/// </summary>
		protected IBCommon (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("com/quarobex/ibscancommon/IBCommon$StandardFormatData", DoNotGenerateAcw=true)]
		public unsafe partial class StandardFormatData : global::Java.Lang.Object {

			/// <summary>
			/// Field ID for Data, shared by both accessors.
			/// </summary>
			static IntPtr Data_jfieldId;

			[Register ("Data")]
			public global::System.Collections.Generic.IList<byte> Data {
				get {
					if (Data_jfieldId == IntPtr.Zero)
						Data_jfieldId = JNIEnv.GetFieldID (class_ref, "Data", "[B");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, Data_jfieldId);
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (Data_jfieldId == IntPtr.Zero)
						Data_jfieldId = JNIEnv.GetFieldID (class_ref, "Data", "[B");
					IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, Data_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static IntPtr DataLength_jfieldId;

			/// <summary>
			/// DataLength is a Java long ("J") kept separately from Data, so assigning a 500-byte
			/// Data leaves DataLength unchanged unless it is set as well.
			/// </summary>
			[Register ("DataLength")]
			public long DataLength {
				get {
					if (DataLength_jfieldId == IntPtr.Zero)
						DataLength_jfieldId = JNIEnv.GetFieldID (class_ref, "DataLength", "J");
					return JNIEnv.GetLongField (Handle, DataLength_jfieldId);
				}
				set {
					if (DataLength_jfieldId == IntPtr.Zero)
						DataLength_jfieldId = JNIEnv.GetFieldID (class_ref, "DataLength", "J");
					JNIEnv.SetField (Handle, DataLength_jfieldId, value);
				}
			}

			internal static IntPtr java_class_handle;
			/// <summary>
			/// Hides IBCommon.class_ref inside StandardFormatData, so Data and DataLength are
			/// looked up on IBCommon$StandardFormatData.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/quarobex/ibscancommon/IBCommon$StandardFormatData", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (StandardFormatData); }
			}

			protected StandardFormatData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Method ID for the Java constructor with descriptor ([BJI)V: a byte array, a long and
			/// an int, returning nothing.
			/// </summary>
			static IntPtr id_ctor_arrayBJI;

			[Register (".ctor", "([BJI)V", "")]
			protected unsafe StandardFormatData (byte[] p0, long p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when a Java object is already attached, so a second Java instance
				// is never created for the same wrapper.
				if (Handle != IntPtr.Zero)
					return;

				// Builds a Java byte array from p0; it must be released in the finally.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				try {
					JValue* __args = stackalloc JValue [3];
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (p1);
					__args [2] = new JValue (p2);
					// A managed subclass needs its own Java class, so creation goes through the
					// runtime type instead of class_ref, and the cached constructor ID is not
					// used.
					if (GetType () != typeof (StandardFormatData)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "([BJI)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "([BJI)V", __args);
						return;
					}

					// Reached only when the exact type is StandardFormatData; the constructor ID
					// is looked up once and reused.
					if (id_ctor_arrayBJI == IntPtr.Zero)
						id_ctor_arrayBJI = JNIEnv.GetMethodID (class_ref, "<init>", "([BJI)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_arrayBJI, __args),
							JniHandleOwnership.TransferLocalRef);
					// Creation is split into StartCreateInstance and FinishCreateInstance, and
					// SetHandle runs between them so the wrapper owns the new Java object before
					// its constructor finishes.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_arrayBJI, __args);
				} finally {
					// Skipped for a null p0, since there is no managed array to update.
					if (p0 != null) {
						// Copies the Java array back into p0, so any change the Java constructor
						// made to the bytes is visible to the caller.
						JNIEnv.CopyArray (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
						// Keeps p0 reachable until the copy and the reference deletion are done.
						GC.KeepAlive (p0);
					}
				}
			}
		}
	}
}
