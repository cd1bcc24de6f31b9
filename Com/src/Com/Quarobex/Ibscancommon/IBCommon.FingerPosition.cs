/*
 * Exposes the Java enum IBCommon$FingerPosition to C# over JNI, with one static property per Java
 * constant plus FromCode, ToCode, ValueOf and Values forwarding to the Java methods of the same
 * names. The constants fall into single fingers, combinations of fingers, plain multi-finger
 * groups, palm regions, and "other" and interdigital areas for each hand. Every member reaches the
 * Java class through this enum's own class_ref and lazily caches its JNI field or method ID in a
 * static IntPtr, so there is no set-up call and no required call order. Each property read crosses
 * into Java and returns a freshly wrapped reference.
 */
using System;
using Android.Runtime;

namespace Com.Quarobex.Ibscancommon
{
	public partial class IBCommon {

		[global::Android.Runtime.Register ("com/quarobex/ibscancommon/IBCommon$FingerPosition", DoNotGenerateAcw=true)]
		public sealed partial class FingerPosition : global::Java.Lang.Enum {

			/// <summary>
			/// Field ID for UNKNOWN. Zero means it has not been looked up yet, and the first read
			/// of Unknown fills it in.
			/// </summary>
			static IntPtr UNKNOWN_jfieldId;

