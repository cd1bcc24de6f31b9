/*
 * Lists the Java status codes as int constants. Zero means success, and each failure family sits
 * in its own numeric block. It also wraps the Java result class in a sealed managed peer. The
 * three public constructors take nothing, an int, or another result object. Each one checks for an
 * already attached Java object, then creates the Java instance. It does this either through a
 * subclass's type and signature or through a constructor ID fetched once per signature and cached
 * in a static field. The Java reference is attached after the object is allocated and before the
 * Java constructor runs.
 */
using System;
using Android.Runtime;

namespace Com.Lanvevex.Iddk.Android {
	[global::Android.Runtime.Register ("com/lanvevex/iddk/android/IddkResult", DoNotGenerateAcw=true)]
	public sealed class IddkResult : global::Com.Lanvevex.Iddk.Android.IddkValue {
		/// <summary>
		/// The constants are sorted by name, so the families are interleaved here. By value, the
		/// algorithm codes 24577 to 24579 are 0x6001 to 0x6003, and the leading hex digit of each
		/// four-digit code marks its family.
		/// </summary>
		[global::Android.Runtime.Register ("IDDK_ALG_FAILED")]
		public const int IddkAlgFailed = 24578;

		[global::Android.Runtime.Register ("IDDK_ALG_NOT_INIT")]
		public const int IddkAlgNotInit = 24579;

		[global::Android.Runtime.Register ("IDDK_ALG_VERSION_INVALID")]
		public const int IddkAlgVersionInvalid = 24577;

		[global::Android.Runtime.Register ("IDDK_AUTHEN_FAILED")]
		public const int IddkAuthenFailed = 16;

		[global::Android.Runtime.Register ("IDDK_DEVICE_ACCESS_DENIED")]
		public const int IddkDeviceAccessDenied = 6;

		[global::Android.Runtime.Register ("IDDK_DEVICE_ALREADY_OPEN")]
		public const int IddkDeviceAlreadyOpen = 5;

		[global::Android.Runtime.Register ("IDDK_DEVICE_IO_DATA_INVALID")]
		public const int IddkDeviceIoDataInvalid = 10;

		[global::Android.Runtime.Register ("IDDK_DEVICE_IO_FAILED")]
		public const int IddkDeviceIoFailed = 8;

		[global::Android.Runtime.Register ("IDDK_DEVICE_IO_TIMEOUT")]
		public const int IddkDeviceIoTimeout = 9;

		[global::Android.Runtime.Register ("IDDK_DEVICE_NOT_FOUND")]
		public const int IddkDeviceNotFound = 2;

		[global::Android.Runtime.Register ("IDDK_DEVICE_NOT_OPEN")]
		public const int IddkDeviceNotOpen = 4;

		[global::Android.Runtime.Register ("IDDK_DEVICE_OPEN_FAILED")]
		public const int IddkDeviceOpenFailed = 3;

		/// <summary>
		/// The device codes 4097 to 4107 are 0x1001 to 0x100B. IddkDevRuntimeException at 4351 is
		/// 0x10FF, the top of that block's low byte.
		/// </summary>
		[global::Android.Runtime.Register ("IDDK_DEV_BAD_DATA")]
		public const int IddkDevBadData = 4104;

		[global::Android.Runtime.Register ("IDDK_DEV_BUSY")]
		public const int IddkDevBusy = 4107;

		[global::Android.Runtime.Register ("IDDK_DEV_FUNCTION_DISABLED")]
		public const int IddkDevFunctionDisabled = 4105;

		[global::Android.Runtime.Register ("IDDK_DEV_INSUFFICIENT_BUFFER")]
		public const int IddkDevInsufficientBuffer = 4099;

		[global::Android.Runtime.Register ("IDDK_DEV_INVALID_LICENSE")]
		public const int IddkDevInvalidLicense = 4100;

		[global::Android.Runtime.Register ("IDDK_DEV_IO_FAILED")]
		public const int IddkDevIoFailed = 4101;

		[global::Android.Runtime.Register ("IDDK_DEV_LOCKED")]
		public const int IddkDevLocked = 4106;

		[global::Android.Runtime.Register ("IDDK_DEV_MODULE_NOT_FOUND")]
		public const int IddkDevModuleNotFound = 4102;

