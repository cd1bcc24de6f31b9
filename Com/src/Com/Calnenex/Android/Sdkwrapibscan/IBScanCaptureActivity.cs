/*
 * Exposes a Java activity class to managed code. Each member resolves a JNI class, method or field
 * ID once, caches it in a static, and then reads, writes or calls through the activity's Java
 * Handle. Calls run both ways: managed callers go through the virtual properties and
 * OnCheckPermission into Java, while Java calls into the static n_ callbacks, which find the
 * managed peer and run the possibly overridden managed member. The ThresholdType check in each
 * method uses virtual dispatch for this exact type and nonvirtual dispatch for subclasses, so a
 * managed override that calls its base does not loop back into itself. The type also implements
 * the orientation-change and IBScan listener interfaces, so their callbacks arrive on this same
 * object.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Calnenex.Android.Sdkwrapibscan {
	public partial class IBScanCaptureActivity : global::Com.Calnenex.Android.Sdkwrapibscan.SensorPortraitActivity, global::Com.Calnenex.Android.Sdkwrapibscan.SensorPortraitActivity.IOrientationChangeListener, global::Com.Quarobex.Ibscanultimate.IBScanDeviceListener, global::Com.Quarobex.Ibscanultimate.IBScanListener {

		/// <summary>
		/// Resolves the Java class once. FindClass stores the class handle in java_class_handle
		/// through the ref argument, and later calls reuse that stored handle, so every ID lookup
		/// in the class shares one class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/calnenex/android/sdkwrapibscan/IBScanCaptureActivity", ref java_class_handle);
			}
		}

		/// <summary>
		/// Paired with ThresholdType, this tells the dispatch checks below which Java class to
		/// target with nonvirtual calls when the managed object is a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Methods compare GetType() with this value. Equal means the object is exactly this
		/// binding, so a virtual JNI call reaches the Java implementation. Different means a
		/// managed subclass, whose own override must not be re-entered.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IBScanCaptureActivity); }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java instance that already exists, so no new Java object
		/// is created here. The transfer argument says whether the wrapper takes over javaReference
		/// or only borrows it.
		/// </summary>
		protected IBScanCaptureActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.calnenex.android.sdkwrapibscan']/class[@name='IBScanCaptureActivity']/constructor[@name='IBScanCaptureActivity' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe IBScanCaptureActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Passing IntPtr.Zero to the base leaves creation to this body. A Handle that is
			// already set means the Java side built the object first and is activating its managed
			// peer; creating another would give one managed object two Java instances.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass the Java object must be of that subclass's own Java type,
				// so it is created from GetType() rather than from class_ref. Otherwise Java
				// callbacks would not reach the subclass overrides.
				if (GetType () != typeof (IBScanCaptureActivity)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// StartCreateInstance only allocates, and FinishCreateInstance runs the
					// no-argument constructor on that handle. The return keeps the class_ref path
					// below from creating a second instance.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is looked up once and cached in id_ctor. TransferLocalRef on
				// SetHandle lets the wrapper take over the local reference from
				// StartCreateInstance.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the IBScan getter names this method, and the runtime calls it
		/// to get the native entry for getIBScan when a call comes back from Java into managed
		/// code. The delegate is built once and cached in cb_getIBScan.
		/// </summary>
		static Delegate GetGetIBScanHandler ()
		{
			if (cb_getIBScan == null)
				cb_getIBScan = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIBScan);
			return cb_getIBScan;
		}

		/// <summary>
		/// Runs when Java calls getIBScan on an object that has a managed peer. DoNotTransfer
		/// borrows native__this because the JNI frame owns that local reference.
		/// </summary>
		static IntPtr n_GetIBScan (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity __this = global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so a managed override supplies the answer, and hands
			// Java a new local reference to the result.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.IBScan);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calnenex.android.sdkwrapibscan']/class[@name='IBScanCaptureActivity']/method[@name='getIBScan' and count(parameter)=0]"
		protected virtual unsafe global::Com.Quarobex.Ibscanultimate.IBScan IBScan {
			// The third argument names the connector method above, which ties this getter to
			// n_GetIBScan for calls arriving from Java.
			[global::Android.Runtime.Register ("getIBScan", "()Lcom/quarobex/ibscanultimate/IBScan;", "GetGetIBScanHandler")]
			get {
				if (id_getIBScan == IntPtr.Zero)
					id_getIBScan = JNIEnv.GetMethodID (class_ref, "getIBScan", "()Lcom/quarobex/ibscanultimate/IBScan;");
				// The cached method ID serves only the virtual path. The nonvirtual path looks up
				// the ID on ThresholdClass on every call. TransferLocalRef lets GetObject release
				// the local reference the JNI call returns.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScan> (JNIEnv.CallObjectMethod  (Handle, id_getIBScan), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScan> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIBScan", "()Lcom/quarobex/ibscanultimate/IBScan;")), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Uses the same lazy delegate cache as the IBScan getter, here for getIBScanDevice. The
		/// setter has its own connector because Java declares the getter and setter as separate
		/// methods.
		/// </summary>
		static Delegate GetGetIBScanDeviceHandler ()
		{
			if (cb_getIBScanDevice == null)
				cb_getIBScanDevice = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIBScanDevice);
			return cb_getIBScanDevice;
		}

		/// <summary>
		/// Java-to-managed entry for getIBScanDevice. It borrows the this reference and returns a
		/// fresh local reference to whatever the managed property yields.
		/// </summary>
		static IntPtr n_GetIBScanDevice (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity __this = global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.IBScanDevice);
		}

		/// <summary>
		/// Java-to-managed entry for setIBScanDevice. Both the receiver and the argument are
		/// borrowed with DoNotTransfer, since Java still owns those local references when the call
		/// returns.
		/// </summary>
		static void n_SetIBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity __this = global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Quarobex.Ibscanultimate.IBScanDevice p0 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigns through the virtual property, so a managed override of the setter sees the
			// value coming from Java.
			__this.IBScanDevice = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Builds the setter delegate on first use and caches it. The Action signature matches a
		/// void Java method that takes this and one object argument.
		/// </summary>
		static Delegate GetSetIBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_Handler ()
		{
			if (cb_setIBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ == null)
				cb_setIBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_);
			return cb_setIBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calnenex.android.sdkwrapibscan']/class[@name='IBScanCaptureActivity']/method[@name='getIBScanDevice' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calnenex.android.sdkwrapibscan']/class[@name='IBScanCaptureActivity']/method[@name='setIBScanDevice' and count(parameter)=1 and parameter[1][@type='com.quarobex.ibscanultimate.IBScanDevice']]"
		protected virtual unsafe global::Com.Quarobex.Ibscanultimate.IBScanDevice IBScanDevice {
			[global::Android.Runtime.Register ("getIBScanDevice", "()Lcom/quarobex/ibscanultimate/IBScanDevice;", "GetGetIBScanDeviceHandler")]
			get {
				if (id_getIBScanDevice == IntPtr.Zero)
					id_getIBScanDevice = JNIEnv.GetMethodID (class_ref, "getIBScanDevice", "()Lcom/quarobex/ibscanultimate/IBScanDevice;");
				// As in the IBScan getter, the cached ID serves only the virtual path. The
				// subclass path resolves getIBScanDevice on ThresholdClass each time and calls it
				// nonvirtually.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice> (JNIEnv.CallObjectMethod  (Handle, id_getIBScanDevice), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIBScanDevice", "()Lcom/quarobex/ibscanultimate/IBScanDevice;")), JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setIBScanDevice", "(Lcom/quarobex/ibscanultimate/IBScanDevice;)V", "GetSetIBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_Handler")]
			set {
				if (id_setIBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ == IntPtr.Zero)
					id_setIBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ = JNIEnv.GetMethodID (class_ref, "setIBScanDevice", "(Lcom/quarobex/ibscanultimate/IBScanDevice;)V");
				// The single argument goes in a one-slot JValue array on the stack. JValue wraps
				// value's Java handle, which the call then passes to Java.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setIBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIBScanDevice", "(Lcom/quarobex/ibscanultimate/IBScanDevice;)V"), __args);
				// JValue keeps only the raw handle. Without this line, the managed wrapper for
				// value could be collected, and its Java reference released, before the JNI call
				// above had finished with it.
				GC.KeepAlive (value);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector named in OnCheckPermission's Register attribute. It wraps n_OnCheckPermission
		/// in a delegate once and caches it in cb_OnCheckPermission.
		/// </summary>
		static Delegate GetOnCheckPermissionHandler ()
		{
			if (cb_OnCheckPermission == null)
				cb_OnCheckPermission = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCheckPermission);
			return cb_OnCheckPermission;
		}

		/// <summary>
		/// Entry point when Java calls OnCheckPermission. It finds the managed peer and runs the
		/// virtual method, so a managed override takes effect.
		/// </summary>
		static void n_OnCheckPermission (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity __this = global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCheckPermission ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calnenex.android.sdkwrapibscan']/class[@name='IBScanCaptureActivity']/method[@name='OnCheckPermission' and count(parameter)=0]"
		[global::Android.Runtime.Register ("OnCheckPermission", "()V", "GetOnCheckPermissionHandler")]
		public virtual unsafe void OnCheckPermission ()
		{
			// The cached ID serves calls on this exact type. A subclass instead calls the
			// ThresholdClass implementation nonvirtually, which is what a base call from an
			// override needs.
			if (id_OnCheckPermission == IntPtr.Zero)
				id_OnCheckPermission = JNIEnv.GetMethodID (class_ref, "OnCheckPermission", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_OnCheckPermission);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "OnCheckPermission", "()V"));
		}

		/// <summary>
		/// Connector for the Java _AddCaptureSeqVector method, which takes a string, an ImageType,
		/// an int, a string and a FingerPosition. The long name encodes that JNI signature, and the
		/// delegate is created once and cached.
		/// </summary>
		static Delegate Get_AddCaptureSeqVector_Ljava_lang_String_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_ILjava_lang_String_Lcom_quarobex_ibscancommon_IBCommon_FingerPosition_Handler ()
		{
			if (cb__AddCaptureSeqVector_Ljava_lang_String_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_ILjava_lang_String_Lcom_quarobex_ibscancommon_IBCommon_FingerPosition_ == null)
				cb__AddCaptureSeqVector_Ljava_lang_String_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_ILjava_lang_String_Lcom_quarobex_ibscancommon_IBCommon_FingerPosition_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n__AddCaptureSeqVector_Ljava_lang_String_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_ILjava_lang_String_Lcom_quarobex_ibscancommon_IBCommon_FingerPosition_);
			return cb__AddCaptureSeqVector_Ljava_lang_String_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_ILjava_lang_String_Lcom_quarobex_ibscancommon_IBCommon_FingerPosition_;
		}

		/// <summary>
		/// Converts each JNI argument before forwarding. The two strings become managed strings,
		/// the ImageType and FingerPosition handles become wrapper objects, and the int p2 passes
		/// through unchanged.
		/// </summary>
		static void n__AddCaptureSeqVector_Ljava_lang_String_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_ILjava_lang_String_Lcom_quarobex_ibscancommon_IBCommon_FingerPosition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity __this = global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer on every borrowed argument leaves its local reference to the JNI
			// frame, which frees it when the native method returns.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType p1 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType> (native_p1, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition p4 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition> (native_p4, JniHandleOwnership.DoNotTransfer);
			// Forwards the converted arguments, in their original order, to the managed
			// _AddCaptureSeqVector on the peer.
			__this._AddCaptureSeqVector (p0, p1, p2, p3, p4);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calnenex.android.sdkwrapibscan']/class[@name='IBScanCaptureActivity']/field[@name='m_minSDKVersion']"
		[Register ("m_minSDKVersion")]
		protected string MMinSDKVersion {
			// Reads the Java field m_minSDKVersion directly rather than through a Java getter, so
			// no override can change what it returns. The field ID is looked up once and cached.
			get {
				if (m_minSDKVersion_jfieldId == IntPtr.Zero)
					m_minSDKVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "m_minSDKVersion", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, m_minSDKVersion_jfieldId);
				// TransferLocalRef lets GetString release the local reference from GetObjectField
				// once the managed string has been built.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (m_minSDKVersion_jfieldId == IntPtr.Zero)
					m_minSDKVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "m_minSDKVersion", "Ljava/lang/String;");
				// NewString makes a Java string held in a local reference. The finally deletes it
				// after SetField, since the field now holds its own reference; without the delete,
				// local references would pile up until the JNI frame ends.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, m_minSDKVersion_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calnenex.android.sdkwrapibscan']/class[@name='IBScanCaptureActivity']/field[@name='m_bInitializing']"
		[Register ("m_bInitializing")]
		protected bool MBInitializing {
			// Boolean fields use the JNI type signature Z. The getter and setter both cache the
			// field ID on first use and then read or write m_bInitializing on Handle.
			get {
				if (m_bInitializing_jfieldId == IntPtr.Zero)
					m_bInitializing_jfieldId = JNIEnv.GetFieldID (class_ref, "m_bInitializing", "Z");
				try {
					return JNIEnv.GetBooleanField (Handle, m_bInitializing_jfieldId);
				} finally {
				}
			}
			set {
				if (m_bInitializing_jfieldId == IntPtr.Zero)
					m_bInitializing_jfieldId = JNIEnv.GetFieldID (class_ref, "m_bInitializing", "Z");
				try {
					JNIEnv.SetField (Handle, m_bInitializing_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calnenex.android.sdkwrapibscan']/class[@name='IBScanCaptureActivity']/field[@name='m_bBlank']"
		[Register ("m_bBlank")]
		protected bool MBBlank {
			// Same direct field access, for m_bBlank. Writing it changes the Java object's state
			// without running any Java code.
			get {
				if (m_bBlank_jfieldId == IntPtr.Zero)
					m_bBlank_jfieldId = JNIEnv.GetFieldID (class_ref, "m_bBlank", "Z");
				try {
					return JNIEnv.GetBooleanField (Handle, m_bBlank_jfieldId);
				} finally {
				}
			}
			set {
				if (m_bBlank_jfieldId == IntPtr.Zero)
					m_bBlank_jfieldId = JNIEnv.GetFieldID (class_ref, "m_bBlank", "Z");
				try {
					JNIEnv.SetField (Handle, m_bBlank_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calnenex.android.sdkwrapibscan']/class[@name='IBScanCaptureActivity']/field[@name='m_bNeedClearPlaten']"
		[Register ("m_bNeedClearPlaten")]
		protected bool MBNeedClearPlaten {
			// Reads and writes m_bNeedClearPlaten directly on the Java object, with one cached
			// field ID shared by both accessors.
			get {
				if (m_bNeedClearPlaten_jfieldId == IntPtr.Zero)
					m_bNeedClearPlaten_jfieldId = JNIEnv.GetFieldID (class_ref, "m_bNeedClearPlaten", "Z");
				try {
					return JNIEnv.GetBooleanField (Handle, m_bNeedClearPlaten_jfieldId);
				} finally {
				}
			}
			set {
				if (m_bNeedClearPlaten_jfieldId == IntPtr.Zero)
					m_bNeedClearPlaten_jfieldId = JNIEnv.GetFieldID (class_ref, "m_bNeedClearPlaten", "Z");
				try {
					JNIEnv.SetField (Handle, m_bNeedClearPlaten_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calnenex.android.sdkwrapibscan']/class[@name='IBScanCaptureActivity']/field[@name='m_arrCaptureSeq']"
		[Register ("m_arrCaptureSeq")]
		protected System.Collections.IList MArrCaptureSeq {
			// The field's JNI type is java.util.ArrayList, surfaced as a non-generic IList whose
			// elements come back as untyped objects.
			get {
				if (m_arrCaptureSeq_jfieldId == IntPtr.Zero)
					m_arrCaptureSeq_jfieldId = JNIEnv.GetFieldID (class_ref, "m_arrCaptureSeq", "Ljava/util/ArrayList;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, m_arrCaptureSeq_jfieldId);
				// JavaList.FromJniHandle wraps the ArrayList handle and takes over the local
				// reference returned by GetObjectField.
				return global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (m_arrCaptureSeq_jfieldId == IntPtr.Zero)
					m_arrCaptureSeq_jfieldId = JNIEnv.GetFieldID (class_ref, "m_arrCaptureSeq", "Ljava/util/ArrayList;");
				// ToLocalJniHandle turns value into a local reference to a Java list. The finally
				// releases it once SetField has stored it.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, m_arrCaptureSeq_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calnenex.android.sdkwrapibscan']/class[@name='IBScanCaptureActivity']/field[@name='m_arrUsbDevices']"
		[Register ("m_arrUsbDevices")]
		protected System.Collections.IList MArrUsbDevices {
			// Same ArrayList mapping as MArrCaptureSeq, for the m_arrUsbDevices field. The setter
			// releases its temporary local reference in the finally.
			get {
				if (m_arrUsbDevices_jfieldId == IntPtr.Zero)
					m_arrUsbDevices_jfieldId = JNIEnv.GetFieldID (class_ref, "m_arrUsbDevices", "Ljava/util/ArrayList;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, m_arrUsbDevices_jfieldId);
				return global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (m_arrUsbDevices_jfieldId == IntPtr.Zero)
					m_arrUsbDevices_jfieldId = JNIEnv.GetFieldID (class_ref, "m_arrUsbDevices", "Ljava/util/ArrayList;");
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, m_arrUsbDevices_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calnenex.android.sdkwrapibscan']/class[@name='IBScanCaptureActivity']/field[@name='m_leftMargin']"
		[Register ("m_leftMargin")]
		protected int MLeftMargin {
			get {
				if (m_leftMargin_jfieldId == IntPtr.Zero)
					m_leftMargin_jfieldId = JNIEnv.GetFieldID (class_ref, "m_leftMargin", "I");
				try {
					return JNIEnv.GetIntField (Handle, m_leftMargin_jfieldId);
				} finally {
				}
			}
			set {
				if (m_leftMargin_jfieldId == IntPtr.Zero)
					m_leftMargin_jfieldId = JNIEnv.GetFieldID (class_ref, "m_leftMargin", "I");
				try {
					JNIEnv.SetField (Handle, m_leftMargin_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calnenex.android.sdkwrapibscan']/class[@name='IBScanCaptureActivity']/field[@name='m_nCurrentCaptureStep']"
		[Register ("m_nCurrentCaptureStep")]
		protected int MNCurrentCaptureStep {
			// Direct access to the int field m_nCurrentCaptureStep. The setter writes the Java
			// field at once, so the next read from either side sees the new value.
			get {
				if (m_nCurrentCaptureStep_jfieldId == IntPtr.Zero)
					m_nCurrentCaptureStep_jfieldId = JNIEnv.GetFieldID (class_ref, "m_nCurrentCaptureStep", "I");
				try {
					return JNIEnv.GetIntField (Handle, m_nCurrentCaptureStep_jfieldId);
				} finally {
				}
			}
			set {
				if (m_nCurrentCaptureStep_jfieldId == IntPtr.Zero)
					m_nCurrentCaptureStep_jfieldId = JNIEnv.GetFieldID (class_ref, "m_nCurrentCaptureStep", "I");
				try {
					JNIEnv.SetField (Handle, m_nCurrentCaptureStep_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calnenex.android.sdkwrapibscan']/class[@name='IBScanCaptureActivity']/field[@name='m_nDeviceLockState']"
		[Register ("m_nDeviceLockState")]
		protected int MNDeviceLockState {
			// Direct access to m_nDeviceLockState as a JNI int. No range check happens on either
			// side of the call, so any int written here is stored as it is.
			get {
				if (m_nDeviceLockState_jfieldId == IntPtr.Zero)
					m_nDeviceLockState_jfieldId = JNIEnv.GetFieldID (class_ref, "m_nDeviceLockState", "I");
				try {
					return JNIEnv.GetIntField (Handle, m_nDeviceLockState_jfieldId);
				} finally {
				}
			}
			set {
				if (m_nDeviceLockState_jfieldId == IntPtr.Zero)
					m_nDeviceLockState_jfieldId = JNIEnv.GetFieldID (class_ref, "m_nDeviceLockState", "I");
				try {
					JNIEnv.SetField (Handle, m_nDeviceLockState_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calnenex.android.sdkwrapibscan']/class[@name='IBScanCaptureActivity']/field[@name='m_nSegmentImageArrayCount']"
		[Register ("m_nSegmentImageArrayCount")]
		protected int MNSegmentImageArrayCount {
			// Reads and writes m_nSegmentImageArrayCount with no check against the length of
			// m_SegmentPositionArray. Keeping the two consistent is up to the caller.
			get {
				if (m_nSegmentImageArrayCount_jfieldId == IntPtr.Zero)
					m_nSegmentImageArrayCount_jfieldId = JNIEnv.GetFieldID (class_ref, "m_nSegmentImageArrayCount", "I");
				try {
					return JNIEnv.GetIntField (Handle, m_nSegmentImageArrayCount_jfieldId);
				} finally {
				}
			}
			set {
				if (m_nSegmentImageArrayCount_jfieldId == IntPtr.Zero)
					m_nSegmentImageArrayCount_jfieldId = JNIEnv.GetFieldID (class_ref, "m_nSegmentImageArrayCount", "I");
				try {
					JNIEnv.SetField (Handle, m_nSegmentImageArrayCount_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calnenex.android.sdkwrapibscan']/class[@name='IBScanCaptureActivity']/field[@name='m_nSelectedDevIndex']"
		[Register ("m_nSelectedDevIndex")]
		protected int MNSelectedDevIndex {
			// Direct int access to m_nSelectedDevIndex. Nothing here checks the index against the
			// size of MArrUsbDevices.
			get {
				if (m_nSelectedDevIndex_jfieldId == IntPtr.Zero)
					m_nSelectedDevIndex_jfieldId = JNIEnv.GetFieldID (class_ref, "m_nSelectedDevIndex", "I");
				try {
					return JNIEnv.GetIntField (Handle, m_nSelectedDevIndex_jfieldId);
				} finally {
				}
			}
			set {
				if (m_nSelectedDevIndex_jfieldId == IntPtr.Zero)
					m_nSelectedDevIndex_jfieldId = JNIEnv.GetFieldID (class_ref, "m_nSelectedDevIndex", "I");
				try {
					JNIEnv.SetField (Handle, m_nSelectedDevIndex_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calnenex.android.sdkwrapibscan']/class[@name='IBScanCaptureActivity']/field[@name='m_scaleFactor']"
		[Register ("m_scaleFactor")]
		protected double MScaleFactor {
			// Signature D marks a Java double, so GetDoubleField and the double SetField overload
			// are used, and the value keeps full double precision across JNI.
			get {
				if (m_scaleFactor_jfieldId == IntPtr.Zero)
					m_scaleFactor_jfieldId = JNIEnv.GetFieldID (class_ref, "m_scaleFactor", "D");
				try {
					return JNIEnv.GetDoubleField (Handle, m_scaleFactor_jfieldId);
				} finally {
				}
			}
			set {
				if (m_scaleFactor_jfieldId == IntPtr.Zero)
					m_scaleFactor_jfieldId = JNIEnv.GetFieldID (class_ref, "m_scaleFactor", "D");
				try {
					JNIEnv.SetField (Handle, m_scaleFactor_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calnenex.android.sdkwrapibscan']/class[@name='IBScanCaptureActivity']/field[@name='m_strCustomerKey']"
		[Register ("m_strCustomerKey")]
		protected string MStrCustomerKey {
			// String field handled like MMinSDKVersion. The getter releases the returned local
			// reference, and the setter deletes its temporary Java string in the finally.
			get {
				if (m_strCustomerKey_jfieldId == IntPtr.Zero)
					m_strCustomerKey_jfieldId = JNIEnv.GetFieldID (class_ref, "m_strCustomerKey", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, m_strCustomerKey_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (m_strCustomerKey_jfieldId == IntPtr.Zero)
					m_strCustomerKey_jfieldId = JNIEnv.GetFieldID (class_ref, "m_strCustomerKey", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, m_strCustomerKey_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calnenex.android.sdkwrapibscan']/class[@name='IBScanCaptureActivity']/field[@name='m_strImageMessage']"
		[Register ("m_strImageMessage")]
		protected string MStrImageMessage {
			// Same string field pattern, for m_strImageMessage. Each get builds a new managed
			// string from the current Java value.
			get {
				if (m_strImageMessage_jfieldId == IntPtr.Zero)
					m_strImageMessage_jfieldId = JNIEnv.GetFieldID (class_ref, "m_strImageMessage", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, m_strImageMessage_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (m_strImageMessage_jfieldId == IntPtr.Zero)
					m_strImageMessage_jfieldId = JNIEnv.GetFieldID (class_ref, "m_strImageMessage", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, m_strImageMessage_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calnenex.android.sdkwrapibscan']/class[@name='IBScanCaptureActivity']/field[@name='m_topMargin']"
		[Register ("m_topMargin")]
		protected int MTopMargin {
			// Int field m_topMargin, read and written directly with a cached field ID.
			get {
				if (m_topMargin_jfieldId == IntPtr.Zero)
					m_topMargin_jfieldId = JNIEnv.GetFieldID (class_ref, "m_topMargin", "I");
				try {
					return JNIEnv.GetIntField (Handle, m_topMargin_jfieldId);
				} finally {
				}
			}
			set {
				if (m_topMargin_jfieldId == IntPtr.Zero)
					m_topMargin_jfieldId = JNIEnv.GetFieldID (class_ref, "m_topMargin", "I");
				try {
					JNIEnv.SetField (Handle, m_topMargin_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calnenex.android.sdkwrapibscan']/class[@name='IBScanCaptureActivity']/field[@name='m_vecCaptureSeq']"
		[Register ("m_vecCaptureSeq")]
		protected global::Java.Util.Vector MVecCaptureSeq {
			// The field holds a java.util.Vector, bound as the Java.Util.Vector wrapper rather
			// than as an IList.
			get {
				if (m_vecCaptureSeq_jfieldId == IntPtr.Zero)
					m_vecCaptureSeq_jfieldId = JNIEnv.GetFieldID (class_ref, "m_vecCaptureSeq", "Ljava/util/Vector;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, m_vecCaptureSeq_jfieldId);
				// GetObject with TransferLocalRef returns a wrapper for the Vector and releases
				// the local reference from GetObjectField.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Vector> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (m_vecCaptureSeq_jfieldId == IntPtr.Zero)
					m_vecCaptureSeq_jfieldId = JNIEnv.GetFieldID (class_ref, "m_vecCaptureSeq", "Ljava/util/Vector;");
				// ToLocalJniHandle gives a new local reference to value's Java object. The finally
				// deletes it once the field stores its own reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, m_vecCaptureSeq_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calnenex.android.sdkwrapibscan']/class[@name='IBScanCaptureActivity']/field[@name='m_SegmentPositionArray']"
		[Register ("m_SegmentPositionArray")]
		protected IList<global::Com.Quarobex.Ibscanultimate.IBScanDevice.SegmentPosition> MSegmentPositionArray {
			// In the signature, the leading [ marks a Java array, and $ separates the nested
			// SegmentPosition class from IBScanDevice in its JNI name.
			get {
				if (m_SegmentPositionArray_jfieldId == IntPtr.Zero)
					m_SegmentPositionArray_jfieldId = JNIEnv.GetFieldID (class_ref, "m_SegmentPositionArray", "[Lcom/quarobex/ibscanultimate/IBScanDevice$SegmentPosition;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, m_SegmentPositionArray_jfieldId);
				// JavaArray.FromJniHandle turns the Java array handle into an IList of
				// SegmentPosition wrappers and takes over the local reference.
				return global::Android.Runtime.JavaArray<global::Com.Quarobex.Ibscanultimate.IBScanDevice.SegmentPosition>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (m_SegmentPositionArray_jfieldId == IntPtr.Zero)
					m_SegmentPositionArray_jfieldId = JNIEnv.GetFieldID (class_ref, "m_SegmentPositionArray", "[Lcom/quarobex/ibscanultimate/IBScanDevice$SegmentPosition;");
				// ToLocalJniHandle produces a Java SegmentPosition array handle from value. The
				// finally deletes that local reference after SetField.
				IntPtr native_value = global::Android.Runtime.JavaArray<global::Com.Quarobex.Ibscanultimate.IBScanDevice.SegmentPosition>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, m_SegmentPositionArray_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
