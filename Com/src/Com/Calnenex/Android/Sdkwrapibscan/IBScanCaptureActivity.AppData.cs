/*
 * Exposes fields of a Java object nested in the capture activity as managed properties. Each
 * property reads or writes the Java field directly through JNI, so the managed wrapper itself
 * stores no values. On first use, each property looks up its JNI field ID and caches it in a
 * static. After that, it calls the JNI get or set routine with the wrapper's Handle. Strings, int
 * arrays and bitmaps are turned into local references for writes, and those references are
 * released in finally blocks. Reads take ownership of the local reference that JNI returns.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Media;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Com.Quarobex.Ibscanultimate;

namespace Com.Calnenex.Android.Sdkwrapibscan {
	public partial class IBScanCaptureActivity {

		[global::Android.Runtime.Register ("com/calnenex/android/sdkwrapibscan/IBScanCaptureActivity$AppData", DoNotGenerateAcw=true)]
		protected internal partial class AppData : global::Java.Lang.Object {


			/// <summary>
			/// Cached JNI field ID, where zero means it has not been looked up yet. It is static
			/// because a field ID belongs to the Java class, not to one instance, so every AppData
			/// wrapper shares it.
			/// </summary>
			static IntPtr captureSeq_jfieldId;

			[global::Android.Runtime.Register ("captureSeq")]
			public int CaptureSeq {
				get {
					// The lookup runs only on the first get or set, and "I" is the JNI signature
					// for a Java int. The getter and setter share the cache, so whichever runs
					// first fills it for both.
					if (captureSeq_jfieldId == IntPtr.Zero)
						captureSeq_jfieldId = JNIEnv.GetFieldID (class_ref, "captureSeq", "I");
					// Reads the live Java field on every call, so a value written by Java code is
					// seen at once.
					return JNIEnv.GetIntField (Handle, captureSeq_jfieldId);
				}
				set {
					if (captureSeq_jfieldId == IntPtr.Zero)
						captureSeq_jfieldId = JNIEnv.GetFieldID (class_ref, "captureSeq", "I");
					// Writes straight into the Java object, and the next read from either side
					// returns this value.
					JNIEnv.SetField (Handle, captureSeq_jfieldId, value);
				}
			}

			static IntPtr fingerQualityColors_jfieldId;

			[global::Android.Runtime.Register ("fingerQualityColors")]
			public IList<int> FingerQualityColors {
				get {
					if (fingerQualityColors_jfieldId == IntPtr.Zero)
						fingerQualityColors_jfieldId = JNIEnv.GetFieldID (class_ref, "fingerQualityColors", "[I");
					// GetObjectField returns a local reference, and TransferLocalRef hands
					// responsibility for releasing it to the JavaArray wrapper that is returned.
					global::Android.Runtime.JavaArray<int> __ret = global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetObjectField (Handle, fingerQualityColors_jfieldId), JniHandleOwnership.TransferLocalRef);
                    return __ret;
                }
				set {
					if (fingerQualityColors_jfieldId == IntPtr.Zero)
						fingerQualityColors_jfieldId = JNIEnv.GetFieldID (class_ref, "fingerQualityColors", "[I");
					// Turns the managed list into a Java int[] held by a new local reference,
					// which the finally block below must release.
					IntPtr native_value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, fingerQualityColors_jfieldId, native_value);
					} finally {
						// Deleting the local reference does not clear the field, because the Java
						// object now holds the array itself. The finally block ensures the
						// reference is freed even if SetField throws.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static IntPtr frameTime_jfieldId;

			[global::Android.Runtime.Register ("frameTime")]
			public string FrameTime {
				get {
					if (frameTime_jfieldId == IntPtr.Zero)
						frameTime_jfieldId = JNIEnv.GetFieldID (class_ref, "frameTime", "Ljava/lang/String;");
					// Converts the Java string to a managed string and takes ownership of the
					// local reference so it is released.
					return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, frameTime_jfieldId),JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (frameTime_jfieldId == IntPtr.Zero)
						frameTime_jfieldId = JNIEnv.GetFieldID (class_ref, "frameTime", "Ljava/lang/String;");
					// Creates a Java string local reference from the managed value. The finally
					// block deletes it after the field is set.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, frameTime_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static IntPtr imageBitmap_jfieldId;

			[global::Android.Runtime.Register ("imageBitmap")]
			public global::Android.Graphics.Bitmap ImageBitmap {
				get {
					if (imageBitmap_jfieldId == IntPtr.Zero)
						imageBitmap_jfieldId = JNIEnv.GetFieldID (class_ref, "imageBitmap", "Landroid/graphics/Bitmap;");
					// Gets the managed Bitmap wrapper for the Java object stored in the field,
					// taking ownership of the local reference.
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.GetObjectField (Handle, imageBitmap_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (imageBitmap_jfieldId == IntPtr.Zero)
						imageBitmap_jfieldId = JNIEnv.GetFieldID (class_ref, "imageBitmap", "Landroid/graphics/Bitmap;");
					// Gets a local reference to the bitmap's Java object for SetField, and the
					// finally block deletes it afterwards.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, imageBitmap_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static IntPtr imagePreviewImageClickable_jfieldId;

			[global::Android.Runtime.Register ("imagePreviewImageClickable")]
			public bool ImagePreviewImageClickable {
				get {
					if (imagePreviewImageClickable_jfieldId == IntPtr.Zero)
						imagePreviewImageClickable_jfieldId = JNIEnv.GetFieldID (class_ref, "imagePreviewImageClickable", "Z");
					return JNIEnv.GetBooleanField (Handle, imagePreviewImageClickable_jfieldId);
				}
				set {
					if (imagePreviewImageClickable_jfieldId == IntPtr.Zero)
						imagePreviewImageClickable_jfieldId = JNIEnv.GetFieldID (class_ref, "imagePreviewImageClickable", "Z");
					JNIEnv.SetField (Handle, imagePreviewImageClickable_jfieldId, value);
				}
			}

			static IntPtr nfiq_jfieldId;

			[global::Android.Runtime.Register ("nfiq")]
			public string Nfiq {
				get {
					if (nfiq_jfieldId == IntPtr.Zero)
						nfiq_jfieldId = JNIEnv.GetFieldID (class_ref, "nfiq", "Ljava/lang/String;");
					return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, nfiq_jfieldId),JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (nfiq_jfieldId == IntPtr.Zero)
						nfiq_jfieldId = JNIEnv.GetFieldID (class_ref, "nfiq", "Ljava/lang/String;");
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, nfiq_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static IntPtr overlayColor_jfieldId;

			[global::Android.Runtime.Register ("overlayColor")]
			public int OverlayColor {
				get {
					if (overlayColor_jfieldId == IntPtr.Zero)
						overlayColor_jfieldId = JNIEnv.GetFieldID (class_ref, "overlayColor", "I");
					return JNIEnv.GetIntField (Handle, overlayColor_jfieldId);
				}
				set {
					if (overlayColor_jfieldId == IntPtr.Zero)
						overlayColor_jfieldId = JNIEnv.GetFieldID (class_ref, "overlayColor", "I");
					JNIEnv.SetField (Handle, overlayColor_jfieldId, value);
				}
			}

			static IntPtr overlayText_jfieldId;

			[global::Android.Runtime.Register ("overlayText")]
			public string OverlayText {
				get {
					if (overlayText_jfieldId == IntPtr.Zero)
						overlayText_jfieldId = JNIEnv.GetFieldID (class_ref, "overlayText", "Ljava/lang/String;");
					return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, overlayText_jfieldId),JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (overlayText_jfieldId == IntPtr.Zero)
						overlayText_jfieldId = JNIEnv.GetFieldID (class_ref, "overlayText", "Ljava/lang/String;");
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, overlayText_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static IntPtr statusMessage_jfieldId;

			[global::Android.Runtime.Register ("statusMessage")]
			public string StatusMessage {
				get {
					if (statusMessage_jfieldId == IntPtr.Zero)
						statusMessage_jfieldId = JNIEnv.GetFieldID (class_ref, "statusMessage", "Ljava/lang/String;");
					return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, statusMessage_jfieldId),JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (statusMessage_jfieldId == IntPtr.Zero)
						statusMessage_jfieldId = JNIEnv.GetFieldID (class_ref, "statusMessage", "Ljava/lang/String;");
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, statusMessage_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static IntPtr usbDevices_jfieldId;

			[global::Android.Runtime.Register ("usbDevices")]
			public int UsbDevices {
				get {
					if (usbDevices_jfieldId == IntPtr.Zero)
						usbDevices_jfieldId = JNIEnv.GetFieldID (class_ref, "usbDevices", "I");
					return JNIEnv.GetIntField (Handle, usbDevices_jfieldId);
				}
				set {
					if (usbDevices_jfieldId == IntPtr.Zero)
						usbDevices_jfieldId = JNIEnv.GetFieldID (class_ref, "usbDevices", "I");
					JNIEnv.SetField (Handle, usbDevices_jfieldId, value);
				}
			}

			/// <summary>
			/// Global handle for the Java class, filled in by FindClass on first use and reused
			/// afterwards.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// Passing java_class_handle by ref lets FindClass store the resolved class, so
					// each field ID lookup above shares one class lookup.
					return JNIEnv.FindClass ("com/calnenex/android/sdkwrapibscan/IBScanCaptureActivity$AppData", ref java_class_handle);
				}
			}

			/// <summary>
			/// Reports the Java class this wrapper is bound to, through the same cached class_ref
			/// the field lookups use.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (AppData); }
			}

			/// <summary>
			/// Wraps an existing Java reference, and transfer says whether this wrapper takes over
			/// that reference or leaves it with the caller.
			/// </summary>
			protected AppData (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}
		}
	}
}