		[global::Android.Runtime.Register ("IDDK_DEV_NOT_ENOUGH_MEMORY")]
		public const int IddkDevNotEnoughMemory = 4098;

		[global::Android.Runtime.Register ("IDDK_DEV_OUTOFMEMORY")]
		public const int IddkDevOutofmemory = 4097;

		[global::Android.Runtime.Register ("IDDK_DEV_PROC_NOT_FOUND")]
		public const int IddkDevProcNotFound = 4103;

		[global::Android.Runtime.Register ("IDDK_DEV_RUNTIME_EXCEPTION")]
		public const int IddkDevRuntimeException = 4351;

		/// <summary>
		/// IddkFailed is 1, the generic failure next to IddkOk at 0. The general codes use every
		/// value from 1 to 24 exactly once.
		/// </summary>
		[global::Android.Runtime.Register ("IDDK_FAILED")]
		public const int IddkFailed = 1;

		/// <summary>
		/// The gallery codes fill 16385 to 16393, that is 0x4001 to 0x4009.
		/// </summary>
		[global::Android.Runtime.Register ("IDDK_GAL_EMPTY")]
		public const int IddkGalEmpty = 16387;

		[global::Android.Runtime.Register ("IDDK_GAL_ENROLL_DUPLICATED")]
		public const int IddkGalEnrollDuplicated = 16393;

		[global::Android.Runtime.Register ("IDDK_GAL_FULL")]
		public const int IddkGalFull = 16388;

		[global::Android.Runtime.Register ("IDDK_GAL_ID_NOT_ENOUGH_SLOT")]
		public const int IddkGalIdNotEnoughSlot = 16390;

		[global::Android.Runtime.Register ("IDDK_GAL_ID_NOT_EXIST")]
		public const int IddkGalIdNotExist = 16389;

		[global::Android.Runtime.Register ("IDDK_GAL_ID_SLOT_FULL")]
		public const int IddkGalIdSlotFull = 16392;

		[global::Android.Runtime.Register ("IDDK_GAL_LOAD_FAILED")]
		public const int IddkGalLoadFailed = 16386;

		[global::Android.Runtime.Register ("IDDK_GAL_NOT_ENOUGH_SLOT")]
		public const int IddkGalNotEnoughSlot = 16391;

		[global::Android.Runtime.Register ("IDDK_GAL_NOT_INITIALIZED")]
		public const int IddkGalNotInitialized = 16385;

		[global::Android.Runtime.Register ("IDDK_IMAGE_CORRUPTED")]
		public const int IddkImageCorrupted = 21;

		[global::Android.Runtime.Register ("IDDK_INVALID_HANDLE")]
		public const int IddkInvalidHandle = 14;

		[global::Android.Runtime.Register ("IDDK_INVALID_MEMORY")]
		public const int IddkInvalidMemory = 13;

		[global::Android.Runtime.Register ("IDDK_INVALID_PARAMETER")]
		public const int IddkInvalidParameter = 15;

		[global::Android.Runtime.Register ("IDDK_MEMORY_ALLOCATION_FAILED")]
		public const int IddkMemoryAllocationFailed = 12;

		[global::Android.Runtime.Register ("IDDK_NOT_ENOUGH_BUFFER")]
		public const int IddkNotEnoughBuffer = 17;

		/// <summary>
		/// This is the only zero constant, so comparing against IddkOk separates success from every
		/// other code listed here.
		/// </summary>
		[global::Android.Runtime.Register ("IDDK_OK")]
		public const int IddkOk = 0;

		/// <summary>
		/// The security codes fill 8193 to 8208 (0x2001 to 0x2010) with no gaps, starting at
		/// IddkSecFailed.
		/// </summary>
		[global::Android.Runtime.Register ("IDDK_SEC_BAD_ALG")]
		public const int IddkSecBadAlg = 8198;

		[global::Android.Runtime.Register ("IDDK_SEC_BAD_DATA")]
		public const int IddkSecBadData = 8197;

		[global::Android.Runtime.Register ("IDDK_SEC_BAD_KEY")]
		public const int IddkSecBadKey = 8199;

		[global::Android.Runtime.Register ("IDDK_SEC_BAD_LEN")]
		public const int IddkSecBadLen = 8196;

		[global::Android.Runtime.Register ("IDDK_SEC_BAD_SIG")]
		public const int IddkSecBadSig = 8200;

