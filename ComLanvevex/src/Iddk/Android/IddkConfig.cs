/*
 * Exposes a Java configuration object to C# through JNI: each constructor, property and method
 * forwards its arguments to the Java member with the same name and type signature, and all values
 * live in the Java object rather than in C#. The Java class reference and each member's method ID
 * are looked up on first use and kept in static fields. When the object is exactly IddkConfig,
 * calls dispatch virtually. When it is a managed subclass, calls go nonvirtually to the Java
 * IddkConfig code, so a base call from a C# override is not dispatched back into that override. In
 * the other direction, each n_ method receives a call from Java, finds the managed wrapper for the
 * Java object, and runs the matching virtual C# member; the Get...Handler methods build the
 * delegates for those n_ methods once.
 */
using System;
using Android.Runtime;

namespace Com.Lanvevex.Iddk.Android
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkConfig']"
	[global::Android.Runtime.Register("com/lanvevex/iddk/android/IddkConfig", DoNotGenerateAcw=true)]
	public class IddkConfig : global::Java.Lang.Object
	{
		/// <summary>
		/// Cached JNI reference to the Java class. It stays zero until class_ref first runs;
		/// FindClass then fills it through the ref argument, and later reads reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every constructor and method ID in this class is looked up against this reference, so it
		/// is resolved before any GetMethodID call below.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/lanvevex/iddk/android/IddkConfig", ref java_class_handle);
			}
		}

		/// <summary>
		/// Members use this class for the nonvirtual calls they make when the object is a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Returns exactly IddkConfig, so for any subclass GetType() differs from it and members
		/// take the nonvirtual branch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IddkConfig); }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. transfer says whether the wrapper
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		protected IddkConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java (int, boolean, int, boolean, boolean) constructor. It is looked up
		/// on the first direct IddkConfig construction and reused after that.
		/// </summary>
		static IntPtr id_ctor_IZIZZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkConfig']/constructor[@name='IddkConfig' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='boolean'] and parameter[3][@type='int'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean']]"
		[Register (".ctor", "(IZIZZ)V", "")]
		public unsafe IddkConfig (int p0, bool p1, int p2, bool p3, bool p4)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes a zero handle, so a nonzero Handle here means a Java instance
			// is already attached to this wrapper. Returning early avoids creating a second Java
			// object.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(IZIZZ)V";
			try {
				// The argument block lives on the stack only for the duration of the JNI calls
				// below. Each JValue is built from its parameter with the matching primitive type.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				// A managed subclass needs the Java type registered for that subclass, not plain
				// IddkConfig. Creation therefore goes through GetType() and the signature string
				// instead of the cached constructor ID.
				if (GetType () != typeof (IddkConfig)) {
					// Creation happens in two steps. StartCreateInstance yields the new Java
					// reference, and SetHandle adopts it with TransferLocalRef so the wrapper owns
					// that local reference. FinishCreateInstance then runs the constructor on it
					// with the same arguments.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				// On the direct IddkConfig path, the constructor ID is looked up only when the
				// cached field is still zero.
				if (id_ctor_IZIZZ == IntPtr.Zero)
					id_ctor_IZIZZ = JNIEnv.GetMethodID (class_ref, "<init>", "(IZIZZ)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_IZIZZ, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IZIZZ, __args);
			} finally {
			}
		}

		/// <summary>
		/// Uses the same two-path construction for the (int, boolean, int) Java constructor. Its ID
		/// is cached separately because each signature resolves to a different Java constructor.
		/// </summary>
		static IntPtr id_ctor_IZI;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkConfig']/constructor[@name='IddkConfig' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='boolean'] and parameter[3][@type='int']]"
		[Register (".ctor", "(IZI)V", "")]
		public unsafe IddkConfig (int p0, bool p1, int p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(IZI)V";
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				if (GetType () != typeof (IddkConfig)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				if (id_ctor_IZI == IntPtr.Zero)
					id_ctor_IZI = JNIEnv.GetMethodID (class_ref, "<init>", "(IZI)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_IZI, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IZI, __args);
			} finally {
			}
		}

		/// <summary>
		/// ID for the constructor that takes an IddkCommStd object plus a boolean and an int.
		/// </summary>
		static IntPtr id_ctor_Lcom_lanvevex_iddk_android_IddkCommStd_ZI;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkConfig']/constructor[@name='IddkConfig' and count(parameter)=3 and parameter[1][@type='com.lanvevex.iddk.android.IddkCommStd'] and parameter[2][@type='boolean'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Lcom/lanvevex/iddk/android/IddkCommStd;ZI)V", "")]
		public unsafe IddkConfig (global::Com.Lanvevex.Iddk.Android.IddkCommStd p0, bool p1, int p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The L...; form names the Java class of the first parameter, so this string, the
			// cached lookup and the Register attribute must all agree on that class path.
			const string __id = "(Lcom/lanvevex/iddk/android/IddkCommStd;ZI)V";
			try {
				JValue* __args = stackalloc JValue [3];
				// new JValue(p0) carries p0's Java handle, not the managed object itself.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				if (GetType () != typeof (IddkConfig)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				if (id_ctor_Lcom_lanvevex_iddk_android_IddkCommStd_ZI == IntPtr.Zero)
					id_ctor_Lcom_lanvevex_iddk_android_IddkCommStd_ZI = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/lanvevex/iddk/android/IddkCommStd;ZI)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_lanvevex_iddk_android_IddkCommStd_ZI, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_lanvevex_iddk_android_IddkCommStd_ZI, __args);
			} finally {
				// Keeps p0 reachable until the Java constructor returns, because __args holds only
				// its raw handle and the managed wrapper could otherwise be collected during the
				// call.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// ID of the Java no-argument constructor, cached on first direct use.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkConfig']/constructor[@name='IddkConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe IddkConfig ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			try {
				// With no parameters there is nothing to place on the stack, so an empty array is
				// passed to both creation paths.
				var __args = new JValue [0];
				if (GetType () != typeof (IddkConfig)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for n_GetCommStd, created on first request and kept for reuse.
		/// </summary>
		static Delegate cb_getCommStd;
#pragma warning disable 0169
		/// <summary>
		/// Named as the handler in the Register attribute of the CommStd getter, which is how the
		/// callback below is linked to Java's getCommStd.
		/// </summary>
		static Delegate GetGetCommStdHandler ()
		{
			if (cb_getCommStd == null)
				cb_getCommStd = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCommStd);
			return cb_getCommStd;
		}

		/// <summary>
		/// Entry point from Java into C#. jnienv and native__this come from the JNI call, and the
		/// result must go back as a JNI reference.
		/// </summary>
		static IntPtr n_GetCommStd (IntPtr jnienv, IntPtr native__this)
		{
			// Uses DoNotTransfer because native__this belongs to the Java caller, so the wrapper
			// must not release it.
			global::Com.Lanvevex.Iddk.Android.IddkConfig __this = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so a subclass override supplies the value.
			// ToLocalJniHandle turns the managed result into a local reference that Java can
			// receive.
			return JNIEnv.ToLocalJniHandle (__this.CommStd);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the Java-to-C# setCommStd(IddkCommStd) callback, built on first
		/// request.
		/// </summary>
		static Delegate cb_setCommStd_Lcom_lanvevex_iddk_android_IddkCommStd_;
#pragma warning disable 0169
		static Delegate GetSetCommStd_Lcom_lanvevex_iddk_android_IddkCommStd_Handler ()
		{
			if (cb_setCommStd_Lcom_lanvevex_iddk_android_IddkCommStd_ == null)
				cb_setCommStd_Lcom_lanvevex_iddk_android_IddkCommStd_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCommStd_Lcom_lanvevex_iddk_android_IddkCommStd_);
			return cb_setCommStd_Lcom_lanvevex_iddk_android_IddkCommStd_;
		}

		/// <summary>
		/// Runs when Java calls setCommStd with an object. Both incoming references stay owned by
		/// Java.
		/// </summary>
		static void n_SetCommStd_Lcom_lanvevex_iddk_android_IddkCommStd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Lanvevex.Iddk.Android.IddkConfig __this = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Finds or builds the managed IddkCommStd wrapper for the incoming Java reference
			// without taking ownership of it.
			global::Com.Lanvevex.Iddk.Android.IddkCommStd p0 = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkCommStd> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CommStd = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for getCommStd and setCommStd(IddkCommStd), filled on first use by the CommStd
		/// accessors.
		/// </summary>
		static IntPtr id_getCommStd;
		static IntPtr id_setCommStd_Lcom_lanvevex_iddk_android_IddkCommStd_;
		/// <summary>
		/// Every read or write crosses into Java and nothing is stored in C#, so a read returns
		/// whatever the Java object holds at that moment.
		/// </summary>
		public virtual unsafe global::Com.Lanvevex.Iddk.Android.IddkCommStd CommStd {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkConfig']/method[@name='getCommStd' and count(parameter)=0]"
			[Register ("getCommStd", "()Lcom/lanvevex/iddk/android/IddkCommStd;", "GetGetCommStdHandler")]
			get {
				// The cached ID serves only the virtual branch. The nonvirtual branch resolves the
				// method ID on ThresholdClass again on every call.
				if (id_getCommStd == IntPtr.Zero)
					id_getCommStd = JNIEnv.GetMethodID (class_ref, "getCommStd", "()Lcom/lanvevex/iddk/android/IddkCommStd;");
				try {

					// For an exact IddkConfig, a virtual call lets Java choose the implementation.
					// For a subclass, a nonvirtual call reaches the Java IddkConfig method, so a
					// base call from a C# override does not loop back through the n_ callback.
					// TransferLocalRef gives the returned wrapper the local reference the call
					// produced.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkCommStd> (JNIEnv.CallObjectMethod (Handle, id_getCommStd), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkCommStd> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCommStd", "()Lcom/lanvevex/iddk/android/IddkCommStd;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// The handler name in this attribute ties the setter to the n_ setter callback above.
			[global::Android.Runtime.Register ("setCommStd", "(Lcom/lanvevex/iddk/android/IddkCommStd;)V", "GetSetCommStd_Lcom_lanvevex_iddk_android_IddkCommStd_Handler")]
			set {
				if (id_setCommStd_Lcom_lanvevex_iddk_android_IddkCommStd_ == IntPtr.Zero)
					id_setCommStd_Lcom_lanvevex_iddk_android_IddkCommStd_ = JNIEnv.GetMethodID (class_ref, "setCommStd", "(Lcom/lanvevex/iddk/android/IddkCommStd;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// value is passed as its Java handle.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setCommStd_Lcom_lanvevex_iddk_android_IddkCommStd_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCommStd", "(Lcom/lanvevex/iddk/android/IddkCommStd;)V"), __args);
				} finally {
					// Keeps value alive until the Java call completes, because __args holds only
					// its raw handle.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate for Java's isEnableLog callback, created once on first request.
		/// </summary>
		static Delegate cb_isEnableLog;
#pragma warning disable 0169
		static Delegate GetIsEnableLogHandler ()
		{
			if (cb_isEnableLog == null)
				cb_isEnableLog = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnableLog);
			return cb_isEnableLog;
		}

		/// <summary>
		/// Returns the virtual EnableLog, so a managed override answers Java's call.
		/// </summary>
		static bool n_IsEnableLog (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanvevex.Iddk.Android.IddkConfig __this = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EnableLog;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for Java's setEnableLog(boolean) callback.
		/// </summary>
		static Delegate cb_setEnableLog_Z;
#pragma warning disable 0169
		static Delegate GetSetEnableLog_ZHandler ()
		{
			if (cb_setEnableLog_Z == null)
				cb_setEnableLog_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnableLog_Z);
			return cb_setEnableLog_Z;
		}

		/// <summary>
		/// Assigns through the virtual property, so an override sees the values Java sets.
		/// </summary>
		static void n_SetEnableLog_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Lanvevex.Iddk.Android.IddkConfig __this = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableLog = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for isEnableLog and setEnableLog, filled on first use by the accessors below.
		/// </summary>
		static IntPtr id_isEnableLog;
		static IntPtr id_setEnableLog_Z;
		/// <summary>
		/// Boolean property backed by Java's isEnableLog/setEnableLog pair. It follows the same
		/// virtual-or-nonvirtual dispatch as CommStd, using JNI boolean calls in place of object
		/// calls.
		/// </summary>
		public virtual unsafe bool EnableLog {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkConfig']/method[@name='isEnableLog' and count(parameter)=0]"
			[Register ("isEnableLog", "()Z", "GetIsEnableLogHandler")]
			get {
				if (id_isEnableLog == IntPtr.Zero)
					id_isEnableLog = JNIEnv.GetMethodID (class_ref, "isEnableLog", "()Z");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isEnableLog);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEnableLog", "()Z"));
				} finally {
				}
			}
			// In (Z)V, Z is the single boolean parameter, which JValue(value) packs for the call.
			[global::Android.Runtime.Register ("setEnableLog", "(Z)V", "GetSetEnableLog_ZHandler")]
			set {
				if (id_setEnableLog_Z == IntPtr.Zero)
					id_setEnableLog_Z = JNIEnv.GetMethodID (class_ref, "setEnableLog", "(Z)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setEnableLog_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEnableLog", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for isResetOnOpenDevice, built on first request.
		/// </summary>
		static Delegate cb_isResetOnOpenDevice;
#pragma warning disable 0169
		static Delegate GetIsResetOnOpenDeviceHandler ()
		{
			if (cb_isResetOnOpenDevice == null)
				cb_isResetOnOpenDevice = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsResetOnOpenDevice);
			return cb_isResetOnOpenDevice;
		}

		/// <summary>
		/// Hands Java the value of the virtual ResetOnOpenDevice property.
		/// </summary>
		static bool n_IsResetOnOpenDevice (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanvevex.Iddk.Android.IddkConfig __this = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ResetOnOpenDevice;
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback delegate for setResetOnOpenDevice(boolean), built on first request.
		/// </summary>
		static Delegate cb_setResetOnOpenDevice_Z;
#pragma warning disable 0169
		static Delegate GetSetResetOnOpenDevice_ZHandler ()
		{
			if (cb_setResetOnOpenDevice_Z == null)
				cb_setResetOnOpenDevice_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetResetOnOpenDevice_Z);
			return cb_setResetOnOpenDevice_Z;
		}

		/// <summary>
		/// Writes Java's value through the virtual property, so an override receives it.
		/// </summary>
		static void n_SetResetOnOpenDevice_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Lanvevex.Iddk.Android.IddkConfig __this = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetOnOpenDevice = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the ResetOnOpenDevice accessors.
		/// </summary>
		static IntPtr id_isResetOnOpenDevice;
		static IntPtr id_setResetOnOpenDevice_Z;
		/// <summary>
		/// Boolean flag kept on the Java side. Reads and writes go through isResetOnOpenDevice and
		/// setResetOnOpenDevice under the same dispatch rule as the other properties.
		/// </summary>
		public virtual unsafe bool ResetOnOpenDevice {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkConfig']/method[@name='isResetOnOpenDevice' and count(parameter)=0]"
			[Register ("isResetOnOpenDevice", "()Z", "GetIsResetOnOpenDeviceHandler")]
			get {
				if (id_isResetOnOpenDevice == IntPtr.Zero)
					id_isResetOnOpenDevice = JNIEnv.GetMethodID (class_ref, "isResetOnOpenDevice", "()Z");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isResetOnOpenDevice);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isResetOnOpenDevice", "()Z"));
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setResetOnOpenDevice", "(Z)V", "GetSetResetOnOpenDevice_ZHandler")]
			set {
				if (id_setResetOnOpenDevice_Z == IntPtr.Zero)
					id_setResetOnOpenDevice_Z = JNIEnv.GetMethodID (class_ref, "setResetOnOpenDevice", "(Z)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setResetOnOpenDevice_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setResetOnOpenDevice", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java's getUartBaudrate callback.
		/// </summary>
		static Delegate cb_getUartBaudrate;
#pragma warning disable 0169
		static Delegate GetGetUartBaudrateHandler ()
		{
			if (cb_getUartBaudrate == null)
				cb_getUartBaudrate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetUartBaudrate);
			return cb_getUartBaudrate;
		}

		/// <summary>
		/// Returns the int from the virtual UartBaudrate unchanged as the Java int result.
		/// </summary>
		static int n_GetUartBaudrate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanvevex.Iddk.Android.IddkConfig __this = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UartBaudrate;
		}
#pragma warning restore 0169

		static Delegate cb_setUartBaudrate_I;
#pragma warning disable 0169
		static Delegate GetSetUartBaudrate_IHandler ()
		{
			if (cb_setUartBaudrate_I == null)
				cb_setUartBaudrate_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetUartBaudrate_I);
			return cb_setUartBaudrate_I;
		}

		/// <summary>
		/// Passes Java's int to the virtual setter unchanged.
		/// </summary>
		static void n_SetUartBaudrate_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Lanvevex.Iddk.Android.IddkConfig __this = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UartBaudrate = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for getUartBaudrate and setUartBaudrate(int).
		/// </summary>
		static IntPtr id_getUartBaudrate;
		static IntPtr id_setUartBaudrate_I;
		/// <summary>
		/// Int property passed to and from Java as a 32-bit int with no range check here, so any
		/// limits come from the Java side.
		/// </summary>
		public virtual unsafe int UartBaudrate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkConfig']/method[@name='getUartBaudrate' and count(parameter)=0]"
			[Register ("getUartBaudrate", "()I", "GetGetUartBaudrateHandler")]
			get {
				if (id_getUartBaudrate == IntPtr.Zero)
					id_getUartBaudrate = JNIEnv.GetMethodID (class_ref, "getUartBaudrate", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getUartBaudrate);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUartBaudrate", "()I"));
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setUartBaudrate", "(I)V", "GetSetUartBaudrate_IHandler")]
			set {
				if (id_setUartBaudrate_I == IntPtr.Zero)
					id_setUartBaudrate_I = JNIEnv.GetMethodID (class_ref, "setUartBaudrate", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setUartBaudrate_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUartBaudrate", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java's isUartFlowControl callback.
		/// </summary>
		static Delegate cb_isUartFlowControl;
#pragma warning disable 0169
		static Delegate GetIsUartFlowControlHandler ()
		{
			if (cb_isUartFlowControl == null)
				cb_isUartFlowControl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsUartFlowControl);
			return cb_isUartFlowControl;
		}

		static bool n_IsUartFlowControl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanvevex.Iddk.Android.IddkConfig __this = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UartFlowControl;
		}
#pragma warning restore 0169

		static Delegate cb_setUartFlowControl_Z;
#pragma warning disable 0169
		static Delegate GetSetUartFlowControl_ZHandler ()
		{
			if (cb_setUartFlowControl_Z == null)
				cb_setUartFlowControl_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetUartFlowControl_Z);
			return cb_setUartFlowControl_Z;
		}

		/// <summary>
		/// Writes Java's boolean through the virtual UartFlowControl property.
		/// </summary>
		static void n_SetUartFlowControl_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Lanvevex.Iddk.Android.IddkConfig __this = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UartFlowControl = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for the UartFlowControl accessors, filled on first use.
		/// </summary>
		static IntPtr id_isUartFlowControl;
		static IntPtr id_setUartFlowControl_Z;
		/// <summary>
		/// Boolean property backed by isUartFlowControl and setUartFlowControl, with the same
		/// dispatch rule as the other properties.
		/// </summary>
		public virtual unsafe bool UartFlowControl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkConfig']/method[@name='isUartFlowControl' and count(parameter)=0]"
			[Register ("isUartFlowControl", "()Z", "GetIsUartFlowControlHandler")]
			get {
				if (id_isUartFlowControl == IntPtr.Zero)
					id_isUartFlowControl = JNIEnv.GetMethodID (class_ref, "isUartFlowControl", "()Z");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isUartFlowControl);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isUartFlowControl", "()Z"));
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setUartFlowControl", "(Z)V", "GetSetUartFlowControl_ZHandler")]
			set {
				if (id_setUartFlowControl_Z == IntPtr.Zero)
					id_setUartFlowControl_Z = JNIEnv.GetMethodID (class_ref, "setUartFlowControl", "(Z)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setUartFlowControl_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUartFlowControl", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for the int overload of setCommStd. It is kept apart from the
		/// IddkCommStd overload because the two have different JNI signatures, (I)V and
		/// (Lcom/...;)V.
		/// </summary>
		static Delegate cb_setCommStd_I;
#pragma warning disable 0169
		static Delegate GetSetCommStd_IHandler ()
		{
			if (cb_setCommStd_I == null)
				cb_setCommStd_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCommStd_I);
			return cb_setCommStd_I;
		}

		/// <summary>
		/// Routes Java's call to the virtual SetCommStd(int), so a subclass override runs.
		/// </summary>
		static void n_SetCommStd_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Lanvevex.Iddk.Android.IddkConfig __this = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetCommStd (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for setCommStd(int). It is cached separately from the object overload's ID because
		/// each resolves to a different Java method.
		/// </summary>
		static IntPtr id_setCommStd_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkConfig']/method[@name='setCommStd' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setCommStd", "(I)V", "GetSetCommStd_IHandler")]
		public virtual unsafe void SetCommStd (int p0)
		{
			// p0 goes to Java as is. Nothing here checks which int values the Java method accepts.
			if (id_setCommStd_I == IntPtr.Zero)
				id_setCommStd_I = JNIEnv.GetMethodID (class_ref, "setCommStd", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setCommStd_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCommStd", "(I)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for the three-argument setInitValues, built on first request.
		/// </summary>
		static Delegate cb_setInitValues_IZI;
#pragma warning disable 0169
		static Delegate GetSetInitValues_IZIHandler ()
		{
			if (cb_setInitValues_IZI == null)
				cb_setInitValues_IZI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, bool, int>) n_SetInitValues_IZI);
			return cb_setInitValues_IZI;
		}

		/// <summary>
		/// Forwards Java's three arguments in order to the virtual SetInitValues overload.
		/// </summary>
		static void n_SetInitValues_IZI (IntPtr jnienv, IntPtr native__this, int p0, bool p1, int p2)
		{
			global::Com.Lanvevex.Iddk.Android.IddkConfig __this = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetInitValues (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for setInitValues(int, boolean, int). Its signature matches the three-argument int
		/// constructor, but the call goes to a separate Java method on an existing object.
		/// </summary>
		static IntPtr id_setInitValues_IZI;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkConfig']/method[@name='setInitValues' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='boolean'] and parameter[3][@type='int']]"
		[Register ("setInitValues", "(IZI)V", "GetSetInitValues_IZIHandler")]
		public virtual unsafe void SetInitValues (int p0, bool p1, int p2)
		{
			if (id_setInitValues_IZI == IntPtr.Zero)
				id_setInitValues_IZI = JNIEnv.GetMethodID (class_ref, "setInitValues", "(IZI)V");
			try {
				// Arguments are packed in parameter order: p0 as int, p1 as boolean, p2 as int.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setInitValues_IZI, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setInitValues", "(IZI)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for the five-argument setInitValues, built on first request.
		/// </summary>
		static Delegate cb_setInitValues_IZIZZ;
#pragma warning disable 0169
		static Delegate GetSetInitValues_IZIZZHandler ()
		{
			if (cb_setInitValues_IZIZZ == null)
				cb_setInitValues_IZIZZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, bool, int, bool, bool>) n_SetInitValues_IZIZZ);
			return cb_setInitValues_IZIZZ;
		}

		/// <summary>
		/// Forwards all five Java arguments in order to the virtual overload.
		/// </summary>
		static void n_SetInitValues_IZIZZ (IntPtr jnienv, IntPtr native__this, int p0, bool p1, int p2, bool p3, bool p4)
		{
			global::Com.Lanvevex.Iddk.Android.IddkConfig __this = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetInitValues (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for setInitValues(int, boolean, int, boolean, boolean), cached separately from the
		/// three-argument overload.
		/// </summary>
		static IntPtr id_setInitValues_IZIZZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkConfig']/method[@name='setInitValues' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='boolean'] and parameter[3][@type='int'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean']]"
		[Register ("setInitValues", "(IZIZZ)V", "GetSetInitValues_IZIZZHandler")]
		public virtual unsafe void SetInitValues (int p0, bool p1, int p2, bool p3, bool p4)
		{
			if (id_setInitValues_IZIZZ == IntPtr.Zero)
				id_setInitValues_IZIZZ = JNIEnv.GetMethodID (class_ref, "setInitValues", "(IZIZZ)V");
			try {
				// Five slots in the order of the (IZIZZ)V signature. Swapping two booleans would
				// still type-check but would reach the wrong Java parameters.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				// Follows the dispatch rule shared by every member: a virtual call when the object
				// is exactly IddkConfig, otherwise a nonvirtual call with a fresh method lookup.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setInitValues_IZIZZ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setInitValues", "(IZIZZ)V"), __args);
			} finally {
			}
		}
	}
}
