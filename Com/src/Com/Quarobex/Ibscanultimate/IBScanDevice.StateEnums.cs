/*
 * Exposes nested Java enum types of the Java IBScanDevice class to C# through JNI, with one sealed
 * wrapper class per enum whose instances wrap Java enum objects. Each enum constant property, and
 * the ValueOf, Values, ToCode and FromCode methods, looks up a JNI field or method ID on first
 * use, caches it in a static field, then calls into Java and wraps the returned reference. The
 * class_ref property resolves the Java class and caches its handle, and every lookup and call goes
 * through it. A zero IntPtr in any cache field means "not yet resolved", so callers need no setup
 * call before using these types.
 */
using System;
using Android.Runtime;

namespace Com.Quarobex.Ibscanultimate
{
	public partial class IBScanDevice
	{
		public sealed partial class EncyptionMode
		{
			/// <summary>
			/// Maps a constant name such as "GOOD" or "KEYBUTTON" to its wrapper by calling the
			/// Java enum's static valueOf; as with any Java enum, a name that matches no constant
			/// exactly, including case, makes valueOf throw IllegalArgumentException.
			/// </summary>
			[Register("valueOf", "(Ljava/lang/String;)Lcom/quarobex/ibscanultimate/IBScanDevice$EncyptionMode;", "")]
			public static unsafe EncyptionMode ValueOf(string p0)
			{
				// The method ID is resolved once and reused; zero means the lookup has not
				// happened yet.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "valueOf", "(Ljava/lang/String;)Lcom/quarobex/ibscanultimate/IBScanDevice$EncyptionMode;");
				// The managed string is copied into a new Java string local reference, which the
				// finally block deletes so it is released even when valueOf throws.
				IntPtr native_p0 = JNIEnv.NewString(p0);
				try
				{
					// A one-slot argument array on the stack is enough for the single string
					// parameter and needs no cleanup.
					JValue* args = stackalloc JValue[1];
					args[0] = new JValue(native_p0);
					// TransferLocalRef gives the wrapper ownership of the returned local
					// reference, so it is neither leaked nor deleted twice.
					return GetObject<EncyptionMode>(JNIEnv.CallStaticObjectMethod(class_ref, id_valueOf_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
					JNIEnv.DeleteLocalRef(native_p0);
				}
			}

			/// <summary>
			/// Returns every constant in declaration order by calling the Java values method, which
			/// builds a new array on each call.
			/// </summary>
			[Register("values", "()[Lcom/quarobex/ibscanultimate/IBScanDevice$EncyptionMode;", "")]
			public static EncyptionMode[] Values()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID(class_ref, "values", "()[Lcom/quarobex/ibscanultimate/IBScanDevice$EncyptionMode;");
				// GetArray copies the Java array into a managed array, wrapping each element as
				// EncyptionMode, and takes ownership of the array's local reference.
				return (EncyptionMode[]) JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod(class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof(EncyptionMode));
			}
		}

		/// <summary>
		/// DoNotGenerateAcw stops an Android callable wrapper from being generated, because this
		/// type only wraps an existing Java enum and defines no Java class of its own.
		/// </summary>
		[Register("com/quarobex/ibscanultimate/IBScanDevice$EventType", DoNotGenerateAcw = true)]
		public sealed class EventType : Java.Lang.Enum
		{
			/// <summary>
			/// One cached static field ID per constant, each filled by GetField on the first read
			/// of its property.
			/// </summary>
			static IntPtr ACQUISITION_BEGUN_jfieldId;
			static IntPtr ACQUISITION_COMPLETED_jfieldId;
			static IntPtr COMMUNICATION_BROKEN_jfieldId;
			static IntPtr FINGER_COUNT_CHANGED_jfieldId;
			static IntPtr FINGER_QUALITY_CHANGED_jfieldId;
			static IntPtr KEYBUTTON_jfieldId;
			static IntPtr PLATEN_STATE_CHANGED_jfieldId;
			static IntPtr PREVIEW_IMAGE_AVAILABLE_jfieldId;
			static IntPtr RESULT_IMAGE_AVAILABLE_jfieldId;
			static IntPtr RESULT_IMAGE_EXTENDED_AVAILABLE_jfieldId;
			static IntPtr WARNING_RECEIVED_jfieldId;
			/// <summary>
			/// Filled by JNIEnv.FindClass through class_ref on first use and reused afterwards by
			/// every lookup in this class.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Cached instance method ID for toCode, shared by all EventType instances since method
			/// IDs are per class.
			/// </summary>
			static IntPtr id_toCode;
			static IntPtr id_valueOf_Ljava_lang_String_;
			static IntPtr id_values;

