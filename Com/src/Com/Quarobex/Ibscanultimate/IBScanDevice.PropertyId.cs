/*
 * Gives C# code access to a Java enum of device property identifiers through JNI. Each static
 * property returns one named Java enum constant, and FromCode, ToCode, ValueOf and Values forward
 * to the Java methods of the same names. Every member reaches the Java class through the shared
 * class_ref accessor, which caches the class handle in java_class_handle on first use. Each member
 * also keeps its own JNI field or method ID in a static IntPtr that starts at zero and is filled
 * on the first call, so later calls skip the lookup. Java references that come back are wrapped
 * with TransferLocalRef, which hands ownership of each local reference to the managed wrapper.
 */
using System;
using Android.Runtime;

namespace Com.Quarobex.Ibscanultimate {
	public partial class IBScanDevice
	{
		[global::Android.Runtime.RegisterAttribute ("com/quarobex/ibscanultimate/IBScanDevice$PropertyId", DoNotGenerateAcw=true)]
		public sealed partial class PropertyId : global::Java.Lang.Enum {
			/// <summary>
			/// Holds the class handle that JNIEnv.FindClass writes through its ref parameter. It
			/// stays IntPtr.Zero until class_ref is first read, and every field and method lookup
			/// in this type depends on it.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Every JNI call in this type passes this value as its class argument, so reading any
			/// member for the first time triggers the class lookup. It is internal so that other
			/// binding code in the assembly can share the cached handle.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					// This FindClass overload looks the class up only while the handle is zero and
					// returns the cached value after that. The string uses JNI slash notation,
					// with $ marking the nested Java class.
					return JNIEnv.FindClass ("com/quarobex/ibscanultimate/IBScanDevice$PropertyId", ref java_class_handle);
				}
			}

