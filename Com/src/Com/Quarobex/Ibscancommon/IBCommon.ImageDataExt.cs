/*
 * Wraps a Java object of class IBCommon$ImageDataExt, which holds one image's bytes with its
 * metadata, and exposes each Java instance field as a read/write C# property. Each getter and
 * setter lazily looks up a JNI field ID into a static IntPtr that the two accessors share, then
 * reads or writes the field on this wrapper's Handle. Primitive fields map directly to sbyte,
 * short and int. Fields of enum types use the enum wrappers CaptureDeviceTechId, FingerPosition,
 * ImageFormat and ImpressionType, and the image bytes use a JavaArray<byte> list. The properties
 * do not check values against one another.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Quarobex.Ibscancommon
{
	public partial class IBCommon {

		[global::Android.Runtime.Register ("com/quarobex/ibscancommon/IBCommon$ImageDataExt", DoNotGenerateAcw=true)]
		public partial class ImageDataExt : global::Java.Lang.Object {

			/// <summary>
			/// Field ID shared by the getter and setter of BitDepth, so whichever runs first
			/// performs the lookup.
			/// </summary>
			static IntPtr bitDepth_jfieldId;

			/// <summary>
			/// The Java field has type byte ("B"), which is signed, so it is exposed as sbyte with
			/// range -128 to 127. A stored bit pattern of 0xC8 reads back as -56, not 200.
			/// </summary>
			[Register ("bitDepth")]
			public sbyte BitDepth {
				get {
					if (bitDepth_jfieldId == IntPtr.Zero)
						bitDepth_jfieldId = JNIEnv.GetFieldID (class_ref, "bitDepth", "B");
					return JNIEnv.GetByteField (Handle, bitDepth_jfieldId);
				}
				set {
					if (bitDepth_jfieldId == IntPtr.Zero)
						bitDepth_jfieldId = JNIEnv.GetFieldID (class_ref, "bitDepth", "B");
					// Writes value straight into the Java field with no range check beyond what
					// sbyte already enforces.
					JNIEnv.SetField (Handle, bitDepth_jfieldId, value);
				}
			}

			/// <summary>
			/// Field ID for captureDeviceTechId, shared by both accessors.
			/// </summary>
			static IntPtr captureDeviceTechId_jfieldId;

			[Register ("captureDeviceTechId")]
			public global::Com.Quarobex.Ibscancommon.IBCommon.CaptureDeviceTechId CaptureDeviceTechId {
				get {
					if (captureDeviceTechId_jfieldId == IntPtr.Zero)
						captureDeviceTechId_jfieldId = JNIEnv.GetFieldID (class_ref, "captureDeviceTechId", "Lcom/quarobex/ibscancommon/IBCommon$CaptureDeviceTechId;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, captureDeviceTechId_jfieldId);
					// A null Java field comes back as null, so callers must handle a missing
					// device technology value.
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.CaptureDeviceTechId> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (captureDeviceTechId_jfieldId == IntPtr.Zero)
						captureDeviceTechId_jfieldId = JNIEnv.GetFieldID (class_ref, "captureDeviceTechId", "Lcom/quarobex/ibscancommon/IBCommon$CaptureDeviceTechId;");
					// ToLocalJniHandle gives a new local reference for the wrapper's Java object,
					// or IntPtr.Zero for null, so assigning null clears the Java field.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, captureDeviceTechId_jfieldId, native_value);
					} finally {
						// The local reference is only needed for SetField; the Java field now
						// holds its own reference to the enum constant, so deleting this one is
						// required and leaves the field intact.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Field ID for captureDeviceTypeId.
			/// </summary>
			static IntPtr captureDeviceTypeId_jfieldId;

			/// <summary>
			/// The Java field is a short ("S"), so values run from -32768 to 32767. A device type
			/// stored as 40000 would read back as -25536 (40000 - 65536).
			/// </summary>
			[Register ("captureDeviceTypeId")]
			public short CaptureDeviceTypeId {
				get {
					if (captureDeviceTypeId_jfieldId == IntPtr.Zero)
						captureDeviceTypeId_jfieldId = JNIEnv.GetFieldID (class_ref, "captureDeviceTypeId", "S");
					return JNIEnv.GetShortField (Handle, captureDeviceTypeId_jfieldId);
				}
				set {
					if (captureDeviceTypeId_jfieldId == IntPtr.Zero)
						captureDeviceTypeId_jfieldId = JNIEnv.GetFieldID (class_ref, "captureDeviceTypeId", "S");
					JNIEnv.SetField (Handle, captureDeviceTypeId_jfieldId, value);
				}
			}

			/// <summary>
			/// Field ID for captureDeviceVendorId; like the type ID, it is a signed 16-bit Java
			/// short.
			/// </summary>
			static IntPtr captureDeviceVendorId_jfieldId;

			[Register ("captureDeviceVendorId")]
			public short CaptureDeviceVendorId {
				get {
					if (captureDeviceVendorId_jfieldId == IntPtr.Zero)
						captureDeviceVendorId_jfieldId = JNIEnv.GetFieldID (class_ref, "captureDeviceVendorId", "S");
					return JNIEnv.GetShortField (Handle, captureDeviceVendorId_jfieldId);
				}
				set {
					if (captureDeviceVendorId_jfieldId == IntPtr.Zero)
						captureDeviceVendorId_jfieldId = JNIEnv.GetFieldID (class_ref, "captureDeviceVendorId", "S");
					JNIEnv.SetField (Handle, captureDeviceVendorId_jfieldId, value);
				}
			}

			/// <summary>
			/// Field ID for fingerPosition.
			/// </summary>
			static IntPtr fingerPosition_jfieldId;

			/// <summary>
			/// Holds one FingerPosition constant; the setter accepts any FingerPosition wrapper,
			/// since all of them refer to Java enum constants.
			/// </summary>
			[Register ("fingerPosition")]
			public global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition FingerPosition {
				get {
					if (fingerPosition_jfieldId == IntPtr.Zero)
						fingerPosition_jfieldId = JNIEnv.GetFieldID (class_ref, "fingerPosition", "Lcom/quarobex/ibscancommon/IBCommon$FingerPosition;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, fingerPosition_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (fingerPosition_jfieldId == IntPtr.Zero)
						fingerPosition_jfieldId = JNIEnv.GetFieldID (class_ref, "fingerPosition", "Lcom/quarobex/ibscancommon/IBCommon$FingerPosition;");
					// Same ownership pattern as the other object-typed setters: create a local
					// reference, store it, then delete it in the finally, even if SetField throws.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, fingerPosition_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Field ID for imageData, a Java byte array ("[B").
			/// </summary>
			static IntPtr imageData_jfieldId;

			/// <summary>
			/// Exposed as IList&lt;byte&gt; rather than byte[]. Java bytes are signed while C# byte
			/// is unsigned, so a Java value of -1 appears here as 255.
			/// </summary>
			[Register ("imageData")]
			public global::System.Collections.Generic.IList<byte> ImageData {
				get {
					if (imageData_jfieldId == IntPtr.Zero)
						imageData_jfieldId = JNIEnv.GetFieldID (class_ref, "imageData", "[B");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, imageData_jfieldId);
					// Wraps the Java array reference as a JavaArray<byte>; a null field gives
					// null.
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (imageData_jfieldId == IntPtr.Zero)
						imageData_jfieldId = JNIEnv.GetFieldID (class_ref, "imageData", "[B");
					// Converts the managed list to a local Java array reference for SetField, then
					// deletes it in the finally after the field has taken its own reference.
					IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, imageData_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Field ID for imageDataLength.
			/// </summary>
			static IntPtr imageDataLength_jfieldId;

			/// <summary>
			/// Stored separately from ImageData: setting ImageData to 1000 bytes leaves
			/// ImageDataLength at its old value, so a caller that changes one must set the other to
			/// match.
			/// </summary>
			[Register ("imageDataLength")]
			public int ImageDataLength {
				get {
					if (imageDataLength_jfieldId == IntPtr.Zero)
						imageDataLength_jfieldId = JNIEnv.GetFieldID (class_ref, "imageDataLength", "I");
					return JNIEnv.GetIntField (Handle, imageDataLength_jfieldId);
				}
				set {
					if (imageDataLength_jfieldId == IntPtr.Zero)
						imageDataLength_jfieldId = JNIEnv.GetFieldID (class_ref, "imageDataLength", "I");
					JNIEnv.SetField (Handle, imageDataLength_jfieldId, value);
				}
			}

			/// <summary>
			/// Field ID for imageFormat.
			/// </summary>
			static IntPtr imageFormat_jfieldId;

			/// <summary>
			/// Holds an ImageFormat constant; reading it returns a new wrapper around whichever
			/// constant the Java field currently references.
			/// </summary>
			[Register ("imageFormat")]
			public global::Com.Quarobex.Ibscancommon.IBCommon.ImageFormat ImageFormat {
				get {
					if (imageFormat_jfieldId == IntPtr.Zero)
						imageFormat_jfieldId = JNIEnv.GetFieldID (class_ref, "imageFormat", "Lcom/quarobex/ibscancommon/IBCommon$ImageFormat;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, imageFormat_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.ImageFormat> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (imageFormat_jfieldId == IntPtr.Zero)
						imageFormat_jfieldId = JNIEnv.GetFieldID (class_ref, "imageFormat", "Lcom/quarobex/ibscancommon/IBCommon$ImageFormat;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, imageFormat_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Field ID for imageSamplingX, a Java short.
			/// </summary>
			static IntPtr imageSamplingX_jfieldId;

			[Register ("imageSamplingX")]
			public short ImageSamplingX {
				get {
					if (imageSamplingX_jfieldId == IntPtr.Zero)
						imageSamplingX_jfieldId = JNIEnv.GetFieldID (class_ref, "imageSamplingX", "S");
					return JNIEnv.GetShortField (Handle, imageSamplingX_jfieldId);
				}
				set {
					if (imageSamplingX_jfieldId == IntPtr.Zero)
						imageSamplingX_jfieldId = JNIEnv.GetFieldID (class_ref, "imageSamplingX", "S");
					JNIEnv.SetField (Handle, imageSamplingX_jfieldId, value);
				}
			}

			/// <summary>
			/// Field ID for imageSamplingY, kept as a separate field from the X value.
			/// </summary>
			static IntPtr imageSamplingY_jfieldId;

			[Register ("imageSamplingY")]
			public short ImageSamplingY {
				get {
					if (imageSamplingY_jfieldId == IntPtr.Zero)
						imageSamplingY_jfieldId = JNIEnv.GetFieldID (class_ref, "imageSamplingY", "S");
					return JNIEnv.GetShortField (Handle, imageSamplingY_jfieldId);
				}
				set {
					if (imageSamplingY_jfieldId == IntPtr.Zero)
						imageSamplingY_jfieldId = JNIEnv.GetFieldID (class_ref, "imageSamplingY", "S");
					JNIEnv.SetField (Handle, imageSamplingY_jfieldId, value);
				}
			}

			/// <summary>
			/// Field ID for imageSizeX.
			/// </summary>
			static IntPtr imageSizeX_jfieldId;

			/// <summary>
			/// A Java short, so a width above 32767 cannot be stored; 32768 would read back as
			/// -32768.
			/// </summary>
			[Register ("imageSizeX")]
			public short ImageSizeX {
				get {
					if (imageSizeX_jfieldId == IntPtr.Zero)
						imageSizeX_jfieldId = JNIEnv.GetFieldID (class_ref, "imageSizeX", "S");
					return JNIEnv.GetShortField (Handle, imageSizeX_jfieldId);
				}
				set {
					if (imageSizeX_jfieldId == IntPtr.Zero)
						imageSizeX_jfieldId = JNIEnv.GetFieldID (class_ref, "imageSizeX", "S");
					JNIEnv.SetField (Handle, imageSizeX_jfieldId, value);
				}
			}

			/// <summary>
			/// Field ID for imageSizeY, with the same signed 16-bit range as ImageSizeX.
			/// </summary>
			static IntPtr imageSizeY_jfieldId;

			[Register ("imageSizeY")]
			public short ImageSizeY {
				get {
					if (imageSizeY_jfieldId == IntPtr.Zero)
						imageSizeY_jfieldId = JNIEnv.GetFieldID (class_ref, "imageSizeY", "S");
					return JNIEnv.GetShortField (Handle, imageSizeY_jfieldId);
				}
				set {
					if (imageSizeY_jfieldId == IntPtr.Zero)
						imageSizeY_jfieldId = JNIEnv.GetFieldID (class_ref, "imageSizeY", "S");
					JNIEnv.SetField (Handle, imageSizeY_jfieldId, value);
				}
			}

			/// <summary>
			/// Field ID for impressionType.
			/// </summary>
			static IntPtr impressionType_jfieldId;

			/// <summary>
			/// Holds an ImpressionType constant; the setter stores whatever constant it is given,
			/// and null clears the field.
			/// </summary>
			[Register ("impressionType")]
			public global::Com.Quarobex.Ibscancommon.IBCommon.ImpressionType ImpressionType {
				get {
					if (impressionType_jfieldId == IntPtr.Zero)
						impressionType_jfieldId = JNIEnv.GetFieldID (class_ref, "impressionType", "Lcom/quarobex/ibscancommon/IBCommon$ImpressionType;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, impressionType_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.ImpressionType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (impressionType_jfieldId == IntPtr.Zero)
						impressionType_jfieldId = JNIEnv.GetFieldID (class_ref, "impressionType", "Lcom/quarobex/ibscancommon/IBCommon$ImpressionType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, impressionType_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Field ID for scaleUnit.
			/// </summary>
			static IntPtr scaleUnit_jfieldId;

			/// <summary>
			/// A signed Java byte like BitDepth, so any unit code above 127 reads back as a
			/// negative sbyte.
			/// </summary>
			[Register ("scaleUnit")]
			public sbyte ScaleUnit {
				get {
					if (scaleUnit_jfieldId == IntPtr.Zero)
						scaleUnit_jfieldId = JNIEnv.GetFieldID (class_ref, "scaleUnit", "B");
					return JNIEnv.GetByteField (Handle, scaleUnit_jfieldId);
				}
				set {
					if (scaleUnit_jfieldId == IntPtr.Zero)
						scaleUnit_jfieldId = JNIEnv.GetFieldID (class_ref, "scaleUnit", "B");
					JNIEnv.SetField (Handle, scaleUnit_jfieldId, value);
				}
			}

			/// <summary>
			/// Field ID for scanSamplingX, separate from imageSamplingX; the two are independent
			/// Java fields.
			/// </summary>
			static IntPtr scanSamplingX_jfieldId;

			[Register ("scanSamplingX")]
			public short ScanSamplingX {
				get {
					if (scanSamplingX_jfieldId == IntPtr.Zero)
						scanSamplingX_jfieldId = JNIEnv.GetFieldID (class_ref, "scanSamplingX", "S");
					return JNIEnv.GetShortField (Handle, scanSamplingX_jfieldId);
				}
				set {
					if (scanSamplingX_jfieldId == IntPtr.Zero)
						scanSamplingX_jfieldId = JNIEnv.GetFieldID (class_ref, "scanSamplingX", "S");
					JNIEnv.SetField (Handle, scanSamplingX_jfieldId, value);
				}
			}

			/// <summary>
			/// Field ID for scanSamplingY.
			/// </summary>
			static IntPtr scanSamplingY_jfieldId;

			[Register ("scanSamplingY")]
			public short ScanSamplingY {
				get {
					if (scanSamplingY_jfieldId == IntPtr.Zero)
						scanSamplingY_jfieldId = JNIEnv.GetFieldID (class_ref, "scanSamplingY", "S");
					return JNIEnv.GetShortField (Handle, scanSamplingY_jfieldId);
				}
				set {
					if (scanSamplingY_jfieldId == IntPtr.Zero)
						scanSamplingY_jfieldId = JNIEnv.GetFieldID (class_ref, "scanSamplingY", "S");
					JNIEnv.SetField (Handle, scanSamplingY_jfieldId, value);
				}
			}

			/// <summary>
			/// Class reference for IBCommon$ImageDataExt, cached by FindClass on first use.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Hides IBCommon.class_ref inside this nested class. Without it, every GetFieldID
			/// above would search the outer IBCommon class for these instance fields.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/quarobex/ibscancommon/IBCommon$ImageDataExt", ref java_class_handle);
				}
			}

			/// <summary>
			/// Both threshold members name ImageDataExt. The class is not sealed, so a managed
			/// subclass would have a different runtime type from ThresholdType.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ImageDataExt); }
			}

			/// <summary>
			/// Protected and the only constructor here, so managed code gets ImageDataExt objects
			/// by wrapping existing Java references rather than by creating new Java objects.
			/// </summary>
			protected ImageDataExt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