			/// <summary>
			/// The Register string names the Java constant, which FingerPosition shares by name
			/// with ImpressionType's UNKNOWN. Each is looked up on its own class, so the two are
			/// different values.
			/// </summary>
			[Register ("UNKNOWN")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition Unknown {
				get {
					// The lookup runs only while the cache is zero; a thrown lookup leaves it zero
					// so the next read retries.
					if (UNKNOWN_jfieldId == IntPtr.Zero)
						UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN", "Lcom/quarobex/ibscancommon/IBCommon$FingerPosition;");
					// class_ref is the target because UNKNOWN is a static field; no FingerPosition
					// instance is needed.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_jfieldId);
					// The wrapper takes over the local reference returned by Java and releases it,
					// so nothing here deletes __ret.
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for UNKNOWN_PALM, kept separate from UNKNOWN's cache.
			/// </summary>
			static IntPtr UNKNOWN_PALM_jfieldId;

			/// <summary>
			/// UNKNOWN_PALM is a distinct Java constant from UNKNOWN; code that tests for the
			/// unknown case may need to check both.
			/// </summary>
			[Register ("UNKNOWN_PALM")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition UnknownPalm {
				get {
					if (UNKNOWN_PALM_jfieldId == IntPtr.Zero)
						UNKNOWN_PALM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN_PALM", "Lcom/quarobex/ibscancommon/IBCommon$FingerPosition;");
					// Each read returns a new wrapper around the same Java constant; only the
					// field ID is reused between reads.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_PALM_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Starts the right-hand single-digit constants, beginning with RIGHT_THUMB.
			/// </summary>
			static IntPtr RIGHT_THUMB_jfieldId;

			/// <summary>
			/// The managed name RightThumb is the PascalCase form of RIGHT_THUMB; the Register
			/// string and the lookup string must both keep the Java spelling.
			/// </summary>
			[Register ("RIGHT_THUMB")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition RightThumb {
				get {
					// The field descriptor names IBCommon$FingerPosition, so the static field must
					// have exactly this enum type for the lookup to succeed.
					if (RIGHT_THUMB_jfieldId == IntPtr.Zero)
						RIGHT_THUMB_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RIGHT_THUMB", "Lcom/quarobex/ibscancommon/IBCommon$FingerPosition;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RIGHT_THUMB_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for RIGHT_INDEX_FINGER; single fingers other than thumbs carry the _FINGER
			/// suffix in their Java names.
			/// </summary>
			static IntPtr RIGHT_INDEX_FINGER_jfieldId;

			/// <summary>
			/// Maps RIGHT_INDEX_FINGER to RightIndexFinger.
			/// </summary>
			[Register ("RIGHT_INDEX_FINGER")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition RightIndexFinger {
				get {
					if (RIGHT_INDEX_FINGER_jfieldId == IntPtr.Zero)
						RIGHT_INDEX_FINGER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RIGHT_INDEX_FINGER", "Lcom/quarobex/ibscancommon/IBCommon$FingerPosition;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RIGHT_INDEX_FINGER_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for RIGHT_MIDDLE_FINGER.
			/// </summary>
			static IntPtr RIGHT_MIDDLE_FINGER_jfieldId;

			[Register ("RIGHT_MIDDLE_FINGER")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition RightMiddleFinger {
				get {
					if (RIGHT_MIDDLE_FINGER_jfieldId == IntPtr.Zero)
						RIGHT_MIDDLE_FINGER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RIGHT_MIDDLE_FINGER", "Lcom/quarobex/ibscancommon/IBCommon$FingerPosition;");
					// A failing field read raises an exception before any wrapper is made, so no
					// half-built value is returned.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RIGHT_MIDDLE_FINGER_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for RIGHT_RING_FINGER.
			/// </summary>
			static IntPtr RIGHT_RING_FINGER_jfieldId;

			[Register ("RIGHT_RING_FINGER")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition RightRingFinger {
				get {
					if (RIGHT_RING_FINGER_jfieldId == IntPtr.Zero)
						RIGHT_RING_FINGER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RIGHT_RING_FINGER", "Lcom/quarobex/ibscancommon/IBCommon$FingerPosition;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RIGHT_RING_FINGER_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for RIGHT_LITTLE_FINGER, the last right-hand single digit.
			/// </summary>
			static IntPtr RIGHT_LITTLE_FINGER_jfieldId;

			[Register ("RIGHT_LITTLE_FINGER")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition RightLittleFinger {
				get {
					if (RIGHT_LITTLE_FINGER_jfieldId == IntPtr.Zero)
						RIGHT_LITTLE_FINGER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RIGHT_LITTLE_FINGER", "Lcom/quarobex/ibscancommon/IBCommon$FingerPosition;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RIGHT_LITTLE_FINGER_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Starts the left-hand single-digit constants, which follow the same naming as the
			/// right-hand ones with LEFT_ in place of RIGHT_.
			/// </summary>
			static IntPtr LEFT_THUMB_jfieldId;

			/// <summary>
			/// Maps LEFT_THUMB to LeftThumb.
			/// </summary>
			[Register ("LEFT_THUMB")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition LeftThumb {
				get {
					if (LEFT_THUMB_jfieldId == IntPtr.Zero)
						LEFT_THUMB_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LEFT_THUMB", "Lcom/quarobex/ibscancommon/IBCommon$FingerPosition;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LEFT_THUMB_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for LEFT_INDEX_FINGER.
			/// </summary>
			static IntPtr LEFT_INDEX_FINGER_jfieldId;

			[Register ("LEFT_INDEX_FINGER")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition LeftIndexFinger {
				get {
					if (LEFT_INDEX_FINGER_jfieldId == IntPtr.Zero)
						LEFT_INDEX_FINGER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LEFT_INDEX_FINGER", "Lcom/quarobex/ibscancommon/IBCommon$FingerPosition;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LEFT_INDEX_FINGER_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for LEFT_MIDDLE_FINGER.
			/// </summary>
			static IntPtr LEFT_MIDDLE_FINGER_jfieldId;

			[Register ("LEFT_MIDDLE_FINGER")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition LeftMiddleFinger {
				get {
					if (LEFT_MIDDLE_FINGER_jfieldId == IntPtr.Zero)
						LEFT_MIDDLE_FINGER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LEFT_MIDDLE_FINGER", "Lcom/quarobex/ibscancommon/IBCommon$FingerPosition;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LEFT_MIDDLE_FINGER_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for LEFT_RING_FINGER.
			/// </summary>
			static IntPtr LEFT_RING_FINGER_jfieldId;

			[Register ("LEFT_RING_FINGER")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition LeftRingFinger {
				get {
					if (LEFT_RING_FINGER_jfieldId == IntPtr.Zero)
						LEFT_RING_FINGER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LEFT_RING_FINGER", "Lcom/quarobex/ibscancommon/IBCommon$FingerPosition;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LEFT_RING_FINGER_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for LEFT_LITTLE_FINGER, the last single-digit constant.
			/// </summary>
			static IntPtr LEFT_LITTLE_FINGER_jfieldId;

			[Register ("LEFT_LITTLE_FINGER")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition LeftLittleFinger {
				get {
					if (LEFT_LITTLE_FINGER_jfieldId == IntPtr.Zero)
						LEFT_LITTLE_FINGER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LEFT_LITTLE_FINGER", "Lcom/quarobex/ibscancommon/IBCommon$FingerPosition;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LEFT_LITTLE_FINGER_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for RIGHT_INDEX_AND_LEFT_INDEX. It is the only combination constant here
			/// whose name covers both hands; the others stay within one hand.
			/// </summary>
			static IntPtr RIGHT_INDEX_AND_LEFT_INDEX_jfieldId;

			/// <summary>
			/// Each _AND_ in the Java name becomes "And" in the property name, so
			/// RIGHT_INDEX_AND_LEFT_INDEX becomes RightIndexAndLeftIndex.
			/// </summary>
			[Register ("RIGHT_INDEX_AND_LEFT_INDEX")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition RightIndexAndLeftIndex {
				get {
					if (RIGHT_INDEX_AND_LEFT_INDEX_jfieldId == IntPtr.Zero)
						RIGHT_INDEX_AND_LEFT_INDEX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RIGHT_INDEX_AND_LEFT_INDEX", "Lcom/quarobex/ibscancommon/IBCommon$FingerPosition;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RIGHT_INDEX_AND_LEFT_INDEX_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for RIGHT_INDEX_AND_MIDDLE. Combination names omit the _FINGER suffix used
			/// by the single-digit constants.
			/// </summary>
			static IntPtr RIGHT_INDEX_AND_MIDDLE_jfieldId;

			/// <summary>
			/// Maps RIGHT_INDEX_AND_MIDDLE to RightIndexAndMiddle.
			/// </summary>
			[Register ("RIGHT_INDEX_AND_MIDDLE")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition RightIndexAndMiddle {
				get {
					if (RIGHT_INDEX_AND_MIDDLE_jfieldId == IntPtr.Zero)
						RIGHT_INDEX_AND_MIDDLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RIGHT_INDEX_AND_MIDDLE", "Lcom/quarobex/ibscancommon/IBCommon$FingerPosition;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RIGHT_INDEX_AND_MIDDLE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for RIGHT_INDEX_AND_MIDDLE_AND_RING, a three-digit combination.
			/// </summary>
			static IntPtr RIGHT_INDEX_AND_MIDDLE_AND_RING_jfieldId;

			[Register ("RIGHT_INDEX_AND_MIDDLE_AND_RING")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition RightIndexAndMiddleAndRing {
				get {
					if (RIGHT_INDEX_AND_MIDDLE_AND_RING_jfieldId == IntPtr.Zero)
						RIGHT_INDEX_AND_MIDDLE_AND_RING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RIGHT_INDEX_AND_MIDDLE_AND_RING", "Lcom/quarobex/ibscancommon/IBCommon$FingerPosition;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RIGHT_INDEX_AND_MIDDLE_AND_RING_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for LEFT_INDEX_AND_MIDDLE, the left-hand counterpart of
			/// RightIndexAndMiddle.
			/// </summary>
			static IntPtr LEFT_INDEX_AND_MIDDLE_jfieldId;

			[Register ("LEFT_INDEX_AND_MIDDLE")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition LeftIndexAndMiddle {
				get {
					if (LEFT_INDEX_AND_MIDDLE_jfieldId == IntPtr.Zero)
						LEFT_INDEX_AND_MIDDLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LEFT_INDEX_AND_MIDDLE", "Lcom/quarobex/ibscancommon/IBCommon$FingerPosition;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LEFT_INDEX_AND_MIDDLE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for LEFT_INDEX_AND_MIDDLE_AND_RING.
			/// </summary>
			static IntPtr LEFT_INDEX_AND_MIDDLE_AND_RING_jfieldId;

			[Register ("LEFT_INDEX_AND_MIDDLE_AND_RING")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition LeftIndexAndMiddleAndRing {
				get {
					if (LEFT_INDEX_AND_MIDDLE_AND_RING_jfieldId == IntPtr.Zero)
						LEFT_INDEX_AND_MIDDLE_AND_RING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LEFT_INDEX_AND_MIDDLE_AND_RING", "Lcom/quarobex/ibscancommon/IBCommon$FingerPosition;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LEFT_INDEX_AND_MIDDLE_AND_RING_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for RIGHT_MIDDLE_AND_RING.
			/// </summary>
			static IntPtr RIGHT_MIDDLE_AND_RING_jfieldId;

			/// <summary>
			/// Maps RIGHT_MIDDLE_AND_RING to RightMiddleAndRing.
			/// </summary>
			[Register ("RIGHT_MIDDLE_AND_RING")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition RightMiddleAndRing {
				get {
					if (RIGHT_MIDDLE_AND_RING_jfieldId == IntPtr.Zero)
						RIGHT_MIDDLE_AND_RING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RIGHT_MIDDLE_AND_RING", "Lcom/quarobex/ibscancommon/IBCommon$FingerPosition;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RIGHT_MIDDLE_AND_RING_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for RIGHT_MIDDLE_AND_RING_AND_LITTLE.
			/// </summary>
			static IntPtr RIGHT_MIDDLE_AND_RING_AND_LITTLE_jfieldId;

			[Register ("RIGHT_MIDDLE_AND_RING_AND_LITTLE")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition RightMiddleAndRingAndLittle {
				get {
					if (RIGHT_MIDDLE_AND_RING_AND_LITTLE_jfieldId == IntPtr.Zero)
						RIGHT_MIDDLE_AND_RING_AND_LITTLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RIGHT_MIDDLE_AND_RING_AND_LITTLE", "Lcom/quarobex/ibscancommon/IBCommon$FingerPosition;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RIGHT_MIDDLE_AND_RING_AND_LITTLE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for RIGHT_RING_AND_LITTLE.
			/// </summary>
			static IntPtr RIGHT_RING_AND_LITTLE_jfieldId;

			[Register ("RIGHT_RING_AND_LITTLE")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition RightRingAndLittle {
				get {
					if (RIGHT_RING_AND_LITTLE_jfieldId == IntPtr.Zero)
						RIGHT_RING_AND_LITTLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RIGHT_RING_AND_LITTLE", "Lcom/quarobex/ibscancommon/IBCommon$FingerPosition;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RIGHT_RING_AND_LITTLE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for LEFT_MIDDLE_AND_RING.
			/// </summary>
			static IntPtr LEFT_MIDDLE_AND_RING_jfieldId;

			[Register ("LEFT_MIDDLE_AND_RING")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition LeftMiddleAndRing {
				get {
					if (LEFT_MIDDLE_AND_RING_jfieldId == IntPtr.Zero)
						LEFT_MIDDLE_AND_RING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LEFT_MIDDLE_AND_RING", "Lcom/quarobex/ibscancommon/IBCommon$FingerPosition;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LEFT_MIDDLE_AND_RING_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for LEFT_MIDDLE_AND_RING_AND_LITTLE.
			/// </summary>
			static IntPtr LEFT_MIDDLE_AND_RING_AND_LITTLE_jfieldId;

			[Register ("LEFT_MIDDLE_AND_RING_AND_LITTLE")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition LeftMiddleAndRingAndLittle {
				get {
					if (LEFT_MIDDLE_AND_RING_AND_LITTLE_jfieldId == IntPtr.Zero)
						LEFT_MIDDLE_AND_RING_AND_LITTLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LEFT_MIDDLE_AND_RING_AND_LITTLE", "Lcom/quarobex/ibscancommon/IBCommon$FingerPosition;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LEFT_MIDDLE_AND_RING_AND_LITTLE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for LEFT_RING_AND_LITTLE, the last of the combination constants.
			/// </summary>
			static IntPtr LEFT_RING_AND_LITTLE_jfieldId;

			[Register ("LEFT_RING_AND_LITTLE")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition LeftRingAndLittle {
				get {
					if (LEFT_RING_AND_LITTLE_jfieldId == IntPtr.Zero)
						LEFT_RING_AND_LITTLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LEFT_RING_AND_LITTLE", "Lcom/quarobex/ibscancommon/IBCommon$FingerPosition;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LEFT_RING_AND_LITTLE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for PLAIN_RIGHT_FOUR_FINGERS. The PLAIN_ prefix starts the group of plain
			/// multi-finger constants.
			/// </summary>
			static IntPtr PLAIN_RIGHT_FOUR_FINGERS_jfieldId;

			/// <summary>
			/// Maps PLAIN_RIGHT_FOUR_FINGERS to PlainRightFourFingers.
			/// </summary>
			[Register ("PLAIN_RIGHT_FOUR_FINGERS")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition PlainRightFourFingers {
				get {
					if (PLAIN_RIGHT_FOUR_FINGERS_jfieldId == IntPtr.Zero)
						PLAIN_RIGHT_FOUR_FINGERS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PLAIN_RIGHT_FOUR_FINGERS", "Lcom/quarobex/ibscancommon/IBCommon$FingerPosition;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PLAIN_RIGHT_FOUR_FINGERS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for PLAIN_LEFT_FOUR_FINGERS.
			/// </summary>
			static IntPtr PLAIN_LEFT_FOUR_FINGERS_jfieldId;

			[Register ("PLAIN_LEFT_FOUR_FINGERS")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition PlainLeftFourFingers {
				get {
					if (PLAIN_LEFT_FOUR_FINGERS_jfieldId == IntPtr.Zero)
						PLAIN_LEFT_FOUR_FINGERS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PLAIN_LEFT_FOUR_FINGERS", "Lcom/quarobex/ibscancommon/IBCommon$FingerPosition;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PLAIN_LEFT_FOUR_FINGERS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for PLAIN_THUMBS, which names no hand side, unlike the two four-finger
			/// constants before it.
			/// </summary>
			static IntPtr PLAIN_THUMBS_jfieldId;

			[Register ("PLAIN_THUMBS")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition PlainThumbs {
				get {
					if (PLAIN_THUMBS_jfieldId == IntPtr.Zero)
						PLAIN_THUMBS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PLAIN_THUMBS", "Lcom/quarobex/ibscancommon/IBCommon$FingerPosition;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PLAIN_THUMBS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Starts the right-hand palm regions with RIGHT_FULL_PALM.
			/// </summary>
			static IntPtr RIGHT_FULL_PALM_jfieldId;

			/// <summary>
			/// Maps RIGHT_FULL_PALM to RightFullPalm.
			/// </summary>
			[Register ("RIGHT_FULL_PALM")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition RightFullPalm {
				get {
					if (RIGHT_FULL_PALM_jfieldId == IntPtr.Zero)
						RIGHT_FULL_PALM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RIGHT_FULL_PALM", "Lcom/quarobex/ibscancommon/IBCommon$FingerPosition;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RIGHT_FULL_PALM_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for RIGHT_UPPER_PALM.
			/// </summary>
			static IntPtr RIGHT_UPPER_PALM_jfieldId;

			[Register ("RIGHT_UPPER_PALM")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition RightUpperPalm {
				get {
					if (RIGHT_UPPER_PALM_jfieldId == IntPtr.Zero)
						RIGHT_UPPER_PALM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RIGHT_UPPER_PALM", "Lcom/quarobex/ibscancommon/IBCommon$FingerPosition;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RIGHT_UPPER_PALM_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for RIGHT_LOWER_PALM.
			/// </summary>
			static IntPtr RIGHT_LOWER_PALM_jfieldId;

			[Register ("RIGHT_LOWER_PALM")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition RightLowerPalm {
				get {
					if (RIGHT_LOWER_PALM_jfieldId == IntPtr.Zero)
						RIGHT_LOWER_PALM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RIGHT_LOWER_PALM", "Lcom/quarobex/ibscancommon/IBCommon$FingerPosition;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RIGHT_LOWER_PALM_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The cache variable is named RIGHT_PALM_WRITERS_jfieldId, but it holds the ID of the
			/// Java field RIGHT_WRITERS_PALM. Only the string passed to GetStaticFieldID decides
			/// which field is read, so that string must keep the Java spelling.
			/// </summary>
			static IntPtr RIGHT_PALM_WRITERS_jfieldId;

			/// <summary>
			/// The Register string and the property name RightWritersPalm both follow the Java
			/// order WRITERS_PALM, not the cache variable's order.
			/// </summary>
			[Register ("RIGHT_WRITERS_PALM")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition RightWritersPalm {
				get {
					// Resolves "RIGHT_WRITERS_PALM"; changing it to match the variable name would
					// make the lookup throw on every read.
					if (RIGHT_PALM_WRITERS_jfieldId == IntPtr.Zero)
						RIGHT_PALM_WRITERS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RIGHT_WRITERS_PALM", "Lcom/quarobex/ibscancommon/IBCommon$FingerPosition;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RIGHT_PALM_WRITERS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for RIGHT_HYPOTHENAR.
			/// </summary>
			static IntPtr RIGHT_HYPOTHENAR_jfieldId;

			/// <summary>
			/// Maps RIGHT_HYPOTHENAR to RightHypothenar.
			/// </summary>
			[Register ("RIGHT_HYPOTHENAR")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition RightHypothenar {
				get {
					if (RIGHT_HYPOTHENAR_jfieldId == IntPtr.Zero)
						RIGHT_HYPOTHENAR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RIGHT_HYPOTHENAR", "Lcom/quarobex/ibscancommon/IBCommon$FingerPosition;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RIGHT_HYPOTHENAR_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for RIGHT_THENAR, the last right-hand palm region.
			/// </summary>
			static IntPtr RIGHT_THENAR_jfieldId;

			[Register ("RIGHT_THENAR")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition RightThenar {
				get {
					if (RIGHT_THENAR_jfieldId == IntPtr.Zero)
						RIGHT_THENAR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RIGHT_THENAR", "Lcom/quarobex/ibscancommon/IBCommon$FingerPosition;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RIGHT_THENAR_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Starts the left-hand palm regions with LEFT_FULL_PALM, in the same order as the
			/// right-hand ones.
			/// </summary>
			static IntPtr LEFT_FULL_PALM_jfieldId;

			/// <summary>
			/// Maps LEFT_FULL_PALM to LeftFullPalm.
			/// </summary>
			[Register ("LEFT_FULL_PALM")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition LeftFullPalm {
				get {
					if (LEFT_FULL_PALM_jfieldId == IntPtr.Zero)
						LEFT_FULL_PALM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LEFT_FULL_PALM", "Lcom/quarobex/ibscancommon/IBCommon$FingerPosition;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LEFT_FULL_PALM_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for LEFT_UPPER_PALM.
			/// </summary>
			static IntPtr LEFT_UPPER_PALM_jfieldId;

			[Register ("LEFT_UPPER_PALM")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition LeftUpperPalm {
				get {
					if (LEFT_UPPER_PALM_jfieldId == IntPtr.Zero)
						LEFT_UPPER_PALM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LEFT_UPPER_PALM", "Lcom/quarobex/ibscancommon/IBCommon$FingerPosition;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LEFT_UPPER_PALM_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for LEFT_LOWER_PALM.
			/// </summary>
			static IntPtr LEFT_LOWER_PALM_jfieldId;

			[Register ("LEFT_LOWER_PALM")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition LeftLowerPalm {
				get {
					if (LEFT_LOWER_PALM_jfieldId == IntPtr.Zero)
						LEFT_LOWER_PALM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LEFT_LOWER_PALM", "Lcom/quarobex/ibscancommon/IBCommon$FingerPosition;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LEFT_LOWER_PALM_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Like the right-hand case, the cache variable is named LEFT_PALM_WRITERS_jfieldId
			/// while the Java field is LEFT_WRITERS_PALM, and the lookup string decides which field
			/// is read.
			/// </summary>
			static IntPtr LEFT_PALM_WRITERS_jfieldId;

			[Register ("LEFT_WRITERS_PALM")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition LeftWritersPalm {
				get {
					// Resolves "LEFT_WRITERS_PALM", matching the Register string above.
					if (LEFT_PALM_WRITERS_jfieldId == IntPtr.Zero)
						LEFT_PALM_WRITERS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LEFT_WRITERS_PALM", "Lcom/quarobex/ibscancommon/IBCommon$FingerPosition;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LEFT_PALM_WRITERS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for LEFT_HYPOTHENAR.
			/// </summary>
			static IntPtr LEFT_HYPOTHENAR_jfieldId;

			[Register ("LEFT_HYPOTHENAR")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition LeftHypothenar {
				get {
					if (LEFT_HYPOTHENAR_jfieldId == IntPtr.Zero)
						LEFT_HYPOTHENAR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LEFT_HYPOTHENAR", "Lcom/quarobex/ibscancommon/IBCommon$FingerPosition;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LEFT_HYPOTHENAR_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for LEFT_THENAR.
			/// </summary>
			static IntPtr LEFT_THENAR_jfieldId;

			[Register ("LEFT_THENAR")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition LeftThenar {
				get {
					if (LEFT_THENAR_jfieldId == IntPtr.Zero)
						LEFT_THENAR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LEFT_THENAR", "Lcom/quarobex/ibscancommon/IBCommon$FingerPosition;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LEFT_THENAR_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for RIGHT_OTHER.
			/// </summary>
			static IntPtr RIGHT_OTHER_jfieldId;

			/// <summary>
			/// Maps RIGHT_OTHER to RightOther; it differs from the hand-neutral UNKNOWN and
			/// UNKNOWN_PALM constants because it names a side.
			/// </summary>
			[Register ("RIGHT_OTHER")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition RightOther {
				get {
					if (RIGHT_OTHER_jfieldId == IntPtr.Zero)
						RIGHT_OTHER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RIGHT_OTHER", "Lcom/quarobex/ibscancommon/IBCommon$FingerPosition;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RIGHT_OTHER_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for LEFT_OTHER.
			/// </summary>
			static IntPtr LEFT_OTHER_jfieldId;

			[Register ("LEFT_OTHER")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition LeftOther {
				get {
					if (LEFT_OTHER_jfieldId == IntPtr.Zero)
						LEFT_OTHER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LEFT_OTHER", "Lcom/quarobex/ibscancommon/IBCommon$FingerPosition;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LEFT_OTHER_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for RIGHT_INTERDIGITAL.
			/// </summary>
			static IntPtr RIGHT_INTERDIGITAL_jfieldId;

			/// <summary>
			/// Maps RIGHT_INTERDIGITAL to RightInterdigital.
			/// </summary>
			[Register ("RIGHT_INTERDIGITAL")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition RightInterdigital {
				get {
					if (RIGHT_INTERDIGITAL_jfieldId == IntPtr.Zero)
						RIGHT_INTERDIGITAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RIGHT_INTERDIGITAL", "Lcom/quarobex/ibscancommon/IBCommon$FingerPosition;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RIGHT_INTERDIGITAL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for LEFT_INTERDIGITAL, the last constant bound in this file.
			/// </summary>
			static IntPtr LEFT_INTERDIGITAL_jfieldId;

			[Register ("LEFT_INTERDIGITAL")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition LeftInterdigital {
				get {
					if (LEFT_INTERDIGITAL_jfieldId == IntPtr.Zero)
						LEFT_INTERDIGITAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LEFT_INTERDIGITAL", "Lcom/quarobex/ibscancommon/IBCommon$FingerPosition;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LEFT_INTERDIGITAL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Global class reference for IBCommon$FingerPosition, filled by FindClass on first use
			/// and reused afterwards.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Hides IBCommon.class_ref inside this nested type. Removing it would make every
			/// lookup above bind to the outer IBCommon class, where these FingerPosition fields
			/// would be looked up on the wrong class.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/quarobex/ibscancommon/IBCommon$FingerPosition", ref java_class_handle);
				}
			}

			/// <summary>
			/// Both threshold overrides must point at FingerPosition so the base Java.Lang.Object
			/// treats this peer as that Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (FingerPosition); }
			}

			/// <summary>
			/// Internal: outside code cannot create FingerPosition values and must take them from
			/// the properties or from FromCode, ValueOf and Values.
			/// </summary>
			internal FingerPosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Method ID cache for Java static fromCode(int).
			/// </summary>
			static IntPtr id_fromCode_I;

			/// <summary>
			/// Forwards p0 to Java fromCode and wraps the result. Which constant a number maps to,
			/// and what an unmapped number gives, are defined only on the Java side.
			/// </summary>
			[Register ("fromCode", "(I)Lcom/quarobex/ibscancommon/IBCommon$FingerPosition;", "")]
			public static unsafe global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition FromCode (int p0)
			{
				if (id_fromCode_I == IntPtr.Zero)
					id_fromCode_I = JNIEnv.GetStaticMethodID (class_ref, "fromCode", "(I)Lcom/quarobex/ibscancommon/IBCommon$FingerPosition;");
				// A stack buffer with one JValue carries the int argument; it needs the unsafe
				// context declared on the method.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The returned local reference is handed to GetObject on the next line, which
				// takes ownership of it.
				var __ret = JNIEnv.CallStaticObjectMethod  (class_ref, id_fromCode_I, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition> (__ret, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Method ID for the instance method toCode.
			/// </summary>
			static IntPtr id_toCode;

			[Register ("toCode", "()I", "")]
			public int ToCode ()
			{
				if (id_toCode == IntPtr.Zero)
					id_toCode = JNIEnv.GetMethodID (class_ref, "toCode", "()I");
				// Needs a live Handle; the method ID is shared by all FingerPosition wrappers,
				// since it belongs to the class.
				return JNIEnv.CallIntMethod (Handle, id_toCode);
			}

			/// <summary>
			/// Method ID for Java valueOf(String).
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;

			[Register ("valueOf", "(Ljava/lang/String;)Lcom/quarobex/ibscancommon/IBCommon$FingerPosition;", "")]
			public static unsafe global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/quarobex/ibscancommon/IBCommon$FingerPosition;");
				// Java string created from p0; it is released in the finally whether or not
				// valueOf succeeds.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					var __ret = JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition> (__ret, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releasing native_p0 here keeps local references from piling up when ValueOf
					// is called in a loop.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Method ID for Java values().
			/// </summary>
			static IntPtr id_values;

			[Register ("values", "()[Lcom/quarobex/ibscancommon/IBCommon$FingerPosition;", "")]
			public static global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/quarobex/ibscancommon/IBCommon$FingerPosition;");
				IntPtr __ret = JNIEnv.CallStaticObjectMethod (class_ref, id_values);
				// GetArray takes ownership of the Java array reference and wraps each element as
				// FingerPosition.
				return (global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition[]) JNIEnv.GetArray (__ret, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition));
			}
		}
	}
}
