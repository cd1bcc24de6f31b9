using System;
using Android.Runtime;

namespace Com.Quarobex.Ibscanultimate
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScanDevice']"
	[global::Android.Runtime.Register ("com/quarobex/ibscanultimate/IBScanDevice", DoNotGenerateAcw=true)]
	public partial class IBScanDevice : global::Java.Lang.Object {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScanDevice.PropertyId']"
		[global::Android.Runtime.Register ("com/quarobex/ibscanultimate/IBScanDevice$PropertyId", DoNotGenerateAcw=true)]
		public sealed partial class PropertyId : global::Java.Lang.Enum {
			/// <summary>
			/// Each property maps one Java enum constant. The Register name and the string given to
			/// GetStaticFieldID must spell the Java constant exactly. The signature must name the
			/// nested class with '$'. If either drifts, the lookup fails at first access, not at
			/// build time.
			/// </summary>
			[global::Android.Runtime.Register ("RESERVED_2")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId Reserved2 {
				get {
					// A zero ID means the field has not been looked up yet. The ID is then kept in
					// a static because JNI field IDs stay valid while the class is loaded. If two
					// threads race here, both store the same ID.
					if (RESERVED_2_jfieldId == IntPtr.Zero)
						RESERVED_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RESERVED_2", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					// GetStaticObjectField returns a local reference. TransferLocalRef hands it to
					// GetObject, which releases it, so no DeleteLocalRef follows. Java enum
					// constants are single instances, so every read wraps the same Java object.
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, RESERVED_2_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("RESERVED_CAPTURE_BRIGHTNESS_THRESHOLD_FOR_FLAT")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId ReservedCaptureBrightnessThresholdForFlat {
				get {
					// Same lazy lookup and caching rule as Reserved2. The constant name appears
					// twice and both must match.
					if (RESERVED_CAPTURE_BRIGHTNESS_THRESHOLD_FOR_FLAT_jfieldId == IntPtr.Zero)
						RESERVED_CAPTURE_BRIGHTNESS_THRESHOLD_FOR_FLAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RESERVED_CAPTURE_BRIGHTNESS_THRESHOLD_FOR_FLAT", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, RESERVED_CAPTURE_BRIGHTNESS_THRESHOLD_FOR_FLAT_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("RESERVED_CAPTURE_BRIGHTNESS_THRESHOLD_FOR_ROLL")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId ReservedCaptureBrightnessThresholdForRoll {
				get {
					// Same lazy lookup as the other constants. The roll and flat variants share a
					// pattern, so check the copied name when adding one.
					if (RESERVED_CAPTURE_BRIGHTNESS_THRESHOLD_FOR_ROLL_jfieldId == IntPtr.Zero)
						RESERVED_CAPTURE_BRIGHTNESS_THRESHOLD_FOR_ROLL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RESERVED_CAPTURE_BRIGHTNESS_THRESHOLD_FOR_ROLL", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, RESERVED_CAPTURE_BRIGHTNESS_THRESHOLD_FOR_ROLL_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("RESERVED_ENABLE_SLIP_DETECTION")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId ReservedEnableSlipDetection {
				get {
					if (RESERVED_ENABLE_SLIP_DETECTION_jfieldId == IntPtr.Zero)
						RESERVED_ENABLE_SLIP_DETECTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RESERVED_ENABLE_SLIP_DETECTION", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, RESERVED_ENABLE_SLIP_DETECTION_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("RESERVED_ENABLE_TOF_FOR_ROLL")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId ReservedEnableTofForRoll {
				get {
					if (RESERVED_ENABLE_TOF_FOR_ROLL_jfieldId == IntPtr.Zero)
						RESERVED_ENABLE_TOF_FOR_ROLL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RESERVED_ENABLE_TOF_FOR_ROLL", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, RESERVED_ENABLE_TOF_FOR_ROLL_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("RESERVED_ENABLE_TRICK_CAPTURE")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId ReservedEnableTrickCapture {
				get {
					if (RESERVED_ENABLE_TRICK_CAPTURE_jfieldId == IntPtr.Zero)
						RESERVED_ENABLE_TRICK_CAPTURE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RESERVED_ENABLE_TRICK_CAPTURE", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, RESERVED_ENABLE_TRICK_CAPTURE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("RESERVED_ENHANCED_RESULT_IMAGE")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId ReservedEnhancedResultImage {
				get {
					if (RESERVED_ENHANCED_RESULT_IMAGE_jfieldId == IntPtr.Zero)
						RESERVED_ENHANCED_RESULT_IMAGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RESERVED_ENHANCED_RESULT_IMAGE", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, RESERVED_ENHANCED_RESULT_IMAGE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("RESERVED_ENHANCED_RESULT_IMAGE_LEVEL")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId ReservedEnhancedResultImageLevel {
				get {
					if (RESERVED_ENHANCED_RESULT_IMAGE_LEVEL_jfieldId == IntPtr.Zero)
						RESERVED_ENHANCED_RESULT_IMAGE_LEVEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RESERVED_ENHANCED_RESULT_IMAGE_LEVEL", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, RESERVED_ENHANCED_RESULT_IMAGE_LEVEL_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("RESERVED_IMAGE_PROCESS_THRESHOLD")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId ReservedImageProcessThreshold {
				get {
					if (RESERVED_IMAGE_PROCESS_THRESHOLD_jfieldId == IntPtr.Zero)
						RESERVED_IMAGE_PROCESS_THRESHOLD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RESERVED_IMAGE_PROCESS_THRESHOLD", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, RESERVED_IMAGE_PROCESS_THRESHOLD_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("RESERVED_SLIP_DETECTION_LEVEL")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId ReservedSlipDetectionLevel {
				get {
					if (RESERVED_SLIP_DETECTION_LEVEL_jfieldId == IntPtr.Zero)
						RESERVED_SLIP_DETECTION_LEVEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RESERVED_SLIP_DETECTION_LEVEL", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, RESERVED_SLIP_DETECTION_LEVEL_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("RESERVED_SPOOF_LEVEL_THRESHOLD")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId ReservedSpoofLevelThreshold {
				get {
					if (RESERVED_SPOOF_LEVEL_THRESHOLD_jfieldId == IntPtr.Zero)
						RESERVED_SPOOF_LEVEL_THRESHOLD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RESERVED_SPOOF_LEVEL_THRESHOLD", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, RESERVED_SPOOF_LEVEL_THRESHOLD_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("RETRY_WRONG_COMMUNICATION")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId RetryWrongCommunication {
				get {
					if (RETRY_WRONG_COMMUNICATION_jfieldId == IntPtr.Zero)
						RETRY_WRONG_COMMUNICATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RETRY_WRONG_COMMUNICATION", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, RETRY_WRONG_COMMUNICATION_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Revision is still resolved like every other constant. The Java class must define
			/// REVISION, or this getter fails on first use.
			/// </summary>
			[global::Android.Runtime.Register ("REVISION")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId Revision {
				get {
					if (REVISION_jfieldId == IntPtr.Zero)
						REVISION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "REVISION", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, REVISION_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The height and width constants are separate Java fields. Each caches its own ID, so
			/// one failing lookup does not affect the other.
			/// </summary>
			[global::Android.Runtime.Register ("ROLLED_IMAGE_HEIGHT")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId RolledImageHeight {
				get {
					if (ROLLED_IMAGE_HEIGHT_jfieldId == IntPtr.Zero)
						ROLLED_IMAGE_HEIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ROLLED_IMAGE_HEIGHT", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, ROLLED_IMAGE_HEIGHT_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("ROLLED_IMAGE_WIDTH")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId RolledImageWidth {
				get {
					if (ROLLED_IMAGE_WIDTH_jfieldId == IntPtr.Zero)
						ROLLED_IMAGE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ROLLED_IMAGE_WIDTH", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, ROLLED_IMAGE_WIDTH_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("ROLL_IMAGE_OVERRIDE")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId RollImageOverride {
				get {
					if (ROLL_IMAGE_OVERRIDE_jfieldId == IntPtr.Zero)
						ROLL_IMAGE_OVERRIDE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ROLL_IMAGE_OVERRIDE", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, ROLL_IMAGE_OVERRIDE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("ROLL_LEVEL")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId RollLevel {
				get {
					if (ROLL_LEVEL_jfieldId == IntPtr.Zero)
						ROLL_LEVEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ROLL_LEVEL", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, ROLL_LEVEL_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("ROLL_METHOD")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId RollMethod {
				get {
					if (ROLL_METHOD_jfieldId == IntPtr.Zero)
						ROLL_METHOD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ROLL_METHOD", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, ROLL_METHOD_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("ROLL_MIN_WIDTH")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId RollMinWidth {
				get {
					if (ROLL_MIN_WIDTH_jfieldId == IntPtr.Zero)
						ROLL_MIN_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ROLL_MIN_WIDTH", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, ROLL_MIN_WIDTH_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("ROLL_MODE")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId RollMode {
				get {
					if (ROLL_MODE_jfieldId == IntPtr.Zero)
						ROLL_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ROLL_MODE", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, ROLL_MODE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("SERIAL_NUMBER")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId SerialNumber {
				get {
					if (SERIAL_NUMBER_jfieldId == IntPtr.Zero)
						SERIAL_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SERIAL_NUMBER", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, SERIAL_NUMBER_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("SERVICE_DATE")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId ServiceDate {
				get {
					if (SERVICE_DATE_jfieldId == IntPtr.Zero)
						SERVICE_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SERVICE_DATE", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, SERVICE_DATE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("SPOOF_LEVEL")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId SpoofLevel {
				get {
					if (SPOOF_LEVEL_jfieldId == IntPtr.Zero)
						SPOOF_LEVEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SPOOF_LEVEL", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, SPOOF_LEVEL_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The name contains OF, and the Java field string must keep it. The managed property
			/// name has no bearing on the lookup.
			/// </summary>
			[global::Android.Runtime.Register ("START_POSITION_OF_ROLLING_AREA")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId StartPositionOfRollingArea {
				get {
					if (START_POSITION_OF_ROLLING_AREA_jfieldId == IntPtr.Zero)
						START_POSITION_OF_ROLLING_AREA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "START_POSITION_OF_ROLLING_AREA", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, START_POSITION_OF_ROLLING_AREA_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("START_ROLL_WITHOUT_LOCK")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId StartRollWithoutLock {
				get {
					if (START_ROLL_WITHOUT_LOCK_jfieldId == IntPtr.Zero)
						START_ROLL_WITHOUT_LOCK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "START_ROLL_WITHOUT_LOCK", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, START_ROLL_WITHOUT_LOCK_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("SUPER_DRY_MODE")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId SuperDryMode {
				get {
					if (SUPER_DRY_MODE_jfieldId == IntPtr.Zero)
						SUPER_DRY_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SUPER_DRY_MODE", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, SUPER_DRY_MODE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("VENDOR_ID")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId VendorId {
				get {
					if (VENDOR_ID_jfieldId == IntPtr.Zero)
						VENDOR_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VENDOR_ID", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, VENDOR_ID_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("VIEW_ENCRYPTION_IMAGE_MODE")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId ViewEncryptionImageMode {
				get {
					if (VIEW_ENCRYPTION_IMAGE_MODE_jfieldId == IntPtr.Zero)
						VIEW_ENCRYPTION_IMAGE_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VIEW_ENCRYPTION_IMAGE_MODE", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, VIEW_ENCRYPTION_IMAGE_MODE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("WARNING_MESSAGE_INVALID_AREA")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId WarningMessageInvalidArea {
				get {
					if (WARNING_MESSAGE_INVALID_AREA_jfieldId == IntPtr.Zero)
						WARNING_MESSAGE_INVALID_AREA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WARNING_MESSAGE_INVALID_AREA", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, WARNING_MESSAGE_INVALID_AREA_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("WET_FINGER_DETECT_LEVEL")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId WetFingerDetectLevel {
				get {
					if (WET_FINGER_DETECT_LEVEL_jfieldId == IntPtr.Zero)
						WET_FINGER_DETECT_LEVEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WET_FINGER_DETECT_LEVEL", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, WET_FINGER_DETECT_LEVEL_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("WET_FINGER_DETECT_LEVEL_THRESHOLD")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId WetFingerDetectLevelThreshold {
				get {
					if (WET_FINGER_DETECT_LEVEL_THRESHOLD_jfieldId == IntPtr.Zero)
						WET_FINGER_DETECT_LEVEL_THRESHOLD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WET_FINGER_DETECT_LEVEL_THRESHOLD", "Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.GetStaticObjectField (class_ref, WET_FINGER_DETECT_LEVEL_THRESHOLD_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}


			/// <summary>
			/// Every JNI call in this class goes through class_ref. FindClass stores the class
			/// handle in java_class_handle on first use and returns it on later calls. The
			/// slash-separated name with '$' is the JNI form of the nested class.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/quarobex/ibscanultimate/IBScanDevice$PropertyId", ref java_class_handle);
				}
			}

			/// <summary>
			/// The runtime compares ThresholdClass and ThresholdType with the actual managed type.
			/// This tells it whether an instance is this binding type itself or a managed subclass.
			/// Both must name PropertyId and its Java class, or that comparison goes wrong.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof  (PropertyId); }
			}
			/// <summary>
			/// The runtime uses this constructor to wrap a Java reference that already exists.
			/// transfer says whether this wrapper now owns the handle and must release it.
			/// </summary>
			internal PropertyId (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScanDevice.PropertyId']/method[@name='fromCode' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("fromCode", "(I)Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;", "")]
			protected static unsafe global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId FromCode (int p0)
			{
				// Method IDs are cached the same way as field IDs. Zero means not yet resolved.
				if (id_fromCode_I == IntPtr.Zero)
					id_fromCode_I = JNIEnv.GetStaticMethodID (class_ref, "fromCode", "(I)Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
				// One JValue holds the single int argument. The stackalloc buffer lives only for
				// this call, and the JNI call reads it synchronously.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The returned local reference is handed over with TransferLocalRef. A code with
				// no matching constant yields whatever the Java fromCode returns. If it returns
				// null, GetObject gives back null.
				return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.CallStaticObjectMethod(class_ref, id_fromCode_I, __args), JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScanDevice.PropertyId']/method[@name='toCode' and count(parameter)=0]"
			[global::Android.Runtime.Register ("toCode", "()I", "")]
			protected int ToCode ()
			{
				// toCode is an instance method, so it uses GetMethodID rather than
				// GetStaticMethodID. The call below needs a live Handle.
				if (id_toCode == IntPtr.Zero)
					id_toCode = JNIEnv.GetMethodID (class_ref, "toCode", "()I");
				// The int comes straight from Java. No range check is made on the managed side.
				return JNIEnv.CallIntMethod (Handle, id_toCode);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScanDevice.PropertyId']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;", "")]
			public static unsafe global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId ValueOf (string p0)
			{
				// valueOf follows the standard Java enum rule. The name must equal a constant name
				// exactly, case included, or Java throws IllegalArgumentException.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
				// NewString creates a Java string as a local reference. This method owns that
				// reference until the finally block.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// The buffer is allocated inside the try so the string reference is already
					// covered by the finally.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (JNIEnv.CallStaticObjectMethod(class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					// The local string reference is deleted even when the Java call throws.
					// Without this, repeated calls would pile up local references on a thread that
					// never returns to Java.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScanDevice.PropertyId']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;", "")]
			public static unsafe global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId[] Values ()
			{
				// Standard Java values() builds a new array on each call. Cache the result if it
				// is read often.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;");
				// GetArray copies the Java array into a managed PropertyId array and releases the
				// local array reference. Changing the returned array does not change the Java
				// enum.
				return (global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId[]) JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod(class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId));
			}

		}


		// Metadata.xml XPath class reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScanDevice.RollingData']"
		[global::Android.Runtime.Register ("com/quarobex/ibscanultimate/IBScanDevice$RollingData", DoNotGenerateAcw=true)]
		public partial class RollingData : global::Java.Lang.Object {

			/// <summary>
			/// Field and method IDs for RollingData are resolved lazily and kept for the life of
			/// the class. Zero means not yet resolved.
			/// </summary>
			static IntPtr rollingLineX_jfieldId;
			static IntPtr rollingState_jfieldId;
			/// <summary>
			/// Holds the Java class handle. FindClass fills it on first use, the same way as in
			/// PropertyId.
			/// </summary>
			internal static IntPtr java_class_handle;
			static IntPtr id_ctor_II;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScanDevice.RollingData']/field[@name='rollingLineX']"
			[Register ("rollingLineX")]
			public int RollingLineX {
				// Every read goes to the Java object through Handle. Nothing is cached on the
				// managed side, so two reads during a capture can differ if the Java side updates
				// the field in between.
				get {
					// The getter and setter share one cached ID. Whichever runs first resolves it.
					if (rollingLineX_jfieldId == IntPtr.Zero)
						rollingLineX_jfieldId = JNIEnv.GetFieldID (class_ref, "rollingLineX", "I");
					return JNIEnv.GetIntField (Handle, rollingLineX_jfieldId);
				}
				// Writes go directly into the Java field. The value is not range-checked and no
				// Java setter runs, so any logic Java attaches to changing the line position is
				// bypassed.
				set {
					if (rollingLineX_jfieldId == IntPtr.Zero)
						rollingLineX_jfieldId = JNIEnv.GetFieldID (class_ref, "rollingLineX", "I");
					// The "I" signature used above must match the int value written here. A
					// mismatch between the Java field type and this setter would corrupt the field
					// rather than raise an error.
					JNIEnv.SetField (Handle, rollingLineX_jfieldId, value);
				}
			}

		}
	}
}