			[Register("ACQUISITION_BEGUN")]
			public static EventType AcquisitionBegun
			{
				// Each read fetches the Java static field again and wraps it; only the field ID
				// lookup is skipped after the first read.
				get { return GetField(ref ACQUISITION_BEGUN_jfieldId, "ACQUISITION_BEGUN"); }
			}

			[Register("ACQUISITION_COMPLETED")]
			public static EventType AcquisitionCompleted
			{
				get { return GetField(ref ACQUISITION_COMPLETED_jfieldId, "ACQUISITION_COMPLETED"); }
			}

			[Register("COMMUNICATION_BROKEN")]
			public static EventType CommunicationBroken
			{
				get { return GetField(ref COMMUNICATION_BROKEN_jfieldId, "COMMUNICATION_BROKEN"); }
			}

			[Register("FINGER_COUNT_CHANGED")]
			public static EventType FingerCountChanged
			{
				get { return GetField(ref FINGER_COUNT_CHANGED_jfieldId, "FINGER_COUNT_CHANGED"); }
			}

			[Register("FINGER_QUALITY_CHANGED")]
			public static EventType FingerQualityChanged
			{
				get { return GetField(ref FINGER_QUALITY_CHANGED_jfieldId, "FINGER_QUALITY_CHANGED"); }
			}

			[Register("KEYBUTTON")]
			public static EventType Keybutton
			{
				get { return GetField(ref KEYBUTTON_jfieldId, "KEYBUTTON"); }
			}

			[Register("PLATEN_STATE_CHANGED")]
			public static EventType PlatenStateChanged
			{
				get { return GetField(ref PLATEN_STATE_CHANGED_jfieldId, "PLATEN_STATE_CHANGED"); }
			}

			[Register("PREVIEW_IMAGE_AVAILABLE")]
			public static EventType PreviewImageAvailable
			{
				get { return GetField(ref PREVIEW_IMAGE_AVAILABLE_jfieldId, "PREVIEW_IMAGE_AVAILABLE"); }
			}

			[Register("RESULT_IMAGE_AVAILABLE")]
			public static EventType ResultImageAvailable
			{
				get { return GetField(ref RESULT_IMAGE_AVAILABLE_jfieldId, "RESULT_IMAGE_AVAILABLE"); }
			}

			[Register("RESULT_IMAGE_EXTENDED_AVAILABLE")]
			public static EventType ResultImageExtendedAvailable
			{
				get { return GetField(ref RESULT_IMAGE_EXTENDED_AVAILABLE_jfieldId, "RESULT_IMAGE_EXTENDED_AVAILABLE"); }
			}

			[Register("WARNING_RECEIVED")]
			public static EventType WarningReceived
			{
				get { return GetField(ref WARNING_RECEIVED_jfieldId, "WARNING_RECEIVED"); }
			}

