/*
 * Wraps a Java configuration object so managed code can read and write its settings through JNI,
 * and so a managed subclass can override those settings when Java calls them. Each setting has a
 * public virtual property or method that calls Java through a method ID kept in a static field. A
 * static n_ callback, wrapped in a delegate by a lazily run Get...Handler method, carries calls
 * from Java back into that virtual member. The class reference and all method IDs are static
 * state, filled on first use and then shared by every instance. Values cross as JNI primitives,
 * except the reserved data byte array, which is copied in each direction.
 */
using System;
using Android.Runtime;

namespace Com.Lanvevex.Iddk.Android {
	/// <summary>
	/// Binds this type to the Java class at the given path. DoNotGenerateAcw=true tells the Android
	/// build not to emit a Java callable wrapper for this class itself, because the Java class
	/// already exists.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/lanvevex/iddk/android/IddkDeviceConfig", DoNotGenerateAcw=true)]
	public class IddkDeviceConfig : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class reference after the first lookup. It starts as IntPtr.Zero and
		/// JNIEnv.FindClass fills it through the ref parameter in class_ref, so later reads skip
		/// the search. The 'new' modifier hides the base member of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass searches only while java_class_handle is still zero, so every method
				// ID lookup below resolves against this one shared class reference.
				return JNIEnv.FindClass ("com/lanvevex/iddk/android/IddkDeviceConfig", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used by the base Java.Lang.Object and by every accessor below, together with
		/// ThresholdType, to tell an instance of exactly this binding from an instance of a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each accessor compares this with GetType(). Equal means a plain instance of this class;
		/// different means a managed subclass, whose overrides must not be entered again from Java.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IddkDeviceConfig); }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists, and no Java object is
		/// created here. transfer says whether the wrapper takes over the given reference
		/// (TransferLocalRef) or leaves it with the caller (DoNotTransfer).
		/// </summary>
		protected IddkDeviceConfig (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the Java no-argument constructor. It is looked up on the first plain
		/// construction and reused after that; the subclass path never reads it.
		/// </summary>
		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public unsafe IddkDeviceConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given IntPtr.Zero, so a nonzero Handle here means a Java
			// object is already attached and a second one must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object must be an instance of that subclass's own
			// Java wrapper type and not of this class. Otherwise Java calls to the overridden
			// getters and setters would never reach the managed overrides.
			if (GetType () != typeof (IddkDeviceConfig)) {
				// TransferLocalRef: the new object arrives as a JNI local reference, and SetHandle
				// takes it over, so no separate release is needed here.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same "()V" signature. The start/finish split
				// lets the handle be attached before the Java constructor body runs, so callbacks
				// made during construction can find this managed peer.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Plain-instance path: the constructor ID is fetched once and kept in id_ctor.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Allocates an object of class_ref and attaches it as Handle. The reference is handled
			// the same way as in the subclass branch.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// Runs the no-argument constructor on the object just allocated. Only after this are
			// the wrapper and the Java object fully paired and the properties below usable.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getAuthenThreshold callback. It stays null until
		/// GetGetAuthenThresholdHandler first runs and is reused after that.
		/// </summary>
		static Delegate cb_getAuthenThreshold;
#pragma warning disable 0169
		/// <summary>
		/// This method is named as the third argument of the Register attribute on the
		/// AuthenThreshold getter. When native methods are registered for a managed subclass, it
		/// supplies the delegate, so Java calls to getAuthenThreshold on that subclass land in
		/// n_GetAuthenThreshold. JNINativeWrapper.CreateDelegate wraps the target so that a managed
		/// exception is handled at the boundary instead of unwinding into Java frames.
		/// </summary>
		static Delegate GetGetAuthenThresholdHandler ()
		{
			if (cb_getAuthenThreshold == null)
				cb_getAuthenThreshold = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetAuthenThreshold);
			return cb_getAuthenThreshold;
		}

		/// <summary>
		/// Entry point from Java. jnienv is the calling thread's JNI environment and native__this
		/// is the Java object the method was called on. Because the virtual property is read, a
		/// subclass override is what answers.
		/// </summary>
		static float n_GetAuthenThreshold (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the reference belongs to the Java caller for the length of this call,
			// so the lookup must neither release it nor take it over.
			global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig __this = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AuthenThreshold;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getAuthenThreshold, whose ()F signature means no arguments and a Java
		/// float result. It is zero until the getter first runs.
		/// </summary>
		static IntPtr id_getAuthenThreshold;
		/// <summary>
		/// Delegate cache for the setter callback. The _F suffix mirrors the single float parameter
		/// in the (F)V signature.
		/// </summary>
		static Delegate cb_setAuthenThreshold_F;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as the getter's handler, but the callback is wrapped as an Action
		/// because the Java method returns void.
		/// </summary>
		static Delegate GetSetAuthenThreshold_FHandler ()
		{
			if (cb_setAuthenThreshold_F == null)
				cb_setAuthenThreshold_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetAuthenThreshold_F);
			return cb_setAuthenThreshold_F;
		}

		/// <summary>
		/// Receives the float Java passed as p0 and assigns it through the virtual setter, so a
		/// subclass override sees every value Java sets.
		/// </summary>
		static void n_SetAuthenThreshold_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig __this = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AuthenThreshold = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setAuthenThreshold (F)V, cached on the first set.
		/// </summary>
		static IntPtr id_setAuthenThreshold_F;
		/// <summary>
		/// Marked unsafe because the setter builds its one JNI argument with stackalloc. Nothing is
		/// stored on the managed side: each read asks the Java object, and each write is sent
		/// straight to it.
		/// </summary>
		public virtual unsafe float AuthenThreshold {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkDeviceConfig']/method[@name='getAuthenThreshold' and count(parameter)=0]"
			[Register ("getAuthenThreshold", "()F", "GetGetAuthenThresholdHandler")]
			get {
				// The cached ID is resolved against class_ref, so it names this class's own
				// method. Only the plain-instance branch uses it.
				if (id_getAuthenThreshold == IntPtr.Zero)
					id_getAuthenThreshold = JNIEnv.GetMethodID (class_ref, "getAuthenThreshold", "()F");
				try {
					// A plain instance gets an ordinary virtual JNI call. A subclass gets a
					// nonvirtual call on ThresholdClass, which runs this class's Java method
					// directly. A virtual call would instead reach the subclass's Java wrapper,
					// come back through n_GetAuthenThreshold into the managed override, and loop
					// if that override calls base. The nonvirtual ID is looked up on every call
					// rather than cached.
					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod (Handle, id_getAuthenThreshold);
					else
						return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAuthenThreshold", "()F"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkDeviceConfig']/method[@name='setAuthenThreshold' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setAuthenThreshold", "(F)V", "GetSetAuthenThreshold_FHandler")] set {
				// Same one-time caching as the getter, here for the (F)V setter ID.
				if (id_setAuthenThreshold_F == IntPtr.Zero)
					id_setAuthenThreshold_F = JNIEnv.GetMethodID (class_ref, "setAuthenThreshold", "(F)V");
				try {
					// One stack-allocated JValue holds the single argument. It only needs to live
					// until the JNI call below returns.
					JValue* __args = stackalloc JValue [1];
					// JValue(float) fills the float slot, matching the F in the signature. A value
					// in the wrong slot would reach Java as the wrong bits.
					__args [0] = new JValue (value);
					// Same dispatch rule as the getter: the call is nonvirtual for a subclass so
					// it cannot re-enter the managed override.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAuthenThreshold_F, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAuthenThreshold", "(F)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getBaudrate callback. It follows the AuthenThreshold pattern with
		/// int in place of float.
		/// </summary>
		static Delegate cb_getBaudrate;
#pragma warning disable 0169
		static Delegate GetGetBaudrateHandler ()
		{
			if (cb_getBaudrate == null)
				cb_getBaudrate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBaudrate);
			return cb_getBaudrate;
		}

		/// <summary>
		/// Returns the managed property's value to Java as an int (signature ()I). For a subclass,
		/// its override decides the value.
		/// </summary>
		static int n_GetBaudrate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig __this = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Baudrate;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getBaudrate ()I, filled on the first read.
		/// </summary>
		static IntPtr id_getBaudrate;
		static Delegate cb_setBaudrate_I;
#pragma warning disable 0169
		static Delegate GetSetBaudrate_IHandler ()
		{
			if (cb_setBaudrate_I == null)
				cb_setBaudrate_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBaudrate_I);
			return cb_setBaudrate_I;
		}

		/// <summary>
		/// Forwards an int from Java to the virtual setter. Java int and C# int are both 32-bit
		/// signed, so the value is not changed on the way.
		/// </summary>
		static void n_SetBaudrate_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig __this = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Baudrate = p0;
		}
#pragma warning restore 0169

		static IntPtr id_setBaudrate_I;
		/// <summary>
		/// 32-bit signed setting read through getBaudrate and written through setBaudrate. No range
		/// check is made on the managed side; the value passes through as given.
		/// </summary>
		public virtual unsafe int Baudrate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkDeviceConfig']/method[@name='getBaudrate' and count(parameter)=0]"
			[Register ("getBaudrate", "()I", "GetGetBaudrateHandler")]
			get {
				if (id_getBaudrate == IntPtr.Zero)
					id_getBaudrate = JNIEnv.GetMethodID (class_ref, "getBaudrate", "()I");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getBaudrate);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBaudrate", "()I"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkDeviceConfig']/method[@name='setBaudrate' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setBaudrate", "(I)V", "GetSetBaudrate_IHandler")] set {
				if (id_setBaudrate_I == IntPtr.Zero)
					id_setBaudrate_I = JNIEnv.GetMethodID (class_ref, "setBaudrate", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// JValue(int) fills the int slot, matching (I)V.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setBaudrate_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBaudrate", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for isCheckImageMargin. The Java getter uses an 'is' prefix, which the
		/// property name drops and the Register name keeps.
		/// </summary>
		static Delegate cb_isCheckImageMargin;
#pragma warning disable 0169
		static Delegate GetIsCheckImageMarginHandler ()
		{
			if (cb_isCheckImageMargin == null)
				cb_isCheckImageMargin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCheckImageMargin);
			return cb_isCheckImageMargin;
		}

		/// <summary>
		/// Returns the override's bool to Java as a JNI boolean for ()Z.
		/// </summary>
		static bool n_IsCheckImageMargin (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig __this = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CheckImageMargin;
		}
#pragma warning restore 0169

		static Delegate cb_setCheckImageMargin_Z;
#pragma warning disable 0169
		static Delegate GetSetCheckImageMargin_ZHandler ()
		{
			if (cb_setCheckImageMargin_Z == null)
				cb_setCheckImageMargin_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetCheckImageMargin_Z);
			return cb_setCheckImageMargin_Z;
		}

