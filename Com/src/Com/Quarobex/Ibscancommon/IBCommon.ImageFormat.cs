/*
 * Exposes the Java enum IBCommon$ImageFormat to C# over JNI: one static property per Java
 * constant, plus FromCode, ToCode, ValueOf and Values forwarding to the same-named Java methods.
 * Each member caches its field or method ID on first use and reaches the Java class through this
 * enum's own class_ref. ImageDataExt.ImageFormat reads and writes values of this type.
 */
using System;
using Android.Runtime;

namespace Com.Quarobex.Ibscancommon
{
	public partial class IBCommon {

		[global::Android.Runtime.Register ("com/quarobex/ibscancommon/IBCommon$ImageFormat", DoNotGenerateAcw=true)]
		public sealed partial class ImageFormat : global::Java.Lang.Enum {

			/// <summary>
			/// Field ID for WSQ; zero until the first read of Wsq.
			/// </summary>
			static IntPtr WSQ_jfieldId;

			/// <summary>
			/// The Register string is the exact Java constant name; the property is its PascalCase
			/// form, WSQ becoming Wsq.
			/// </summary>
			[Register ("WSQ")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.ImageFormat Wsq {
				get {
					// A lookup that throws leaves the cache at zero, so later reads retry instead
					// of using a bad ID.
					if (WSQ_jfieldId == IntPtr.Zero)
						WSQ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WSQ", "Lcom/quarobex/ibscancommon/IBCommon$ImageFormat;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, WSQ_jfieldId);
					// The wrapper takes over the returned local reference, so it is not deleted
					// here.
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.ImageFormat> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for JPEG2000_LOSSLESS; the digits stay as they are in the property name
			/// Jpeg2000Lossless.
			/// </summary>
			static IntPtr JPEG2000_LOSSLESS_jfieldId;

			[Register ("JPEG2000_LOSSLESS")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.ImageFormat Jpeg2000Lossless {
				get {
					if (JPEG2000_LOSSLESS_jfieldId == IntPtr.Zero)
						JPEG2000_LOSSLESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JPEG2000_LOSSLESS", "Lcom/quarobex/ibscancommon/IBCommon$ImageFormat;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, JPEG2000_LOSSLESS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.ImageFormat> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for BIT_PACKED.
			/// </summary>
			static IntPtr BIT_PACKED_jfieldId;

			[Register ("BIT_PACKED")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.ImageFormat BitPacked {
				get {
					if (BIT_PACKED_jfieldId == IntPtr.Zero)
						BIT_PACKED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BIT_PACKED", "Lcom/quarobex/ibscancommon/IBCommon$ImageFormat;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BIT_PACKED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.ImageFormat> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for NO_BIT_PACKING, a separate constant from BIT_PACKED.
			/// </summary>
			static IntPtr NO_BIT_PACKING_jfieldId;

			[Register ("NO_BIT_PACKING")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.ImageFormat NoBitPacking {
				get {
					if (NO_BIT_PACKING_jfieldId == IntPtr.Zero)
						NO_BIT_PACKING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_BIT_PACKING", "Lcom/quarobex/ibscancommon/IBCommon$ImageFormat;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NO_BIT_PACKING_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.ImageFormat> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for JPEG_LOSSY.
			/// </summary>
			static IntPtr JPEG_LOSSY_jfieldId;

			[Register ("JPEG_LOSSY")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.ImageFormat JpegLossy {
				get {
					if (JPEG_LOSSY_jfieldId == IntPtr.Zero)
						JPEG_LOSSY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JPEG_LOSSY", "Lcom/quarobex/ibscancommon/IBCommon$ImageFormat;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, JPEG_LOSSY_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.ImageFormat> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for JPEG2000_LOSSY, distinct from both JPEG_LOSSY and JPEG2000_LOSSLESS.
			/// </summary>
			static IntPtr JPEG2000_LOSSY_jfieldId;

			[Register ("JPEG2000_LOSSY")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.ImageFormat Jpeg2000Lossy {
				get {
					if (JPEG2000_LOSSY_jfieldId == IntPtr.Zero)
						JPEG2000_LOSSY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JPEG2000_LOSSY", "Lcom/quarobex/ibscancommon/IBCommon$ImageFormat;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, JPEG2000_LOSSY_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.ImageFormat> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for PNG, the last constant bound here.
			/// </summary>
			static IntPtr PNG_jfieldId;

			[Register ("PNG")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.ImageFormat Png {
				get {
					if (PNG_jfieldId == IntPtr.Zero)
						PNG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PNG", "Lcom/quarobex/ibscancommon/IBCommon$ImageFormat;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PNG_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.ImageFormat> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Global class reference for IBCommon$ImageFormat, filled on the first read of
			/// class_ref.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Hides IBCommon.class_ref inside this enum; without it, the lookups would target the
			/// outer IBCommon class.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/quarobex/ibscancommon/IBCommon$ImageFormat", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ImageFormat); }
			}

			/// <summary>
			/// Internal: values come only from the properties and the factory methods, never from
			/// outside construction.
			/// </summary>
			internal ImageFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_fromCode_I;

			[Register ("fromCode", "(I)Lcom/quarobex/ibscancommon/IBCommon$ImageFormat;", "")]
			public static unsafe global::Com.Quarobex.Ibscancommon.IBCommon.ImageFormat FromCode (int p0)
			{
				if (id_fromCode_I == IntPtr.Zero)
					id_fromCode_I = JNIEnv.GetStaticMethodID (class_ref, "fromCode", "(I)Lcom/quarobex/ibscancommon/IBCommon$ImageFormat;");
				// One-element stack buffer for the int argument; it is why the method is unsafe.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				var __ret = JNIEnv.CallStaticObjectMethod  (class_ref, id_fromCode_I, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.ImageFormat> (__ret, JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_toCode;

			[Register ("toCode", "()I", "")]
			public int ToCode ()
			{
				if (id_toCode == IntPtr.Zero)
					id_toCode = JNIEnv.GetMethodID (class_ref, "toCode", "()I");
				return JNIEnv.CallIntMethod (Handle, id_toCode);
			}

			static IntPtr id_valueOf_Ljava_lang_String_;

			[Register ("valueOf", "(Ljava/lang/String;)Lcom/quarobex/ibscancommon/IBCommon$ImageFormat;", "")]
			public static unsafe global::Com.Quarobex.Ibscancommon.IBCommon.ImageFormat ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/quarobex/ibscancommon/IBCommon$ImageFormat;");
				// The Java string made here is deleted in the finally on both the success and
				// exception paths.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					var __ret = JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.ImageFormat> (__ret, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_values;

			[Register ("values", "()[Lcom/quarobex/ibscancommon/IBCommon$ImageFormat;", "")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.ImageFormat[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/quarobex/ibscancommon/IBCommon$ImageFormat;");
				IntPtr __ret = JNIEnv.CallStaticObjectMethod (class_ref, id_values);
				// GetArray takes ownership of the Java array reference and wraps each element as
				// ImageFormat.
				return (global::Com.Quarobex.Ibscancommon.IBCommon.ImageFormat[]) JNIEnv.GetArray (__ret, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Quarobex.Ibscancommon.IBCommon.ImageFormat));
			}
		}
	}
}