			/// <summary>
			/// Shared helper for the constant properties: the ref parameter lets it fill the
			/// caller's own cache slot. For example, the first read of AcquisitionBegun stores the
			/// ID in ACQUISITION_BEGUN_jfieldId, and later reads go straight to
			/// GetStaticObjectField.
			/// </summary>
			static EventType GetField(ref IntPtr fieldId, string name)
			{
				if (fieldId == IntPtr.Zero)
					fieldId = JNIEnv.GetStaticFieldID(class_ref, name, "Lcom/quarobex/ibscanultimate/IBScanDevice$EventType;");
				return GetObject<EventType>(JNIEnv.GetStaticObjectField(class_ref, fieldId), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Every JNI lookup and static call in this class resolves the Java class through this
			/// property, so the class is looked up once and its handle cached in java_class_handle.
			/// </summary>
			internal static IntPtr class_ref
			{
				get { return JNIEnv.FindClass("com/quarobex/ibscanultimate/IBScanDevice$EventType", ref java_class_handle); }
			}

			/// <summary>
			/// Tells the binding base class which Java class this wrapper stands for.
			/// </summary>
			protected override IntPtr ThresholdClass
			{
				get { return class_ref; }
			}

			/// <summary>
			/// Pairs with ThresholdClass to name the managed type matching that Java class.
			/// </summary>
			protected override Type ThresholdType
			{
				get { return typeof(EventType); }
			}

			/// <summary>
			/// Used when the runtime wraps an existing Java reference; transfer states whether the
			/// new wrapper takes ownership of that reference.
			/// </summary>
			internal EventType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			/// <summary>
			/// Returns the integer code the Java object gives for itself, by calling toCode on this
			/// instance's Handle; being protected in a sealed class, it can only be called from
			/// inside EventType.
			/// </summary>
			[Register("toCode", "()I", "")]
			protected int ToCode()
			{
				if (id_toCode == IntPtr.Zero)
					id_toCode = JNIEnv.GetMethodID(class_ref, "toCode", "()I");
				// GetMethodID yields an instance method ID, so the call targets this object's
				// Handle rather than class_ref.
				return JNIEnv.CallIntMethod(Handle, id_toCode);
			}

			/// <summary>
			/// Same name lookup as EncyptionMode.ValueOf, typed for EventType; the Java string made
			/// from p0 is always freed in finally.
			/// </summary>
			[Register("valueOf", "(Ljava/lang/String;)Lcom/quarobex/ibscanultimate/IBScanDevice$EventType;", "")]
			public static unsafe EventType ValueOf(string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "valueOf", "(Ljava/lang/String;)Lcom/quarobex/ibscanultimate/IBScanDevice$EventType;");
				IntPtr native_p0 = JNIEnv.NewString(p0);
				try
				{
					JValue* args = stackalloc JValue[1];
					args[0] = new JValue(native_p0);
					return GetObject<EventType>(JNIEnv.CallStaticObjectMethod(class_ref, id_valueOf_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
					JNIEnv.DeleteLocalRef(native_p0);
				}
			}

			/// <summary>
			/// Returns a fresh managed array of every EventType constant in Java declaration order.
			/// </summary>
			[Register("values", "()[Lcom/quarobex/ibscanultimate/IBScanDevice$EventType;", "")]
			public static EventType[] Values()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID(class_ref, "values", "()[Lcom/quarobex/ibscanultimate/IBScanDevice$EventType;");
				return (EventType[]) JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod(class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof(EventType));
			}
		}

		/// <summary>
		/// Wraps the Java finger-count enum and, unlike EventType, also converts integer codes back
		/// to constants through FromCode.
		/// </summary>
		[Register("com/quarobex/ibscanultimate/IBScanDevice$FingerCountState", DoNotGenerateAcw = true)]
		public sealed class FingerCountState : Java.Lang.Enum
		{
			/// <summary>
			/// Per-constant static field ID caches, each filled on the first read of its property.
			/// </summary>
			static IntPtr FINGER_COUNT_OK_jfieldId;
			static IntPtr NON_FINGER_jfieldId;
			static IntPtr TOO_FEW_FINGERS_jfieldId;
			static IntPtr TOO_MANY_FINGERS_jfieldId;
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Cached static method ID for fromCode, separate from id_toCode because one is static
			/// and the other is per instance.
			/// </summary>
			static IntPtr id_fromCode_I;
			static IntPtr id_toCode;
			static IntPtr id_valueOf_Ljava_lang_String_;
			static IntPtr id_values;

			[Register("FINGER_COUNT_OK")]
			public static FingerCountState FingerCountOk
			{
				// Each constant read fetches the Java static field and wraps the reference it
				// returns.
				get { return GetField(ref FINGER_COUNT_OK_jfieldId, "FINGER_COUNT_OK"); }
			}

			[Register("NON_FINGER")]
			public static FingerCountState NonFinger
			{
				get { return GetField(ref NON_FINGER_jfieldId, "NON_FINGER"); }
			}

			[Register("TOO_FEW_FINGERS")]
			public static FingerCountState TooFewFingers
			{
				get { return GetField(ref TOO_FEW_FINGERS_jfieldId, "TOO_FEW_FINGERS"); }
			}

			[Register("TOO_MANY_FINGERS")]
			public static FingerCountState TooManyFingers
			{
				get { return GetField(ref TOO_MANY_FINGERS_jfieldId, "TOO_MANY_FINGERS"); }
			}

			/// <summary>
			/// Fills the caller's cache slot through ref on the first call, then reads the static
			/// field from class_ref and wraps it as FingerCountState.
			/// </summary>
			static FingerCountState GetField(ref IntPtr fieldId, string name)
			{
				if (fieldId == IntPtr.Zero)
					fieldId = JNIEnv.GetStaticFieldID(class_ref, name, "Lcom/quarobex/ibscanultimate/IBScanDevice$FingerCountState;");
				return GetObject<FingerCountState>(JNIEnv.GetStaticObjectField(class_ref, fieldId), JniHandleOwnership.TransferLocalRef);
			}

			internal static IntPtr class_ref
			{
				// Resolves and caches the Java class for this enum in its own java_class_handle,
				// separate from EventType's handle.
				get { return JNIEnv.FindClass("com/quarobex/ibscanultimate/IBScanDevice$FingerCountState", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass
			{
				get { return class_ref; }
			}

			protected override Type ThresholdType
			{
				get { return typeof(FingerCountState); }
			}

			internal FingerCountState(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			/// <summary>
			/// Turns an integer code into a constant by calling the Java static fromCode; the
			/// result for a code with no matching constant is whatever that Java method returns or
			/// throws.
			/// </summary>
			[Register("fromCode", "(I)Lcom/quarobex/ibscanultimate/IBScanDevice$FingerCountState;", "")]
			protected static unsafe FingerCountState FromCode(int p0)
			{
				if (id_fromCode_I == IntPtr.Zero)
					id_fromCode_I = JNIEnv.GetStaticMethodID(class_ref, "fromCode", "(I)Lcom/quarobex/ibscanultimate/IBScanDevice$FingerCountState;");
				// A plain int argument creates no Java reference, so unlike ValueOf there is
				// nothing to delete and no try/finally.
				JValue* args = stackalloc JValue[1];
				args[0] = new JValue(p0);
				return GetObject<FingerCountState>(JNIEnv.CallStaticObjectMethod(class_ref, id_fromCode_I, args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Inverse of FromCode: returns this constant's integer code from the Java toCode
			/// instance method.
			/// </summary>
			[Register("toCode", "()I", "")]
			protected int ToCode()
			{
				if (id_toCode == IntPtr.Zero)
					id_toCode = JNIEnv.GetMethodID(class_ref, "toCode", "()I");
				return JNIEnv.CallIntMethod(Handle, id_toCode);
			}

			/// <summary>
			/// Name-to-constant lookup for FingerCountState; the temporary Java string is freed in
			/// finally even if valueOf throws.
			/// </summary>
			[Register("valueOf", "(Ljava/lang/String;)Lcom/quarobex/ibscanultimate/IBScanDevice$FingerCountState;", "")]
			public static unsafe FingerCountState ValueOf(string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "valueOf", "(Ljava/lang/String;)Lcom/quarobex/ibscanultimate/IBScanDevice$FingerCountState;");
				IntPtr native_p0 = JNIEnv.NewString(p0);
				try
				{
					JValue* args = stackalloc JValue[1];
					args[0] = new JValue(native_p0);
					return GetObject<FingerCountState>(JNIEnv.CallStaticObjectMethod(class_ref, id_valueOf_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
					JNIEnv.DeleteLocalRef(native_p0);
				}
			}

			/// <summary>
			/// Returns a fresh managed array of every FingerCountState constant in Java declaration
			/// order.
			/// </summary>
			[Register("values", "()[Lcom/quarobex/ibscanultimate/IBScanDevice$FingerCountState;", "")]
			public static FingerCountState[] Values()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID(class_ref, "values", "()[Lcom/quarobex/ibscanultimate/IBScanDevice$FingerCountState;");
				return (FingerCountState[]) JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod(class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof(FingerCountState));
			}
		}

		[Register("com/quarobex/ibscanultimate/IBScanDevice$FingerQualityState", DoNotGenerateAcw = true)]
		public sealed partial class FingerQualityState : Java.Lang.Enum
		{
			/// <summary>
			/// Per-constant field ID caches for the quality states, filled on first property read
			/// through GetField.
			/// </summary>
			static IntPtr FAIR_jfieldId;
			static IntPtr FINGER_NOT_PRESENT_jfieldId;
			static IntPtr GOOD_jfieldId;
			static IntPtr INVALID_AREA_BOTTOM_jfieldId;
			static IntPtr INVALID_AREA_LEFT_jfieldId;
			static IntPtr INVALID_AREA_RIGHT_jfieldId;
			static IntPtr INVALID_AREA_TOP_jfieldId;
			static IntPtr POOR_jfieldId;
			/// <summary>
			/// Cached Java class handle for FingerQualityState, filled through class_ref.
			/// </summary>
			internal static IntPtr java_class_handle;
			static IntPtr id_fromCode_I;
			static IntPtr id_toCode;
			static IntPtr id_valueOf_Ljava_lang_String_;
			static IntPtr id_values;

			[Register("FAIR")]
			public static FingerQualityState Fair
			{
				// Each quality constant property goes through GetField, which resolves its field
				// ID once and then reads and wraps the Java static field.
				get { return GetField(ref FAIR_jfieldId, "FAIR"); }
			}

			[Register("FINGER_NOT_PRESENT")]
			public static FingerQualityState FingerNotPresent
			{
				get { return GetField(ref FINGER_NOT_PRESENT_jfieldId, "FINGER_NOT_PRESENT"); }
			}

			[Register("GOOD")]
			public static FingerQualityState Good
			{
				get { return GetField(ref GOOD_jfieldId, "GOOD"); }
			}

			[Register("INVALID_AREA_BOTTOM")]
			public static FingerQualityState InvalidAreaBottom
			{
				get { return GetField(ref INVALID_AREA_BOTTOM_jfieldId, "INVALID_AREA_BOTTOM"); }
			}

			[Register("INVALID_AREA_LEFT")]
			public static FingerQualityState InvalidAreaLeft
			{
				get { return GetField(ref INVALID_AREA_LEFT_jfieldId, "INVALID_AREA_LEFT"); }
			}

			[Register("INVALID_AREA_RIGHT")]
			public static FingerQualityState InvalidAreaRight
			{
				get { return GetField(ref INVALID_AREA_RIGHT_jfieldId, "INVALID_AREA_RIGHT"); }
			}

			[Register("INVALID_AREA_TOP")]
			public static FingerQualityState InvalidAreaTop
			{
				get { return GetField(ref INVALID_AREA_TOP_jfieldId, "INVALID_AREA_TOP"); }
			}

			[Register("POOR")]
			public static FingerQualityState Poor
			{
				get { return GetField(ref POOR_jfieldId, "POOR"); }
			}

			/// <summary>
			/// Same lazy field lookup as the other enums, with the field signature naming
			/// FingerQualityState.
			/// </summary>
			static FingerQualityState GetField(ref IntPtr fieldId, string name)
			{
				if (fieldId == IntPtr.Zero)
					fieldId = JNIEnv.GetStaticFieldID(class_ref, name, "Lcom/quarobex/ibscanultimate/IBScanDevice$FingerQualityState;");
				return GetObject<FingerQualityState>(JNIEnv.GetStaticObjectField(class_ref, fieldId), JniHandleOwnership.TransferLocalRef);
			}

			internal static IntPtr class_ref
			{
				// Resolves the Java class on first use and keeps the handle in this class's own
				// java_class_handle.
				get { return JNIEnv.FindClass("com/quarobex/ibscanultimate/IBScanDevice$FingerQualityState", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass
			{
				get { return class_ref; }
			}

			protected override Type ThresholdType
			{
				get { return typeof(FingerQualityState); }
			}

			/// <summary>
			/// Used by the runtime to wrap an existing Java FingerQualityState reference under the
			/// given ownership.
			/// </summary>
			internal FingerQualityState(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			/// <summary>
			/// Converts an integer code to a quality constant through the Java static fromCode,
			/// passing the int directly with no reference to free.
			/// </summary>
			[Register("fromCode", "(I)Lcom/quarobex/ibscanultimate/IBScanDevice$FingerQualityState;", "")]
			protected static unsafe FingerQualityState FromCode(int p0)
			{
				if (id_fromCode_I == IntPtr.Zero)
					id_fromCode_I = JNIEnv.GetStaticMethodID(class_ref, "fromCode", "(I)Lcom/quarobex/ibscanultimate/IBScanDevice$FingerQualityState;");
				JValue* args = stackalloc JValue[1];
				args[0] = new JValue(p0);
				return GetObject<FingerQualityState>(JNIEnv.CallStaticObjectMethod(class_ref, id_fromCode_I, args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Reads this constant's integer code through the Java toCode instance method,
			/// resolving its method ID on the first call only.
			/// </summary>
			[Register("toCode", "()I", "")]
			protected int ToCode()
			{
				if (id_toCode == IntPtr.Zero)
					id_toCode = JNIEnv.GetMethodID(class_ref, "toCode", "()I");
				return JNIEnv.CallIntMethod(Handle, id_toCode);
			}
		}
	}
}