		[global::Android.Runtime.Register ("IDDK_SEC_DECRYPT_ERROR")]
		public const int IddkSecDecryptError = 8202;

		[global::Android.Runtime.Register ("IDDK_SEC_ENCRYPT_ERROR")]
		public const int IddkSecEncryptError = 8201;

		[global::Android.Runtime.Register ("IDDK_SEC_EXPORT_ERROR")]
		public const int IddkSecExportError = 8204;

		[global::Android.Runtime.Register ("IDDK_SEC_FAILED")]
		public const int IddkSecFailed = 8193;

		[global::Android.Runtime.Register ("IDDK_SEC_HASH_ERROR")]
		public const int IddkSecHashError = 8206;

		[global::Android.Runtime.Register ("IDDK_SEC_IMPORT_ERROR")]
		public const int IddkSecImportError = 8203;

		[global::Android.Runtime.Register ("IDDK_SEC_INIT_FAILED")]
		public const int IddkSecInitFailed = 8194;

		[global::Android.Runtime.Register ("IDDK_SEC_KEYGEN_ERROR")]
		public const int IddkSecKeygenError = 8205;

		[global::Android.Runtime.Register ("IDDK_SEC_PRIVILEGE_RESTRICTED")]
		public const int IddkSecPrivilegeRestricted = 8208;

		[global::Android.Runtime.Register ("IDDK_SEC_SIG_ERROR")]
		public const int IddkSecSigError = 8207;

		[global::Android.Runtime.Register ("IDDK_SEC_WRONG_PASSWORD")]
		public const int IddkSecWrongPassword = 8195;

		[global::Android.Runtime.Register ("IDDK_SERIAL_INCOMPATIBLE")]
		public const int IddkSerialIncompatible = 24;

		/// <summary>
		/// The SE codes fill 12289 to 12297, that is 0x3001 to 0x3009.
		/// </summary>
		[global::Android.Runtime.Register ("IDDK_SE_COMPRESSION_FAILED")]
		public const int IddkSeCompressionFailed = 12297;

		[global::Android.Runtime.Register ("IDDK_SE_LEFT_FRAME_UNQUALIFIED")]
		public const int IddkSeLeftFrameUnqualified = 12296;

		[global::Android.Runtime.Register ("IDDK_SE_NOT_INIT")]
		public const int IddkSeNotInit = 12289;

		[global::Android.Runtime.Register ("IDDK_SE_NO_CAM")]
		public const int IddkSeNoCam = 12290;

		[global::Android.Runtime.Register ("IDDK_SE_NO_FRAME_AVAILABLE")]
		public const int IddkSeNoFrameAvailable = 12293;

		[global::Android.Runtime.Register ("IDDK_SE_NO_QUALIFIED_FRAME")]
		public const int IddkSeNoQualifiedFrame = 12294;

		[global::Android.Runtime.Register ("IDDK_SE_QM_FAILED")]
		public const int IddkSeQmFailed = 12292;

		[global::Android.Runtime.Register ("IDDK_SE_RIGHT_FRAME_UNQUALIFIED")]
		public const int IddkSeRightFrameUnqualified = 12295;

		[global::Android.Runtime.Register ("IDDK_SE_STARTSTOP_CAPTURE_FAILED")]
		public const int IddkSeStartstopCaptureFailed = 12291;

		[global::Android.Runtime.Register ("IDDK_THREAD_FAILED")]
		public const int IddkThreadFailed = 19;

		[global::Android.Runtime.Register ("IDDK_TOO_MANY_OPEN_DEVICES")]
		public const int IddkTooManyOpenDevices = 7;

		/// <summary>
		/// The template codes fill 20481 to 20485, that is 0x5001 to 0x5005.
		/// </summary>
		[global::Android.Runtime.Register ("IDDK_TPL_COMPARISON_FAILED")]
		public const int IddkTplComparisonFailed = 20484;

		[global::Android.Runtime.Register ("IDDK_TPL_CORRUPTED")]
		public const int IddkTplCorrupted = 20482;

		[global::Android.Runtime.Register ("IDDK_TPL_GENERATION_FAILED")]
		public const int IddkTplGenerationFailed = 20483;

