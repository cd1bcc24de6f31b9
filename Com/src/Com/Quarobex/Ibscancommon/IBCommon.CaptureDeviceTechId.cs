/*
 * Exposes the Java enum IBCommon$CaptureDeviceTechId to C# over JNI. Each static property reads
 * one Java enum constant, and FromCode, ToCode, ValueOf and Values forward to the Java methods of
 * the same names. Every member finds the Java class through class_ref, which caches its handle in
 * java_class_handle after the first lookup. Each member also caches its own field or method ID in
 * a static IntPtr on first use. No constant is stored on the managed side: each read crosses into
 * Java and wraps the returned reference in a managed peer, so members need no set-up call and may
 * be used in any order.
 */
using System;
using Android.Runtime;

namespace Com.Quarobex.Ibscancommon
{
	public partial class IBCommon {

		[global::Android.Runtime.Register ("com/quarobex/ibscancommon/IBCommon$CaptureDeviceTechId", DoNotGenerateAcw=true)]
		public sealed partial class CaptureDeviceTechId : global::Java.Lang.Enum {

			/// <summary>
			/// JNI field ID for the Java constant WHITE_LIGHT_OPTICAL_TIR. IntPtr.Zero means it has
			/// not been looked up yet, so only the first read pays for GetStaticFieldID.
			/// </summary>
			static IntPtr WHITE_LIGHT_OPTICAL_TIR_jfieldId;

