/*
 * Exposes a Java class and its nested types to managed code through JNI. Each property or method
 * looks up and caches a Java field or method ID, packs its arguments into a JValue buffer, calls
 * into the Java object behind Handle, and wraps any returned Java reference as a managed peer.
 * IBScan instances come from the static GetInstance. From there, GetDeviceDescription,
 * GetSdkVersion and OpenDevice return DeviceDesc, SdkVersion or IBScanDevice wrappers. Virtual
 * members switch between normal and nonvirtual Java calls depending on whether the runtime type is
 * exactly IBScan. Paired n_ callbacks let Java reach overrides in managed subclasses. Six events
 * share one listener implementor that is handed to SetScanListener on subscription.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Quarobex.Ibscanultimate {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScan']"
	[global::Android.Runtime.Register ("com/quarobex/ibscanultimate/IBScan", DoNotGenerateAcw=true)]
	public class IBScan : global::Java.Lang.Object {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScan.DeviceDesc']"
		[global::Android.Runtime.Register ("com/quarobex/ibscanultimate/IBScan$DeviceDesc", DoNotGenerateAcw=true)]
		public sealed class DeviceDesc : global::Java.Lang.Object {
			/// <summary>
			/// Cached JNI field ID for the Java instance field customerString. IntPtr.Zero means it
			/// has not been resolved yet, so both accessors check it and look it up through
			/// class_ref on first use. Every later read or write reuses the stored ID. Every other
			/// *_jfieldId and id_* field in this file follows the same lazy, once-resolved pattern
			/// against its own class_ref.
			/// </summary>
			static IntPtr customerString_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScan.DeviceDesc']/field[@name='customerString']"
			[Register ("customerString")]
			public string CustomerString {
				// The field is read as a new local reference to a Java String and converted to a
				// managed string. TransferLocalRef lets GetString release that local reference
				// after copying the text, so repeated reads do not pile up local references.
				get {
					if (customerString_jfieldId == IntPtr.Zero)
						customerString_jfieldId = JNIEnv.GetFieldID (class_ref, "customerString", "Ljava/lang/String;");
					return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, customerString_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				// The managed value is turned into a new Java string and stored in the field. The
				// local reference is then deleted in finally, so it is released even if SetField
				// throws. The Java field keeps its own reference, so deleting the local one does
				// not clear the stored value.
				set {
					if (customerString_jfieldId == IntPtr.Zero)
						customerString_jfieldId = JNIEnv.GetFieldID (class_ref, "customerString", "Ljava/lang/String;");
					// NewString runs before the try block, so if it throws there is no local
					// reference yet for the finally block to delete.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, customerString_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Field ID for devRevision. The getter and setter below repeat the customerString
			/// string pattern exactly, differing only in the field name passed to GetFieldID.
			/// </summary>
			static IntPtr devRevision_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScan.DeviceDesc']/field[@name='devRevision']"
			[Register ("devRevision")]
			public string DevRevision {
				get {
					if (devRevision_jfieldId == IntPtr.Zero)
						devRevision_jfieldId = JNIEnv.GetFieldID (class_ref, "devRevision", "Ljava/lang/String;");
					return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, devRevision_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (devRevision_jfieldId == IntPtr.Zero)
						devRevision_jfieldId = JNIEnv.GetFieldID (class_ref, "devRevision", "Ljava/lang/String;");
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, devRevision_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// deviceId is a primitive Java int with JNI signature "I". No string conversion or
			/// local reference is involved: reads use GetIntField and writes pass the int straight
			/// to SetField.
			/// </summary>
			static IntPtr deviceId_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScan.DeviceDesc']/field[@name='deviceId']"
			[Register ("deviceId")]
			public int DeviceId {
				get {
					if (deviceId_jfieldId == IntPtr.Zero)
						deviceId_jfieldId = JNIEnv.GetFieldID (class_ref, "deviceId", "I");
					return JNIEnv.GetIntField (Handle, deviceId_jfieldId);
				}
				set {
					if (deviceId_jfieldId == IntPtr.Zero)
						deviceId_jfieldId = JNIEnv.GetFieldID (class_ref, "deviceId", "I");
					JNIEnv.SetField (Handle, deviceId_jfieldId, value);
				}
			}

			/// <summary>
			/// Field ID for fwVersion, a Java String field handled with the same
			/// read-convert-release and create-store-delete steps as customerString.
			/// </summary>
			static IntPtr fwVersion_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScan.DeviceDesc']/field[@name='fwVersion']"
			[Register ("fwVersion")]
			public string FwVersion {
				get {
					if (fwVersion_jfieldId == IntPtr.Zero)
						fwVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "fwVersion", "Ljava/lang/String;");
					return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, fwVersion_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (fwVersion_jfieldId == IntPtr.Zero)
						fwVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "fwVersion", "Ljava/lang/String;");
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, fwVersion_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Field ID for interfaceType, another Java String field. Its accessors differ from the
			/// other string fields only in the name given to GetFieldID.
			/// </summary>
			static IntPtr interfaceType_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScan.DeviceDesc']/field[@name='interfaceType']"
			[Register ("interfaceType")]
			public string InterfaceType {
				get {
					if (interfaceType_jfieldId == IntPtr.Zero)
						interfaceType_jfieldId = JNIEnv.GetFieldID (class_ref, "interfaceType", "Ljava/lang/String;");
					return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, interfaceType_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (interfaceType_jfieldId == IntPtr.Zero)
						interfaceType_jfieldId = JNIEnv.GetFieldID (class_ref, "interfaceType", "Ljava/lang/String;");
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, interfaceType_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// isLocked is a Java boolean field with signature "Z". Like deviceId, it is read with
			/// GetBooleanField and written directly with SetField, with no references to manage.
			/// </summary>
			static IntPtr isLocked_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScan.DeviceDesc']/field[@name='isLocked']"
			[Register ("isLocked")]
			public bool IsLocked {
				get {
					if (isLocked_jfieldId == IntPtr.Zero)
						isLocked_jfieldId = JNIEnv.GetFieldID (class_ref, "isLocked", "Z");
					return JNIEnv.GetBooleanField (Handle, isLocked_jfieldId);
				}
				set {
					if (isLocked_jfieldId == IntPtr.Zero)
						isLocked_jfieldId = JNIEnv.GetFieldID (class_ref, "isLocked", "Z");
					// The setter only writes the field on this Java DeviceDesc object. Nothing in
					// this accessor passes the new value on to any other object.
					JNIEnv.SetField (Handle, isLocked_jfieldId, value);
				}
			}

			/// <summary>
			/// Field ID for isOpened, a second boolean field handled exactly like isLocked.
			/// </summary>
			static IntPtr isOpened_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScan.DeviceDesc']/field[@name='isOpened']"
			[Register ("isOpened")]
			public bool IsOpened {
				get {
					if (isOpened_jfieldId == IntPtr.Zero)
						isOpened_jfieldId = JNIEnv.GetFieldID (class_ref, "isOpened", "Z");
					return JNIEnv.GetBooleanField (Handle, isOpened_jfieldId);
				}
				set {
					if (isOpened_jfieldId == IntPtr.Zero)
						isOpened_jfieldId = JNIEnv.GetFieldID (class_ref, "isOpened", "Z");
					JNIEnv.SetField (Handle, isOpened_jfieldId, value);
				}
			}

			/// <summary>
			/// Field ID for productName, a Java String field using the shared string accessor
			/// pattern.
			/// </summary>
			static IntPtr productName_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScan.DeviceDesc']/field[@name='productName']"
			[Register ("productName")]
			public string ProductName {
				get {
					if (productName_jfieldId == IntPtr.Zero)
						productName_jfieldId = JNIEnv.GetFieldID (class_ref, "productName", "Ljava/lang/String;");
					return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, productName_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (productName_jfieldId == IntPtr.Zero)
						productName_jfieldId = JNIEnv.GetFieldID (class_ref, "productName", "Ljava/lang/String;");
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, productName_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Field ID for serialNumber, a Java String field using the shared string accessor
			/// pattern.
			/// </summary>
			static IntPtr serialNumber_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScan.DeviceDesc']/field[@name='serialNumber']"
			[Register ("serialNumber")]
			public string SerialNumber {
				get {
					if (serialNumber_jfieldId == IntPtr.Zero)
						serialNumber_jfieldId = JNIEnv.GetFieldID (class_ref, "serialNumber", "Ljava/lang/String;");
					return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, serialNumber_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (serialNumber_jfieldId == IntPtr.Zero)
						serialNumber_jfieldId = JNIEnv.GetFieldID (class_ref, "serialNumber", "Ljava/lang/String;");
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, serialNumber_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Holds the Java class reference that FindClass stores through its ref argument the
			/// first time class_ref is read. After that, class_ref returns the cached handle
			/// without a name lookup. Each nested type keeps its own copy for its own Java class
			/// name.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Every field ID lookup in DeviceDesc goes through this property. The class must
			/// therefore be resolvable by the "$"-separated nested name before any accessor can
			/// work.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/quarobex/ibscanultimate/IBScan$DeviceDesc", ref java_class_handle);
				}
			}

			/// <summary>
			/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
			/// managed type this wrapper represents. IBScan compares GetType() against its own
			/// ThresholdType to pick a call path.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (DeviceDesc); }
			}

			/// <summary>
			/// The only constructor is internal and takes an existing JNI reference, so callers
			/// cannot construct a DeviceDesc themselves. Instances appear when a Java DeviceDesc,
			/// such as the one GetDeviceDescription returns, is wrapped. The transfer argument
			/// states whether the wrapper takes ownership of that reference.
			/// </summary>
			internal DeviceDesc (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScan.HashType']"
		[global::Android.Runtime.Register ("com/quarobex/ibscanultimate/IBScan$HashType", DoNotGenerateAcw=true)]
		public sealed class HashType : global::Java.Lang.Enum {

			/// <summary>
			/// HashType wraps a Java enum. FromCode calls the static Java fromCode(int) and wraps
			/// the returned constant. Because it is protected inside a sealed class, only code
			/// within HashType itself can call it.
			/// </summary>
			static IntPtr id_fromCode_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScan.HashType']/method[@name='fromCode' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("fromCode", "(I)Lcom/quarobex/ibscanultimate/IBScan$HashType;", "")]
			protected static unsafe global::Com.Quarobex.Ibscanultimate.IBScan.HashType FromCode (int p0)
			{
				if (id_fromCode_I == IntPtr.Zero)
					id_fromCode_I = JNIEnv.GetStaticMethodID (class_ref, "fromCode", "(I)Lcom/quarobex/ibscanultimate/IBScan$HashType;");
				// The one-slot stack buffer matches the single int parameter in the signature
				// "(I)…". It exists only for the duration of this call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The static call returns a new local reference, which GetObject wraps as a
				// HashType with TransferLocalRef so the wrapper takes it over. A null result from
				// Java yields null.
				var __rm = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScan.HashType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromCode_I, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			}

			/// <summary>
			/// Reserved is a static enum constant read from a static Java field. Each access
			/// performs a fresh static field read and wrapping step rather than returning a managed
			/// object stored in this class.
			/// </summary>
			static IntPtr Reserved_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScan.HashType']/field[@name='Reserved']"
			[Register ("Reserved")]
			public static global::Com.Quarobex.Ibscanultimate.IBScan.HashType Reserved {
				get {
					if (Reserved_jfieldId == IntPtr.Zero)
						Reserved_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Reserved", "Lcom/quarobex/ibscanultimate/IBScan$HashType;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScan.HashType> (JNIEnv.GetStaticObjectField (class_ref, Reserved_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// ToCode calls the Java instance method toCode() on this constant and returns its int.
			/// Together with FromCode it maps between enum constants and integer codes. No integer
			/// value is fixed on the managed side.
			/// </summary>
			static IntPtr id_toCode;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScan.HashType']/method[@name='toCode' and count(parameter)=0]"
			[Register ("toCode", "()I", "")]
			public int ToCode ()
			{
				if (id_toCode == IntPtr.Zero)
					id_toCode = JNIEnv.GetMethodID (class_ref, "toCode", "()I");
				var __rm = JNIEnv.CallIntMethod  (Handle, id_toCode);
				return __rm;
			}

			/// <summary>
			/// The Java constant is named SHA256 but is exposed here as Sha256. The getter reads
			/// the static field and wraps it on every access, like Reserved.
			/// </summary>
			static IntPtr SHA256_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScan.HashType']/field[@name='SHA256']"
			[Register ("SHA256")]
			public static global::Com.Quarobex.Ibscanultimate.IBScan.HashType Sha256 {
				get {
					if (SHA256_jfieldId == IntPtr.Zero)
						SHA256_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SHA256", "Lcom/quarobex/ibscanultimate/IBScan$HashType;");
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScan.HashType> (JNIEnv.GetStaticObjectField (class_ref, SHA256_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Class handle for the Java HashType enum, cached by FindClass on the first use of
			/// class_ref.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/quarobex/ibscanultimate/IBScan$HashType", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (HashType); }
			}

			/// <summary>
			/// Internal wrapping constructor. HashType values are only obtained from the static
			/// properties, FromCode, ValueOf or Values, never created directly.
			/// </summary>
			internal HashType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// ValueOf converts the managed name into a Java string, calls the enum's static
			/// valueOf, and deletes the local string in finally. Lookup is by the Java constant
			/// name, so ValueOf("SHA256") matches Sha256 while "Sha256" does not. Java enum valueOf
			/// rejects unknown names with an IllegalArgumentException, which surfaces through this
			/// call.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScan.HashType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/quarobex/ibscanultimate/IBScan$HashType;", "")]
			public static unsafe global::Com.Quarobex.Ibscanultimate.IBScan.HashType ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/quarobex/ibscanultimate/IBScan$HashType;");
				// The string is created outside the try block, so the finally clause only ever
				// deletes a reference that was actually made.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					var __rm = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScan.HashType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __rm;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Values calls the Java values() method. GetArray copies the returned Java array into
			/// a new managed HashType[], taking over the local array reference. Each call therefore
			/// produces a separate array.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScan.HashType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/quarobex/ibscanultimate/IBScan$HashType;", "")]
			public static global::Com.Quarobex.Ibscanultimate.IBScan.HashType[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/quarobex/ibscanultimate/IBScan$HashType;");
				return (HashType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Quarobex.Ibscanultimate.IBScan.HashType));
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScan.NativeError']"
		[global::Android.Runtime.Register ("com/quarobex/ibscanultimate/IBScan$NativeError", DoNotGenerateAcw=true)]
		protected internal sealed class NativeError : global::Java.Lang.Object {
			/// <summary>
			/// NativeError holds one Java int field, code, read and written directly. The type is
			/// protected internal, so only this assembly or subclasses of IBScan can name it.
			/// </summary>
			static IntPtr code_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScan.NativeError']/field[@name='code']"
			[Register ("code")]
			public int Code {
				get {
					if (code_jfieldId == IntPtr.Zero)
						code_jfieldId = JNIEnv.GetFieldID (class_ref, "code", "I");
					return JNIEnv.GetIntField (Handle, code_jfieldId);
				}
				set {
					if (code_jfieldId == IntPtr.Zero)
						code_jfieldId = JNIEnv.GetFieldID (class_ref, "code", "I");
					JNIEnv.SetField (Handle, code_jfieldId, value);
				}
			}

			/// <summary>
			/// Class handle for the Java NativeError class, cached on the first use of class_ref.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/quarobex/ibscanultimate/IBScan$NativeError", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (NativeError); }
			}

			/// <summary>
			/// Internal wrapping constructor. As with the other nested types, NativeError objects
			/// exist only as wrappers around Java instances.
			/// </summary>
			internal NativeError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScan.SdkVersion']"
		[global::Android.Runtime.Register ("com/quarobex/ibscanultimate/IBScan$SdkVersion", DoNotGenerateAcw=true)]
		public sealed class SdkVersion : global::Java.Lang.Object {
			/// <summary>
			/// SdkVersion carries two Java String fields, file and product, and is what
			/// GetSdkVersion returns. Its accessors use the same string read and write steps as
			/// DeviceDesc.
			/// </summary>
			static IntPtr file_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScan.SdkVersion']/field[@name='file']"
			[Register ("file")]
			public string File {
				get {
					if (file_jfieldId == IntPtr.Zero)
						file_jfieldId = JNIEnv.GetFieldID (class_ref, "file", "Ljava/lang/String;");
					return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, file_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (file_jfieldId == IntPtr.Zero)
						file_jfieldId = JNIEnv.GetFieldID (class_ref, "file", "Ljava/lang/String;");
					// The new Java string is deleted in finally after SetField stores it, so a
					// failing write does not leave a local reference behind.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, file_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Field ID for product, the second string field, handled exactly like file.
			/// </summary>
			static IntPtr product_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScan.SdkVersion']/field[@name='product']"
			[Register ("product")]
			public string Product {
				get {
					if (product_jfieldId == IntPtr.Zero)
						product_jfieldId = JNIEnv.GetFieldID (class_ref, "product", "Ljava/lang/String;");
					return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, product_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (product_jfieldId == IntPtr.Zero)
						product_jfieldId = JNIEnv.GetFieldID (class_ref, "product", "Ljava/lang/String;");
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, product_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Class handle for the Java SdkVersion class, cached on the first use of class_ref.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/quarobex/ibscanultimate/IBScan$SdkVersion", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (SdkVersion); }
			}

			/// <summary>
			/// Internal wrapping constructor. SdkVersion objects come only from wrapping Java
			/// results.
			/// </summary>
			internal SdkVersion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		}

		/// <summary>
		/// IBScan's own class handle. It is shared by all IBScan method ID lookups and by the
		/// static calls GetInstance and IsScanDevice.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/quarobex/ibscanultimate/IBScan", ref java_class_handle);
			}
		}

		/// <summary>
		/// IBScan's ThresholdClass and ThresholdType. Every virtual member below tests GetType() ==
		/// ThresholdType to decide between a virtual and a nonvirtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IBScan); }
		}

		/// <summary>
		/// The constructor is protected and only wraps an existing reference. Code outside
		/// subclasses obtains an IBScan through GetInstance instead.
		/// </summary>
		protected IBScan (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		#pragma warning disable 0169
		static Delegate cb_getDeviceCount;
		#pragma warning restore 0169

		static IntPtr id_getDeviceCount;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScan']/method[@name='getDeviceCount' and count(parameter)=0]"
		public virtual unsafe int DeviceCount {
			// The third Register argument names GetGetDeviceCountHandler. That handler supplies
			// the callback that lets Java's getDeviceCount reach an override of DeviceCount in a
			// managed subclass.
			[Register ("getDeviceCount", "()I", "GetGetDeviceCountHandler")]
			get {
				if (id_getDeviceCount == IntPtr.Zero)
					id_getDeviceCount = JNIEnv.GetMethodID (class_ref, "getDeviceCount", "()I");
				// When the object is exactly IBScan, a normal virtual Java call is made with the
				// cached ID. For a managed subclass, the method is called nonvirtually on
				// ThresholdClass so Java's own implementation runs. Otherwise the call would
				// dispatch back into the subclass override, which would call this getter again and
				// recurse. The nonvirtual branch looks up its method ID on every call instead of
				// using the cache.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getDeviceCount);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDeviceCount", "()I"));
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapped delegate once and returns the cached instance on later calls, so
		/// every registration reuses the same delegate object.
		/// </summary>
		static Delegate GetGetDeviceCountHandler ()
		{
			if (cb_getDeviceCount == null)
				cb_getDeviceCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDeviceCount);
			return cb_getDeviceCount;
		}

		/// <summary>
		/// Runs when Java calls getDeviceCount on an object whose managed peer overrides
		/// DeviceCount. It finds the managed peer for the incoming handle with DoNotTransfer,
		/// because the JNI caller still owns that reference, and returns the property's value.
		/// </summary>
		static int n_GetDeviceCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quarobex.Ibscanultimate.IBScan __this = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DeviceCount;
		}
		#pragma warning restore 0169

		#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the enableTraceLog callback, kept static for the same lifetime reason
		/// as cb_getDeviceCount.
		/// </summary>
		static Delegate cb_enableTraceLog_Z;
		#pragma warning restore 0169

		/// <summary>
		/// EnableTraceLog forwards its bool to Java enableTraceLog(boolean) through a one-slot
		/// JValue buffer. The call returns nothing, so no reference needs releasing afterwards.
		/// </summary>
		static IntPtr id_enableTraceLog_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScan']/method[@name='enableTraceLog' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("enableTraceLog", "(Z)V", "GetEnableTraceLog_ZHandler")]
		public virtual unsafe void EnableTraceLog (bool p0)
		{
			if (id_enableTraceLog_Z == IntPtr.Zero)
				id_enableTraceLog_Z = JNIEnv.GetMethodID (class_ref, "enableTraceLog", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The dispatch choice matches DeviceCount: a virtual call when the type is exactly
			// IBScan, and a nonvirtual call with a freshly looked-up ID for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_enableTraceLog_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "enableTraceLog", "(Z)V"), __args);
		}

		#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the Action delegate for n_EnableTraceLog_Z. Its signature takes
		/// the JNI environment, the object handle and the bool argument.
		/// </summary>
		static Delegate GetEnableTraceLog_ZHandler ()
		{
			if (cb_enableTraceLog_Z == null)
				cb_enableTraceLog_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_EnableTraceLog_Z);
			return cb_enableTraceLog_Z;
		}

		/// <summary>
		/// Java-to-managed entry for enableTraceLog. It resolves the peer without taking ownership
		/// and calls the managed method, so a subclass override receives the flag.
		/// </summary>
		static void n_EnableTraceLog_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Quarobex.Ibscanultimate.IBScan __this = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableTraceLog (p0);
		}
		#pragma warning restore 0169

		#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the getDeviceDescription callback.
		/// </summary>
		static Delegate cb_getDeviceDescription_I;
		#pragma warning restore 0169

		/// <summary>
		/// GetDeviceDescription passes its int argument to Java getDeviceDescription and wraps the
		/// returned object as a DeviceDesc. The wrapper takes over the local reference, and a null
		/// Java result gives null.
		/// </summary>
		static IntPtr id_getDeviceDescription_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScan']/method[@name='getDeviceDescription' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getDeviceDescription", "(I)Lcom/quarobex/ibscanultimate/IBScan$DeviceDesc;", "GetGetDeviceDescription_IHandler")]
		public virtual unsafe global::Com.Quarobex.Ibscanultimate.IBScan.DeviceDesc GetDeviceDescription (int p0)
		{
			if (id_getDeviceDescription_I == IntPtr.Zero)
				id_getDeviceDescription_I = JNIEnv.GetMethodID (class_ref, "getDeviceDescription", "(I)Lcom/quarobex/ibscanultimate/IBScan$DeviceDesc;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScan.DeviceDesc> (JNIEnv.CallObjectMethod  (Handle, id_getDeviceDescription_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScan.DeviceDesc> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDeviceDescription", "(I)Lcom/quarobex/ibscanultimate/IBScan$DeviceDesc;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate for n_GetDeviceDescription_I. The delegate
		/// returns an IntPtr because Java expects an object reference back.
		/// </summary>
		static Delegate GetGetDeviceDescription_IHandler ()
		{
			if (cb_getDeviceDescription_I == null)
				cb_getDeviceDescription_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetDeviceDescription_I);
			return cb_getDeviceDescription_I;
		}

		/// <summary>
		/// When a subclass override supplies the DeviceDesc, ToLocalJniHandle gives the Java caller
		/// a new local reference to the underlying Java object, or zero for null.
		/// </summary>
		static IntPtr n_GetDeviceDescription_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Quarobex.Ibscanultimate.IBScan __this = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetDeviceDescription (p0));
		}
		#pragma warning restore 0169

		#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the getErrorString callback.
		/// </summary>
		static Delegate cb_getErrorString_I;
		#pragma warning restore 0169

		/// <summary>
		/// GetErrorString sends the int to Java getErrorString and converts the returned Java
		/// string to a managed string. TransferLocalRef releases the local reference after the text
		/// is copied.
		/// </summary>
		static IntPtr id_getErrorString_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScan']/method[@name='getErrorString' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getErrorString", "(I)Ljava/lang/String;", "GetGetErrorString_IHandler")]
		public virtual unsafe string GetErrorString (int p0)
		{
			if (id_getErrorString_I == IntPtr.Zero)
				id_getErrorString_I = JNIEnv.GetMethodID (class_ref, "getErrorString", "(I)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getErrorString_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getErrorString", "(I)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate for n_GetErrorString_I.
		/// </summary>
		static Delegate GetGetErrorString_IHandler ()
		{
			if (cb_getErrorString_I == null)
				cb_getErrorString_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetErrorString_I);
			return cb_getErrorString_I;
		}

		/// <summary>
		/// Returning to Java requires a Java object, so the managed string from the override is
		/// turned into a new Java string with NewString and handed back as a local reference.
		/// </summary>
		static IntPtr n_GetErrorString_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Quarobex.Ibscanultimate.IBScan __this = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetErrorString (p0));
		}
		#pragma warning restore 0169

		#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the getInitProgress callback.
		/// </summary>
		static Delegate cb_getInitProgress_I;
		#pragma warning restore 0169

		/// <summary>
		/// GetInitProgress is an int-in, int-out call with no references to manage. It otherwise
		/// follows the same dispatch rule as the other virtual members.
		/// </summary>
		static IntPtr id_getInitProgress_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScan']/method[@name='getInitProgress' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getInitProgress", "(I)I", "GetGetInitProgress_IHandler")]
		public virtual unsafe int GetInitProgress (int p0)
		{
			if (id_getInitProgress_I == IntPtr.Zero)
				id_getInitProgress_I = JNIEnv.GetMethodID (class_ref, "getInitProgress", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_getInitProgress_I, __args);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInitProgress", "(I)I"), __args);
		}

		#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate for n_GetInitProgress_I.
		/// </summary>
		static Delegate GetGetInitProgress_IHandler ()
		{
			if (cb_getInitProgress_I == null)
				cb_getInitProgress_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetInitProgress_I);
			return cb_getInitProgress_I;
		}

		/// <summary>
		/// Java-to-managed entry for getInitProgress. It returns the override's int unchanged.
		/// </summary>
		static int n_GetInitProgress_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Quarobex.Ibscanultimate.IBScan __this = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetInitProgress (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// GetInstance calls the static Java getInstance(Context) and wraps the result as IBScan,
		/// taking over the local reference. Static methods cannot be overridden, so there is no
		/// dispatch choice and no handler in its Register attribute.
		/// </summary>
		static IntPtr id_getInstance_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScan']/method[@name='getInstance' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getInstance", "(Landroid/content/Context;)Lcom/quarobex/ibscanultimate/IBScan;", "")]
		public static unsafe global::Com.Quarobex.Ibscanultimate.IBScan GetInstance (global::Android.Content.Context p0)
		{
			if (id_getInstance_Landroid_content_Context_ == IntPtr.Zero)
				id_getInstance_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "(Landroid/content/Context;)Lcom/quarobex/ibscanultimate/IBScan;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScan> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			// Keeps the Context wrapper reachable until the Java call has returned, so its handle
			// stays valid for the whole time Java is using it.
			GC.KeepAlive (p0);
			return __rm;
		}

		#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the getRequiredSDKVersion callback.
		/// </summary>
		static Delegate cb_getRequiredSDKVersion_I;
		#pragma warning restore 0169

		/// <summary>
		/// GetRequiredSDKVersion sends the int to Java and converts the returned Java string. A
		/// null Java string gives a null managed string.
		/// </summary>
		static IntPtr id_getRequiredSDKVersion_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScan']/method[@name='getRequiredSDKVersion' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getRequiredSDKVersion", "(I)Ljava/lang/String;", "GetGetRequiredSDKVersion_IHandler")]
		public virtual unsafe string GetRequiredSDKVersion (int p0)
		{
			if (id_getRequiredSDKVersion_I == IntPtr.Zero)
				id_getRequiredSDKVersion_I = JNIEnv.GetMethodID (class_ref, "getRequiredSDKVersion", "(I)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRequiredSDKVersion_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRequiredSDKVersion", "(I)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate for n_GetRequiredSDKVersion_I.
		/// </summary>
		static Delegate GetGetRequiredSDKVersion_IHandler ()
		{
			if (cb_getRequiredSDKVersion_I == null)
				cb_getRequiredSDKVersion_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetRequiredSDKVersion_I);
			return cb_getRequiredSDKVersion_I;
		}

		/// <summary>
		/// The override's managed string is converted to a new Java string so it can be returned to
		/// the Java caller as a local reference.
		/// </summary>
		static IntPtr n_GetRequiredSDKVersion_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Quarobex.Ibscanultimate.IBScan __this = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetRequiredSDKVersion (p0));
		}
		#pragma warning restore 0169

		#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the getSdkVersion callback.
		/// </summary>
		static Delegate cb_getSdkVersion;
		#pragma warning restore 0169

		/// <summary>
		/// GetSdkVersion takes no arguments, so no JValue buffer is built. The returned Java object
		/// is wrapped as SdkVersion, taking over the local reference.
		/// </summary>
		static IntPtr id_getSdkVersion;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScan']/method[@name='getSdkVersion' and count(parameter)=0]"
		[Register ("getSdkVersion", "()Lcom/quarobex/ibscanultimate/IBScan$SdkVersion;", "GetGetSdkVersionHandler")]
		public virtual unsafe global::Com.Quarobex.Ibscanultimate.IBScan.SdkVersion GetSdkVersion ()
		{
			if (id_getSdkVersion == IntPtr.Zero)
				id_getSdkVersion = JNIEnv.GetMethodID (class_ref, "getSdkVersion", "()Lcom/quarobex/ibscanultimate/IBScan$SdkVersion;");
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScan.SdkVersion> (JNIEnv.CallObjectMethod  (Handle, id_getSdkVersion), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScan.SdkVersion> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSdkVersion", "()Lcom/quarobex/ibscanultimate/IBScan$SdkVersion;")), JniHandleOwnership.TransferLocalRef);
		}

		#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate for n_GetSdkVersion.
		/// </summary>
		static Delegate GetGetSdkVersionHandler ()
		{
			if (cb_getSdkVersion == null)
				cb_getSdkVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSdkVersion);
			return cb_getSdkVersion;
		}

		/// <summary>
		/// Java-to-managed entry for getSdkVersion. It returns a new local reference to the Java
		/// object behind the managed result.
		/// </summary>
		static IntPtr n_GetSdkVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quarobex.Ibscanultimate.IBScan __this = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetSdkVersion ());
		}
		#pragma warning restore 0169

		#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the hasPermission callback.
		/// </summary>
		static Delegate cb_hasPermission_I;
		#pragma warning restore 0169

		/// <summary>
		/// HasPermission passes the int to Java hasPermission and returns its boolean. The value
		/// comes straight from the JNI boolean call.
		/// </summary>
		static IntPtr id_hasPermission_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScan']/method[@name='hasPermission' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("hasPermission", "(I)Z", "GetHasPermission_IHandler")]
		public virtual unsafe bool HasPermission (int p0)
		{
			if (id_hasPermission_I == IntPtr.Zero)
				id_hasPermission_I = JNIEnv.GetMethodID (class_ref, "hasPermission", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_hasPermission_I, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasPermission", "(I)Z"), __args);
		}

		#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate for n_HasPermission_I.
		/// </summary>
		static Delegate GetHasPermission_IHandler ()
		{
			if (cb_hasPermission_I == null)
				cb_hasPermission_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_HasPermission_I);
			return cb_hasPermission_I;
		}

		/// <summary>
		/// Java-to-managed entry for hasPermission. It returns the override's bool to Java.
		/// </summary>
		static bool n_HasPermission_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Quarobex.Ibscanultimate.IBScan __this = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasPermission (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// IsScanDevice is static, so it always calls the Java method directly through class_ref
		/// with the UsbDevice as its one argument. It has no callback because static members cannot
		/// be overridden.
		/// </summary>
		static IntPtr id_isScanDevice_Landroid_hardware_usb_UsbDevice_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScan']/method[@name='isScanDevice' and count(parameter)=1 and parameter[1][@type='android.hardware.usb.UsbDevice']]"
		[Register ("isScanDevice", "(Landroid/hardware/usb/UsbDevice;)Z", "")]
		public static unsafe bool IsScanDevice (global::Android.Hardware.Usb.UsbDevice p0)
		{
			if (id_isScanDevice_Landroid_hardware_usb_UsbDevice_ == IntPtr.Zero)
				id_isScanDevice_Landroid_hardware_usb_UsbDevice_ = JNIEnv.GetStaticMethodID (class_ref, "isScanDevice", "(Landroid/hardware/usb/UsbDevice;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __rm = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isScanDevice_Landroid_hardware_usb_UsbDevice_, __args);
			// Keeps the UsbDevice wrapper alive until the static call completes, so the handle
			// packed into the JValue is not released mid-call.
			GC.KeepAlive (p0);
			return __rm;
		}

		#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the single-argument openDevice callback.
		/// </summary>
		static Delegate cb_openDevice_I;
		#pragma warning restore 0169

		/// <summary>
		/// OpenDevice(int) returns an IBScanDevice wrapper for the Java object that openDevice(int)
		/// produces, taking over the local reference. A null result from Java yields null.
		/// </summary>
		static IntPtr id_openDevice_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScan']/method[@name='openDevice' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("openDevice", "(I)Lcom/quarobex/ibscanultimate/IBScanDevice;", "GetOpenDevice_IHandler")]
		public virtual unsafe global::Com.Quarobex.Ibscanultimate.IBScanDevice OpenDevice (int p0)
		{
			if (id_openDevice_I == IntPtr.Zero)
				id_openDevice_I = JNIEnv.GetMethodID (class_ref, "openDevice", "(I)Lcom/quarobex/ibscanultimate/IBScanDevice;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice> (JNIEnv.CallObjectMethod  (Handle, id_openDevice_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "openDevice", "(I)Lcom/quarobex/ibscanultimate/IBScanDevice;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate for n_OpenDevice_I.
		/// </summary>
		static Delegate GetOpenDevice_IHandler ()
		{
			if (cb_openDevice_I == null)
				cb_openDevice_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_OpenDevice_I);
			return cb_openDevice_I;
		}

		/// <summary>
		/// Java-to-managed entry for openDevice(int). It returns a new local reference to the
		/// override's IBScanDevice, or zero for null.
		/// </summary>
		static IntPtr n_OpenDevice_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Quarobex.Ibscanultimate.IBScan __this = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OpenDevice (p0));
		}
		#pragma warning restore 0169

		#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the two-argument openDevice callback. It is separate from the
		/// one-argument form because each JNI signature is registered on its own.
		/// </summary>
		static Delegate cb_openDevice_ILjava_lang_String_;
		#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the openDevice(int, String) overload. The JNI signature string is what
		/// separates it from the single-argument overload that shares the name.
		/// </summary>
		static IntPtr id_openDevice_ILjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScan']/method[@name='openDevice' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("openDevice", "(ILjava/lang/String;)Lcom/quarobex/ibscanultimate/IBScanDevice;", "GetOpenDevice_ILjava_lang_String_Handler")]
		public virtual unsafe global::Com.Quarobex.Ibscanultimate.IBScanDevice OpenDevice (int p0, string p1)
		{
			if (id_openDevice_ILjava_lang_String_ == IntPtr.Zero)
				id_openDevice_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "openDevice", "(ILjava/lang/String;)Lcom/quarobex/ibscanultimate/IBScanDevice;");
			// The managed string becomes a Java string before the call. The finally block deletes
			// that local reference on both dispatch paths and when the call throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice> (JNIEnv.CallObjectMethod  (Handle, id_openDevice_ILjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "openDevice", "(ILjava/lang/String;)Lcom/quarobex/ibscanultimate/IBScanDevice;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		#pragma warning disable 0169
		static Delegate GetOpenDevice_ILjava_lang_String_Handler ()
		{
			if (cb_openDevice_ILjava_lang_String_ == null)
				cb_openDevice_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_OpenDevice_ILjava_lang_String_);
			return cb_openDevice_ILjava_lang_String_;
		}

		/// <summary>
		/// Incoming string handles belong to the JNI caller, so GetString reads them with
		/// DoNotTransfer and does not delete them.
		/// </summary>
		static IntPtr n_OpenDevice_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Quarobex.Ibscanultimate.IBScan __this = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OpenDevice (p0, p1));
		}
		#pragma warning restore 0169

		#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the one-argument openDeviceAsync callback.
		/// </summary>
		static Delegate cb_openDeviceAsync_I;
		#pragma warning restore 0169

		/// <summary>
		/// OpenDeviceAsync(int) only starts the Java openDeviceAsync call and returns nothing, so
		/// no result or reference comes back through this method.
		/// </summary>
		static IntPtr id_openDeviceAsync_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScan']/method[@name='openDeviceAsync' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("openDeviceAsync", "(I)V", "GetOpenDeviceAsync_IHandler")]
		public virtual unsafe void OpenDeviceAsync (int p0)
		{
			if (id_openDeviceAsync_I == IntPtr.Zero)
				id_openDeviceAsync_I = JNIEnv.GetMethodID (class_ref, "openDeviceAsync", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_openDeviceAsync_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "openDeviceAsync", "(I)V"), __args);
		}

		#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate for n_OpenDeviceAsync_I.
		/// </summary>
		static Delegate GetOpenDeviceAsync_IHandler ()
		{
			if (cb_openDeviceAsync_I == null)
				cb_openDeviceAsync_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OpenDeviceAsync_I);
			return cb_openDeviceAsync_I;
		}

		/// <summary>
		/// Java-to-managed entry for openDeviceAsync(int). It forwards the int to the managed
		/// method.
		/// </summary>
		static void n_OpenDeviceAsync_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Quarobex.Ibscanultimate.IBScan __this = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OpenDeviceAsync (p0);
		}
		#pragma warning restore 0169

		#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the openDeviceAsync(int, String) callback.
		/// </summary>
		static Delegate cb_openDeviceAsync_ILjava_lang_String_;
		#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the two-argument openDeviceAsync overload.
		/// </summary>
		static IntPtr id_openDeviceAsync_ILjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScan']/method[@name='openDeviceAsync' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("openDeviceAsync", "(ILjava/lang/String;)V", "GetOpenDeviceAsync_ILjava_lang_String_Handler")]
		public virtual unsafe void OpenDeviceAsync (int p0, string p1)
		{
			if (id_openDeviceAsync_ILjava_lang_String_ == IntPtr.Zero)
				id_openDeviceAsync_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "openDeviceAsync", "(ILjava/lang/String;)V");
			// The Java string is created first and released in finally, following the same
			// ordering as the two-argument OpenDevice.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_openDeviceAsync_ILjava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "openDeviceAsync", "(ILjava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate for n_OpenDeviceAsync_ILjava_lang_String_.
		/// </summary>
		static Delegate GetOpenDeviceAsync_ILjava_lang_String_Handler ()
		{
			if (cb_openDeviceAsync_ILjava_lang_String_ == null)
				cb_openDeviceAsync_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OpenDeviceAsync_ILjava_lang_String_);
			return cb_openDeviceAsync_ILjava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for the two-argument openDeviceAsync. It reads the borrowed string
		/// handle without taking ownership before calling the managed method.
		/// </summary>
		static void n_OpenDeviceAsync_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Quarobex.Ibscanultimate.IBScan __this = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OpenDeviceAsync (p0, p1);
		}
		#pragma warning restore 0169

		#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the requestPermission callback.
		/// </summary>
		static Delegate cb_requestPermission_I;
		#pragma warning restore 0169

		/// <summary>
		/// RequestPermission forwards its int to Java requestPermission and returns nothing.
		/// </summary>
		static IntPtr id_requestPermission_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScan']/method[@name='requestPermission' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("requestPermission", "(I)V", "GetRequestPermission_IHandler")]
		public virtual unsafe void RequestPermission (int p0)
		{
			if (id_requestPermission_I == IntPtr.Zero)
				id_requestPermission_I = JNIEnv.GetMethodID (class_ref, "requestPermission", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_requestPermission_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "requestPermission", "(I)V"), __args);
		}

		#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate for n_RequestPermission_I.
		/// </summary>
		static Delegate GetRequestPermission_IHandler ()
		{
			if (cb_requestPermission_I == null)
				cb_requestPermission_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_RequestPermission_I);
			return cb_requestPermission_I;
		}

		/// <summary>
		/// Java-to-managed entry for requestPermission. It forwards the int to the managed method.
		/// </summary>
		static void n_RequestPermission_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Quarobex.Ibscanultimate.IBScan __this = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RequestPermission (p0);
		}
		#pragma warning restore 0169

		#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the setContext callback.
		/// </summary>
		static Delegate cb_setContext_Landroid_content_Context_;
		#pragma warning restore 0169

		/// <summary>
		/// SetContext hands a Context to the Java setContext method. Unlike the other virtual
		/// calls, it returns early from the exact-type branch, so GC.KeepAlive at the end runs only
		/// on the subclass path.
		/// </summary>
		static IntPtr id_setContext_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScan']/method[@name='setContext' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("setContext", "(Landroid/content/Context;)V", "GetSetContext_Landroid_content_Context_Handler")]
		public virtual unsafe void SetContext (global::Android.Content.Context p0)
		{
			if (id_setContext_Landroid_content_Context_ == IntPtr.Zero)
				id_setContext_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "setContext", "(Landroid/content/Context;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod  (Handle, id_setContext_Landroid_content_Context_, __args);
				return;
			}
			// The nonvirtual call for subclasses, again with a method ID looked up at call time
			// rather than taken from the cache.
			JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setContext", "(Landroid/content/Context;)V"), __args);
			GC.KeepAlive (p0);
		}

		#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate for n_SetContext_Landroid_content_Context_.
		/// </summary>
		static Delegate GetSetContext_Landroid_content_Context_Handler ()
		{
			if (cb_setContext_Landroid_content_Context_ == null)
				cb_setContext_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetContext_Landroid_content_Context_);
			return cb_setContext_Landroid_content_Context_;
		}

		/// <summary>
		/// Java-to-managed entry for setContext. Both the object and Context handles are wrapped
		/// with DoNotTransfer because they stay owned by the JNI caller.
		/// </summary>
		static void n_SetContext_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quarobex.Ibscanultimate.IBScan __this = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetContext (p0);
		}
		#pragma warning restore 0169

		#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the three-argument setCustomerKey callback.
		/// </summary>
		static Delegate cb_setCustomerKey_ILcom_quarobex_ibscanultimate_IBScan_HashType_Ljava_lang_String_;
		#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setCustomerKey(int, HashType, String). The JNI signature lists the
		/// parameters in the same order as the JValue slots filled below.
		/// </summary>
		static IntPtr id_setCustomerKey_ILcom_quarobex_ibscanultimate_IBScan_HashType_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScan']/method[@name='setCustomerKey' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='com.quarobex.ibscanultimate.IBScan.HashType'] and parameter[3][@type='java.lang.String']]"
		[Register ("setCustomerKey", "(ILcom/quarobex/ibscanultimate/IBScan$HashType;Ljava/lang/String;)V", "GetSetCustomerKey_ILcom_quarobex_ibscanultimate_IBScan_HashType_Ljava_lang_String_Handler")]
		public virtual unsafe void SetCustomerKey (int p0, global::Com.Quarobex.Ibscanultimate.IBScan.HashType p1, string p2)
		{
			if (id_setCustomerKey_ILcom_quarobex_ibscanultimate_IBScan_HashType_Ljava_lang_String_ == IntPtr.Zero)
				id_setCustomerKey_ILcom_quarobex_ibscanultimate_IBScan_HashType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCustomerKey", "(ILcom/quarobex/ibscanultimate/IBScan$HashType;Ljava/lang/String;)V");
			// Only the string argument needs a new Java reference. The int goes in by value, and
			// the HashType goes in as the handle of its existing wrapper.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCustomerKey_ILcom_quarobex_ibscanultimate_IBScan_HashType_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCustomerKey", "(ILcom/quarobex/ibscanultimate/IBScan$HashType;Ljava/lang/String;)V"), __args);
			} finally {
				// The local string reference is deleted in finally. GC.KeepAlive keeps the
				// HashType wrapper reachable until the call has returned, so its handle stays
				// valid inside the JValue buffer.
				JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p1);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate for the setCustomerKey callback. The delegate
		/// takes the int, the enum handle and the string handle.
		/// </summary>
		static Delegate GetSetCustomerKey_ILcom_quarobex_ibscanultimate_IBScan_HashType_Ljava_lang_String_Handler ()
		{
			if (cb_setCustomerKey_ILcom_quarobex_ibscanultimate_IBScan_HashType_Ljava_lang_String_ == null)
				cb_setCustomerKey_ILcom_quarobex_ibscanultimate_IBScan_HashType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_SetCustomerKey_ILcom_quarobex_ibscanultimate_IBScan_HashType_Ljava_lang_String_);
			return cb_setCustomerKey_ILcom_quarobex_ibscanultimate_IBScan_HashType_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for setCustomerKey. It wraps the enum handle as HashType and reads
		/// the string, both without taking ownership, then calls the managed method.
		/// </summary>
		static void n_SetCustomerKey_ILcom_quarobex_ibscanultimate_IBScan_HashType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Quarobex.Ibscanultimate.IBScan __this = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Quarobex.Ibscanultimate.IBScan.HashType p1 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScan.HashType> (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.SetCustomerKey (p0, p1, p2);
		}
		#pragma warning restore 0169

		#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the setScanListener callback.
		/// </summary>
		static Delegate cb_setScanListener_Lcom_quarobex_ibscanultimate_IBScanListener_;
		#pragma warning restore 0169

		/// <summary>
		/// SetScanListener passes a listener object to Java setScanListener. The six events below
		/// also call it, with a shared implementor when handlers are added and with null once none
		/// remain.
		/// </summary>
		static IntPtr id_setScanListener_Lcom_quarobex_ibscanultimate_IBScanListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScan']/method[@name='setScanListener' and count(parameter)=1 and parameter[1][@type='com.quarobex.ibscanultimate.IBScanListener']]"
		[Register ("setScanListener", "(Lcom/quarobex/ibscanultimate/IBScanListener;)V", "GetSetScanListener_Lcom_quarobex_ibscanultimate_IBScanListener_Handler")]
		public virtual unsafe void SetScanListener (global::Com.Quarobex.Ibscanultimate.IBScanListener p0)
		{
			if (id_setScanListener_Lcom_quarobex_ibscanultimate_IBScanListener_ == IntPtr.Zero)
				id_setScanListener_Lcom_quarobex_ibscanultimate_IBScanListener_ = JNIEnv.GetMethodID (class_ref, "setScanListener", "(Lcom/quarobex/ibscanultimate/IBScanListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The exact-type branch returns early, so GC.KeepAlive(p0) after the nonvirtual call
			// applies only to subclasses, as in SetContext.
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod  (Handle, id_setScanListener_Lcom_quarobex_ibscanultimate_IBScanListener_, __args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setScanListener", "(Lcom/quarobex/ibscanultimate/IBScanListener;)V"), __args);
			GC.KeepAlive (p0);
		}

		#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate for
		/// n_SetScanListener_Lcom_quarobex_ibscanultimate_IBScanListener_.
		/// </summary>
		static Delegate GetSetScanListener_Lcom_quarobex_ibscanultimate_IBScanListener_Handler ()
		{
			if (cb_setScanListener_Lcom_quarobex_ibscanultimate_IBScanListener_ == null)
				cb_setScanListener_Lcom_quarobex_ibscanultimate_IBScanListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetScanListener_Lcom_quarobex_ibscanultimate_IBScanListener_);
			return cb_setScanListener_Lcom_quarobex_ibscanultimate_IBScanListener_;
		}

		/// <summary>
		/// Java-to-managed entry for setScanListener. It wraps the listener handle as an
		/// IBScanListener without taking ownership before calling the managed method.
		/// </summary>
		static void n_SetScanListener_Lcom_quarobex_ibscanultimate_IBScanListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quarobex.Ibscanultimate.IBScan __this = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Quarobex.Ibscanultimate.IBScanListener p0 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetScanListener (p0);
		}
		#pragma warning restore 0169

		#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the unloadLibrary callback.
		/// </summary>
		static Delegate cb_unloadLibrary;
		#pragma warning restore 0169

		/// <summary>
		/// UnloadLibrary calls Java unloadLibrary with no arguments. It is the only parameterless
		/// void call here besides UpdateUsbPermission, so neither builds a JValue buffer.
		/// </summary>
		static IntPtr id_unloadLibrary;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScan']/method[@name='unloadLibrary' and count(parameter)=0]"
		[Register ("unloadLibrary", "()V", "GetUnloadLibraryHandler")]
		public virtual void UnloadLibrary ()
		{
			if (id_unloadLibrary == IntPtr.Zero)
				id_unloadLibrary = JNIEnv.GetMethodID (class_ref, "unloadLibrary", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_unloadLibrary);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unloadLibrary", "()V"));
		}

		#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate for n_UnloadLibrary.
		/// </summary>
		static Delegate GetUnloadLibraryHandler ()
		{
			if (cb_unloadLibrary == null)
				cb_unloadLibrary = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UnloadLibrary);
			return cb_unloadLibrary;
		}

		/// <summary>
		/// Java-to-managed entry for unloadLibrary. It calls the managed method on the resolved
		/// peer.
		/// </summary>
		static void n_UnloadLibrary (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quarobex.Ibscanultimate.IBScan __this = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UnloadLibrary ();
		}
		#pragma warning restore 0169

		#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the updateUsbPermission callback.
		/// </summary>
		static Delegate cb_updateUsbPermission;
		#pragma warning restore 0169

		/// <summary>
		/// UpdateUsbPermission calls Java updateUsbPermission with no arguments and returns
		/// nothing. It otherwise follows the same dispatch rule as the other virtual members.
		/// </summary>
		static IntPtr id_updateUsbPermission;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScan']/method[@name='updateUsbPermission' and count(parameter)=0]"
		[Register ("updateUsbPermission", "()V", "GetUpdateUsbPermissionHandler")]
		public virtual void UpdateUsbPermission ()
		{
			if (id_updateUsbPermission == IntPtr.Zero)
				id_updateUsbPermission = JNIEnv.GetMethodID (class_ref, "updateUsbPermission", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_updateUsbPermission);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateUsbPermission", "()V"));
		}

		#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate for n_UpdateUsbPermission.
		/// </summary>
		static Delegate GetUpdateUsbPermissionHandler ()
		{
			if (cb_updateUsbPermission == null)
				cb_updateUsbPermission = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateUsbPermission);
			return cb_updateUsbPermission;
		}

		/// <summary>
		/// Java-to-managed entry for updateUsbPermission. It calls the managed method on the
		/// resolved peer.
		/// </summary>
		static void n_UpdateUsbPermission (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quarobex.Ibscanultimate.IBScan __this = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateUsbPermission ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// Weak reference to the one IBScanListenerImplementor shared by all six events. Because it
		/// is weak, if the implementor has been collected, the next subscription creates a new one
		/// and passes it to SetScanListener again.
		/// </summary>
		WeakReference weak_implementor_SetScanListener;
		/// <summary>
		/// Adding a handler reuses the live implementor from the weak reference, or builds one with
		/// __CreateIBScanListenerImplementor and registers it through SetScanListener. It then
		/// appends the handler to that implementor's ScanDeviceAttachedHandler.
		/// </summary>
		public event EventHandler<global::Com.Quarobex.Ibscanultimate.ScanDeviceAttachedEventArgs> ScanDeviceAttached
		{
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Quarobex.Ibscanultimate.IBScanListener, global::Com.Quarobex.Ibscanultimate.IBScanListenerImplementor>(
						ref weak_implementor_SetScanListener,
						__CreateIBScanListenerImplementor,
						SetScanListener,
						(__h) => __h.ScanDeviceAttachedHandler += value);
			}
			// Removing takes the handler off the implementor. When __IsEmpty reports that no
			// handlers of any kind remain, SetScanListener(null) clears the Java listener.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Quarobex.Ibscanultimate.IBScanListener, global::Com.Quarobex.Ibscanultimate.IBScanListenerImplementor>(
						ref weak_implementor_SetScanListener, 
						global::Com.Quarobex.Ibscanultimate.IBScanListenerImplementor.__IsEmpty,
						(global::Com.Quarobex.Ibscanultimate.IBScanListener __v) => SetScanListener (null),
						(__h) => __h.ScanDeviceAttachedHandler -= value);
			}
		}

		/// <summary>
		/// Same add and remove flow as ScanDeviceAttached, using the shared implementor's
		/// ScanDeviceCountChangedHandler. Subscribing here and to any other event registers only
		/// one Java listener.
		/// </summary>
		public event EventHandler<global::Com.Quarobex.Ibscanultimate.ScanDeviceCountChangedEventArgs> ScanDeviceCountChanged
		{
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Quarobex.Ibscanultimate.IBScanListener, global::Com.Quarobex.Ibscanultimate.IBScanListenerImplementor>(
						ref weak_implementor_SetScanListener,
						__CreateIBScanListenerImplementor,
						SetScanListener,
						(__h) => __h.ScanDeviceCountChangedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Quarobex.Ibscanultimate.IBScanListener, global::Com.Quarobex.Ibscanultimate.IBScanListenerImplementor>(
						ref weak_implementor_SetScanListener, 
						global::Com.Quarobex.Ibscanultimate.IBScanListenerImplementor.__IsEmpty,
						(global::Com.Quarobex.Ibscanultimate.IBScanListener __v) => SetScanListener (null),
						(__h) => __h.ScanDeviceCountChangedHandler -= value);
			}
		}

		/// <summary>
		/// Same shared-implementor flow, attaching to ScanDeviceDetachedHandler. Removing the last
		/// handler of any event type can clear the Java listener only once all the others are empty
		/// too.
		/// </summary>
		public event EventHandler<global::Com.Quarobex.Ibscanultimate.ScanDeviceDetachedEventArgs> ScanDeviceDetached
		{
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Quarobex.Ibscanultimate.IBScanListener, global::Com.Quarobex.Ibscanultimate.IBScanListenerImplementor>(
						ref weak_implementor_SetScanListener,
						__CreateIBScanListenerImplementor,
						SetScanListener,
						(__h) => __h.ScanDeviceDetachedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Quarobex.Ibscanultimate.IBScanListener, global::Com.Quarobex.Ibscanultimate.IBScanListenerImplementor>(
						ref weak_implementor_SetScanListener, 
						global::Com.Quarobex.Ibscanultimate.IBScanListenerImplementor.__IsEmpty,
						(global::Com.Quarobex.Ibscanultimate.IBScanListener __v) => SetScanListener (null),
						(__h) => __h.ScanDeviceDetachedHandler -= value);
			}
		}

		/// <summary>
		/// Same shared-implementor flow, attaching to ScanDeviceInitProgressHandler.
		/// </summary>
		public event EventHandler<global::Com.Quarobex.Ibscanultimate.ScanDeviceInitProgressEventArgs> ScanDeviceInitProgress
		{
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Quarobex.Ibscanultimate.IBScanListener, global::Com.Quarobex.Ibscanultimate.IBScanListenerImplementor>(
						ref weak_implementor_SetScanListener,
						__CreateIBScanListenerImplementor,
						SetScanListener,
						(__h) => __h.ScanDeviceInitProgressHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Quarobex.Ibscanultimate.IBScanListener, global::Com.Quarobex.Ibscanultimate.IBScanListenerImplementor>(
						ref weak_implementor_SetScanListener, 
						global::Com.Quarobex.Ibscanultimate.IBScanListenerImplementor.__IsEmpty,
						(global::Com.Quarobex.Ibscanultimate.IBScanListener __v) => SetScanListener (null),
						(__h) => __h.ScanDeviceInitProgressHandler -= value);
			}
		}

		/// <summary>
		/// Same shared-implementor flow, attaching to ScanDeviceOpenCompleteHandler.
		/// </summary>
		public event EventHandler<global::Com.Quarobex.Ibscanultimate.ScanDeviceOpenCompleteEventArgs> ScanDeviceOpenComplete
		{
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Quarobex.Ibscanultimate.IBScanListener, global::Com.Quarobex.Ibscanultimate.IBScanListenerImplementor>(
						ref weak_implementor_SetScanListener,
						__CreateIBScanListenerImplementor,
						SetScanListener,
						(__h) => __h.ScanDeviceOpenCompleteHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Quarobex.Ibscanultimate.IBScanListener, global::Com.Quarobex.Ibscanultimate.IBScanListenerImplementor>(
						ref weak_implementor_SetScanListener, 
						global::Com.Quarobex.Ibscanultimate.IBScanListenerImplementor.__IsEmpty,
						(global::Com.Quarobex.Ibscanultimate.IBScanListener __v) => SetScanListener (null),
						(__h) => __h.ScanDeviceOpenCompleteHandler -= value);
			}
		}

		/// <summary>
		/// Same shared-implementor flow, attaching to ScanDevicePermissionGrantedHandler.
		/// </summary>
		public event EventHandler<global::Com.Quarobex.Ibscanultimate.ScanDevicePermissionGrantedEventArgs> ScanDevicePermissionGranted
		{
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Quarobex.Ibscanultimate.IBScanListener, global::Com.Quarobex.Ibscanultimate.IBScanListenerImplementor>(
						ref weak_implementor_SetScanListener,
						__CreateIBScanListenerImplementor,
						SetScanListener,
						(__h) => __h.ScanDevicePermissionGrantedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Quarobex.Ibscanultimate.IBScanListener, global::Com.Quarobex.Ibscanultimate.IBScanListenerImplementor>(
						ref weak_implementor_SetScanListener, 
						global::Com.Quarobex.Ibscanultimate.IBScanListenerImplementor.__IsEmpty,
						(global::Com.Quarobex.Ibscanultimate.IBScanListener __v) => SetScanListener (null),
						(__h) => __h.ScanDevicePermissionGrantedHandler -= value);
			}
		}

		/// <summary>
		/// Factory passed to EventHelper so an implementor is only built when the first handler is
		/// added. It receives this IBScan as its sender.
		/// </summary>
		private IBScanListenerImplementor __CreateIBScanListenerImplementor () { return new IBScanListenerImplementor (this); }
	}
}
