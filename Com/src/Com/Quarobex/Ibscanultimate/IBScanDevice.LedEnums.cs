/*
 * Exposes several nested Java types of the scanner device class to C# through JNI: four Java enums
 * for image type, LED operation mode, LED type and platen state, plus two plain Java objects,
 * LedState and NativeError. Most members follow one pattern. They resolve the Java class through
 * class_ref, look up a field or method ID on first use and keep it in a static IntPtr, then call
 * through JNIEnv and wrap any returned reference with GetObject, GetString or GetArray. Returned
 * local references are handed over with TransferLocalRef, so the wrapper releases them. References
 * the code creates itself, such as argument strings and set values, are deleted in finally blocks.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Quarobex.Ibscanultimate {
	public partial class IBScanDevice : global::Java.Lang.Object {
		public sealed partial class ImageType : global::Java.Lang.Enum {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScanDevice.ImageType']/method[@name='toDescription' and count(parameter)=0]"
			[Register ("toDescription", "()Ljava/lang/String;", "")]
			public unsafe string ToDescription ()
			{
				// The method ID is looked up once and kept in a static shared by all instances; if
				// two threads reach this test together, both store the same ID for the loaded
				// class.
				if (id_toDescription == IntPtr.Zero)
					id_toDescription = JNIEnv.GetMethodID (class_ref, "toDescription", "()Ljava/lang/String;");
				// GetString turns the returned Java string into a managed string, and
				// TransferLocalRef releases the local reference, so repeated calls don't fill the
				// JNI local reference table.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_toDescription), JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScanDevice.ImageType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/quarobex/ibscanultimate/IBScanDevice$ImageType;", "")]
			public static unsafe global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType ValueOf (string p0)
			{
				// A static method ID rather than an instance one, since valueOf is called on the
				// class, not on an object.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/quarobex/ibscanultimate/IBScanDevice$ImageType;");
				// The managed name becomes a new Java string whose local reference belongs to this
				// method, which is why finally deletes it.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// One stack slot carries the single argument; stackalloc memory lives only
					// until the method returns, so nothing here needs freeing.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Java's Enum.valueOf matches the exact, case-sensitive constant name; a name
					// with no match throws on the Java side and surfaces as a managed exception.
					// GetObject wraps the result as an ImageType and takes over its local
					// reference.
					global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType __ret = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Runs whether valueOf returned or threw, so the argument string's local
					// reference is released on both paths.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScanDevice.ImageType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/quarobex/ibscanultimate/IBScanDevice$ImageType;", "")]
			public static unsafe global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType[] Values ()
			{
				// The lookup happens on the first Values call only; later calls reuse the cached
				// ID.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/quarobex/ibscanultimate/IBScanDevice$ImageType;");
				// GetArray builds a managed ImageType array from the returned Java array, in the
				// declaration order Java's values() gives, and releases the array's local
				// reference.
				return (global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType));
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScanDevice.LEOperationMode']"
		[global::Android.Runtime.Register ("com/quarobex/ibscanultimate/IBScanDevice$LEOperationMode", DoNotGenerateAcw=true)]
		public sealed partial class LEOperationMode : global::Java.Lang.Enum {
			/// <summary>
			/// Field ID of the AUTO constant; IntPtr.Zero means it has not been looked up yet.
			/// </summary>
			static IntPtr AUTO_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScanDevice.LEOperationMode']/field[@name='AUTO']"
			[Register ("AUTO")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.LEOperationMode Auto {
				// Only the field ID is cached; the constant itself is fetched from the Java class
				// on every read.
				get {
					if (AUTO_jfieldId == IntPtr.Zero)
						AUTO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AUTO", "Lcom/quarobex/ibscanultimate/IBScanDevice$LEOperationMode;");
					// The static object field is read from the class, not an instance, and
					// GetObject wraps it as an LEOperationMode.
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.LEOperationMode> (JNIEnv.GetStaticObjectField (class_ref, AUTO_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID of OFF, filled on the first read of Off, the same way as for AUTO.
			/// </summary>
			static IntPtr OFF_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScanDevice.LEOperationMode']/field[@name='OFF']"
			[Register ("OFF")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.LEOperationMode Off {
				get {
					if (OFF_jfieldId == IntPtr.Zero)
						OFF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OFF", "Lcom/quarobex/ibscanultimate/IBScanDevice$LEOperationMode;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.LEOperationMode> (JNIEnv.GetStaticObjectField (class_ref, OFF_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID of ON, filled on the first read of On.
			/// </summary>
			static IntPtr ON_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScanDevice.LEOperationMode']/field[@name='ON']"
			[Register ("ON")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.LEOperationMode On {
				get {
					if (ON_jfieldId == IntPtr.Zero)
						ON_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ON", "Lcom/quarobex/ibscanultimate/IBScanDevice$LEOperationMode;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.LEOperationMode> (JNIEnv.GetStaticObjectField (class_ref, ON_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Holds this type's own class reference once class_ref has resolved it; the new
			/// modifier hides the base member so each nested type keeps a separate cache.
			/// </summary>
			internal static new IntPtr java_class_handle;

			/// <summary>
			/// FindClass resolves the Java class by its binary name, where $ marks a nested class,
			/// on first use and keeps it in java_class_handle; later reads return the kept handle.
			/// Every ID lookup in this type depends on it.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/quarobex/ibscanultimate/IBScanDevice$LEOperationMode", ref java_class_handle);
				}
			}

			/// <summary>
			/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
			/// managed type this wrapper binds.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (LEOperationMode); }
			}

			/// <summary>
			/// Only wraps an existing Java reference; enum constants come from Java, since Java
			/// enums cannot be created from outside, and reach managed code through GetObject.
			/// </summary>
			internal LEOperationMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// FromCode and ToCode convert between an int code and a constant; the Java fromCode
			/// and toCode do the mapping.
			/// </summary>
			static IntPtr id_fromCode_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScanDevice.LEOperationMode']/method[@name='fromCode' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("fromCode", "(I)Lcom/quarobex/ibscanultimate/IBScanDevice$LEOperationMode;", "")]
			protected static unsafe global::Com.Quarobex.Ibscanultimate.IBScanDevice.LEOperationMode FromCode (int p0)
			{
				if (id_fromCode_I == IntPtr.Zero)
					id_fromCode_I = JNIEnv.GetStaticMethodID (class_ref, "fromCode", "(I)Lcom/quarobex/ibscanultimate/IBScanDevice$LEOperationMode;");
				// The int travels by value in its JValue slot, so no JNI reference is created and,
				// unlike ValueOf, nothing needs deleting.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The Java fromCode decides what an unknown code yields; if it returns null,
				// GetObject gives null here.
				global::Com.Quarobex.Ibscanultimate.IBScanDevice.LEOperationMode __ret = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.LEOperationMode> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromCode_I, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			static IntPtr id_toCode;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScanDevice.LEOperationMode']/method[@name='toCode' and count(parameter)=0]"
			[Register ("toCode", "()I", "")]
			protected unsafe int ToCode ()
			{
				if (id_toCode == IntPtr.Zero)
					id_toCode = JNIEnv.GetMethodID (class_ref, "toCode", "()I");
				// A Java int comes back as a plain C# int, with no wrapping or reference handling
				// needed for a primitive.
				return JNIEnv.CallIntMethod  (Handle, id_toCode);
			}

			/// <summary>
			/// Static method ID for valueOf on this enum; each nested type keeps its own, separate
			/// from ImageType's.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScanDevice.LEOperationMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/quarobex/ibscanultimate/IBScanDevice$LEOperationMode;", "")]
			public static unsafe global::Com.Quarobex.Ibscanultimate.IBScanDevice.LEOperationMode ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/quarobex/ibscanultimate/IBScanDevice$LEOperationMode;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Same exact-name match as ImageType.ValueOf; of this enum's constants, only
					// AUTO, OFF and ON have properties here.
					global::Com.Quarobex.Ibscanultimate.IBScanDevice.LEOperationMode __ret = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.LEOperationMode> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Method ID for values(), filled on the first call to Values.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScanDevice.LEOperationMode']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/quarobex/ibscanultimate/IBScanDevice$LEOperationMode;", "")]
			public static unsafe global::Com.Quarobex.Ibscanultimate.IBScanDevice.LEOperationMode[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/quarobex/ibscanultimate/IBScanDevice$LEOperationMode;");
				// Gives the constants as a managed LEOperationMode array in Java's declaration
				// order.
				return (global::Com.Quarobex.Ibscanultimate.IBScanDevice.LEOperationMode[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Quarobex.Ibscanultimate.IBScanDevice.LEOperationMode));
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScanDevice.LedState']"
		[global::Android.Runtime.Register ("com/quarobex/ibscanultimate/IBScanDevice$LedState", DoNotGenerateAcw=true)]
		public partial class LedState : global::Java.Lang.Object {
			/// <summary>
			/// LedState is an ordinary Java object, not an enum, so its fields are instance fields
			/// read and written through Handle; the IDs can still be shared statically because a
			/// field ID belongs to the class, not to any object.
			/// </summary>
			static IntPtr ledCount_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScanDevice.LedState']/field[@name='ledCount']"
			[Register ("ledCount")]
			public int LedCount {
				// Reads the Java int live on each access; no managed copy is kept, so a value
				// written on the Java side shows up on the next read.
				get {
					if (ledCount_jfieldId == IntPtr.Zero)
						ledCount_jfieldId = JNIEnv.GetFieldID (class_ref, "ledCount", "I");
					return JNIEnv.GetIntField (Handle, ledCount_jfieldId);
				}
				// The getter and setter share one cached ID, and whichever runs first does the
				// lookup.
				set {
					if (ledCount_jfieldId == IntPtr.Zero)
						ledCount_jfieldId = JNIEnv.GetFieldID (class_ref, "ledCount", "I");
					// Writes straight into the Java object behind Handle.
					JNIEnv.SetField (Handle, ledCount_jfieldId, value);
				}
			}

			/// <summary>
			/// Field ID of ledType, whose JNI type is the LedType enum class.
			/// </summary>
			static IntPtr ledType_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScanDevice.LedState']/field[@name='ledType']"
			[Register ("ledType")]
			public global::Com.Quarobex.Ibscanultimate.IBScanDevice.LedType LedType {
				get {
					if (ledType_jfieldId == IntPtr.Zero)
						ledType_jfieldId = JNIEnv.GetFieldID (class_ref, "ledType", "Lcom/quarobex/ibscanultimate/IBScanDevice$LedType;");
					// The field holds a LedType constant; GetObject wraps it, and a null Java
					// field gives a null property value.
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.LedType> (JNIEnv.GetObjectField (Handle, ledType_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (ledType_jfieldId == IntPtr.Zero)
						ledType_jfieldId = JNIEnv.GetFieldID (class_ref, "ledType", "Lcom/quarobex/ibscanultimate/IBScanDevice$LedType;");
					// SetField takes a raw JNI handle, so value is turned into a fresh local
					// reference first.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, ledType_jfieldId, native_value);
					} finally {
						// Deleting the local reference drops only this method's handle; the Java
						// field keeps its own reference, so the stored constant stays valid.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Field ID of operableLEDs, a Java long (JNI type J).
			/// </summary>
			static IntPtr operableLEDs_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScanDevice.LedState']/field[@name='operableLEDs']"
			[Register ("operableLEDs")]
			public long OperableLEDs {
				get {
					if (operableLEDs_jfieldId == IntPtr.Zero)
						operableLEDs_jfieldId = JNIEnv.GetFieldID (class_ref, "operableLEDs", "J");
					// A Java long is 64 bits, the same width as a C# long, so the value crosses
					// unchanged.
					return JNIEnv.GetLongField (Handle, operableLEDs_jfieldId);
				}
				set {
					if (operableLEDs_jfieldId == IntPtr.Zero)
						operableLEDs_jfieldId = JNIEnv.GetFieldID (class_ref, "operableLEDs", "J");
					// Written with the 64-bit SetField overload chosen by the long argument.
					JNIEnv.SetField (Handle, operableLEDs_jfieldId, value);
				}
			}
			/// <summary>
			/// This class's own class cache, hiding the base member like the enums do.
			/// </summary>
			internal static new IntPtr java_class_handle;

			internal static new IntPtr class_ref {
				get {
					// Resolves the nested LedState class on first use and returns the cached
					// handle afterwards.
					return JNIEnv.FindClass ("com/quarobex/ibscanultimate/IBScanDevice$LedState", ref java_class_handle);
				}
			}

			/// <summary>
			/// Ties this wrapper to the Java LedState class for the base.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				// Reports LedState as the bound managed type.
				get { return typeof (LedState); }
			}

			/// <summary>
			/// Wraps a Java LedState that already exists; being protected, it is reachable from
			/// subclasses.
			/// </summary>
			protected LedState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Method ID of the Java (int, int, long) constructor, used only when the object being
			/// built is exactly LedState.
			/// </summary>
			static IntPtr id_ctor_IIJ;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScanDevice.LedState']/constructor[@name='IBScanDevice.LedState' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='long']]"
			[Register (".ctor", "(IIJ)V", "")]
			protected unsafe LedState (int p0, int p1, long p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero Handle means a Java object is already bound to this wrapper, so
				// creating a second one is skipped.
				if (Handle != IntPtr.Zero)
					return;
				// Arguments fill the JValue slots in Java parameter order, two ints then a long,
				// matching the (IIJ)V signature.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// A managed subclass needs its own Java counterpart, so its constructor is found
				// from GetType() by signature and the cached LedState ID is bypassed; this branch
				// returns before the cache below is touched.
				if (GetType () != typeof (LedState)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(IIJ)V", __args), JniHandleOwnership.TransferLocalRef);
					// StartCreateInstance allocates the object and SetHandle binds it to this
					// wrapper before FinishCreateInstance runs the Java constructor.
					JNIEnv.FinishCreateInstance (Handle, "(IIJ)V", __args);
					return;
				}

				// The constructor ID is looked up under the JNI name <init> and cached only on
				// this exact-type path.
				if (id_ctor_IIJ == IntPtr.Zero)
					id_ctor_IIJ = JNIEnv.GetMethodID (class_ref, "<init>", "(IIJ)V");
				// Same two-step creation as above, but against the LedState class with the cached
				// constructor ID.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_IIJ, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IIJ, __args);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScanDevice.LedType']"
		[global::Android.Runtime.Register ("com/quarobex/ibscanultimate/IBScanDevice$LedType", DoNotGenerateAcw=true)]
		public sealed partial class LedType : global::Java.Lang.Enum {
			/// <summary>
			/// Field IDs of the LedType constants follow the same lazy pattern as LEOperationMode.
			/// </summary>
			static IntPtr FSCAN_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScanDevice.LedType']/field[@name='FSCAN']"
			[Register ("FSCAN")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.LedType Fscan {
				get {
					if (FSCAN_jfieldId == IntPtr.Zero)
						FSCAN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FSCAN", "Lcom/quarobex/ibscanultimate/IBScanDevice$LedType;");
					// Fetches FSCAN from the Java class on each read and wraps it.
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.LedType> (JNIEnv.GetStaticObjectField (class_ref, FSCAN_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID of NONE, filled on the first read of None.
			/// </summary>
			static IntPtr NONE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScanDevice.LedType']/field[@name='NONE']"
			[Register ("NONE")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.LedType None {
				get {
					if (NONE_jfieldId == IntPtr.Zero)
						NONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NONE", "Lcom/quarobex/ibscanultimate/IBScanDevice$LedType;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.LedType> (JNIEnv.GetStaticObjectField (class_ref, NONE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID of TSCAN, filled on the first read of Tscan.
			/// </summary>
			static IntPtr TSCAN_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScanDevice.LedType']/field[@name='TSCAN']"
			[Register ("TSCAN")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.LedType Tscan {
				get {
					if (TSCAN_jfieldId == IntPtr.Zero)
						TSCAN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TSCAN", "Lcom/quarobex/ibscanultimate/IBScanDevice$LedType;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.LedType> (JNIEnv.GetStaticObjectField (class_ref, TSCAN_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			internal static new IntPtr java_class_handle;

			/// <summary>
			/// Resolves the nested LedType class; LedState's ledType field holds instances of it.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/quarobex/ibscanultimate/IBScanDevice$LedType", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (LedType); }
			}

			/// <summary>
			/// Wraps constants returned by Java, such as those read from LedState.LedType.
			/// </summary>
			internal LedType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Static method ID of the Java fromCode for LedType.
			/// </summary>
			static IntPtr id_fromCode_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScanDevice.LedType']/method[@name='fromCode' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("fromCode", "(I)Lcom/quarobex/ibscanultimate/IBScanDevice$LedType;", "")]
			protected static unsafe global::Com.Quarobex.Ibscanultimate.IBScanDevice.LedType FromCode (int p0)
			{
				if (id_fromCode_I == IntPtr.Zero)
					id_fromCode_I = JNIEnv.GetStaticMethodID (class_ref, "fromCode", "(I)Lcom/quarobex/ibscanultimate/IBScanDevice$LedType;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Java's fromCode picks the constant for the code, and a null return becomes null
				// here.
				global::Com.Quarobex.Ibscanultimate.IBScanDevice.LedType __ret = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.LedType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromCode_I, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			static IntPtr id_toCode;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScanDevice.LedType']/method[@name='toCode' and count(parameter)=0]"
			[Register ("toCode", "()I", "")]
			protected unsafe int ToCode ()
			{
				if (id_toCode == IntPtr.Zero)
					id_toCode = JNIEnv.GetMethodID (class_ref, "toCode", "()I");
				// Asks the Java constant for its int code.
				return JNIEnv.CallIntMethod  (Handle, id_toCode);
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScanDevice.LedType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/quarobex/ibscanultimate/IBScanDevice$LedType;", "")]
			public static unsafe global::Com.Quarobex.Ibscanultimate.IBScanDevice.LedType ValueOf (string p0)
			{
				// Static method ID of valueOf for LedType, looked up once.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/quarobex/ibscanultimate/IBScanDevice$LedType;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Exact-name match of FSCAN, NONE or TSCAN, or any other constant the Java
					// enum declares.
					global::Com.Quarobex.Ibscanultimate.IBScanDevice.LedType __ret = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.LedType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Releases the argument string on both success and failure.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScanDevice.LedType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/quarobex/ibscanultimate/IBScanDevice$LedType;", "")]
			public static unsafe global::Com.Quarobex.Ibscanultimate.IBScanDevice.LedType[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/quarobex/ibscanultimate/IBScanDevice$LedType;");
				// Returns every LedType constant as a managed array in declaration order.
				return (global::Com.Quarobex.Ibscanultimate.IBScanDevice.LedType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Quarobex.Ibscanultimate.IBScanDevice.LedType));
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScanDevice.NativeError']"
		[global::Android.Runtime.Register ("com/quarobex/ibscanultimate/IBScanDevice$NativeError", DoNotGenerateAcw=true)]
		protected internal sealed partial class NativeError : global::Java.Lang.Object {
			/// <summary>
			/// NativeError wraps a Java object with one int field, code; this is that field's ID.
			/// </summary>
			static IntPtr code_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScanDevice.NativeError']/field[@name='code']"
			[Register ("code")]
			public int Code {
				get {
					if (code_jfieldId == IntPtr.Zero)
						code_jfieldId = JNIEnv.GetFieldID (class_ref, "code", "I");
					// Reads the Java int code live from the instance.
					return JNIEnv.GetIntField (Handle, code_jfieldId);
				}
				set {
					if (code_jfieldId == IntPtr.Zero)
						code_jfieldId = JNIEnv.GetFieldID (class_ref, "code", "I");
					// Writes the code straight into the Java object.
					JNIEnv.SetField (Handle, code_jfieldId, value);
				}
			}
			internal static new IntPtr java_class_handle;

			internal static new IntPtr class_ref {
				get {
					// Resolves the nested NativeError class, with its own cached handle.
					return JNIEnv.FindClass ("com/quarobex/ibscanultimate/IBScanDevice$NativeError", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (NativeError); }
			}

			/// <summary>
			/// Wraps a NativeError that Java has already created.
			/// </summary>
			internal NativeError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScanDevice.PlatenState']"
		[global::Android.Runtime.Register ("com/quarobex/ibscanultimate/IBScanDevice$PlatenState", DoNotGenerateAcw=true)]
		public sealed partial class PlatenState : global::Java.Lang.Enum {
			/// <summary>
			/// Field ID of the constant named CLEARD, spelled as in the Java class.
			/// </summary>
			static IntPtr CLEARD_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScanDevice.PlatenState']/field[@name='CLEARD']"
			[Register ("CLEARD")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PlatenState Cleard {
				get {
					if (CLEARD_jfieldId == IntPtr.Zero)
						CLEARD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CLEARD", "Lcom/quarobex/ibscanultimate/IBScanDevice$PlatenState;");
					// Fetches the CLEARD constant from the Java class on each read.
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PlatenState> (JNIEnv.GetStaticObjectField (class_ref, CLEARD_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID of HAS_FINGERS, filled on the first read of HasFingers.
			/// </summary>
			static IntPtr HAS_FINGERS_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScanDevice.PlatenState']/field[@name='HAS_FINGERS']"
			[Register ("HAS_FINGERS")]
			public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.PlatenState HasFingers {
				get {
					if (HAS_FINGERS_jfieldId == IntPtr.Zero)
						HAS_FINGERS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HAS_FINGERS", "Lcom/quarobex/ibscanultimate/IBScanDevice$PlatenState;");
					// Reads HAS_FINGERS from the class; only two PlatenState constants have
					// properties here.
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PlatenState> (JNIEnv.GetStaticObjectField (class_ref, HAS_FINGERS_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			internal static new IntPtr java_class_handle;

			internal static new IntPtr class_ref {
				get {
					// Resolves the nested PlatenState class on first use.
					return JNIEnv.FindClass ("com/quarobex/ibscanultimate/IBScanDevice$PlatenState", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (PlatenState); }
			}

			/// <summary>
			/// Wraps PlatenState constants returned by Java.
			/// </summary>
			internal PlatenState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Static method ID of the Java fromCode for PlatenState.
			/// </summary>
			static IntPtr id_fromCode_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScanDevice.PlatenState']/method[@name='fromCode' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("fromCode", "(I)Lcom/quarobex/ibscanultimate/IBScanDevice$PlatenState;", "")]
			protected static unsafe global::Com.Quarobex.Ibscanultimate.IBScanDevice.PlatenState FromCode (int p0)
			{
				if (id_fromCode_I == IntPtr.Zero)
					id_fromCode_I = JNIEnv.GetStaticMethodID (class_ref, "fromCode", "(I)Lcom/quarobex/ibscanultimate/IBScanDevice$PlatenState;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Maps an int code to a constant through Java; a null result becomes null.
				global::Com.Quarobex.Ibscanultimate.IBScanDevice.PlatenState __ret = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PlatenState> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromCode_I, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			static IntPtr id_toCode;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScanDevice.PlatenState']/method[@name='toCode' and count(parameter)=0]"
			[Register ("toCode", "()I", "")]
			protected unsafe int ToCode ()
			{
				if (id_toCode == IntPtr.Zero)
					id_toCode = JNIEnv.GetMethodID (class_ref, "toCode", "()I");
				// Returns the Java int code of this constant.
				return JNIEnv.CallIntMethod  (Handle, id_toCode);
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScanDevice.PlatenState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/quarobex/ibscanultimate/IBScanDevice$PlatenState;", "")]
			public static unsafe global::Com.Quarobex.Ibscanultimate.IBScanDevice.PlatenState ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/quarobex/ibscanultimate/IBScanDevice$PlatenState;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Looks up a constant by exact name, and a name with no match throws from
					// Java.
					global::Com.Quarobex.Ibscanultimate.IBScanDevice.PlatenState __ret = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PlatenState> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Frees the argument string's local reference.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScanDevice.PlatenState']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/quarobex/ibscanultimate/IBScanDevice$PlatenState;", "")]
			public static unsafe global::Com.Quarobex.Ibscanultimate.IBScanDevice.PlatenState[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/quarobex/ibscanultimate/IBScanDevice$PlatenState;");
				// Gives all PlatenState constants in Java's declaration order.
				return (global::Com.Quarobex.Ibscanultimate.IBScanDevice.PlatenState[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Quarobex.Ibscanultimate.IBScanDevice.PlatenState));
			}

		}
	}
}