		[global::Android.Runtime.Register ("IDDK_TPL_TYPE_INVALID")]
		public const int IddkTplTypeInvalid = 20485;

		[global::Android.Runtime.Register ("IDDK_TPL_UNAVAILABLE")]
		public const int IddkTplUnavailable = 20481;

		/// <summary>
		/// 255 is 0xFF. It is the largest general code and sits below the first family block at
		/// 4097.
		/// </summary>
		[global::Android.Runtime.Register ("IDDK_UNEXPECTED_ERROR")]
		public const int IddkUnexpectedError = 255;

		[global::Android.Runtime.Register ("IDDK_UNKNOWN_DEVICE")]
		public const int IddkUnknownDevice = 23;

		[global::Android.Runtime.Register ("IDDK_UNSUPPORTED_COMMAND")]
		public const int IddkUnsupportedCommand = 20;

		[global::Android.Runtime.Register ("IDDK_UNSUPPORTED_IMAGE_FORMAT")]
		public const int IddkUnsupportedImageFormat = 11;

		[global::Android.Runtime.Register ("IDDK_VERSION_INCOMPATIBLE")]
		public const int IddkVersionIncompatible = 18;

		[global::Android.Runtime.Register ("IDDK_WRONG_EYE_SUBTYPE")]
		public const int IddkWrongEyeSubtype = 22;

		/// <summary>
		/// This field hides the base field, so the result class keeps its own cached Java class
		/// reference. FindClass fills it on the first call.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/lanvevex/iddk/android/IddkResult", ref java_class_handle);
			}
		}

		/// <summary>
		/// These overrides tell the runtime which Java class and managed type this binding stands
		/// for, so it can compare them with a caller's actual type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (global::Com.Lanvevex.Iddk.Android.IddkResult); }
		}

		/// <summary>
		/// This constructor is internal rather than protected because the class is sealed. It wraps
		/// an existing reference, and the transfer flag tells the base whether to take over that
		/// reference.
		/// </summary>
		internal IddkResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Holds the method ID for the constructor that takes another result object. It stays zero
		/// until that constructor is first used.
		/// </summary>
		static IntPtr id_ctor_Lcom_lanvevex_iddk_android_IddkResult_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkResult']/constructor[@name='IddkResult' and count(parameter)=1 and parameter[1][@type='com.lanvevex.iddk.android.IddkResult']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/lanvevex/iddk/android/IddkResult;)V", "")]
		public unsafe IddkResult (global::Com.Lanvevex.Iddk.Android.IddkResult p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the runtime is wrapping a Java object that already exists,
			// so nothing more is built.
			if (Handle != IntPtr.Zero)
				return;

			// The buffer holds only p0's JNI reference, not the managed wrapper, which is why p0
			// must stay reachable below.
			var __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () != typeof (IddkResult)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/lanvevex/iddk/android/IddkResult;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/lanvevex/iddk/android/IddkResult;)V", __args);
				return;
			}

			if (id_ctor_Lcom_lanvevex_iddk_android_IddkResult_ == IntPtr.Zero)
				id_ctor_Lcom_lanvevex_iddk_android_IddkResult_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/lanvevex/iddk/android/IddkResult;)V");
			// Allocation and the constructor call are split, so this peer is bound to the Java
			// object before its constructor runs.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_lanvevex_iddk_android_IddkResult_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_lanvevex_iddk_android_IddkResult_, __args);
			// This keeps p0 reachable until the Java constructor has returned. Only its raw handle
			// sits in the buffer, and a collected wrapper could release that reference too early.
			global::System.GC.KeepAlive (p0);
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkResult']/constructor[@name='IddkResult' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public IddkResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The same early return guards the no-argument form when the runtime already supplied
			// a Java object.
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (IddkResult)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The ID for ()V is fetched once and kept for every later no-argument construction.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef makes this peer the owner of the local reference returned by the
			// allocation.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_ctor_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkResult']/constructor[@name='IddkResult' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(I)V", "")]
		public IddkResult (int p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			unsafe {
				// For (I)V the int goes straight into a JValue. No object reference is involved,
				// so no KeepAlive follows.
				var __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () != typeof (IddkResult)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(I)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(I)V", __args);
					return;
				}

				if (id_ctor_I == IntPtr.Zero)
					id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_I, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, __args);
			}
		}

	}
}