			/// <summary>
			/// The Register string is the Java constant's exact name, and the property name is its
			/// PascalCase form, so WHITE_LIGHT_OPTICAL_TIR appears as WhiteLightOpticalTir.
			/// </summary>
			[Register ("WHITE_LIGHT_OPTICAL_TIR")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.CaptureDeviceTechId WhiteLightOpticalTir {
				get {
					// If GetStaticFieldID throws because the field is absent, the assignment is
					// skipped and the ID stays zero, so the next read tries again. The descriptor
					// uses '$' because the enum class is nested inside IBCommon. Two threads
					// racing here both resolve the same field, so whichever store lands last is
					// still usable.
					if (WHITE_LIGHT_OPTICAL_TIR_jfieldId == IntPtr.Zero)
						WHITE_LIGHT_OPTICAL_TIR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WHITE_LIGHT_OPTICAL_TIR", "Lcom/quarobex/ibscancommon/IBCommon$CaptureDeviceTechId;");
					// Only the field ID is cached, never the constant itself, so every read of
					// this property is a fresh JNI call that returns a new local reference.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, WHITE_LIGHT_OPTICAL_TIR_jfieldId);
					// TransferLocalRef hands __ret to the new wrapper, which releases the local
					// reference itself, so deleting __ret here as well would free it twice. A null
					// static field yields null.
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.CaptureDeviceTechId> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Each constant has its own cached ID, so reading WhiteLightOpticalTir first does not
			/// prime this one; the first read of WhiteLightOpticalTouchless does its own lookup.
			/// </summary>
			static IntPtr WHITE_LIGHT_OPTICAL_TOUCHLESS_jfieldId;

			/// <summary>
			/// The string passed to GetStaticFieldID, not the property name, decides which Java
			/// field is read, so the two must keep naming WHITE_LIGHT_OPTICAL_TOUCHLESS.
			/// </summary>
			[Register ("WHITE_LIGHT_OPTICAL_TOUCHLESS")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.CaptureDeviceTechId WhiteLightOpticalTouchless {
				get {
					if (WHITE_LIGHT_OPTICAL_TOUCHLESS_jfieldId == IntPtr.Zero)
						WHITE_LIGHT_OPTICAL_TOUCHLESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WHITE_LIGHT_OPTICAL_TOUCHLESS", "Lcom/quarobex/ibscancommon/IBCommon$CaptureDeviceTechId;");
					// The field is static, so class_ref is the target and no instance Handle is
					// involved; this works before any CaptureDeviceTechId wrapper exists.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, WHITE_LIGHT_OPTICAL_TOUCHLESS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.CaptureDeviceTechId> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The lookup below must spell WHITE_LIGHT_OPTICAL_DIRECT_VIEW_ON_PLATEN exactly,
			/// underscores included, or the lookup throws on every read.
			/// </summary>
			static IntPtr WHITE_LIGHT_OPTICAL_DIRECT_VIEW_ON_PLATEN_jfieldId;

			[Register ("WHITE_LIGHT_OPTICAL_DIRECT_VIEW_ON_PLATEN")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.CaptureDeviceTechId WhiteLightOpticalDirectViewOnPlaten {
				get {
					// After a successful lookup, the comparison with IntPtr.Zero is the only extra
					// cost of a read.
					if (WHITE_LIGHT_OPTICAL_DIRECT_VIEW_ON_PLATEN_jfieldId == IntPtr.Zero)
						WHITE_LIGHT_OPTICAL_DIRECT_VIEW_ON_PLATEN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WHITE_LIGHT_OPTICAL_DIRECT_VIEW_ON_PLATEN", "Lcom/quarobex/ibscancommon/IBCommon$CaptureDeviceTechId;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, WHITE_LIGHT_OPTICAL_DIRECT_VIEW_ON_PLATEN_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.CaptureDeviceTechId> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Starts the MONOCHROMATIC_IR_ group, which has the same three variants as the
			/// WHITE_LIGHT_ group (TIR, TOUCHLESS, DIRECT_VIEW_ON_PLATEN); each variant is a
			/// separate Java constant with its own cache.
			/// </summary>
			static IntPtr MONOCHROMATIC_IR_OPTICAL_TIR_jfieldId;

			/// <summary>
			/// MonochromaticIrOpticalTir is the PascalCase form of MONOCHROMATIC_IR_OPTICAL_TIR,
			/// with "IR" becoming "Ir".
			/// </summary>
			[Register ("MONOCHROMATIC_IR_OPTICAL_TIR")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.CaptureDeviceTechId MonochromaticIrOpticalTir {
				get {
					if (MONOCHROMATIC_IR_OPTICAL_TIR_jfieldId == IntPtr.Zero)
						MONOCHROMATIC_IR_OPTICAL_TIR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MONOCHROMATIC_IR_OPTICAL_TIR", "Lcom/quarobex/ibscancommon/IBCommon$CaptureDeviceTechId;");
					// The returned constant comes from the Java static field, so its identity and
					// its ToCode result are whatever the Java class defines for it.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MONOCHROMATIC_IR_OPTICAL_TIR_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.CaptureDeviceTechId> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cache for MONOCHROMATIC_IR_OPTICAL_TOUCHLESS, filled on the first read of
			/// MonochromaticIrOpticalTouchless.
			/// </summary>
			static IntPtr MONOCHROMATIC_IR_OPTICAL_TOUCHLESS_jfieldId;

			[Register ("MONOCHROMATIC_IR_OPTICAL_TOUCHLESS")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.CaptureDeviceTechId MonochromaticIrOpticalTouchless {
				get {
					if (MONOCHROMATIC_IR_OPTICAL_TOUCHLESS_jfieldId == IntPtr.Zero)
						MONOCHROMATIC_IR_OPTICAL_TOUCHLESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MONOCHROMATIC_IR_OPTICAL_TOUCHLESS", "Lcom/quarobex/ibscancommon/IBCommon$CaptureDeviceTechId;");
					// A failed field read raises an exception here before any wrapper is built, so
					// no partially built value is returned.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MONOCHROMATIC_IR_OPTICAL_TOUCHLESS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.CaptureDeviceTechId> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cache for MONOCHROMATIC_IR_OPTICAL_DIRECT_VIEW_ON_PLATEN, the third IR variant.
			/// </summary>
			static IntPtr MONOCHROMATIC_IR_OPTICAL_DIRECT_VIEW_ON_PLATEN_jfieldId;

			[Register ("MONOCHROMATIC_IR_OPTICAL_DIRECT_VIEW_ON_PLATEN")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.CaptureDeviceTechId MonochromaticIrOpticalDirectViewOnPlaten {
				get {
					if (MONOCHROMATIC_IR_OPTICAL_DIRECT_VIEW_ON_PLATEN_jfieldId == IntPtr.Zero)
						MONOCHROMATIC_IR_OPTICAL_DIRECT_VIEW_ON_PLATEN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MONOCHROMATIC_IR_OPTICAL_DIRECT_VIEW_ON_PLATEN", "Lcom/quarobex/ibscancommon/IBCommon$CaptureDeviceTechId;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MONOCHROMATIC_IR_OPTICAL_DIRECT_VIEW_ON_PLATEN_jfieldId);
					// Passing the same reference with a different ownership flag, such as
					// DoNotTransfer, would leave the local reference undeleted after the wrapper
					// is made.
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.CaptureDeviceTechId> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Starts the MONOCHROMATIC_VISIBLE_ group, again with TIR, TOUCHLESS and
			/// DIRECT_VIEW_ON_PLATEN variants.
			/// </summary>
			static IntPtr MONOCHROMATIC_VISIBLE_OPTICAL_TIR_jfieldId;

			/// <summary>
			/// Maps MONOCHROMATIC_VISIBLE_OPTICAL_TIR to MonochromaticVisibleOpticalTir.
			/// </summary>
			[Register ("MONOCHROMATIC_VISIBLE_OPTICAL_TIR")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.CaptureDeviceTechId MonochromaticVisibleOpticalTir {
				get {
					if (MONOCHROMATIC_VISIBLE_OPTICAL_TIR_jfieldId == IntPtr.Zero)
						MONOCHROMATIC_VISIBLE_OPTICAL_TIR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MONOCHROMATIC_VISIBLE_OPTICAL_TIR", "Lcom/quarobex/ibscancommon/IBCommon$CaptureDeviceTechId;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MONOCHROMATIC_VISIBLE_OPTICAL_TIR_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.CaptureDeviceTechId> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID cache for MONOCHROMATIC_VISIBLE_OPTICAL_TOUCHLESS; it is never reset, so a
			/// looked-up ID is reused for the life of the process.
			/// </summary>
			static IntPtr MONOCHROMATIC_VISIBLE_OPTICAL_TOUCHLESS_jfieldId;

			[Register ("MONOCHROMATIC_VISIBLE_OPTICAL_TOUCHLESS")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.CaptureDeviceTechId MonochromaticVisibleOpticalTouchless {
				get {
					if (MONOCHROMATIC_VISIBLE_OPTICAL_TOUCHLESS_jfieldId == IntPtr.Zero)
						MONOCHROMATIC_VISIBLE_OPTICAL_TOUCHLESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MONOCHROMATIC_VISIBLE_OPTICAL_TOUCHLESS", "Lcom/quarobex/ibscancommon/IBCommon$CaptureDeviceTechId;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MONOCHROMATIC_VISIBLE_OPTICAL_TOUCHLESS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.CaptureDeviceTechId> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cache for MONOCHROMATIC_VISIBLE_OPTICAL_DIRECT_VIEW_ON_PLATEN, the longest constant
			/// name in this enum.
			/// </summary>
			static IntPtr MONOCHROMATIC_VISIBLE_OPTICAL_DIRECT_VIEW_ON_PLATEN_jfieldId;

			[Register ("MONOCHROMATIC_VISIBLE_OPTICAL_DIRECT_VIEW_ON_PLATEN")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.CaptureDeviceTechId MonochromaticVisibleOpticalDirectViewOnPlaten {
				get {
					if (MONOCHROMATIC_VISIBLE_OPTICAL_DIRECT_VIEW_ON_PLATEN_jfieldId == IntPtr.Zero)
						MONOCHROMATIC_VISIBLE_OPTICAL_DIRECT_VIEW_ON_PLATEN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MONOCHROMATIC_VISIBLE_OPTICAL_DIRECT_VIEW_ON_PLATEN", "Lcom/quarobex/ibscancommon/IBCommon$CaptureDeviceTechId;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MONOCHROMATIC_VISIBLE_OPTICAL_DIRECT_VIEW_ON_PLATEN_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.CaptureDeviceTechId> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Starts the MULTISPECTRAL_ group, the last one with the three optical variants.
			/// </summary>
			static IntPtr MULTISPECTRAL_OPTICAL_TIR_jfieldId;

			/// <summary>
			/// Maps MULTISPECTRAL_OPTICAL_TIR to MultispectralOpticalTir.
			/// </summary>
			[Register ("MULTISPECTRAL_OPTICAL_TIR")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.CaptureDeviceTechId MultispectralOpticalTir {
				get {
					if (MULTISPECTRAL_OPTICAL_TIR_jfieldId == IntPtr.Zero)
						MULTISPECTRAL_OPTICAL_TIR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MULTISPECTRAL_OPTICAL_TIR", "Lcom/quarobex/ibscancommon/IBCommon$CaptureDeviceTechId;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MULTISPECTRAL_OPTICAL_TIR_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.CaptureDeviceTechId> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cache for MULTISPECTRAL_OPTICAL_TOUCHLESS.
			/// </summary>
			static IntPtr MULTISPECTRAL_OPTICAL_TOUCHLESS_jfieldId;

			[Register ("MULTISPECTRAL_OPTICAL_TOUCHLESS")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.CaptureDeviceTechId MultispectralOpticalTouchless {
				get {
					if (MULTISPECTRAL_OPTICAL_TOUCHLESS_jfieldId == IntPtr.Zero)
						MULTISPECTRAL_OPTICAL_TOUCHLESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MULTISPECTRAL_OPTICAL_TOUCHLESS", "Lcom/quarobex/ibscancommon/IBCommon$CaptureDeviceTechId;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MULTISPECTRAL_OPTICAL_TOUCHLESS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.CaptureDeviceTechId> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cache for MULTISPECTRAL_OPTICAL_DIRECT_VIEW_ON_PLATEN.
			/// </summary>
			static IntPtr MULTISPECTRAL_OPTICAL_DIRECT_VIEW_ON_PLATEN_jfieldId;

			[Register ("MULTISPECTRAL_OPTICAL_DIRECT_VIEW_ON_PLATEN")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.CaptureDeviceTechId MultispectralOpticalDirectViewOnPlaten {
				get {
					if (MULTISPECTRAL_OPTICAL_DIRECT_VIEW_ON_PLATEN_jfieldId == IntPtr.Zero)
						MULTISPECTRAL_OPTICAL_DIRECT_VIEW_ON_PLATEN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MULTISPECTRAL_OPTICAL_DIRECT_VIEW_ON_PLATEN", "Lcom/quarobex/ibscancommon/IBCommon$CaptureDeviceTechId;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MULTISPECTRAL_OPTICAL_DIRECT_VIEW_ON_PLATEN_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.CaptureDeviceTechId> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// From here on the constants carry no optical variant suffix; this one caches
			/// SEMICONDUCTOR_CAPACITIVE.
			/// </summary>
			static IntPtr SEMICONDUCTOR_CAPACITIVE_jfieldId;

			[Register ("SEMICONDUCTOR_CAPACITIVE")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.CaptureDeviceTechId SemiconductorCapacitive {
				get {
					if (SEMICONDUCTOR_CAPACITIVE_jfieldId == IntPtr.Zero)
						SEMICONDUCTOR_CAPACITIVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SEMICONDUCTOR_CAPACITIVE", "Lcom/quarobex/ibscancommon/IBCommon$CaptureDeviceTechId;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SEMICONDUCTOR_CAPACITIVE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.CaptureDeviceTechId> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cache for SEMICONDUCTOR_RF; the managed name SemiconductorRf lowercases the "F" in
			/// the PascalCase form.
			/// </summary>
			static IntPtr SEMICONDUCTOR_RF_jfieldId;

			[Register ("SEMICONDUCTOR_RF")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.CaptureDeviceTechId SemiconductorRf {
				get {
					if (SEMICONDUCTOR_RF_jfieldId == IntPtr.Zero)
						SEMICONDUCTOR_RF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SEMICONDUCTOR_RF", "Lcom/quarobex/ibscancommon/IBCommon$CaptureDeviceTechId;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SEMICONDUCTOR_RF_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.CaptureDeviceTechId> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cache for the Java constant spelled SEMICONDUCTOR_THEMAL. The property name
			/// SemiconductorThemal follows that spelling, and the lookup string must keep it
			/// exactly for the field to be found.
			/// </summary>
			static IntPtr SEMICONDUCTOR_THEMAL_jfieldId;

			[Register ("SEMICONDUCTOR_THEMAL")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.CaptureDeviceTechId SemiconductorThemal {
				get {
					if (SEMICONDUCTOR_THEMAL_jfieldId == IntPtr.Zero)
						SEMICONDUCTOR_THEMAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SEMICONDUCTOR_THEMAL", "Lcom/quarobex/ibscancommon/IBCommon$CaptureDeviceTechId;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SEMICONDUCTOR_THEMAL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.CaptureDeviceTechId> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cache for PRESSURE_SENSITIVE.
			/// </summary>
			static IntPtr PRESSURE_SENSITIVE_jfieldId;

			[Register ("PRESSURE_SENSITIVE")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.CaptureDeviceTechId PressureSensitive {
				get {
					if (PRESSURE_SENSITIVE_jfieldId == IntPtr.Zero)
						PRESSURE_SENSITIVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PRESSURE_SENSITIVE", "Lcom/quarobex/ibscancommon/IBCommon$CaptureDeviceTechId;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PRESSURE_SENSITIVE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.CaptureDeviceTechId> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cache for ELECTRO_LUMINESCENT, which appears as ElectroLuminescent.
			/// </summary>
			static IntPtr ELECTRO_LUMINESCENT_jfieldId;

			[Register ("ELECTRO_LUMINESCENT")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.CaptureDeviceTechId ElectroLuminescent {
				get {
					if (ELECTRO_LUMINESCENT_jfieldId == IntPtr.Zero)
						ELECTRO_LUMINESCENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ELECTRO_LUMINESCENT", "Lcom/quarobex/ibscancommon/IBCommon$CaptureDeviceTechId;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ELECTRO_LUMINESCENT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.CaptureDeviceTechId> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cache for GLASS_FIBER.
			/// </summary>
			static IntPtr GLASS_FIBER_jfieldId;

			[Register ("GLASS_FIBER")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.CaptureDeviceTechId GlassFiber {
				get {
					if (GLASS_FIBER_jfieldId == IntPtr.Zero)
						GLASS_FIBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GLASS_FIBER", "Lcom/quarobex/ibscancommon/IBCommon$CaptureDeviceTechId;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GLASS_FIBER_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.CaptureDeviceTechId> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cache for ULTRASOUND; ValueOf("ULTRASOUND") resolves to the same Java constant that
			/// this property reads.
			/// </summary>
			static IntPtr ULTRASOUND_jfieldId;

			[Register ("ULTRASOUND")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.CaptureDeviceTechId Ultrasound {
				get {
					if (ULTRASOUND_jfieldId == IntPtr.Zero)
						ULTRASOUND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ULTRASOUND", "Lcom/quarobex/ibscancommon/IBCommon$CaptureDeviceTechId;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ULTRASOUND_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.CaptureDeviceTechId> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cache for MECHANICAL.
			/// </summary>
			static IntPtr MECHANICAL_jfieldId;

			[Register ("MECHANICAL")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.CaptureDeviceTechId Mechanical {
				get {
					if (MECHANICAL_jfieldId == IntPtr.Zero)
						MECHANICAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MECHANICAL", "Lcom/quarobex/ibscancommon/IBCommon$CaptureDeviceTechId;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MECHANICAL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.CaptureDeviceTechId> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cache for UNKNOWN_OR_UNSPECIFIED, the last constant bound in this file.
			/// </summary>
			static IntPtr UNKNOWN_OR_UNSPECIFIED_jfieldId;

			[Register ("UNKNOWN_OR_UNSPECIFIED")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.CaptureDeviceTechId UnknownOrUnspecified {
				get {
					if (UNKNOWN_OR_UNSPECIFIED_jfieldId == IntPtr.Zero)
						UNKNOWN_OR_UNSPECIFIED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN_OR_UNSPECIFIED", "Lcom/quarobex/ibscancommon/IBCommon$CaptureDeviceTechId;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_OR_UNSPECIFIED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.CaptureDeviceTechId> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Global class reference filled by JNIEnv.FindClass the first time class_ref is read,
			/// and returned directly on later reads.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Hides the outer IBCommon.class_ref: inside this nested type the unqualified name
			/// binds here. Without this property, every lookup in the enum would silently resolve
			/// against the outer Java class IBCommon instead of IBCommon$CaptureDeviceTechId.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/quarobex/ibscancommon/IBCommon$CaptureDeviceTechId", ref java_class_handle);
				}
			}

			/// <summary>
			/// The Java.Lang.Object base reads ThresholdClass and ThresholdType when working with
			/// this peer, so both must name this enum class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (CaptureDeviceTechId); }
			}

			/// <summary>
			/// Internal, so only code in this assembly, such as the runtime's peer creation, can
			/// wrap an existing Java constant. Outside code gets values only from the static
			/// properties and the factory methods.
			/// </summary>
			internal CaptureDeviceTechId (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Method ID cache for the static Java method fromCode(int), filled on the first
			/// FromCode call.
			/// </summary>
			static IntPtr id_fromCode_I;

			/// <summary>
			/// Forwards p0 to Java fromCode. The mapping from code to constant, and the outcome for
			/// a code with no constant, are decided entirely on the Java side.
			/// </summary>
			[Register ("fromCode", "(I)Lcom/quarobex/ibscancommon/IBCommon$CaptureDeviceTechId;", "")]
			public static unsafe global::Com.Quarobex.Ibscancommon.IBCommon.CaptureDeviceTechId FromCode (int p0)
			{
				if (id_fromCode_I == IntPtr.Zero)
					id_fromCode_I = JNIEnv.GetStaticMethodID (class_ref, "fromCode", "(I)Lcom/quarobex/ibscancommon/IBCommon$CaptureDeviceTechId;");
				// stackalloc places the one-element argument buffer on the stack, which is why the
				// method is unsafe; the buffer is freed on return, after the call has used it.
				JValue* __args = stackalloc JValue [1];
				// JValue(int) marshals p0 as a Java int, matching the "(I)" part of the method
				// descriptor.
				__args [0] = new JValue (p0);
				var __ret = JNIEnv.CallStaticObjectMethod  (class_ref, id_fromCode_I, __args);
				// A null result from Java comes back as null rather than a wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.CaptureDeviceTechId> (__ret, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Method ID for the instance method toCode, looked up with GetMethodID because it
			/// belongs to an object rather than the class.
			/// </summary>
			static IntPtr id_toCode;

			[Register ("toCode", "()I", "")]
			public int ToCode ()
			{
				// The lookup still uses class_ref rather than the object's own class, so the ID
				// always refers to this enum's toCode.
				if (id_toCode == IntPtr.Zero)
					id_toCode = JNIEnv.GetMethodID (class_ref, "toCode", "()I");
				// Calls through Handle, so the wrapper must still hold a live Java reference; the
				// int result comes straight from Java toCode.
				return JNIEnv.CallIntMethod (Handle, id_toCode);
			}

			/// <summary>
			/// Method ID for Java valueOf(String).
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;

			/// <summary>
			/// Java valueOf matches the exact constant name, case included. ValueOf("MECHANICAL")
			/// yields the same constant as the Mechanical property, while ValueOf("Mechanical")
			/// matches nothing and makes the Java side throw.
			/// </summary>
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/quarobex/ibscancommon/IBCommon$CaptureDeviceTechId;", "")]
			public static unsafe global::Com.Quarobex.Ibscancommon.IBCommon.CaptureDeviceTechId ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/quarobex/ibscancommon/IBCommon$CaptureDeviceTechId;");
				// Creates a Java string local reference from p0, which must be released after the
				// call.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// If valueOf throws, the exception leaves this block, and the finally below
					// still deletes native_p0.
					var __ret = JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.CaptureDeviceTechId> (__ret, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deleting here, rather than after the return statement, is what lets the
					// reference be released on both the normal and the exception path.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Method ID for Java values().
			/// </summary>
			static IntPtr id_values;

			/// <summary>
			/// Java values() returns a new array on each call, and GetArray builds a new managed
			/// array from it, so a caller may change the result without affecting other callers.
			/// </summary>
			[Register ("values", "()[Lcom/quarobex/ibscancommon/IBCommon$CaptureDeviceTechId;", "")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.CaptureDeviceTechId[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/quarobex/ibscancommon/IBCommon$CaptureDeviceTechId;");
				// values() takes no arguments, so this call uses the overload without an argument
				// buffer and the method does not need to be unsafe.
				IntPtr __ret = JNIEnv.CallStaticObjectMethod (class_ref, id_values);
				// GetArray takes ownership of the Java array reference and wraps each element as
				// CaptureDeviceTechId, keeping Java's element order. An empty Java array gives an
				// empty managed array.
				return (global::Com.Quarobex.Ibscancommon.IBCommon.CaptureDeviceTechId[]) JNIEnv.GetArray (__ret, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Quarobex.Ibscancommon.IBCommon.CaptureDeviceTechId));
			}
		}
	}
}