		/// <summary>
		/// The Java boolean arrives as p0 and goes to the virtual setter.
		/// </summary>
		static void n_SetCheckImageMargin_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig __this = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CheckImageMargin = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Both method IDs for this property sit together after the callbacks. Declaration order
		/// has no effect, because each ID is filled when it is first used.
		/// </summary>
		static IntPtr id_isCheckImageMargin;
		static IntPtr id_setCheckImageMargin_Z;
		/// <summary>
		/// Boolean setting over the Java pair isCheckImageMargin/setCheckImageMargin.
		/// </summary>
		public virtual unsafe bool CheckImageMargin {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkDeviceConfig']/method[@name='isCheckImageMargin' and count(parameter)=0]"
			[Register ("isCheckImageMargin", "()Z", "GetIsCheckImageMarginHandler")]
			get {
				if (id_isCheckImageMargin == IntPtr.Zero)
					id_isCheckImageMargin = JNIEnv.GetMethodID (class_ref, "isCheckImageMargin", "()Z");
				try {
					// Boolean variants of the JNI call. The nonvirtual branch looks up
					// isCheckImageMargin on ThresholdClass each time.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isCheckImageMargin);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isCheckImageMargin", "()Z"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkDeviceConfig']/method[@name='setCheckImageMargin' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setCheckImageMargin", "(Z)V", "GetSetCheckImageMargin_ZHandler")] set {
				if (id_setCheckImageMargin_Z == IntPtr.Zero)
					id_setCheckImageMargin_Z = JNIEnv.GetMethodID (class_ref, "setCheckImageMargin", "(Z)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// JValue(bool) fills the boolean slot, matching (Z)V.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCheckImageMargin_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCheckImageMargin", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getCompressionQuality. The delegate uses sbyte because Java byte is
		/// signed.
		/// </summary>
		static Delegate cb_getCompressionQuality;
#pragma warning disable 0169
		static Delegate GetGetCompressionQualityHandler ()
		{
			if (cb_getCompressionQuality == null)
				cb_getCompressionQuality = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetCompressionQuality);
			return cb_getCompressionQuality;
		}

		/// <summary>
		/// Returns sbyte for the ()B signature, so an override can only produce values from -128 to
		/// 127.
		/// </summary>
		static sbyte n_GetCompressionQuality (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig __this = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CompressionQuality;
		}
#pragma warning restore 0169

		static Delegate cb_setCompressionQuality_B;
#pragma warning disable 0169
		static Delegate GetSetCompressionQuality_BHandler ()
		{
			if (cb_setCompressionQuality_B == null)
				cb_setCompressionQuality_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetCompressionQuality_B);
			return cb_setCompressionQuality_B;
		}

		/// <summary>
		/// The Java byte arrives as sbyte. A Java -1 stays -1 here and does not become 255.
		/// </summary>
		static void n_SetCompressionQuality_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig __this = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CompressionQuality = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getCompressionQuality;
		static IntPtr id_setCompressionQuality_B;
		/// <summary>
		/// Java byte maps to sbyte, not byte, giving the range -128 to 127. An int such as 200 has
		/// to be converted first: an unchecked (sbyte) cast gives 200 - 256 = -56, and -56 is what
		/// Java then receives.
		/// </summary>
		public virtual unsafe sbyte CompressionQuality {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkDeviceConfig']/method[@name='getCompressionQuality' and count(parameter)=0]"
			[Register ("getCompressionQuality", "()B", "GetGetCompressionQualityHandler")]
			get {
				if (id_getCompressionQuality == IntPtr.Zero)
					id_getCompressionQuality = JNIEnv.GetMethodID (class_ref, "getCompressionQuality", "()B");
				try {
					// CallByteMethod already returns sbyte, matching the property type, so no
					// conversion happens on the way back.
					if (GetType () == ThresholdType)
						return JNIEnv.CallByteMethod (Handle, id_getCompressionQuality);
					else
						return JNIEnv.CallNonvirtualByteMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCompressionQuality", "()B"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkDeviceConfig']/method[@name='setCompressionQuality' and count(parameter)=1 and parameter[1][@type='byte']]"
			[Register ("setCompressionQuality", "(B)V", "GetSetCompressionQuality_BHandler")] set {
				if (id_setCompressionQuality_B == IntPtr.Zero)
					id_setCompressionQuality_B = JNIEnv.GetMethodID (class_ref, "setCompressionQuality", "(B)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// JValue(sbyte) fills the byte slot, matching (B)V.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCompressionQuality_B, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCompressionQuality", "(B)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for isDataClosure, created on first registration.
		/// </summary>
		static Delegate cb_isDataClosure;
#pragma warning disable 0169
		static Delegate GetIsDataClosureHandler ()
		{
			if (cb_isDataClosure == null)
				cb_isDataClosure = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDataClosure);
			return cb_isDataClosure;
		}

		/// <summary>
		/// Java-side read routed to the managed DataClosure property.
		/// </summary>
		static bool n_IsDataClosure (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig __this = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DataClosure;
		}
#pragma warning restore 0169

		static Delegate cb_setDataClosure_Z;
#pragma warning disable 0169
		static Delegate GetSetDataClosure_ZHandler ()
		{
			if (cb_setDataClosure_Z == null)
				cb_setDataClosure_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDataClosure_Z);
			return cb_setDataClosure_Z;
		}

		/// <summary>
		/// Java-side write, assigned through the virtual setter.
		/// </summary>
		static void n_SetDataClosure_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig __this = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DataClosure = p0;
		}
#pragma warning restore 0169

		static IntPtr id_isDataClosure;
		static IntPtr id_setDataClosure_Z;
		/// <summary>
		/// Boolean setting over isDataClosure/setDataClosure, with the same shape as
		/// CheckImageMargin.
		/// </summary>
		public virtual unsafe bool DataClosure {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkDeviceConfig']/method[@name='isDataClosure' and count(parameter)=0]"
			[Register ("isDataClosure", "()Z", "GetIsDataClosureHandler")]
			get {
				if (id_isDataClosure == IntPtr.Zero)
					id_isDataClosure = JNIEnv.GetMethodID (class_ref, "isDataClosure", "()Z");
				try {
					// Virtual call for a plain instance; nonvirtual call on ThresholdClass for a
					// subclass, so Java does not call back into an override.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isDataClosure);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isDataClosure", "()Z"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkDeviceConfig']/method[@name='setDataClosure' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setDataClosure", "(Z)V", "GetSetDataClosure_ZHandler")] set {
				if (id_setDataClosure_Z == IntPtr.Zero)
					id_setDataClosure_Z = JNIEnv.GetMethodID (class_ref, "setDataClosure", "(Z)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// Boolean slot, matching (Z)V.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setDataClosure_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDataClosure", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getDeduplicationThreshold, typed for a float result.
		/// </summary>
		static Delegate cb_getDeduplicationThreshold;
#pragma warning disable 0169
		static Delegate GetGetDeduplicationThresholdHandler ()
		{
			if (cb_getDeduplicationThreshold == null)
				cb_getDeduplicationThreshold = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetDeduplicationThreshold);
			return cb_getDeduplicationThreshold;
		}

		/// <summary>
		/// Returns the override's float to Java via ()F.
		/// </summary>
		static float n_GetDeduplicationThreshold (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig __this = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DeduplicationThreshold;
		}
#pragma warning restore 0169

		static Delegate cb_setDeduplicationThreshold_F;
#pragma warning disable 0169
		static Delegate GetSetDeduplicationThreshold_FHandler ()
		{
			if (cb_setDeduplicationThreshold_F == null)
				cb_setDeduplicationThreshold_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetDeduplicationThreshold_F);
			return cb_setDeduplicationThreshold_F;
		}

		/// <summary>
		/// Passes Java's float unchanged to the virtual setter. NaN and infinities pass through as
		/// well, because this class makes no check.
		/// </summary>
		static void n_SetDeduplicationThreshold_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig __this = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DeduplicationThreshold = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getDeduplicationThreshold;
		static IntPtr id_setDeduplicationThreshold_F;
		/// <summary>
		/// Float setting with the same dispatch as AuthenThreshold. Nothing in this class links it
		/// to EnableDeduplication; each is read and written by its own Java call.
		/// </summary>
		public virtual unsafe float DeduplicationThreshold {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkDeviceConfig']/method[@name='getDeduplicationThreshold' and count(parameter)=0]"
			[Register ("getDeduplicationThreshold", "()F", "GetGetDeduplicationThresholdHandler")]
			get {
				if (id_getDeduplicationThreshold == IntPtr.Zero)
					id_getDeduplicationThreshold = JNIEnv.GetMethodID (class_ref, "getDeduplicationThreshold", "()F");
				try {
					// Float JNI calls. The nonvirtual branch repeats the method lookup on every
					// call.
					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod (Handle, id_getDeduplicationThreshold);
					else
						return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDeduplicationThreshold", "()F"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkDeviceConfig']/method[@name='setDeduplicationThreshold' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setDeduplicationThreshold", "(F)V", "GetSetDeduplicationThreshold_FHandler")] set {
				if (id_setDeduplicationThreshold_F == IntPtr.Zero)
					id_setDeduplicationThreshold_F = JNIEnv.GetMethodID (class_ref, "setDeduplicationThreshold", "(F)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// Float slot, matching (F)V.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setDeduplicationThreshold_F, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDeduplicationThreshold", "(F)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for isEnableDeduplication.
		/// </summary>
		static Delegate cb_isEnableDeduplication;
#pragma warning disable 0169
		static Delegate GetIsEnableDeduplicationHandler ()
		{
			if (cb_isEnableDeduplication == null)
				cb_isEnableDeduplication = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnableDeduplication);
			return cb_isEnableDeduplication;
		}

		/// <summary>
		/// Java-side read routed to the managed property, so a subclass override answers.
		/// </summary>
		static bool n_IsEnableDeduplication (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig __this = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EnableDeduplication;
		}
#pragma warning restore 0169

		static Delegate cb_setEnableDeduplication_Z;
#pragma warning disable 0169
		static Delegate GetSetEnableDeduplication_ZHandler ()
		{
			if (cb_setEnableDeduplication_Z == null)
				cb_setEnableDeduplication_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnableDeduplication_Z);
			return cb_setEnableDeduplication_Z;
		}

		/// <summary>
		/// Java-side write routed through the virtual setter.
		/// </summary>
		static void n_SetEnableDeduplication_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig __this = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableDeduplication = p0;
		}
#pragma warning restore 0169

		static IntPtr id_isEnableDeduplication;
		static IntPtr id_setEnableDeduplication_Z;
		/// <summary>
		/// Boolean setting over isEnableDeduplication/setEnableDeduplication.
		/// </summary>
		public virtual unsafe bool EnableDeduplication {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkDeviceConfig']/method[@name='isEnableDeduplication' and count(parameter)=0]"
			[Register ("isEnableDeduplication", "()Z", "GetIsEnableDeduplicationHandler")]
			get {
				if (id_isEnableDeduplication == IntPtr.Zero)
					id_isEnableDeduplication = JNIEnv.GetMethodID (class_ref, "isEnableDeduplication", "()Z");
				try {
					// Same plain-instance and subclass split as the other boolean getters.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isEnableDeduplication);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEnableDeduplication", "()Z"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkDeviceConfig']/method[@name='setEnableDeduplication' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setEnableDeduplication", "(Z)V", "GetSetEnableDeduplication_ZHandler")] set {
				if (id_setEnableDeduplication_Z == IntPtr.Zero)
					id_setEnableDeduplication_Z = JNIEnv.GetMethodID (class_ref, "setEnableDeduplication", "(Z)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// Boolean slot, matching (Z)V.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setEnableDeduplication_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEnableDeduplication", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for isEnableDeepsleepInterrupt.
		/// </summary>
		static Delegate cb_isEnableDeepsleepInterrupt;
#pragma warning disable 0169
		static Delegate GetIsEnableDeepsleepInterruptHandler ()
		{
			if (cb_isEnableDeepsleepInterrupt == null)
				cb_isEnableDeepsleepInterrupt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnableDeepsleepInterrupt);
			return cb_isEnableDeepsleepInterrupt;
		}

		/// <summary>
		/// Returns the managed value to a Java caller of isEnableDeepsleepInterrupt.
		/// </summary>
		static bool n_IsEnableDeepsleepInterrupt (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig __this = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EnableDeepsleepInterrupt;
		}
#pragma warning restore 0169

		static Delegate cb_setEnableDeepsleepInterrupt_Z;
#pragma warning disable 0169
		static Delegate GetSetEnableDeepsleepInterrupt_ZHandler ()
		{
			if (cb_setEnableDeepsleepInterrupt_Z == null)
				cb_setEnableDeepsleepInterrupt_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnableDeepsleepInterrupt_Z);
			return cb_setEnableDeepsleepInterrupt_Z;
		}

		/// <summary>
		/// Hands Java's boolean to the virtual setter.
		/// </summary>
		static void n_SetEnableDeepsleepInterrupt_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig __this = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableDeepsleepInterrupt = p0;
		}
#pragma warning restore 0169

		static IntPtr id_isEnableDeepsleepInterrupt;
		static IntPtr id_setEnableDeepsleepInterrupt_Z;
		/// <summary>
		/// Boolean setting over isEnableDeepsleepInterrupt/setEnableDeepsleepInterrupt. Nothing
		/// here ties it to SleepMode or SleepTimeout.
		/// </summary>
		public virtual unsafe bool EnableDeepsleepInterrupt {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkDeviceConfig']/method[@name='isEnableDeepsleepInterrupt' and count(parameter)=0]"
			[Register ("isEnableDeepsleepInterrupt", "()Z", "GetIsEnableDeepsleepInterruptHandler")]
			get {
				if (id_isEnableDeepsleepInterrupt == IntPtr.Zero)
					id_isEnableDeepsleepInterrupt = JNIEnv.GetMethodID (class_ref, "isEnableDeepsleepInterrupt", "()Z");
				try {
					// Virtual or nonvirtual boolean call, chosen by the ThresholdType comparison.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isEnableDeepsleepInterrupt);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEnableDeepsleepInterrupt", "()Z"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkDeviceConfig']/method[@name='setEnableDeepsleepInterrupt' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setEnableDeepsleepInterrupt", "(Z)V", "GetSetEnableDeepsleepInterrupt_ZHandler")] set {
				if (id_setEnableDeepsleepInterrupt_Z == IntPtr.Zero)
					id_setEnableDeepsleepInterrupt_Z = JNIEnv.GetMethodID (class_ref, "setEnableDeepsleepInterrupt", "(Z)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// Boolean slot, matching (Z)V.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setEnableDeepsleepInterrupt_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEnableDeepsleepInterrupt", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for isEnableStream.
		/// </summary>
		static Delegate cb_isEnableStream;
#pragma warning disable 0169
		static Delegate GetIsEnableStreamHandler ()
		{
			if (cb_isEnableStream == null)
				cb_isEnableStream = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnableStream);
			return cb_isEnableStream;
		}

		/// <summary>
		/// Java-side read of EnableStream through the managed property.
		/// </summary>
		static bool n_IsEnableStream (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig __this = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EnableStream;
		}
#pragma warning restore 0169

		static Delegate cb_setEnableStream_Z;
#pragma warning disable 0169
		static Delegate GetSetEnableStream_ZHandler ()
		{
			if (cb_setEnableStream_Z == null)
				cb_setEnableStream_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnableStream_Z);
			return cb_setEnableStream_Z;
		}

		/// <summary>
		/// Java-side write of EnableStream through the virtual setter.
		/// </summary>
		static void n_SetEnableStream_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig __this = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableStream = p0;
		}
#pragma warning restore 0169

		static IntPtr id_isEnableStream;
		static IntPtr id_setEnableStream_Z;
		/// <summary>
		/// Boolean setting over isEnableStream/setEnableStream. It is independent here of
		/// StreamFormat and StreamScale, each of which is a separate Java call.
		/// </summary>
		public virtual unsafe bool EnableStream {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkDeviceConfig']/method[@name='isEnableStream' and count(parameter)=0]"
			[Register ("isEnableStream", "()Z", "GetIsEnableStreamHandler")]
			get {
				if (id_isEnableStream == IntPtr.Zero)
					id_isEnableStream = JNIEnv.GetMethodID (class_ref, "isEnableStream", "()Z");
				try {
					// Same dispatch split as the other boolean getters.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isEnableStream);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEnableStream", "()Z"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkDeviceConfig']/method[@name='setEnableStream' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setEnableStream", "(Z)V", "GetSetEnableStream_ZHandler")] set {
				if (id_setEnableStream_Z == IntPtr.Zero)
					id_setEnableStream_Z = JNIEnv.GetMethodID (class_ref, "setEnableStream", "(Z)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// Boolean slot, matching (Z)V.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setEnableStream_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEnableStream", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getEncryptionMode, typed sbyte for the Java byte result.
		/// </summary>
		static Delegate cb_getEncryptionMode;
#pragma warning disable 0169
		static Delegate GetGetEncryptionModeHandler ()
		{
			if (cb_getEncryptionMode == null)
				cb_getEncryptionMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetEncryptionMode);
			return cb_getEncryptionMode;
		}

		/// <summary>
		/// Returns the override's sbyte to Java for ()B.
		/// </summary>
		static sbyte n_GetEncryptionMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig __this = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EncryptionMode;
		}
#pragma warning restore 0169

		static Delegate cb_setEncryptionMode_B;
#pragma warning disable 0169
		static Delegate GetSetEncryptionMode_BHandler ()
		{
			if (cb_setEncryptionMode_B == null)
				cb_setEncryptionMode_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetEncryptionMode_B);
			return cb_setEncryptionMode_B;
		}

		/// <summary>
		/// Passes Java's signed byte to the virtual setter unchanged.
		/// </summary>
		static void n_SetEncryptionMode_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig __this = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EncryptionMode = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getEncryptionMode;
		static IntPtr id_setEncryptionMode_B;
		/// <summary>
		/// Signed byte setting. The values are passed through as raw sbyte, and no set of allowed
		/// values is checked in this class.
		/// </summary>
		public virtual unsafe sbyte EncryptionMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkDeviceConfig']/method[@name='getEncryptionMode' and count(parameter)=0]"
			[Register ("getEncryptionMode", "()B", "GetGetEncryptionModeHandler")]
			get {
				if (id_getEncryptionMode == IntPtr.Zero)
					id_getEncryptionMode = JNIEnv.GetMethodID (class_ref, "getEncryptionMode", "()B");
				try {
					// Byte JNI calls, virtual or nonvirtual as in CompressionQuality.
					if (GetType () == ThresholdType)
						return JNIEnv.CallByteMethod (Handle, id_getEncryptionMode);
					else
						return JNIEnv.CallNonvirtualByteMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEncryptionMode", "()B"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkDeviceConfig']/method[@name='setEncryptionMode' and count(parameter)=1 and parameter[1][@type='byte']]"
			[Register ("setEncryptionMode", "(B)V", "GetSetEncryptionMode_BHandler")] set {
				if (id_setEncryptionMode_B == IntPtr.Zero)
					id_setEncryptionMode_B = JNIEnv.GetMethodID (class_ref, "setEncryptionMode", "(B)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// Byte slot, matching (B)V.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setEncryptionMode_B, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEncryptionMode", "(B)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getFlowControl.
		/// </summary>
		static Delegate cb_getFlowControl;
#pragma warning disable 0169
		static Delegate GetGetFlowControlHandler ()
		{
			if (cb_getFlowControl == null)
				cb_getFlowControl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetFlowControl);
			return cb_getFlowControl;
		}

		/// <summary>
		/// Returns the managed sbyte to a Java caller.
		/// </summary>
		static sbyte n_GetFlowControl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig __this = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FlowControl;
		}
#pragma warning restore 0169

		static Delegate cb_setFlowControl_B;
#pragma warning disable 0169
		static Delegate GetSetFlowControl_BHandler ()
		{
			if (cb_setFlowControl_B == null)
				cb_setFlowControl_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetFlowControl_B);
			return cb_setFlowControl_B;
		}

		/// <summary>
		/// Forwards Java's byte argument to the virtual setter.
		/// </summary>
		static void n_SetFlowControl_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig __this = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FlowControl = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getFlowControl;
		static IntPtr id_setFlowControl_B;
		/// <summary>
		/// Signed byte setting over getFlowControl/setFlowControl, in range -128 to 127. Nothing
		/// here validates the value.
		/// </summary>
		public virtual unsafe sbyte FlowControl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkDeviceConfig']/method[@name='getFlowControl' and count(parameter)=0]"
			[Register ("getFlowControl", "()B", "GetGetFlowControlHandler")]
			get {
				if (id_getFlowControl == IntPtr.Zero)
					id_getFlowControl = JNIEnv.GetMethodID (class_ref, "getFlowControl", "()B");
				try {
					// Byte call. For a subclass, the lookup on ThresholdClass runs each time.
					if (GetType () == ThresholdType)
						return JNIEnv.CallByteMethod (Handle, id_getFlowControl);
					else
						return JNIEnv.CallNonvirtualByteMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFlowControl", "()B"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkDeviceConfig']/method[@name='setFlowControl' and count(parameter)=1 and parameter[1][@type='byte']]"
			[Register ("setFlowControl", "(B)V", "GetSetFlowControl_BHandler")] set {
				if (id_setFlowControl_B == IntPtr.Zero)
					id_setFlowControl_B = JNIEnv.GetMethodID (class_ref, "setFlowControl", "(B)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// Byte slot, matching (B)V.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setFlowControl_B, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFlowControl", "(B)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for isSupervisedEnrollment. Unlike the other settings it has no setter
		/// callback paired with it.
		/// </summary>
		static Delegate cb_isSupervisedEnrollment;
#pragma warning disable 0169
		static Delegate GetIsSupervisedEnrollmentHandler ()
		{
			if (cb_isSupervisedEnrollment == null)
				cb_isSupervisedEnrollment = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSupervisedEnrollment);
			return cb_isSupervisedEnrollment;
		}

		/// <summary>
		/// Java-side read routed to the managed IsSupervisedEnrollment property.
		/// </summary>
		static bool n_IsSupervisedEnrollment (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig __this = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSupervisedEnrollment;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for isSupervisedEnrollment ()Z, cached on the first read.
		/// </summary>
		static IntPtr id_isSupervisedEnrollment;
		/// <summary>
		/// Read-only property, and not unsafe because no argument buffer is built. The Java setter
		/// is named setSuperviseEnrollment, which does not match isSupervisedEnrollment, so it is
		/// exposed separately as SetSuperviseEnrollment at the end of the class rather than as a
		/// set accessor.
		/// </summary>
		public virtual bool IsSupervisedEnrollment {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkDeviceConfig']/method[@name='isSupervisedEnrollment' and count(parameter)=0]"
			[Register ("isSupervisedEnrollment", "()Z", "GetIsSupervisedEnrollmentHandler")]
			get {
				if (id_isSupervisedEnrollment == IntPtr.Zero)
					id_isSupervisedEnrollment = JNIEnv.GetMethodID (class_ref, "isSupervisedEnrollment", "()Z");
				try {
					// Same virtual or nonvirtual boolean call as the other getters.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isSupervisedEnrollment);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSupervisedEnrollment", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getLeftRightRatio.
		/// </summary>
		static Delegate cb_getLeftRightRatio;
#pragma warning disable 0169
		static Delegate GetGetLeftRightRatioHandler ()
		{
			if (cb_getLeftRightRatio == null)
				cb_getLeftRightRatio = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetLeftRightRatio);
			return cb_getLeftRightRatio;
		}

		/// <summary>
		/// Returns the override's float to Java.
		/// </summary>
		static float n_GetLeftRightRatio (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig __this = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LeftRightRatio;
		}
#pragma warning restore 0169

		static Delegate cb_setLeftRightRatio_F;
#pragma warning disable 0169
		static Delegate GetSetLeftRightRatio_FHandler ()
		{
			if (cb_setLeftRightRatio_F == null)
				cb_setLeftRightRatio_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetLeftRightRatio_F);
			return cb_setLeftRightRatio_F;
		}

		/// <summary>
		/// Forwards Java's float to the virtual setter, with no range check.
		/// </summary>
		static void n_SetLeftRightRatio_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig __this = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LeftRightRatio = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getLeftRightRatio;
		static IntPtr id_setLeftRightRatio_F;
		/// <summary>
		/// Float setting over getLeftRightRatio/setLeftRightRatio. It is read and written
		/// independently of TopBottomRatio.
		/// </summary>
		public virtual unsafe float LeftRightRatio {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkDeviceConfig']/method[@name='getLeftRightRatio' and count(parameter)=0]"
			[Register ("getLeftRightRatio", "()F", "GetGetLeftRightRatioHandler")]
			get {
				if (id_getLeftRightRatio == IntPtr.Zero)
					id_getLeftRightRatio = JNIEnv.GetMethodID (class_ref, "getLeftRightRatio", "()F");
				try {
					// Float JNI calls, with the same branch on ThresholdType.
					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod (Handle, id_getLeftRightRatio);
					else
						return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLeftRightRatio", "()F"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkDeviceConfig']/method[@name='setLeftRightRatio' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setLeftRightRatio", "(F)V", "GetSetLeftRightRatio_FHandler")] set {
				if (id_setLeftRightRatio_F == IntPtr.Zero)
					id_setLeftRightRatio_F = JNIEnv.GetMethodID (class_ref, "setLeftRightRatio", "(F)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// Float slot, matching (F)V.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setLeftRightRatio_F, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLeftRightRatio", "(F)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getSleepMode.
		/// </summary>
		static Delegate cb_getSleepMode;
#pragma warning disable 0169
		static Delegate GetGetSleepModeHandler ()
		{
			if (cb_getSleepMode == null)
				cb_getSleepMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetSleepMode);
			return cb_getSleepMode;
		}

		/// <summary>
		/// Returns the managed sbyte for ()B.
		/// </summary>
		static sbyte n_GetSleepMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig __this = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SleepMode;
		}
#pragma warning restore 0169

		static Delegate cb_setSleepMode_B;
#pragma warning disable 0169
		static Delegate GetSetSleepMode_BHandler ()
		{
			if (cb_setSleepMode_B == null)
				cb_setSleepMode_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetSleepMode_B);
			return cb_setSleepMode_B;
		}

		/// <summary>
		/// Passes Java's signed byte to the virtual setter.
		/// </summary>
		static void n_SetSleepMode_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig __this = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SleepMode = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getSleepMode;
		static IntPtr id_setSleepMode_B;
		/// <summary>
		/// Signed byte setting over getSleepMode/setSleepMode. Values pass through without
		/// interpretation in this class.
		/// </summary>
		public virtual unsafe sbyte SleepMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkDeviceConfig']/method[@name='getSleepMode' and count(parameter)=0]"
			[Register ("getSleepMode", "()B", "GetGetSleepModeHandler")]
			get {
				if (id_getSleepMode == IntPtr.Zero)
					id_getSleepMode = JNIEnv.GetMethodID (class_ref, "getSleepMode", "()B");
				try {
					// Byte call, virtual or nonvirtual by the usual test.
					if (GetType () == ThresholdType)
						return JNIEnv.CallByteMethod (Handle, id_getSleepMode);
					else
						return JNIEnv.CallNonvirtualByteMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSleepMode", "()B"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkDeviceConfig']/method[@name='setSleepMode' and count(parameter)=1 and parameter[1][@type='byte']]"
			[Register ("setSleepMode", "(B)V", "GetSetSleepMode_BHandler")] set {
				if (id_setSleepMode_B == IntPtr.Zero)
					id_setSleepMode_B = JNIEnv.GetMethodID (class_ref, "setSleepMode", "(B)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// Byte slot, matching (B)V.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setSleepMode_B, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSleepMode", "(B)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getSleepTimeout, typed short for the Java short result.
		/// </summary>
		static Delegate cb_getSleepTimeout;
#pragma warning disable 0169
		static Delegate GetGetSleepTimeoutHandler ()
		{
			if (cb_getSleepTimeout == null)
				cb_getSleepTimeout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short>) n_GetSleepTimeout);
			return cb_getSleepTimeout;
		}

		/// <summary>
		/// Returns the override's short for the ()S signature.
		/// </summary>
		static short n_GetSleepTimeout (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig __this = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SleepTimeout;
		}
#pragma warning restore 0169

		static Delegate cb_setSleepTimeout_S;
#pragma warning disable 0169
		static Delegate GetSetSleepTimeout_SHandler ()
		{
			if (cb_setSleepTimeout_S == null)
				cb_setSleepTimeout_S = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, short>) n_SetSleepTimeout_S);
			return cb_setSleepTimeout_S;
		}

		/// <summary>
		/// Java short arrives as a C# short; both are 16-bit signed, so the value is unchanged.
		/// </summary>
		static void n_SetSleepTimeout_S (IntPtr jnienv, IntPtr native__this, short p0)
		{
			global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig __this = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SleepTimeout = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getSleepTimeout;
		static IntPtr id_setSleepTimeout_S;
		/// <summary>
		/// 16-bit signed setting, range -32768 to 32767. An int such as 40000 has to be converted
		/// first: an unchecked (short) cast gives 40000 - 65536 = -25536, and -25536 is what Java
		/// receives.
		/// </summary>
		public virtual unsafe short SleepTimeout {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkDeviceConfig']/method[@name='getSleepTimeout' and count(parameter)=0]"
			[Register ("getSleepTimeout", "()S", "GetGetSleepTimeoutHandler")]
			get {
				if (id_getSleepTimeout == IntPtr.Zero)
					id_getSleepTimeout = JNIEnv.GetMethodID (class_ref, "getSleepTimeout", "()S");
				try {
					// CallShortMethod and its nonvirtual form match the S return type.
					if (GetType () == ThresholdType)
						return JNIEnv.CallShortMethod (Handle, id_getSleepTimeout);
					else
						return JNIEnv.CallNonvirtualShortMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSleepTimeout", "()S"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkDeviceConfig']/method[@name='setSleepTimeout' and count(parameter)=1 and parameter[1][@type='short']]"
			[Register ("setSleepTimeout", "(S)V", "GetSetSleepTimeout_SHandler")] set {
				if (id_setSleepTimeout_S == IntPtr.Zero)
					id_setSleepTimeout_S = JNIEnv.GetMethodID (class_ref, "setSleepTimeout", "(S)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// JValue(short) fills the short slot, matching (S)V.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setSleepTimeout_S, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSleepTimeout", "(S)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getStreamFormat.
		/// </summary>
		static Delegate cb_getStreamFormat;
#pragma warning disable 0169
		static Delegate GetGetStreamFormatHandler ()
		{
			if (cb_getStreamFormat == null)
				cb_getStreamFormat = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetStreamFormat);
			return cb_getStreamFormat;
		}

		/// <summary>
		/// Returns the managed sbyte to Java.
		/// </summary>
		static sbyte n_GetStreamFormat (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig __this = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StreamFormat;
		}
#pragma warning restore 0169

		static Delegate cb_setStreamFormat_B;
#pragma warning disable 0169
		static Delegate GetSetStreamFormat_BHandler ()
		{
			if (cb_setStreamFormat_B == null)
				cb_setStreamFormat_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetStreamFormat_B);
			return cb_setStreamFormat_B;
		}

		/// <summary>
		/// Forwards Java's byte to the virtual setter.
		/// </summary>
		static void n_SetStreamFormat_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig __this = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StreamFormat = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getStreamFormat;
		static IntPtr id_setStreamFormat_B;
		/// <summary>
		/// Signed byte setting over getStreamFormat/setStreamFormat, passed through without checks.
		/// </summary>
		public virtual unsafe sbyte StreamFormat {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkDeviceConfig']/method[@name='getStreamFormat' and count(parameter)=0]"
			[Register ("getStreamFormat", "()B", "GetGetStreamFormatHandler")]
			get {
				if (id_getStreamFormat == IntPtr.Zero)
					id_getStreamFormat = JNIEnv.GetMethodID (class_ref, "getStreamFormat", "()B");
				try {
					// Byte call with the usual dispatch split.
					if (GetType () == ThresholdType)
						return JNIEnv.CallByteMethod (Handle, id_getStreamFormat);
					else
						return JNIEnv.CallNonvirtualByteMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStreamFormat", "()B"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkDeviceConfig']/method[@name='setStreamFormat' and count(parameter)=1 and parameter[1][@type='byte']]"
			[Register ("setStreamFormat", "(B)V", "GetSetStreamFormat_BHandler")] set {
				if (id_setStreamFormat_B == IntPtr.Zero)
					id_setStreamFormat_B = JNIEnv.GetMethodID (class_ref, "setStreamFormat", "(B)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// Byte slot, matching (B)V.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setStreamFormat_B, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStreamFormat", "(B)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getStreamScale.
		/// </summary>
		static Delegate cb_getStreamScale;
#pragma warning disable 0169
		static Delegate GetGetStreamScaleHandler ()
		{
			if (cb_getStreamScale == null)
				cb_getStreamScale = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetStreamScale);
			return cb_getStreamScale;
		}

		/// <summary>
		/// Returns the override's sbyte for ()B.
		/// </summary>
		static sbyte n_GetStreamScale (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig __this = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StreamScale;
		}
#pragma warning restore 0169

		static Delegate cb_setStreamScale_B;
#pragma warning disable 0169
		static Delegate GetSetStreamScale_BHandler ()
		{
			if (cb_setStreamScale_B == null)
				cb_setStreamScale_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetStreamScale_B);
			return cb_setStreamScale_B;
		}

		/// <summary>
		/// Hands Java's byte to the virtual setter.
		/// </summary>
		static void n_SetStreamScale_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig __this = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StreamScale = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getStreamScale;
		static IntPtr id_setStreamScale_B;
		/// <summary>
		/// Signed byte setting over getStreamScale/setStreamScale, range -128 to 127.
		/// </summary>
		public virtual unsafe sbyte StreamScale {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkDeviceConfig']/method[@name='getStreamScale' and count(parameter)=0]"
			[Register ("getStreamScale", "()B", "GetGetStreamScaleHandler")]
			get {
				if (id_getStreamScale == IntPtr.Zero)
					id_getStreamScale = JNIEnv.GetMethodID (class_ref, "getStreamScale", "()B");
				try {
					// Byte call, virtual for a plain instance and nonvirtual for a subclass.
					if (GetType () == ThresholdType)
						return JNIEnv.CallByteMethod (Handle, id_getStreamScale);
					else
						return JNIEnv.CallNonvirtualByteMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStreamScale", "()B"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkDeviceConfig']/method[@name='setStreamScale' and count(parameter)=1 and parameter[1][@type='byte']]"
			[Register ("setStreamScale", "(B)V", "GetSetStreamScale_BHandler")] set {
				if (id_setStreamScale_B == IntPtr.Zero)
					id_setStreamScale_B = JNIEnv.GetMethodID (class_ref, "setStreamScale", "(B)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// Byte slot, matching (B)V.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setStreamScale_B, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStreamScale", "(B)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getTopBottomRatio.
		/// </summary>
		static Delegate cb_getTopBottomRatio;
#pragma warning disable 0169
		static Delegate GetGetTopBottomRatioHandler ()
		{
			if (cb_getTopBottomRatio == null)
				cb_getTopBottomRatio = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetTopBottomRatio);
			return cb_getTopBottomRatio;
		}

		/// <summary>
		/// Returns the override's float to Java.
		/// </summary>
		static float n_GetTopBottomRatio (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig __this = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TopBottomRatio;
		}
#pragma warning restore 0169

		static Delegate cb_setTopBottomRatio_F;
#pragma warning disable 0169
		static Delegate GetSetTopBottomRatio_FHandler ()
		{
			if (cb_setTopBottomRatio_F == null)
				cb_setTopBottomRatio_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetTopBottomRatio_F);
			return cb_setTopBottomRatio_F;
		}

		/// <summary>
		/// Forwards Java's float to the virtual setter.
		/// </summary>
		static void n_SetTopBottomRatio_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig __this = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TopBottomRatio = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getTopBottomRatio;
		static IntPtr id_setTopBottomRatio_F;
		/// <summary>
		/// Float setting over getTopBottomRatio/setTopBottomRatio, with no range check on the
		/// managed side.
		/// </summary>
		public virtual unsafe float TopBottomRatio {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkDeviceConfig']/method[@name='getTopBottomRatio' and count(parameter)=0]"
			[Register ("getTopBottomRatio", "()F", "GetGetTopBottomRatioHandler")]
			get {
				if (id_getTopBottomRatio == IntPtr.Zero)
					id_getTopBottomRatio = JNIEnv.GetMethodID (class_ref, "getTopBottomRatio", "()F");
				try {
					// Float JNI calls, with the nonvirtual lookup repeated on each subclass call.
					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod (Handle, id_getTopBottomRatio);
					else
						return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTopBottomRatio", "()F"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkDeviceConfig']/method[@name='setTopBottomRatio' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setTopBottomRatio", "(F)V", "GetSetTopBottomRatio_FHandler")] set {
				if (id_setTopBottomRatio_F == IntPtr.Zero)
					id_setTopBottomRatio_F = JNIEnv.GetMethodID (class_ref, "setTopBottomRatio", "(F)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// Float slot, matching (F)V.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setTopBottomRatio_F, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTopBottomRatio", "(F)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getReservedData. Its delegate returns IntPtr because a Java array
		/// crosses JNI as a reference, not as a value.
		/// </summary>
		static Delegate cb_getReservedData;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_GetReservedData as a Func returning IntPtr, created once.
		/// </summary>
		static Delegate GetGetReservedDataHandler ()
		{
			if (cb_getReservedData == null)
				cb_getReservedData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReservedData);
			return cb_getReservedData;
		}

		/// <summary>
		/// Java-side call into a possibly overridden GetReservedData. The managed byte[] is turned
		/// back into a Java array before it is returned.
		/// </summary>
		static IntPtr n_GetReservedData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig __this = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray builds a fresh Java byte[] holding a copy of the managed array. Later
			// changes on either side are not shared.
			return JNIEnv.NewArray (__this.GetReservedData ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getReservedData, whose ()[B signature means a Java byte array result.
		/// </summary>
		static IntPtr id_getReservedData;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkDeviceConfig']/method[@name='getReservedData' and count(parameter)=0]"
		[Register ("getReservedData", "()[B", "GetGetReservedDataHandler")]
		public virtual unsafe byte[] GetReservedData ()
		{
			// Cached once against class_ref, like the property IDs.
			if (id_getReservedData == IntPtr.Zero)
				id_getReservedData = JNIEnv.GetMethodID (class_ref, "getReservedData", "()[B");
			try {
				// CallObjectMethod returns a local reference to the Java array. GetArray with
				// TransferLocalRef copies its contents into a new managed byte[] and takes over
				// that reference. The caller gets a copy, so editing it does not change the Java
				// object's data.
				if (GetType () == ThresholdType)
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getReservedData), JniHandleOwnership.TransferLocalRef, typeof (byte));
				else
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReservedData", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for setReservedData. Its single argument is the Java array reference.
		/// </summary>
		static Delegate cb_setReservedData_arrayB;
#pragma warning disable 0169
		static Delegate GetSetReservedData_arrayBHandler ()
		{
			if (cb_setReservedData_arrayB == null)
				cb_setReservedData_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetReservedData_arrayB);
			return cb_setReservedData_arrayB;
		}

		/// <summary>
		/// Java passes its own byte array as native_p0. The managed override works on a copy of it.
		/// </summary>
		static void n_SetReservedData_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig __this = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer: the array reference belongs to the Java caller, so copying it must
			// not release it.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Calls the virtual method, so a subclass override receives the copy.
			__this.SetReservedData (p0);
			// Any change the override made to the copy is written back into Java's array, so the
			// Java caller sees it as if it had been edited in place.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setReservedData ([B)V, cached on the first call.
		/// </summary>
		static IntPtr id_setReservedData_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkDeviceConfig']/method[@name='setReservedData' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setReservedData", "([B)V", "GetSetReservedData_arrayBHandler")]
		public virtual unsafe void SetReservedData (byte[] p0)
		{
			// One-time lookup against class_ref, as for the other IDs.
			if (id_setReservedData_arrayB == IntPtr.Zero)
				id_setReservedData_arrayB = JNIEnv.GetMethodID (class_ref, "setReservedData", "([B)V");
			// Copies the managed array into a new Java array, which is created before the try so
			// the finally can release it.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				// The argument is an object reference, so JValue holds the array pointer and not
				// its bytes.
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setReservedData_arrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setReservedData", "([B)V"), __args);
			} finally {
				// Cleanup is guarded on p0 because the copy-back below needs a managed array to
				// write into.
				if (p0 != null) {
					// Copies Java's array back into p0, so changes the Java method made to its
					// argument show up in the caller's managed array.
					JNIEnv.CopyArray (native_p0, p0);
					// Releases the local reference made by NewArray, so repeated calls do not pile
					// up local references on this thread.
					JNIEnv.DeleteLocalRef (native_p0);
					// Keeps p0 reachable until the copy-back and release have finished.
					GC.KeepAlive (p0);
				}
			}
		}

		/// <summary>
		/// Callback cache for setSuperviseEnrollment. It is a plain method because it has no
		/// matching getter name.
		/// </summary>
		static Delegate cb_setSuperviseEnrollment_Z;
#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps n_SetSuperviseEnrollment_Z as a void Action.
		/// </summary>
		static Delegate GetSetSuperviseEnrollment_ZHandler ()
		{
			if (cb_setSuperviseEnrollment_Z == null)
				cb_setSuperviseEnrollment_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSuperviseEnrollment_Z);
			return cb_setSuperviseEnrollment_Z;
		}

		/// <summary>
		/// Java-side call routed to the virtual SetSuperviseEnrollment, so a subclass override
		/// receives the boolean.
		/// </summary>
		static void n_SetSuperviseEnrollment_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig __this = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkDeviceConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSuperviseEnrollment (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setSuperviseEnrollment (Z)V, cached on the first call.
		/// </summary>
		static IntPtr id_setSuperviseEnrollment_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkDeviceConfig']/method[@name='setSuperviseEnrollment' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setSuperviseEnrollment", "(Z)V", "GetSetSuperviseEnrollment_ZHandler")]
		public virtual unsafe void SetSuperviseEnrollment (bool p0)
		{
			// One-time lookup against class_ref.
			if (id_setSuperviseEnrollment_Z == IntPtr.Zero)
				id_setSuperviseEnrollment_Z = JNIEnv.GetMethodID (class_ref, "setSuperviseEnrollment", "(Z)V");
			// Same argument packing and dispatch as the boolean property setters. Only the
			// parameter name p0 differs from a set accessor's value.
			try {
				JValue* __args = stackalloc JValue [1];
				// Boolean slot, matching (Z)V.
				__args [0] = new JValue (p0);
				// The call is nonvirtual for a subclass so it cannot loop back into a managed
				// override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSuperviseEnrollment_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSuperviseEnrollment", "(Z)V"), __args);
			} finally {
			}
		}

	}
}
