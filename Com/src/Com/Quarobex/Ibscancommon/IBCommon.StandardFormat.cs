/*
 * Exposes the Java enum IBCommon$StandardFormat to C# over JNI, with one static property per Java
 * constant naming an ISO 19794 or ANSI INCITS record format, plus FromCode, ToCode, ValueOf and
 * Values forwarding to the Java methods of the same names. Each member caches its JNI field or
 * method ID on first use and resolves the class through this enum's own class_ref, so members can
 * be called in any order.
 */
using System;
using Android.Runtime;

namespace Com.Quarobex.Ibscancommon
{
	public partial class IBCommon {

		[global::Android.Runtime.Register ("com/quarobex/ibscancommon/IBCommon$StandardFormat", DoNotGenerateAcw=true)]
		public sealed partial class StandardFormat : global::Java.Lang.Enum {

			/// <summary>
			/// Field ID for STANDARD_FORMAT_ISO_19794_4_2005; zero until the first read.
			/// </summary>
			static IntPtr STANDARD_FORMAT_ISO_19794_4_2005_jfieldId;

			/// <summary>
			/// Underscores between digits disappear in the property name, so
			/// STANDARD_FORMAT_ISO_19794_4_2005 becomes StandardFormatIso1979442005. The Register
			/// and lookup strings keep the underscores.
			/// </summary>
			[Register ("STANDARD_FORMAT_ISO_19794_4_2005")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.StandardFormat StandardFormatIso1979442005 {
				get {
					// A lookup that throws leaves the cache at zero, so the next read tries again.
					if (STANDARD_FORMAT_ISO_19794_4_2005_jfieldId == IntPtr.Zero)
						STANDARD_FORMAT_ISO_19794_4_2005_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STANDARD_FORMAT_ISO_19794_4_2005", "Lcom/quarobex/ibscancommon/IBCommon$StandardFormat;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, STANDARD_FORMAT_ISO_19794_4_2005_jfieldId);
					// The wrapper owns the returned local reference and releases it.
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.StandardFormat> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for STANDARD_FORMAT_ISO_19794_4_2011; it differs from the previous constant
			/// only in the final number.
			/// </summary>
			static IntPtr STANDARD_FORMAT_ISO_19794_4_2011_jfieldId;

			[Register ("STANDARD_FORMAT_ISO_19794_4_2011")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.StandardFormat StandardFormatIso1979442011 {
				get {
					if (STANDARD_FORMAT_ISO_19794_4_2011_jfieldId == IntPtr.Zero)
						STANDARD_FORMAT_ISO_19794_4_2011_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STANDARD_FORMAT_ISO_19794_4_2011", "Lcom/quarobex/ibscancommon/IBCommon$StandardFormat;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, STANDARD_FORMAT_ISO_19794_4_2011_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.StandardFormat> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for STANDARD_FORMAT_ISO_19794_2_2005. Because the underscores are dropped,
			/// the property name differs from StandardFormatIso1979442005 by a single digit, so
			/// check which one is meant.
			/// </summary>
			static IntPtr STANDARD_FORMAT_ISO_19794_2_2005_jfieldId;

			[Register ("STANDARD_FORMAT_ISO_19794_2_2005")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.StandardFormat StandardFormatIso1979422005 {
				get {
					if (STANDARD_FORMAT_ISO_19794_2_2005_jfieldId == IntPtr.Zero)
						STANDARD_FORMAT_ISO_19794_2_2005_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STANDARD_FORMAT_ISO_19794_2_2005", "Lcom/quarobex/ibscancommon/IBCommon$StandardFormat;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, STANDARD_FORMAT_ISO_19794_2_2005_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.StandardFormat> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for STANDARD_FORMAT_ISO_19794_2_2011.
			/// </summary>
			static IntPtr STANDARD_FORMAT_ISO_19794_2_2011_jfieldId;

			[Register ("STANDARD_FORMAT_ISO_19794_2_2011")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.StandardFormat StandardFormatIso1979422011 {
				get {
					if (STANDARD_FORMAT_ISO_19794_2_2011_jfieldId == IntPtr.Zero)
						STANDARD_FORMAT_ISO_19794_2_2011_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STANDARD_FORMAT_ISO_19794_2_2011", "Lcom/quarobex/ibscancommon/IBCommon$StandardFormat;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, STANDARD_FORMAT_ISO_19794_2_2011_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.StandardFormat> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for STANDARD_FORMAT_ANSI_INCITS_381_2004.
			/// </summary>
			static IntPtr STANDARD_FORMAT_ANSI_INCITS_381_2004_jfieldId;

			[Register ("STANDARD_FORMAT_ANSI_INCITS_381_2004")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.StandardFormat StandardFormatAnsiIncits3812004 {
				get {
					if (STANDARD_FORMAT_ANSI_INCITS_381_2004_jfieldId == IntPtr.Zero)
						STANDARD_FORMAT_ANSI_INCITS_381_2004_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STANDARD_FORMAT_ANSI_INCITS_381_2004", "Lcom/quarobex/ibscancommon/IBCommon$StandardFormat;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, STANDARD_FORMAT_ANSI_INCITS_381_2004_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.StandardFormat> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for STANDARD_FORMAT_ANSI_INCITS_378_2004, the last constant bound here.
			/// </summary>
			static IntPtr STANDARD_FORMAT_ANSI_INCITS_378_2004_jfieldId;

			[Register ("STANDARD_FORMAT_ANSI_INCITS_378_2004")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.StandardFormat StandardFormatAnsiIncits3782004 {
				get {
					if (STANDARD_FORMAT_ANSI_INCITS_378_2004_jfieldId == IntPtr.Zero)
						STANDARD_FORMAT_ANSI_INCITS_378_2004_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STANDARD_FORMAT_ANSI_INCITS_378_2004", "Lcom/quarobex/ibscancommon/IBCommon$StandardFormat;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, STANDARD_FORMAT_ANSI_INCITS_378_2004_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.StandardFormat> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Global class reference for IBCommon$StandardFormat, filled on first use.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Hides IBCommon.class_ref in this nested enum; without it, every lookup would target
			/// the outer IBCommon class.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/quarobex/ibscancommon/IBCommon$StandardFormat", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (StandardFormat); }
			}

			/// <summary>
			/// Internal: StandardFormat values come only from this enum's properties and factory
			/// methods.
			/// </summary>
			internal StandardFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_fromCode_I;

			[Register ("fromCode", "(I)Lcom/quarobex/ibscancommon/IBCommon$StandardFormat;", "")]
			public static unsafe global::Com.Quarobex.Ibscancommon.IBCommon.StandardFormat FromCode (int p0)
			{
				if (id_fromCode_I == IntPtr.Zero)
					id_fromCode_I = JNIEnv.GetStaticMethodID (class_ref, "fromCode", "(I)Lcom/quarobex/ibscancommon/IBCommon$StandardFormat;");
				// One-element stack buffer for the int argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				var __ret = JNIEnv.CallStaticObjectMethod  (class_ref, id_fromCode_I, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.StandardFormat> (__ret, JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_toCode;

			[Register ("toCode", "()I", "")]
			public int ToCode ()
			{
				if (id_toCode == IntPtr.Zero)
					id_toCode = JNIEnv.GetMethodID (class_ref, "toCode", "()I");
				// Returns this constant's Java toCode result; it needs a live Handle.
				return JNIEnv.CallIntMethod (Handle, id_toCode);
			}

			static IntPtr id_valueOf_Ljava_lang_String_;

			[Register ("valueOf", "(Ljava/lang/String;)Lcom/quarobex/ibscancommon/IBCommon$StandardFormat;", "")]
			public static unsafe global::Com.Quarobex.Ibscancommon.IBCommon.StandardFormat ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/quarobex/ibscancommon/IBCommon$StandardFormat;");
				// Java string for the name, deleted in the finally on every path.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					var __ret = JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.StandardFormat> (__ret, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_values;

			[Register ("values", "()[Lcom/quarobex/ibscancommon/IBCommon$StandardFormat;", "")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.StandardFormat[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/quarobex/ibscancommon/IBCommon$StandardFormat;");
				IntPtr __ret = JNIEnv.CallStaticObjectMethod (class_ref, id_values);
				// GetArray takes ownership of the Java array reference and wraps each element as
				// StandardFormat.
				return (global::Com.Quarobex.Ibscancommon.IBCommon.StandardFormat[]) JNIEnv.GetArray (__ret, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Quarobex.Ibscancommon.IBCommon.StandardFormat));
			}
		}
	}
}
