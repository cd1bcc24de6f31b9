/*
 * Exposes the Java enum IBCommon$ImpressionType to C# over JNI, with one static property per Java
 * constant plus FromCode, ToCode, ValueOf and Values forwarding to the Java methods of those
 * names. The constants cover live-scan, non-live-scan and latent impressions, some with palm
 * variants, alongside OTHER and UNKNOWN. As in the sibling enums, each member caches its own JNI
 * ID in a static IntPtr on first use and resolves the class through this enum's own class_ref, so
 * no member depends on another having run first. ImageDataExt.ImpressionType holds values of this
 * type.
 */
using System;
using Android.Runtime;

namespace Com.Quarobex.Ibscancommon
{
	public partial class IBCommon {

		[global::Android.Runtime.Register ("com/quarobex/ibscancommon/IBCommon$ImpressionType", DoNotGenerateAcw=true)]
		public sealed partial class ImpressionType : global::Java.Lang.Enum {

			/// <summary>
			/// Field ID for OTHER; zero means not yet looked up.
			/// </summary>
			static IntPtr OTHER_jfieldId;

			/// <summary>
			/// OTHER and UNKNOWN are separate Java constants, so code that treats them alike must
			/// test both.
			/// </summary>
			[Register ("OTHER")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.ImpressionType Other {
				get {
					// A failed lookup throws before the store, so the ID stays zero and the next
					// read retries.
					if (OTHER_jfieldId == IntPtr.Zero)
						OTHER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OTHER", "Lcom/quarobex/ibscancommon/IBCommon$ImpressionType;");
					// Static field read on class_ref; no ImpressionType instance is needed.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, OTHER_jfieldId);
					// Ownership of __ret moves to the wrapper, which deletes the local reference
					// itself.
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.ImpressionType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for UNKNOWN. The name is shared with FingerPosition.UNKNOWN, but this
			/// lookup is on IBCommon$ImpressionType, so the two give different values.
			/// </summary>
			static IntPtr UNKNOWN_jfieldId;

			[Register ("UNKNOWN")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.ImpressionType Unknown {
				get {
					if (UNKNOWN_jfieldId == IntPtr.Zero)
						UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN", "Lcom/quarobex/ibscancommon/IBCommon$ImpressionType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.ImpressionType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Starts the LIVE_SCAN_ constants with LIVE_SCAN_PLAIN.
			/// </summary>
			static IntPtr LIVE_SCAN_PLAIN_jfieldId;

			/// <summary>
			/// Maps LIVE_SCAN_PLAIN to LiveScanPlain.
			/// </summary>
			[Register ("LIVE_SCAN_PLAIN")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.ImpressionType LiveScanPlain {
				get {
					if (LIVE_SCAN_PLAIN_jfieldId == IntPtr.Zero)
						LIVE_SCAN_PLAIN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LIVE_SCAN_PLAIN", "Lcom/quarobex/ibscancommon/IBCommon$ImpressionType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LIVE_SCAN_PLAIN_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.ImpressionType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for LIVE_SCAN_ROLLED.
			/// </summary>
			static IntPtr LIVE_SCAN_ROLLED_jfieldId;

			[Register ("LIVE_SCAN_ROLLED")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.ImpressionType LiveScanRolled {
				get {
					if (LIVE_SCAN_ROLLED_jfieldId == IntPtr.Zero)
						LIVE_SCAN_ROLLED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LIVE_SCAN_ROLLED", "Lcom/quarobex/ibscancommon/IBCommon$ImpressionType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LIVE_SCAN_ROLLED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.ImpressionType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for LIVE_SCAN_PALM.
			/// </summary>
			static IntPtr LIVE_SCAN_PALM_jfieldId;

			[Register ("LIVE_SCAN_PALM")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.ImpressionType LiveScanPalm {
				get {
					if (LIVE_SCAN_PALM_jfieldId == IntPtr.Zero)
						LIVE_SCAN_PALM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LIVE_SCAN_PALM", "Lcom/quarobex/ibscancommon/IBCommon$ImpressionType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LIVE_SCAN_PALM_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.ImpressionType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Starts the LATENT_ constants with LATENT_IMPRESSION.
			/// </summary>
			static IntPtr LATENT_IMPRESSION_jfieldId;

			/// <summary>
			/// Maps LATENT_IMPRESSION to LatentImpression.
			/// </summary>
			[Register ("LATENT_IMPRESSION")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.ImpressionType LatentImpression {
				get {
					if (LATENT_IMPRESSION_jfieldId == IntPtr.Zero)
						LATENT_IMPRESSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LATENT_IMPRESSION", "Lcom/quarobex/ibscancommon/IBCommon$ImpressionType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LATENT_IMPRESSION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.ImpressionType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for LATENT_TRACING.
			/// </summary>
			static IntPtr LATENT_TRACING_jfieldId;

			[Register ("LATENT_TRACING")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.ImpressionType LatentTracing {
				get {
					if (LATENT_TRACING_jfieldId == IntPtr.Zero)
						LATENT_TRACING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LATENT_TRACING", "Lcom/quarobex/ibscancommon/IBCommon$ImpressionType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LATENT_TRACING_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.ImpressionType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for LATENT_PHOTO.
			/// </summary>
			static IntPtr LATENT_PHOTO_jfieldId;

			[Register ("LATENT_PHOTO")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.ImpressionType LatentPhoto {
				get {
					if (LATENT_PHOTO_jfieldId == IntPtr.Zero)
						LATENT_PHOTO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LATENT_PHOTO", "Lcom/quarobex/ibscancommon/IBCommon$ImpressionType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LATENT_PHOTO_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.ImpressionType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for LATENT_LIFT.
			/// </summary>
			static IntPtr LATENT_LIFT_jfieldId;

			[Register ("LATENT_LIFT")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.ImpressionType LatentLift {
				get {
					if (LATENT_LIFT_jfieldId == IntPtr.Zero)
						LATENT_LIFT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LATENT_LIFT", "Lcom/quarobex/ibscancommon/IBCommon$ImpressionType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LATENT_LIFT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.ImpressionType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Starts the LATENT_PALM_ constants, which repeat the latent variants IMPRESSION,
			/// TRACING, PHOTO and LIFT for palms.
			/// </summary>
			static IntPtr LATENT_PALM_IMPRESSION_jfieldId;

			/// <summary>
			/// Maps LATENT_PALM_IMPRESSION to LatentPalmImpression.
			/// </summary>
			[Register ("LATENT_PALM_IMPRESSION")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.ImpressionType LatentPalmImpression {
				get {
					if (LATENT_PALM_IMPRESSION_jfieldId == IntPtr.Zero)
						LATENT_PALM_IMPRESSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LATENT_PALM_IMPRESSION", "Lcom/quarobex/ibscancommon/IBCommon$ImpressionType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LATENT_PALM_IMPRESSION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.ImpressionType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for LATENT_PALM_TRACING.
			/// </summary>
			static IntPtr LATENT_PALM_TRACING_jfieldId;

			[Register ("LATENT_PALM_TRACING")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.ImpressionType LatentPalmTracing {
				get {
					if (LATENT_PALM_TRACING_jfieldId == IntPtr.Zero)
						LATENT_PALM_TRACING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LATENT_PALM_TRACING", "Lcom/quarobex/ibscancommon/IBCommon$ImpressionType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LATENT_PALM_TRACING_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.ImpressionType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for LATENT_PALM_PHOTO.
			/// </summary>
			static IntPtr LATENT_PALM_PHOTO_jfieldId;

			[Register ("LATENT_PALM_PHOTO")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.ImpressionType LatentPalmPhoto {
				get {
					if (LATENT_PALM_PHOTO_jfieldId == IntPtr.Zero)
						LATENT_PALM_PHOTO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LATENT_PALM_PHOTO", "Lcom/quarobex/ibscancommon/IBCommon$ImpressionType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LATENT_PALM_PHOTO_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.ImpressionType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for LATENT_PALM_LIFT.
			/// </summary>
			static IntPtr LATENT_PALM_LIFT_jfieldId;

			[Register ("LATENT_PALM_LIFT")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.ImpressionType LatentPalmLift {
				get {
					if (LATENT_PALM_LIFT_jfieldId == IntPtr.Zero)
						LATENT_PALM_LIFT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LATENT_PALM_LIFT", "Lcom/quarobex/ibscancommon/IBCommon$ImpressionType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LATENT_PALM_LIFT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.ImpressionType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Starts the NONLIVE_SCAN_ constants. The Java prefix NONLIVE has no underscore inside
			/// it, so the property is NonliveScanPlain rather than NonLiveScanPlain.
			/// </summary>
			static IntPtr NONLIVE_SCAN_PLAIN_jfieldId;

			[Register ("NONLIVE_SCAN_PLAIN")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.ImpressionType NonliveScanPlain {
				get {
					if (NONLIVE_SCAN_PLAIN_jfieldId == IntPtr.Zero)
						NONLIVE_SCAN_PLAIN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NONLIVE_SCAN_PLAIN", "Lcom/quarobex/ibscancommon/IBCommon$ImpressionType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NONLIVE_SCAN_PLAIN_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.ImpressionType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for NONLIVE_SCAN_ROLLED.
			/// </summary>
			static IntPtr NONLIVE_SCAN_ROLLED_jfieldId;

			[Register ("NONLIVE_SCAN_ROLLED")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.ImpressionType NonliveScanRolled {
				get {
					if (NONLIVE_SCAN_ROLLED_jfieldId == IntPtr.Zero)
						NONLIVE_SCAN_ROLLED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NONLIVE_SCAN_ROLLED", "Lcom/quarobex/ibscancommon/IBCommon$ImpressionType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NONLIVE_SCAN_ROLLED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.ImpressionType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for NONLIVE_SCAN_PALM.
			/// </summary>
			static IntPtr NONLIVE_SCAN_PALM_jfieldId;

			[Register ("NONLIVE_SCAN_PALM")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.ImpressionType NonliveScanPalm {
				get {
					if (NONLIVE_SCAN_PALM_jfieldId == IntPtr.Zero)
						NONLIVE_SCAN_PALM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NONLIVE_SCAN_PALM", "Lcom/quarobex/ibscancommon/IBCommon$ImpressionType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NONLIVE_SCAN_PALM_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.ImpressionType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for LIVE_SCAN_VERTICAL_ROLL, which belongs with the live-scan constants
			/// despite appearing after the non-live ones.
			/// </summary>
			static IntPtr LIVE_SCAN_VERTICAL_ROLL_jfieldId;

			[Register ("LIVE_SCAN_VERTICAL_ROLL")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.ImpressionType LiveScanVerticalRoll {
				get {
					if (LIVE_SCAN_VERTICAL_ROLL_jfieldId == IntPtr.Zero)
						LIVE_SCAN_VERTICAL_ROLL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LIVE_SCAN_VERTICAL_ROLL", "Lcom/quarobex/ibscancommon/IBCommon$ImpressionType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LIVE_SCAN_VERTICAL_ROLL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.ImpressionType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for LIVE_SCAN_SWIPE.
			/// </summary>
			static IntPtr LIVE_SCAN_SWIPE_jfieldId;

			[Register ("LIVE_SCAN_SWIPE")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.ImpressionType LiveScanSwipe {
				get {
					if (LIVE_SCAN_SWIPE_jfieldId == IntPtr.Zero)
						LIVE_SCAN_SWIPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LIVE_SCAN_SWIPE", "Lcom/quarobex/ibscancommon/IBCommon$ImpressionType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LIVE_SCAN_SWIPE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.ImpressionType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for the Java constant spelled LIVE_SCAN_OPTICAL_CONTRCTLESS_PLAIN.
			/// </summary>
			static IntPtr LIVE_SCAN_OPTICAL_CONTRCTLESS_PLAIN_jfieldId;

			/// <summary>
			/// The property name LiveScanOpticalContrctlessPlain keeps the Java spelling, and the
			/// lookup string must match it letter for letter for the field to be found.
			/// </summary>
			[Register ("LIVE_SCAN_OPTICAL_CONTRCTLESS_PLAIN")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.ImpressionType LiveScanOpticalContrctlessPlain {
				get {
					// Resolves "LIVE_SCAN_OPTICAL_CONTRCTLESS_PLAIN"; any change to this string
					// makes the lookup throw on every read.
					if (LIVE_SCAN_OPTICAL_CONTRCTLESS_PLAIN_jfieldId == IntPtr.Zero)
						LIVE_SCAN_OPTICAL_CONTRCTLESS_PLAIN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LIVE_SCAN_OPTICAL_CONTRCTLESS_PLAIN", "Lcom/quarobex/ibscancommon/IBCommon$ImpressionType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LIVE_SCAN_OPTICAL_CONTRCTLESS_PLAIN_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.ImpressionType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Global class reference for IBCommon$ImpressionType, cached by FindClass.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Hides IBCommon.class_ref inside this enum; removing it would send every lookup to
			/// the outer IBCommon class.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/quarobex/ibscancommon/IBCommon$ImpressionType", ref java_class_handle);
				}
			}

			/// <summary>
			/// The threshold members tell the Java.Lang.Object base which Java class and managed
			/// type this peer stands for.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ImpressionType); }
			}

			/// <summary>
			/// Internal, so outside code cannot create ImpressionType values; they come from the
			/// properties and factory methods.
			/// </summary>
			internal ImpressionType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Method ID cache for Java static fromCode(int).
			/// </summary>
			static IntPtr id_fromCode_I;

			[Register ("fromCode", "(I)Lcom/quarobex/ibscancommon/IBCommon$ImpressionType;", "")]
			public static unsafe global::Com.Quarobex.Ibscancommon.IBCommon.ImpressionType FromCode (int p0)
			{
				if (id_fromCode_I == IntPtr.Zero)
					id_fromCode_I = JNIEnv.GetStaticMethodID (class_ref, "fromCode", "(I)Lcom/quarobex/ibscancommon/IBCommon$ImpressionType;");
				// Stack buffer for the single int argument, released when the method returns.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				var __ret = JNIEnv.CallStaticObjectMethod  (class_ref, id_fromCode_I, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.ImpressionType> (__ret, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Method ID for the instance method toCode, shared by all ImpressionType wrappers.
			/// </summary>
			static IntPtr id_toCode;

			[Register ("toCode", "()I", "")]
			public int ToCode ()
			{
				if (id_toCode == IntPtr.Zero)
					id_toCode = JNIEnv.GetMethodID (class_ref, "toCode", "()I");
				// Calls toCode on this wrapper's Java object, so the wrapper must still hold a
				// live Handle.
				return JNIEnv.CallIntMethod (Handle, id_toCode);
			}

			static IntPtr id_valueOf_Ljava_lang_String_;

			[Register ("valueOf", "(Ljava/lang/String;)Lcom/quarobex/ibscancommon/IBCommon$ImpressionType;", "")]
			public static unsafe global::Com.Quarobex.Ibscancommon.IBCommon.ImpressionType ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/quarobex/ibscancommon/IBCommon$ImpressionType;");
				// Java copy of the name for the call, deleted in the finally whatever the outcome.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					var __ret = JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.ImpressionType> (__ret, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Method ID for Java values().
			/// </summary>
			static IntPtr id_values;

			[Register ("values", "()[Lcom/quarobex/ibscancommon/IBCommon$ImpressionType;", "")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.ImpressionType[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/quarobex/ibscancommon/IBCommon$ImpressionType;");
				IntPtr __ret = JNIEnv.CallStaticObjectMethod (class_ref, id_values);
				// GetArray takes ownership of the Java array reference and wraps each element.
				return (global::Com.Quarobex.Ibscancommon.IBCommon.ImpressionType[]) JNIEnv.GetArray (__ret, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Quarobex.Ibscancommon.IBCommon.ImpressionType));
			}
		}
	}
}