			/// <summary>
			/// One static IntPtr per constant caches its JNI field ID, and IntPtr.Zero means not
			/// yet resolved. The same field, Register and getter shape repeats for every constant
			/// below, so adding a constant needs its own field, Java name and descriptor string.
			/// </summary>
			static IntPtr ADAPTIVE_CAPTURE_MODE_jfieldId;
			/// <summary>
			/// Register links the C# property to the Java field named here. The attribute value and
			/// the GetStaticFieldID literal must agree, for example ADAPTIVE_CAPTURE_MODE for
			/// AdaptiveCaptureMode.
			/// </summary>
			[Register ("ADAPTIVE_CAPTURE_MODE")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId AdaptiveCaptureMode {
				// Only the field ID is cached. Each read of this getter crosses JNI again to fetch
				// the static field and builds a wrapper for the reference it gets back.
				get {
					// The first read pays for one GetStaticFieldID call, and later reads reuse the
					// stored ID, which JNI keeps valid while the class stays loaded.
					if (ADAPTIVE_CAPTURE_MODE_jfieldId == IntPtr.Zero)
						ADAPTIVE_CAPTURE_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ADAPTIVE_CAPTURE_MODE", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					// GetStaticObjectField returns a local reference, and TransferLocalRef lets
					// GetObject take it over, so this code must not delete it afterwards. The
					// descriptor used in the lookup names this enum type, which matches the
					// declared Java type of the static field.
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, ADAPTIVE_CAPTURE_MODE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// The ID for CAPTURE_AREA_THRESHOLD is resolved lazily in the same way. The C# name is
			/// the Java name in PascalCase with the underscores removed.
			/// </summary>
			static IntPtr CAPTURE_AREA_THRESHOLD_jfieldId;
			[Register ("CAPTURE_AREA_THRESHOLD")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId CaptureAreaThreshold {
				get {
					if (CAPTURE_AREA_THRESHOLD_jfieldId == IntPtr.Zero)
						CAPTURE_AREA_THRESHOLD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CAPTURE_AREA_THRESHOLD", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, CAPTURE_AREA_THRESHOLD_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// The getter for CAPTURE_TIMEOUT yields only the identifier constant. No value stored
			/// on a device is read or written by any member of this type.
			/// </summary>
			static IntPtr CAPTURE_TIMEOUT_jfieldId;
			[Register ("CAPTURE_TIMEOUT")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId CaptureTimeout {
				get {
					if (CAPTURE_TIMEOUT_jfieldId == IntPtr.Zero)
						CAPTURE_TIMEOUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CAPTURE_TIMEOUT", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, CAPTURE_TIMEOUT_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// DEVICE_ID and DEVICE_INDEX are separate Java fields, each with its own cached ID, so
			/// resolving one leaves the other at IntPtr.Zero.
			/// </summary>
			static IntPtr DEVICE_ID_jfieldId;
			[Register ("DEVICE_ID")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId DeviceId {
				get {
					if (DEVICE_ID_jfieldId == IntPtr.Zero)
						DEVICE_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEVICE_ID", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, DEVICE_ID_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr DEVICE_INDEX_jfieldId;
			[Register ("DEVICE_INDEX")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId DeviceIndex {
				get {
					// The first read resolves DEVICE_INDEX. If the Java enum has no static field
					// with this exact name and descriptor, the lookup fails on this first read,
					// not when the class is found.
					if (DEVICE_INDEX_jfieldId == IntPtr.Zero)
						DEVICE_INDEX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEVICE_INDEX", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, DEVICE_INDEX_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// The Java name begins with DISABLE, but the getter still returns only the identifier.
			/// Whether the setting is on or off is not held anywhere in this type.
			/// </summary>
			static IntPtr DISABLE_SEGMENT_ROTATION_jfieldId;
			[Register ("DISABLE_SEGMENT_ROTATION")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId DisableSegmentRotation {
				get {
					if (DISABLE_SEGMENT_ROTATION_jfieldId == IntPtr.Zero)
						DISABLE_SEGMENT_ROTATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DISABLE_SEGMENT_ROTATION", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, DISABLE_SEGMENT_ROTATION_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Static ID fields like this one are shared by all threads. Two first reads at the
			/// same moment may both run the lookup, and both store the same ID, because a field's
			/// JNI ID does not change while its class is loaded.
			/// </summary>
			static IntPtr ENABLE_CAPTURE_ON_RELEASE_jfieldId;
			[Register ("ENABLE_CAPTURE_ON_RELEASE")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId EnableCaptureOnRelease {
				get {
					if (ENABLE_CAPTURE_ON_RELEASE_jfieldId == IntPtr.Zero)
						ENABLE_CAPTURE_ON_RELEASE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ENABLE_CAPTURE_ON_RELEASE", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, ENABLE_CAPTURE_ON_RELEASE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// This field caches the ID for ENABLE_DECIMATION.
			/// </summary>
			static IntPtr ENABLE_DECIMATION_jfieldId;
			[Register ("ENABLE_DECIMATION")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId EnableDecimation {
				get {
					if (ENABLE_DECIMATION_jfieldId == IntPtr.Zero)
						ENABLE_DECIMATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ENABLE_DECIMATION", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					// Each read yields a wrapper around the Java constant. Keep the returned
					// object instead of reading the property inside a loop, which avoids a JNI
					// round trip on every pass.
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, ENABLE_DECIMATION_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// This field caches the ID for ENABLE_ENCRYPTION. It is a different Java constant from
			/// VIEW_ENCRYPTION_IMAGE_MODE further down.
			/// </summary>
			static IntPtr ENABLE_ENCRYPTION_jfieldId;
			[Register ("ENABLE_ENCRYPTION")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId EnableEncryption {
				get {
					if (ENABLE_ENCRYPTION_jfieldId == IntPtr.Zero)
						ENABLE_ENCRYPTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ENABLE_ENCRYPTION", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, ENABLE_ENCRYPTION_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// ENABLE_KOJAK_BEHAVIOR_2_6 becomes EnableKojakBehavior26, so the underscore between
			/// the digits is lost. The C# name alone cannot rebuild the Java name, so use the
			/// Register value or the string literal instead.
			/// </summary>
			static IntPtr ENABLE_KOJAK_BEHAVIOR_2_6_jfieldId;
			[Register ("ENABLE_KOJAK_BEHAVIOR_2_6")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId EnableKojakBehavior26 {
				get {
					if (ENABLE_KOJAK_BEHAVIOR_2_6_jfieldId == IntPtr.Zero)
						ENABLE_KOJAK_BEHAVIOR_2_6_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ENABLE_KOJAK_BEHAVIOR_2_6", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, ENABLE_KOJAK_BEHAVIOR_2_6_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Renaming this C# property changes nothing in the JNI calls, because lookups use only
			/// the Java literal. Changing the literal without also changing the Register value
			/// makes the two disagree.
			/// </summary>
			static IntPtr ENABLE_POWER_SAVE_MODE_jfieldId;
			[Register ("ENABLE_POWER_SAVE_MODE")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId EnablePowerSaveMode {
				get {
					if (ENABLE_POWER_SAVE_MODE_jfieldId == IntPtr.Zero)
						ENABLE_POWER_SAVE_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ENABLE_POWER_SAVE_MODE", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, ENABLE_POWER_SAVE_MODE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// ENABLE_SPOOF and IS_SPOOF_SUPPORTED below are distinct constants, and each getter
			/// reads only its own field.
			/// </summary>
			static IntPtr ENABLE_SPOOF_jfieldId;
			[Register ("ENABLE_SPOOF")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId EnableSpoof {
				get {
					if (ENABLE_SPOOF_jfieldId == IntPtr.Zero)
						ENABLE_SPOOF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ENABLE_SPOOF", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, ENABLE_SPOOF_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// ENABLE_TOF has its own ID, separate from RESERVED_ENABLE_TOF_FOR_ROLL, even though
			/// both names contain TOF.
			/// </summary>
			static IntPtr ENABLE_TOF_jfieldId;
			[Register ("ENABLE_TOF")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId EnableTof {
				get {
					if (ENABLE_TOF_jfieldId == IntPtr.Zero)
						ENABLE_TOF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ENABLE_TOF", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, ENABLE_TOF_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// This field caches the ID for ENABLE_WET_FINGER_DETECT. The related level constants
			/// further down have their own IDs.
			/// </summary>
			static IntPtr ENABLE_WET_FINGER_DETECT_jfieldId;
			[Register ("ENABLE_WET_FINGER_DETECT")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId EnableWetFingerDetect {
				get {
					if (ENABLE_WET_FINGER_DETECT_jfieldId == IntPtr.Zero)
						ENABLE_WET_FINGER_DETECT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ENABLE_WET_FINGER_DETECT", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, ENABLE_WET_FINGER_DETECT_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// This field caches the ID for FINGERPRINT_SEGMENTATION_MODE. The getter, like every
			/// other getter here, reads a static object field described by the enum's own type.
			/// </summary>
			static IntPtr FINGERPRINT_SEGMENTATION_MODE_jfieldId;
			[Register ("FINGERPRINT_SEGMENTATION_MODE")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId FingerprintSegmentationMode {
				get {
					if (FINGERPRINT_SEGMENTATION_MODE_jfieldId == IntPtr.Zero)
						FINGERPRINT_SEGMENTATION_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FINGERPRINT_SEGMENTATION_MODE", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, FINGERPRINT_SEGMENTATION_MODE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// FIRMWARE is a one-word Java name, so the C# name is simply Firmware.
			/// </summary>
			static IntPtr FIRMWARE_jfieldId;
			[Register ("FIRMWARE")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId Firmware {
				get {
					if (FIRMWARE_jfieldId == IntPtr.Zero)
						FIRMWARE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIRMWARE", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, FIRMWARE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// IBIA_DEVICE_ID, IBIA_VENDOR_ID and IBIA_VERSION are kept apart from DEVICE_ID and
			/// VENDOR_ID. Swapping these literals would return the wrong constant without raising
			/// any error.
			/// </summary>
			static IntPtr IBIA_DEVICE_ID_jfieldId;
			[Register ("IBIA_DEVICE_ID")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId IbiaDeviceId {
				get {
					if (IBIA_DEVICE_ID_jfieldId == IntPtr.Zero)
						IBIA_DEVICE_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IBIA_DEVICE_ID", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, IBIA_DEVICE_ID_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// This field caches the ID for IBIA_VENDOR_ID.
			/// </summary>
			static IntPtr IBIA_VENDOR_ID_jfieldId;
			[Register ("IBIA_VENDOR_ID")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId IbiaVendorId {
				get {
					if (IBIA_VENDOR_ID_jfieldId == IntPtr.Zero)
						IBIA_VENDOR_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IBIA_VENDOR_ID", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, IBIA_VENDOR_ID_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// This field caches the ID for IBIA_VERSION, which is separate from REVISION.
			/// </summary>
			static IntPtr IBIA_VERSION_jfieldId;
			[Register ("IBIA_VERSION")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId IbiaVersion {
				get {
					if (IBIA_VERSION_jfieldId == IntPtr.Zero)
						IBIA_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IBIA_VERSION", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, IBIA_VERSION_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// This field caches the ID for IGNORE_FINGER_TIME.
			/// </summary>
			static IntPtr IGNORE_FINGER_TIME_jfieldId;
			[Register ("IGNORE_FINGER_TIME")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId IgnoreFingerTime {
				get {
					if (IGNORE_FINGER_TIME_jfieldId == IntPtr.Zero)
						IGNORE_FINGER_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IGNORE_FINGER_TIME", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, IGNORE_FINGER_TIME_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// IMAGE_HEIGHT and IMAGE_WIDTH are distinct from ROLLED_IMAGE_HEIGHT and
			/// ROLLED_IMAGE_WIDTH, and each of the four has its own cached ID.
			/// </summary>
			static IntPtr IMAGE_HEIGHT_jfieldId;
			[Register ("IMAGE_HEIGHT")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId ImageHeight {
				get {
					if (IMAGE_HEIGHT_jfieldId == IntPtr.Zero)
						IMAGE_HEIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IMAGE_HEIGHT", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, IMAGE_HEIGHT_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// This field caches the ID for IMAGE_WIDTH.
			/// </summary>
			static IntPtr IMAGE_WIDTH_jfieldId;
			[Register ("IMAGE_WIDTH")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId ImageWidth {
				get {
					if (IMAGE_WIDTH_jfieldId == IntPtr.Zero)
						IMAGE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IMAGE_WIDTH", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, IMAGE_WIDTH_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// This field caches the ID for IS_SPOOF_SUPPORTED. The getter returns an identifier,
			/// not a boolean answer.
			/// </summary>
			static IntPtr IS_SPOOF_SUPPORTED_jfieldId;
			[Register ("IS_SPOOF_SUPPORTED")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId IsSpoofSupported {
				get {
					if (IS_SPOOF_SUPPORTED_jfieldId == IntPtr.Zero)
						IS_SPOOF_SUPPORTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IS_SPOOF_SUPPORTED", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, IS_SPOOF_SUPPORTED_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// The ID variable is named after the Java name plus _jfieldId, the same pattern used
			/// for every constant, so a Java name can be searched for to find its cache field.
			/// </summary>
			static IntPtr MIN_CAPTURE_TIME_IN_SUPER_DRY_MODE_jfieldId;
			[Register ("MIN_CAPTURE_TIME_IN_SUPER_DRY_MODE")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId MinCaptureTimeInSuperDryMode {
				get {
					if (MIN_CAPTURE_TIME_IN_SUPER_DRY_MODE_jfieldId == IntPtr.Zero)
						MIN_CAPTURE_TIME_IN_SUPER_DRY_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MIN_CAPTURE_TIME_IN_SUPER_DRY_MODE", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, MIN_CAPTURE_TIME_IN_SUPER_DRY_MODE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// This field caches the ID for NO_PREVIEW_IMAGE.
			/// </summary>
			static IntPtr NO_PREVIEW_IMAGE_jfieldId;
			[Register ("NO_PREVIEW_IMAGE")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId NoPreviewImage {
				get {
					if (NO_PREVIEW_IMAGE_jfieldId == IntPtr.Zero)
						NO_PREVIEW_IMAGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_PREVIEW_IMAGE", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, NO_PREVIEW_IMAGE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Words break only at underscores, so POLLINGTIME becomes Pollingtime and BGETIMAGE
			/// becomes Bgetimage. The literal must keep the Java spelling.
			/// </summary>
			static IntPtr POLLINGTIME_TO_BGETIMAGE_jfieldId;
			[Register ("POLLINGTIME_TO_BGETIMAGE")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId PollingtimeToBgetimage {
				get {
					if (POLLINGTIME_TO_BGETIMAGE_jfieldId == IntPtr.Zero)
						POLLINGTIME_TO_BGETIMAGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "POLLINGTIME_TO_BGETIMAGE", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, POLLINGTIME_TO_BGETIMAGE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// This field caches the ID for PREVIEW_IMAGE_QUALITY_FOR_KOJAK.
			/// </summary>
			static IntPtr PREVIEW_IMAGE_QUALITY_FOR_KOJAK_jfieldId;
			[Register ("PREVIEW_IMAGE_QUALITY_FOR_KOJAK")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId PreviewImageQualityForKojak {
				get {
					if (PREVIEW_IMAGE_QUALITY_FOR_KOJAK_jfieldId == IntPtr.Zero)
						PREVIEW_IMAGE_QUALITY_FOR_KOJAK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PREVIEW_IMAGE_QUALITY_FOR_KOJAK", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, PREVIEW_IMAGE_QUALITY_FOR_KOJAK_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr PRODUCTION_DATE_jfieldId;
			[Register ("PRODUCTION_DATE")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId ProductionDate {
				get {
					if (PRODUCTION_DATE_jfieldId == IntPtr.Zero)
						PRODUCTION_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PRODUCTION_DATE", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, PRODUCTION_DATE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// This field caches the ID for PRODUCT_ID.
			/// </summary>
			static IntPtr PRODUCT_ID_jfieldId;
			[Register ("PRODUCT_ID")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId ProductId {
				get {
					if (PRODUCT_ID_jfieldId == IntPtr.Zero)
						PRODUCT_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PRODUCT_ID", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, PRODUCT_ID_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// This field caches the ID for RECOMMENDED_LEVEL.
			/// </summary>
			static IntPtr RECOMMENDED_LEVEL_jfieldId;
			[Register ("RECOMMENDED_LEVEL")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId RecommendedLevel {
				get {
					if (RECOMMENDED_LEVEL_jfieldId == IntPtr.Zero)
						RECOMMENDED_LEVEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RECOMMENDED_LEVEL", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, RECOMMENDED_LEVEL_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// The literal must stay spelled exactly as the Java field is, including IMGAE, or
			/// GetStaticFieldID finds no field. The C# name carries the same spelling.
			/// </summary>
			static IntPtr RENEWAL_OPPOSITE_IMGAE_LEVEL_jfieldId;
			[Register ("RENEWAL_OPPOSITE_IMGAE_LEVEL")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId RenewalOppositeImgaeLevel {
				get {
					if (RENEWAL_OPPOSITE_IMGAE_LEVEL_jfieldId == IntPtr.Zero)
						RENEWAL_OPPOSITE_IMGAE_LEVEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RENEWAL_OPPOSITE_IMGAE_LEVEL", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, RENEWAL_OPPOSITE_IMGAE_LEVEL_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// This field caches the ID for RESERVED_1.
			/// </summary>
			static IntPtr RESERVED_1_jfieldId;
			[Register ("RESERVED_1")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId Reserved1 {
				get {
					if (RESERVED_1_jfieldId == IntPtr.Zero)
						RESERVED_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RESERVED_1", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, RESERVED_1_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// In character order, RESERVED_100 falls between RESERVED_1 and RESERVED_2. That order
			/// says nothing about the Java ordinals or the codes used by FromCode.
			/// </summary>
			static IntPtr RESERVED_100_jfieldId;
			[Register ("RESERVED_100")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId Reserved100 {
				get {
					if (RESERVED_100_jfieldId == IntPtr.Zero)
						RESERVED_100_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RESERVED_100", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, RESERVED_100_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// This field caches the ID for RESERVED_2.
			/// </summary>
			static IntPtr RESERVED_2_jfieldId;
			[Register ("RESERVED_2")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId Reserved2 {
				get {
					if (RESERVED_2_jfieldId == IntPtr.Zero)
						RESERVED_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RESERVED_2", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, RESERVED_2_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// The FOR_FLAT and FOR_ROLL brightness constants differ only in their last word, so
			/// check the suffix of the literal when copying this block.
			/// </summary>
			static IntPtr RESERVED_CAPTURE_BRIGHTNESS_THRESHOLD_FOR_FLAT_jfieldId;
			[Register ("RESERVED_CAPTURE_BRIGHTNESS_THRESHOLD_FOR_FLAT")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId ReservedCaptureBrightnessThresholdForFlat {
				get {
					if (RESERVED_CAPTURE_BRIGHTNESS_THRESHOLD_FOR_FLAT_jfieldId == IntPtr.Zero)
						RESERVED_CAPTURE_BRIGHTNESS_THRESHOLD_FOR_FLAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RESERVED_CAPTURE_BRIGHTNESS_THRESHOLD_FOR_FLAT", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, RESERVED_CAPTURE_BRIGHTNESS_THRESHOLD_FOR_FLAT_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// This field caches the ID for the FOR_ROLL brightness threshold constant.
			/// </summary>
			static IntPtr RESERVED_CAPTURE_BRIGHTNESS_THRESHOLD_FOR_ROLL_jfieldId;
			[Register ("RESERVED_CAPTURE_BRIGHTNESS_THRESHOLD_FOR_ROLL")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId ReservedCaptureBrightnessThresholdForRoll {
				get {
					if (RESERVED_CAPTURE_BRIGHTNESS_THRESHOLD_FOR_ROLL_jfieldId == IntPtr.Zero)
						RESERVED_CAPTURE_BRIGHTNESS_THRESHOLD_FOR_ROLL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RESERVED_CAPTURE_BRIGHTNESS_THRESHOLD_FOR_ROLL", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, RESERVED_CAPTURE_BRIGHTNESS_THRESHOLD_FOR_ROLL_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// RESERVED_ENABLE_SLIP_DETECTION and RESERVED_SLIP_DETECTION_LEVEL are separate fields
			/// with separate cached IDs.
			/// </summary>
			static IntPtr RESERVED_ENABLE_SLIP_DETECTION_jfieldId;
			[Register ("RESERVED_ENABLE_SLIP_DETECTION")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId ReservedEnableSlipDetection {
				get {
					if (RESERVED_ENABLE_SLIP_DETECTION_jfieldId == IntPtr.Zero)
						RESERVED_ENABLE_SLIP_DETECTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RESERVED_ENABLE_SLIP_DETECTION", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, RESERVED_ENABLE_SLIP_DETECTION_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// This field caches the ID for RESERVED_ENABLE_TOF_FOR_ROLL.
			/// </summary>
			static IntPtr RESERVED_ENABLE_TOF_FOR_ROLL_jfieldId;
			[Register ("RESERVED_ENABLE_TOF_FOR_ROLL")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId ReservedEnableTofForRoll {
				get {
					if (RESERVED_ENABLE_TOF_FOR_ROLL_jfieldId == IntPtr.Zero)
						RESERVED_ENABLE_TOF_FOR_ROLL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RESERVED_ENABLE_TOF_FOR_ROLL", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, RESERVED_ENABLE_TOF_FOR_ROLL_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// This field caches the ID for RESERVED_ENABLE_TRICK_CAPTURE.
			/// </summary>
			static IntPtr RESERVED_ENABLE_TRICK_CAPTURE_jfieldId;
			[Register ("RESERVED_ENABLE_TRICK_CAPTURE")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId ReservedEnableTrickCapture {
				get {
					if (RESERVED_ENABLE_TRICK_CAPTURE_jfieldId == IntPtr.Zero)
						RESERVED_ENABLE_TRICK_CAPTURE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RESERVED_ENABLE_TRICK_CAPTURE", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, RESERVED_ENABLE_TRICK_CAPTURE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// RESERVED_ENHANCED_RESULT_IMAGE is a prefix of the next constant's name, but JNI
			/// matches whole names, so each literal resolves only its own field.
			/// </summary>
			static IntPtr RESERVED_ENHANCED_RESULT_IMAGE_jfieldId;
			[Register ("RESERVED_ENHANCED_RESULT_IMAGE")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId ReservedEnhancedResultImage {
				get {
					if (RESERVED_ENHANCED_RESULT_IMAGE_jfieldId == IntPtr.Zero)
						RESERVED_ENHANCED_RESULT_IMAGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RESERVED_ENHANCED_RESULT_IMAGE", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, RESERVED_ENHANCED_RESULT_IMAGE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// This field caches the ID for RESERVED_ENHANCED_RESULT_IMAGE_LEVEL.
			/// </summary>
			static IntPtr RESERVED_ENHANCED_RESULT_IMAGE_LEVEL_jfieldId;
			[Register ("RESERVED_ENHANCED_RESULT_IMAGE_LEVEL")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId ReservedEnhancedResultImageLevel {
				get {
					if (RESERVED_ENHANCED_RESULT_IMAGE_LEVEL_jfieldId == IntPtr.Zero)
						RESERVED_ENHANCED_RESULT_IMAGE_LEVEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RESERVED_ENHANCED_RESULT_IMAGE_LEVEL", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, RESERVED_ENHANCED_RESULT_IMAGE_LEVEL_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// This field caches the ID for RESERVED_IMAGE_PROCESS_THRESHOLD.
			/// </summary>
			static IntPtr RESERVED_IMAGE_PROCESS_THRESHOLD_jfieldId;
			[Register ("RESERVED_IMAGE_PROCESS_THRESHOLD")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId ReservedImageProcessThreshold {
				get {
					if (RESERVED_IMAGE_PROCESS_THRESHOLD_jfieldId == IntPtr.Zero)
						RESERVED_IMAGE_PROCESS_THRESHOLD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RESERVED_IMAGE_PROCESS_THRESHOLD", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, RESERVED_IMAGE_PROCESS_THRESHOLD_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// This field caches the ID for RESERVED_SLIP_DETECTION_LEVEL.
			/// </summary>
			static IntPtr RESERVED_SLIP_DETECTION_LEVEL_jfieldId;
			[Register ("RESERVED_SLIP_DETECTION_LEVEL")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId ReservedSlipDetectionLevel {
				get {
					if (RESERVED_SLIP_DETECTION_LEVEL_jfieldId == IntPtr.Zero)
						RESERVED_SLIP_DETECTION_LEVEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RESERVED_SLIP_DETECTION_LEVEL", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, RESERVED_SLIP_DETECTION_LEVEL_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// RESERVED_SPOOF_LEVEL_THRESHOLD is different from SPOOF_LEVEL below, and each is read
			/// from its own static field.
			/// </summary>
			static IntPtr RESERVED_SPOOF_LEVEL_THRESHOLD_jfieldId;
			[Register ("RESERVED_SPOOF_LEVEL_THRESHOLD")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId ReservedSpoofLevelThreshold {
				get {
					if (RESERVED_SPOOF_LEVEL_THRESHOLD_jfieldId == IntPtr.Zero)
						RESERVED_SPOOF_LEVEL_THRESHOLD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RESERVED_SPOOF_LEVEL_THRESHOLD", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, RESERVED_SPOOF_LEVEL_THRESHOLD_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// This field caches the ID for RETRY_WRONG_COMMUNICATION.
			/// </summary>
			static IntPtr RETRY_WRONG_COMMUNICATION_jfieldId;
			[Register ("RETRY_WRONG_COMMUNICATION")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId RetryWrongCommunication {
				get {
					if (RETRY_WRONG_COMMUNICATION_jfieldId == IntPtr.Zero)
						RETRY_WRONG_COMMUNICATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RETRY_WRONG_COMMUNICATION", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, RETRY_WRONG_COMMUNICATION_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// This field caches the ID for REVISION.
			/// </summary>
			static IntPtr REVISION_jfieldId;
			[Register ("REVISION")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId Revision {
				get {
					if (REVISION_jfieldId == IntPtr.Zero)
						REVISION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "REVISION", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, REVISION_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// ROLLED_IMAGE_HEIGHT comes before ROLL_IMAGE_OVERRIDE because E sorts before the
			/// underscore in character order.
			/// </summary>
			static IntPtr ROLLED_IMAGE_HEIGHT_jfieldId;
			[Register ("ROLLED_IMAGE_HEIGHT")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId RolledImageHeight {
				get {
					if (ROLLED_IMAGE_HEIGHT_jfieldId == IntPtr.Zero)
						ROLLED_IMAGE_HEIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ROLLED_IMAGE_HEIGHT", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, ROLLED_IMAGE_HEIGHT_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// This field caches the ID for ROLLED_IMAGE_WIDTH.
			/// </summary>
			static IntPtr ROLLED_IMAGE_WIDTH_jfieldId;
			[Register ("ROLLED_IMAGE_WIDTH")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId RolledImageWidth {
				get {
					if (ROLLED_IMAGE_WIDTH_jfieldId == IntPtr.Zero)
						ROLLED_IMAGE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ROLLED_IMAGE_WIDTH", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, ROLLED_IMAGE_WIDTH_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// This field caches the ID for ROLL_IMAGE_OVERRIDE.
			/// </summary>
			static IntPtr ROLL_IMAGE_OVERRIDE_jfieldId;
			[Register ("ROLL_IMAGE_OVERRIDE")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId RollImageOverride {
				get {
					if (ROLL_IMAGE_OVERRIDE_jfieldId == IntPtr.Zero)
						ROLL_IMAGE_OVERRIDE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ROLL_IMAGE_OVERRIDE", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, ROLL_IMAGE_OVERRIDE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// ROLL_LEVEL, ROLL_METHOD, ROLL_MIN_WIDTH and ROLL_MODE are four separate constants,
			/// each resolved on its own first read.
			/// </summary>
			static IntPtr ROLL_LEVEL_jfieldId;
			[Register ("ROLL_LEVEL")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId RollLevel {
				get {
					if (ROLL_LEVEL_jfieldId == IntPtr.Zero)
						ROLL_LEVEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ROLL_LEVEL", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, ROLL_LEVEL_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// This field caches the ID for ROLL_METHOD.
			/// </summary>
			static IntPtr ROLL_METHOD_jfieldId;
			[Register ("ROLL_METHOD")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId RollMethod {
				get {
					if (ROLL_METHOD_jfieldId == IntPtr.Zero)
						ROLL_METHOD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ROLL_METHOD", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, ROLL_METHOD_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// This field caches the ID for ROLL_MIN_WIDTH.
			/// </summary>
			static IntPtr ROLL_MIN_WIDTH_jfieldId;
			[Register ("ROLL_MIN_WIDTH")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId RollMinWidth {
				get {
					if (ROLL_MIN_WIDTH_jfieldId == IntPtr.Zero)
						ROLL_MIN_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ROLL_MIN_WIDTH", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, ROLL_MIN_WIDTH_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// This field caches the ID for ROLL_MODE.
			/// </summary>
			static IntPtr ROLL_MODE_jfieldId;
			[Register ("ROLL_MODE")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId RollMode {
				get {
					if (ROLL_MODE_jfieldId == IntPtr.Zero)
						ROLL_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ROLL_MODE", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, ROLL_MODE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// This field caches the ID for SERIAL_NUMBER.
			/// </summary>
			static IntPtr SERIAL_NUMBER_jfieldId;
			[Register ("SERIAL_NUMBER")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId SerialNumber {
				get {
					if (SERIAL_NUMBER_jfieldId == IntPtr.Zero)
						SERIAL_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SERIAL_NUMBER", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, SERIAL_NUMBER_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// This field caches the ID for SERVICE_DATE.
			/// </summary>
			static IntPtr SERVICE_DATE_jfieldId;
			[Register ("SERVICE_DATE")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId ServiceDate {
				get {
					if (SERVICE_DATE_jfieldId == IntPtr.Zero)
						SERVICE_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SERVICE_DATE", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, SERVICE_DATE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// This field caches the ID for SPOOF_LEVEL.
			/// </summary>
			static IntPtr SPOOF_LEVEL_jfieldId;
			[Register ("SPOOF_LEVEL")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId SpoofLevel {
				get {
					if (SPOOF_LEVEL_jfieldId == IntPtr.Zero)
						SPOOF_LEVEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SPOOF_LEVEL", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, SPOOF_LEVEL_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// This field caches the ID for START_POSITION_OF_ROLLING_AREA.
			/// </summary>
			static IntPtr START_POSITION_OF_ROLLING_AREA_jfieldId;
			[Register ("START_POSITION_OF_ROLLING_AREA")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId StartPositionOfRollingArea {
				get {
					if (START_POSITION_OF_ROLLING_AREA_jfieldId == IntPtr.Zero)
						START_POSITION_OF_ROLLING_AREA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "START_POSITION_OF_ROLLING_AREA", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, START_POSITION_OF_ROLLING_AREA_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// This field caches the ID for START_ROLL_WITHOUT_LOCK.
			/// </summary>
			static IntPtr START_ROLL_WITHOUT_LOCK_jfieldId;
			[Register ("START_ROLL_WITHOUT_LOCK")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId StartRollWithoutLock {
				get {
					if (START_ROLL_WITHOUT_LOCK_jfieldId == IntPtr.Zero)
						START_ROLL_WITHOUT_LOCK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "START_ROLL_WITHOUT_LOCK", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, START_ROLL_WITHOUT_LOCK_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// SUPER_DRY_MODE and MIN_CAPTURE_TIME_IN_SUPER_DRY_MODE are distinct constants, and
			/// reading one does not resolve the other.
			/// </summary>
			static IntPtr SUPER_DRY_MODE_jfieldId;
			[Register ("SUPER_DRY_MODE")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId SuperDryMode {
				get {
					if (SUPER_DRY_MODE_jfieldId == IntPtr.Zero)
						SUPER_DRY_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SUPER_DRY_MODE", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, SUPER_DRY_MODE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// This field caches the ID for VENDOR_ID, which is separate from IBIA_VENDOR_ID.
			/// </summary>
			static IntPtr VENDOR_ID_jfieldId;
			[Register ("VENDOR_ID")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId VendorId {
				get {
					if (VENDOR_ID_jfieldId == IntPtr.Zero)
						VENDOR_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VENDOR_ID", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, VENDOR_ID_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// This field caches the ID for VIEW_ENCRYPTION_IMAGE_MODE.
			/// </summary>
			static IntPtr VIEW_ENCRYPTION_IMAGE_MODE_jfieldId;
			[Register ("VIEW_ENCRYPTION_IMAGE_MODE")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId ViewEncryptionImageMode {
				get {
					if (VIEW_ENCRYPTION_IMAGE_MODE_jfieldId == IntPtr.Zero)
						VIEW_ENCRYPTION_IMAGE_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VIEW_ENCRYPTION_IMAGE_MODE", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, VIEW_ENCRYPTION_IMAGE_MODE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// This field caches the ID for WARNING_MESSAGE_INVALID_AREA.
			/// </summary>
			static IntPtr WARNING_MESSAGE_INVALID_AREA_jfieldId;
			[Register ("WARNING_MESSAGE_INVALID_AREA")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId WarningMessageInvalidArea {
				get {
					if (WARNING_MESSAGE_INVALID_AREA_jfieldId == IntPtr.Zero)
						WARNING_MESSAGE_INVALID_AREA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WARNING_MESSAGE_INVALID_AREA", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, WARNING_MESSAGE_INVALID_AREA_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// WET_FINGER_DETECT_LEVEL and WET_FINGER_DETECT_LEVEL_THRESHOLD share a prefix but are
			/// matched by their whole names.
			/// </summary>
			static IntPtr WET_FINGER_DETECT_LEVEL_jfieldId;
			[Register ("WET_FINGER_DETECT_LEVEL")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId WetFingerDetectLevel {
				get {
					if (WET_FINGER_DETECT_LEVEL_jfieldId == IntPtr.Zero)
						WET_FINGER_DETECT_LEVEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WET_FINGER_DETECT_LEVEL", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, WET_FINGER_DETECT_LEVEL_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// This is the last constant accessor. A new constant added after it needs the same
			/// three parts: an ID field, a Register name, and a getter whose literal matches the
			/// Java field.
			/// </summary>
			static IntPtr WET_FINGER_DETECT_LEVEL_THRESHOLD_jfieldId;
			[Register ("WET_FINGER_DETECT_LEVEL_THRESHOLD")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId WetFingerDetectLevelThreshold {
				get {
					if (WET_FINGER_DETECT_LEVEL_THRESHOLD_jfieldId == IntPtr.Zero)
						WET_FINGER_DETECT_LEVEL_THRESHOLD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WET_FINGER_DETECT_LEVEL_THRESHOLD", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, WET_FINGER_DETECT_LEVEL_THRESHOLD_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Caches the method ID for the static Java fromCode. The descriptor (I) followed by
			/// the enum type means it takes one Java int and returns a constant of this enum.
			/// </summary>
			static IntPtr id_fromCode_I;
			/// <summary>
			/// Maps an integer code to a constant by calling Java fromCode. Which codes are
			/// accepted is decided on the Java side, and a null reference returned from Java comes
			/// back here as null.
			/// </summary>
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId FromCode (int code)
			{
				// The method ID is resolved lazily, like the field IDs. GetStaticMethodID needs
				// the exact Java method name and descriptor.
				if (id_fromCode_I == IntPtr.Zero)
					id_fromCode_I = JNIEnv.GetStaticMethodID (class_ref, "fromCode", "(I)Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
				try {
					// The int is wrapped in a JValue as the call's single argument. The returned
					// local reference is handed to the wrapper, as in the property getters.
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromCode_I, new JValue (code)), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static IntPtr id_toCode;
			/// <summary>
			/// Returns the integer code that the Java constant reports. The call goes through this
			/// wrapper's Handle, so the wrapper must still hold a live Java reference.
			/// </summary>
			public int ToCode ()
			{
				if (id_toCode == IntPtr.Zero)
					id_toCode = JNIEnv.GetMethodID (class_ref, "toCode", "()I");
				try {
					// CallIntMethod dispatches on the Java object. A Java int and a C# int are
					// both 32-bit signed, so the result needs no conversion.
					return JNIEnv.CallIntMethod (Handle, id_toCode);
				} finally {
				}
			}

			/// <summary>
			/// Caches the method ID for the static Java valueOf that takes a String and returns
			/// this enum type.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			/// <summary>
			/// Looks a constant up by its Java name, and new hides the inherited member so this
			/// typed version is called. The name must use the Java spelling: "ROLL_MODE" returns
			/// the RollMode constant, while "RollMode" matches no constant and Java valueOf rejects
			/// it with IllegalArgumentException.
			/// </summary>
			public static new global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId ValueOf (string name)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
				// NewString creates a Java string local reference from the C# string. It is
				// created before the try block, so the finally only runs once the reference
				// exists.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					// The string reference is passed as the single JValue argument, and the result
					// is wrapped with TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_name)), JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deletes the temporary string reference even when the call throws, so
					// repeated lookups do not build up local references in the current JNI frame.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <summary>
			/// Caches the method ID for the static Java values, whose descriptor returns an array
			/// of this enum type.
			/// </summary>
			static IntPtr id_values;
			/// <summary>
			/// Returns every constant of the Java enum in Java declaration order, which Java values
			/// guarantees. Each call builds a new array, so changing the returned array does not
			/// affect later calls.
			/// </summary>
			public static new global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
				try {
					// GetArray converts the returned Java array into a managed array whose
					// elements are wrappers of the type given by typeof. The cast is needed
					// because GetArray returns a plain Array.
					return (global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId));
				} finally {
				}
			}

		}
	}
}
