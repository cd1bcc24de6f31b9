/*
 * Wraps a Java capture-settings class so managed code can create instances and read or write its
 * values through JNI. Each accessor resolves its Java method ID once into a static field and then
 * calls through the object's Handle. For this exact type it makes a virtual call; for a managed
 * subclass it makes a nonvirtual call against ThresholdClass. Each Java method also has a static
 * n_ callback and a handler that builds a delegate for it, and the Register attributes name those
 * handlers so Java calls on a subclass instance reach the managed override. Strings cross as Java
 * local references, which are deleted once each call returns.
 */
using System;
using Android.Runtime;

namespace Com.Calnenex.Android.Sdkwrapiddk2000 {

	/// <java-name>com/calnenex/android/sdkwrapiddk2000/IddkCaptureInfo</java-name>
	[global::Android.Runtime.Register ("com/calnenex/android/sdkwrapiddk2000/IddkCaptureInfo", DoNotGenerateAcw=true)]
	public class IddkCaptureInfo : global::Java.Lang.Object {
		/// <summary>
		/// Class reference that JNIEnv.FindClass fills in on the first read of class_ref. It starts
		/// as IntPtr.Zero, and later reads reuse it instead of searching for the class again.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every cached method ID lookup in this type goes through this property, so the Java class
		/// must be loadable before any constructor, property or method here is used.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/calnenex/android/sdkwrapiddk2000/IddkCaptureInfo", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class that the subclass paths use for nonvirtual calls. It is this type's own
		/// class, so the Java implementation defined here is the one that runs.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every accessor. Equal means a plain virtual JNI call is
		/// enough; different means a managed subclass that may override the member.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IddkCaptureInfo); }
		}

		/// <summary>
		/// Used to wrap an existing Java object. The transfer value tells the base class whether
		/// this wrapper takes over the passed reference or only borrows it.
		/// </summary>
		protected IddkCaptureInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the no-argument Java constructor. It is resolved only on the exact-type
		/// path and then reused for every later instance.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.calnenex.android.sdkwrapiddk2000']/class[@name='IddkCaptureInfo']/constructor[@name='IddkCaptureInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe IddkCaptureInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already attached, for example when Java
			// created the object and the runtime built this wrapper. In that case no second Java
			// instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object is created by signature from the
				// subclass's own registered Java class, so that its overrides are reachable from
				// Java. The cached id_ctor belongs to this class only and is not used on this
				// path.
				if (GetType () != typeof (IddkCaptureInfo)) {
					// TransferLocalRef lets the wrapper take over the local reference returned by
					// StartCreateInstance.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor on the instance allocated above. Because creation
					// is split into two steps, Handle is already set when the constructor body
					// executes.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Exact-type path: the constructor ID is resolved once and kept in the static
				// field.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Completes construction with the cached ID against this class's reference.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached method ID of the nine-argument Java constructor, resolved on its first exact-type
		/// use.
		/// </summary>
		static IntPtr id_ctor_IIIIIZZLjava_lang_String_Z;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.calnenex.android.sdkwrapiddk2000']/class[@name='IddkCaptureInfo']/constructor[@name='IddkCaptureInfo' and count(parameter)=9 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='boolean'] and parameter[7][@type='boolean'] and parameter[8][@type='java.lang.String'] and parameter[9][@type='boolean']]"
		[Register (".ctor", "(IIIIIZZLjava/lang/String;Z)V", "")]
		public unsafe IddkCaptureInfo (int p0, int p1, int p2, int p3, int p4, bool p5, bool p6, string p7, bool p8) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// As in the parameterless constructor, an attached peer means the Java object already
			// exists and nothing more is created.
			if (Handle != IntPtr.Zero)
				return;

			// The managed string becomes a Java string local reference before the try, so the
			// finally block releases it whether construction succeeds or throws.
			IntPtr native_p7 = JNIEnv.NewString (p7);
			try {
				// Nine JNI argument slots on the stack, in signature order: five ints, two
				// booleans, the string reference, then a boolean. This memory is valid only for
				// the duration of this constructor call.
				JValue* __args = stackalloc JValue [9];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5);
				__args [6] = new JValue (p6);
				// Slot 7 carries the Java string reference created above, not the managed string
				// itself.
				__args [7] = new JValue (native_p7);
				__args [8] = new JValue (p8);
				// A subclass gets the same argument block but is created from its own Java class
				// by signature, mirroring the parameterless constructor.
				if (GetType () != typeof (IddkCaptureInfo)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(IIIIIZZLjava/lang/String;Z)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(IIIIIZZLjava/lang/String;Z)V", __args);
					return;
				}

				// The nine-argument constructor ID is looked up once, using the exact JNI
				// signature string shared with the subclass path.
				if (id_ctor_IIIIIZZLjava_lang_String_Z == IntPtr.Zero)
					id_ctor_IIIIIZZLjava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(IIIIIZZLjava/lang/String;Z)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_IIIIIZZLjava_lang_String_Z, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IIIIIZZLjava_lang_String_Z, __args);
			} finally {
				// Drops only this call's local handle to the string; any reference the Java object
				// keeps to it is unaffected.
				JNIEnv.DeleteLocalRef (native_p7);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getCaptureMode callback. A static field means it
		/// is built once and stays reachable while Java holds its entry point.
		/// </summary>
		static Delegate cb_getCaptureMode;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third Register argument on the CaptureMode getter, so the runtime can
		/// obtain the native entry point when a managed subclass is registered with Java.
		/// </summary>
		static Delegate GetGetCaptureModeHandler ()
		{
			if (cb_getCaptureMode == null)
				cb_getCaptureMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCaptureMode);
			return cb_getCaptureMode;
		}

		/// <summary>
		/// Entry from Java. It maps native__this back to its managed wrapper without taking
		/// ownership, reads CaptureMode (possibly a subclass override), and hands Java a new local
		/// reference to the result.
		/// </summary>
		static IntPtr n_GetCaptureMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calnenex.Android.Sdkwrapiddk2000.IddkCaptureInfo __this = global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapiddk2000.IddkCaptureInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CaptureMode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of the Java getCaptureMode, filled in on the first read of CaptureMode.
		/// </summary>
		static IntPtr id_getCaptureMode;
		/// <summary>
		/// Returns the Java capture-mode object wrapped as an IddkCaptureMode. The property has no
		/// setter; values go in through SetCaptureMode, which takes an int.
		/// </summary>
		public virtual unsafe global::Com.Lanvevex.Iddk.Android.IddkCaptureMode CaptureMode {
			[Register ("getCaptureMode", "()Lcom/lanvevex/iddk/android/IddkCaptureMode;", "GetGetCaptureModeHandler")]
			get {
				// Lookup happens once per process, against this class rather than ThresholdClass.
				if (id_getCaptureMode == IntPtr.Zero)
					id_getCaptureMode = JNIEnv.GetMethodID (class_ref, "getCaptureMode", "()Lcom/lanvevex/iddk/android/IddkCaptureMode;");
				// On a plain IddkCaptureInfo, GetType() equals ThresholdType, so the cached ID is
				// called virtually. On a managed subclass, the ID is fetched again from
				// ThresholdClass and called nonvirtually, which keeps the call from dispatching
				// back into the subclass override and recursing. TransferLocalRef releases the
				// returned local reference once it is wrapped.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkCaptureMode> (JNIEnv.CallObjectMethod  (Handle, id_getCaptureMode), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkCaptureMode> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCaptureMode", "()Lcom/lanvevex/iddk/android/IddkCaptureMode;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getCaptureOperationMode callback, built on first request and
		/// reused afterwards.
		/// </summary>
		static Delegate cb_getCaptureOperationMode;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the CaptureOperationMode getter's Register attribute.
		/// </summary>
		static Delegate GetGetCaptureOperationModeHandler ()
		{
			if (cb_getCaptureOperationMode == null)
				cb_getCaptureOperationMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCaptureOperationMode);
			return cb_getCaptureOperationMode;
		}

		/// <summary>
		/// Borrows the Java caller's reference to find the managed object, then returns
		/// CaptureOperationMode to Java as a fresh local reference.
		/// </summary>
		static IntPtr n_GetCaptureOperationMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calnenex.Android.Sdkwrapiddk2000.IddkCaptureInfo __this = global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapiddk2000.IddkCaptureInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CaptureOperationMode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of the Java getCaptureOperationMode, resolved on first read.
		/// </summary>
		static IntPtr id_getCaptureOperationMode;
		/// <summary>
		/// Read-only wrapper around the Java operation-mode object; SetCaptureOperationMode writes
		/// it with an int.
		/// </summary>
		public virtual unsafe global::Com.Lanvevex.Iddk.Android.IddkCaptureOperationMode CaptureOperationMode {
			[Register ("getCaptureOperationMode", "()Lcom/lanvevex/iddk/android/IddkCaptureOperationMode;", "GetGetCaptureOperationModeHandler")]
			get {
				if (id_getCaptureOperationMode == IntPtr.Zero)
					id_getCaptureOperationMode = JNIEnv.GetMethodID (class_ref, "getCaptureOperationMode", "()Lcom/lanvevex/iddk/android/IddkCaptureOperationMode;");
				// Same dispatch rule as CaptureMode: virtual for this exact type, nonvirtual
				// through ThresholdClass for a subclass.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkCaptureOperationMode> (JNIEnv.CallObjectMethod  (Handle, id_getCaptureOperationMode), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkCaptureOperationMode> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCaptureOperationMode", "()Lcom/lanvevex/iddk/android/IddkCaptureOperationMode;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for the getCompressionQuality callback; it returns a plain int, so no reference
		/// conversion is needed.
		/// </summary>
		static Delegate cb_getCompressionQuality;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the CompressionQuality getter's Register attribute.
		/// </summary>
		static Delegate GetGetCompressionQualityHandler ()
		{
			if (cb_getCompressionQuality == null)
				cb_getCompressionQuality = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCompressionQuality);
			return cb_getCompressionQuality;
		}

		/// <summary>
		/// Java reads the managed CompressionQuality value directly; an int needs no local
		/// reference.
		/// </summary>
		static int n_GetCompressionQuality (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calnenex.Android.Sdkwrapiddk2000.IddkCaptureInfo __this = global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapiddk2000.IddkCaptureInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CompressionQuality;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for the setCompressionQuality callback, which takes one int and returns
		/// nothing.
		/// </summary>
		static Delegate cb_setCompressionQuality_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the CompressionQuality setter's Register attribute.
		/// </summary>
		static Delegate GetSetCompressionQuality_IHandler ()
		{
			if (cb_setCompressionQuality_I == null)
				cb_setCompressionQuality_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCompressionQuality_I);
			return cb_setCompressionQuality_I;
		}

		/// <summary>
		/// Forwards the int from Java into the managed setter, so a subclass override sees writes
		/// made on the Java side.
		/// </summary>
		static void n_SetCompressionQuality_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Calnenex.Android.Sdkwrapiddk2000.IddkCaptureInfo __this = global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapiddk2000.IddkCaptureInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CompressionQuality = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and the setter each cache their own method ID, since the Java methods differ.
		/// </summary>
		static IntPtr id_getCompressionQuality;
		static IntPtr id_setCompressionQuality_I;
		/// <summary>
		/// Values pass through unchanged in both directions; no range is checked on this side.
		/// </summary>
		public virtual unsafe int CompressionQuality {
			[Register ("getCompressionQuality", "()I", "GetGetCompressionQualityHandler")]
			get {
				if (id_getCompressionQuality == IntPtr.Zero)
					id_getCompressionQuality = JNIEnv.GetMethodID (class_ref, "getCompressionQuality", "()I");
				// An int result comes back directly from the call, so there is no reference to
				// release.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getCompressionQuality);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCompressionQuality", "()I"));
			}
			// The setter maps to the Java setCompressionQuality with signature (I)V.
			[Register ("setCompressionQuality", "(I)V", "GetSetCompressionQuality_IHandler")]
			set {
				if (id_setCompressionQuality_I == IntPtr.Zero)
					id_setCompressionQuality_I = JNIEnv.GetMethodID (class_ref, "setCompressionQuality", "(I)V");
				// One stack slot holds the int argument; it lives only for this call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCompressionQuality_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCompressionQuality", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for the getCount callback, cached on first request.
		/// </summary>
		static Delegate cb_getCount;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Count getter's Register attribute.
		/// </summary>
		static Delegate GetGetCountHandler ()
		{
			if (cb_getCount == null)
				cb_getCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCount);
			return cb_getCount;
		}

		/// <summary>
		/// Returns the managed Count to Java, including any subclass override.
		/// </summary>
		static int n_GetCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calnenex.Android.Sdkwrapiddk2000.IddkCaptureInfo __this = global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapiddk2000.IddkCaptureInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Count;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for the setCount callback, which takes one int.
		/// </summary>
		static Delegate cb_setCount_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Count setter's Register attribute.
		/// </summary>
		static Delegate GetSetCount_IHandler ()
		{
			if (cb_setCount_I == null)
				cb_setCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCount_I);
			return cb_setCount_I;
		}

		/// <summary>
		/// Applies a Java-side write of Count through the managed setter.
		/// </summary>
		static void n_SetCount_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Calnenex.Android.Sdkwrapiddk2000.IddkCaptureInfo __this = global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapiddk2000.IddkCaptureInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Count = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate cached IDs for the getCount and setCount Java methods.
		/// </summary>
		static IntPtr id_getCount;
		static IntPtr id_setCount_I;
		/// <summary>
		/// Integer property backed entirely by the Java object; the wrapper stores no copy, so
		/// every read is a JNI call.
		/// </summary>
		public virtual unsafe int Count {
			[Register ("getCount", "()I", "GetGetCountHandler")]
			get {
				// Resolved once on first read.
				if (id_getCount == IntPtr.Zero)
					id_getCount = JNIEnv.GetMethodID (class_ref, "getCount", "()I");
				// Example: in a subclass, GetType() is the subclass type, not ThresholdType, so
				// the else branch calls getCount nonvirtually and looks the ID up again against
				// ThresholdClass on each read.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getCount);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCount", "()I"));
			}
			// The setter maps to setCount with signature (I)V.
			[Register ("setCount", "(I)V", "GetSetCount_IHandler")]
			set {
				if (id_setCount_I == IntPtr.Zero)
					id_setCount_I = JNIEnv.GetMethodID (class_ref, "setCount", "(I)V");
				// Single int argument placed in a stack slot for the call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCount_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCount", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for the getPrefixName callback, which returns a Java string reference.
		/// </summary>
		static Delegate cb_getPrefixName;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the PrefixName getter's Register attribute.
		/// </summary>
		static Delegate GetGetPrefixNameHandler ()
		{
			if (cb_getPrefixName == null)
				cb_getPrefixName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPrefixName);
			return cb_getPrefixName;
		}

		/// <summary>
		/// Converts the managed string into a new Java string local reference and returns it to
		/// Java as the result.
		/// </summary>
		static IntPtr n_GetPrefixName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calnenex.Android.Sdkwrapiddk2000.IddkCaptureInfo __this = global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapiddk2000.IddkCaptureInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PrefixName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for the setPrefixName callback, which receives a Java string reference.
		/// </summary>
		static Delegate cb_setPrefixName_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the PrefixName setter's Register attribute.
		/// </summary>
		static Delegate GetSetPrefixName_Ljava_lang_String_Handler ()
		{
			if (cb_setPrefixName_Ljava_lang_String_ == null)
				cb_setPrefixName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPrefixName_Ljava_lang_String_);
			return cb_setPrefixName_Ljava_lang_String_;
		}

		/// <summary>
		/// Java passes the string as a raw reference, which is converted to a managed string before
		/// the managed setter runs.
		/// </summary>
		static void n_SetPrefixName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Calnenex.Android.Sdkwrapiddk2000.IddkCaptureInfo __this = global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapiddk2000.IddkCaptureInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer: the string reference belongs to the Java caller, so it is only read
			// here and not deleted.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PrefixName = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate cached IDs for the Java string getter and setter.
		/// </summary>
		static IntPtr id_getPrefixName;
		static IntPtr id_setPrefixName_Ljava_lang_String_;
		/// <summary>
		/// String property that is converted on every access: Java string to managed on reads,
		/// managed to Java on writes.
		/// </summary>
		public virtual unsafe string PrefixName {
			[Register ("getPrefixName", "()Ljava/lang/String;", "GetGetPrefixNameHandler")]
			get {
				if (id_getPrefixName == IntPtr.Zero)
					id_getPrefixName = JNIEnv.GetMethodID (class_ref, "getPrefixName", "()Ljava/lang/String;");
				// TransferLocalRef makes GetString release the returned local reference after
				// copying it into a managed string.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPrefixName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPrefixName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// The setter maps to setPrefixName, which takes a java.lang.String.
			[Register ("setPrefixName", "(Ljava/lang/String;)V", "GetSetPrefixName_Ljava_lang_String_Handler")]
			set {
				if (id_setPrefixName_Ljava_lang_String_ == IntPtr.Zero)
					id_setPrefixName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPrefixName", "(Ljava/lang/String;)V");
				// Created before the try so the finally block can release it even if the call
				// throws.
				IntPtr native_value = JNIEnv.NewString (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setPrefixName_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPrefixName", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the temporary Java string once the setter call has returned.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate for the getQualitymode callback, which returns an object reference.
		/// </summary>
		static Delegate cb_getQualitymode;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Qualitymode getter's Register attribute.
		/// </summary>
		static Delegate GetGetQualitymodeHandler ()
		{
			if (cb_getQualitymode == null)
				cb_getQualitymode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetQualitymode);
			return cb_getQualitymode;
		}

		/// <summary>
		/// Returns the managed Qualitymode value to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetQualitymode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calnenex.Android.Sdkwrapiddk2000.IddkCaptureInfo __this = global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapiddk2000.IddkCaptureInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Qualitymode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of the Java getQualitymode, resolved on first read.
		/// </summary>
		static IntPtr id_getQualitymode;
		/// <summary>
		/// Read-only wrapper around the Java quality-mode object; SetQualitymode writes it with an
		/// int.
		/// </summary>
		public virtual unsafe global::Com.Lanvevex.Iddk.Android.IddkQualityMode Qualitymode {
			[Register ("getQualitymode", "()Lcom/lanvevex/iddk/android/IddkQualityMode;", "GetGetQualitymodeHandler")]
			get {
				// Lookup is keyed by the exact name and return-type signature, so both must match
				// the Java class.
				if (id_getQualitymode == IntPtr.Zero)
					id_getQualitymode = JNIEnv.GetMethodID (class_ref, "getQualitymode", "()Lcom/lanvevex/iddk/android/IddkQualityMode;");
				// The returned local reference is wrapped as an IddkQualityMode, and
				// TransferLocalRef releases it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkQualityMode> (JNIEnv.CallObjectMethod  (Handle, id_getQualitymode), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkQualityMode> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getQualitymode", "()Lcom/lanvevex/iddk/android/IddkQualityMode;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for the isSaveBest callback, which returns a boolean.
		/// </summary>
		static Delegate cb_isSaveBest;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the SaveBest getter's Register attribute.
		/// </summary>
		static Delegate GetIsSaveBestHandler ()
		{
			if (cb_isSaveBest == null)
				cb_isSaveBest = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSaveBest);
			return cb_isSaveBest;
		}

		/// <summary>
		/// Reads the managed SaveBest, including any override, for a Java caller.
		/// </summary>
		static bool n_IsSaveBest (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calnenex.Android.Sdkwrapiddk2000.IddkCaptureInfo __this = global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapiddk2000.IddkCaptureInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SaveBest;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for the setSaveBest callback, which takes one boolean.
		/// </summary>
		static Delegate cb_setSaveBest_Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the SaveBest setter's Register attribute.
		/// </summary>
		static Delegate GetSetSaveBest_ZHandler ()
		{
			if (cb_setSaveBest_Z == null)
				cb_setSaveBest_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSaveBest_Z);
			return cb_setSaveBest_Z;
		}

		/// <summary>
		/// Pushes a Java-side boolean write through the managed SaveBest setter.
		/// </summary>
		static void n_SetSaveBest_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Calnenex.Android.Sdkwrapiddk2000.IddkCaptureInfo __this = global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapiddk2000.IddkCaptureInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SaveBest = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter ID is for isSaveBest, following the Java naming style for booleans; the
		/// setter ID is for setSaveBest.
		/// </summary>
		static IntPtr id_isSaveBest;
		static IntPtr id_setSaveBest_Z;
		/// <summary>
		/// Boolean property backed by the Java object's isSaveBest and setSaveBest methods.
		/// </summary>
		public virtual unsafe bool SaveBest {
			[Register ("isSaveBest", "()Z", "GetIsSaveBestHandler")]
			get {
				// Signature ()Z means no arguments and a boolean result.
				if (id_isSaveBest == IntPtr.Zero)
					id_isSaveBest = JNIEnv.GetMethodID (class_ref, "isSaveBest", "()Z");
				// A boolean result comes back directly, with no reference to manage.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isSaveBest);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSaveBest", "()Z"));
			}
			// The setter maps to setSaveBest with signature (Z)V.
			[Register ("setSaveBest", "(Z)V", "GetSetSaveBest_ZHandler")]
			set {
				if (id_setSaveBest_Z == IntPtr.Zero)
					id_setSaveBest_Z = JNIEnv.GetMethodID (class_ref, "setSaveBest", "(Z)V");
				// The boolean goes into one JValue slot for the call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setSaveBest_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSaveBest", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for the isSaveStream callback, cached on first request.
		/// </summary>
		static Delegate cb_isSaveStream;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the SaveStream getter's Register attribute.
		/// </summary>
		static Delegate GetIsSaveStreamHandler ()
		{
			if (cb_isSaveStream == null)
				cb_isSaveStream = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSaveStream);
			return cb_isSaveStream;
		}

		/// <summary>
		/// Returns the managed SaveStream value to Java.
		/// </summary>
		static bool n_IsSaveStream (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calnenex.Android.Sdkwrapiddk2000.IddkCaptureInfo __this = global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapiddk2000.IddkCaptureInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SaveStream;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for the setSaveStream callback.
		/// </summary>
		static Delegate cb_setSaveStream_Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the SaveStream setter's Register attribute.
		/// </summary>
		static Delegate GetSetSaveStream_ZHandler ()
		{
			if (cb_setSaveStream_Z == null)
				cb_setSaveStream_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSaveStream_Z);
			return cb_setSaveStream_Z;
		}

		/// <summary>
		/// Applies a Java-side write of SaveStream through the managed setter.
		/// </summary>
		static void n_SetSaveStream_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Calnenex.Android.Sdkwrapiddk2000.IddkCaptureInfo __this = global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapiddk2000.IddkCaptureInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SaveStream = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached IDs for isSaveStream and setSaveStream.
		/// </summary>
		static IntPtr id_isSaveStream;
		static IntPtr id_setSaveStream_Z;
		/// <summary>
		/// Boolean property with the same shape as SaveBest, mapped to isSaveStream and
		/// setSaveStream.
		/// </summary>
		public virtual unsafe bool SaveStream {
			[Register ("isSaveStream", "()Z", "GetIsSaveStreamHandler")]
			get {
				// Resolved once on first read.
				if (id_isSaveStream == IntPtr.Zero)
					id_isSaveStream = JNIEnv.GetMethodID (class_ref, "isSaveStream", "()Z");
				// Exact type calls virtually; a subclass calls the Java implementation
				// nonvirtually to avoid re-entering its own override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isSaveStream);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSaveStream", "()Z"));
			}
			// The setter maps to setSaveStream with signature (Z)V.
			[Register ("setSaveStream", "(Z)V", "GetSetSaveStream_ZHandler")]
			set {
				if (id_setSaveStream_Z == IntPtr.Zero)
					id_setSaveStream_Z = JNIEnv.GetMethodID (class_ref, "setSaveStream", "(Z)V");
				// One stack slot for the boolean argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setSaveStream_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSaveStream", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for the isShowStream callback.
		/// </summary>
		static Delegate cb_isShowStream;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the ShowStream getter's Register attribute.
		/// </summary>
		static Delegate GetIsShowStreamHandler ()
		{
			if (cb_isShowStream == null)
				cb_isShowStream = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsShowStream);
			return cb_isShowStream;
		}

		/// <summary>
		/// Returns the managed ShowStream value to Java.
		/// </summary>
		static bool n_IsShowStream (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calnenex.Android.Sdkwrapiddk2000.IddkCaptureInfo __this = global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapiddk2000.IddkCaptureInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShowStream;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for the setShowStream callback.
		/// </summary>
		static Delegate cb_setShowStream_Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the ShowStream setter's Register attribute.
		/// </summary>
		static Delegate GetSetShowStream_ZHandler ()
		{
			if (cb_setShowStream_Z == null)
				cb_setShowStream_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShowStream_Z);
			return cb_setShowStream_Z;
		}

		/// <summary>
		/// Applies a Java-side write of ShowStream through the managed setter.
		/// </summary>
		static void n_SetShowStream_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Calnenex.Android.Sdkwrapiddk2000.IddkCaptureInfo __this = global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapiddk2000.IddkCaptureInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowStream = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached IDs for isShowStream and setShowStream.
		/// </summary>
		static IntPtr id_isShowStream;
		static IntPtr id_setShowStream_Z;
		/// <summary>
		/// Boolean property mapped to isShowStream and setShowStream on the Java object.
		/// </summary>
		public virtual unsafe bool ShowStream {
			[Register ("isShowStream", "()Z", "GetIsShowStreamHandler")]
			get {
				// Resolved once on first read.
				if (id_isShowStream == IntPtr.Zero)
					id_isShowStream = JNIEnv.GetMethodID (class_ref, "isShowStream", "()Z");
				// Same virtual or nonvirtual choice as the other accessors, based on GetType()
				// against ThresholdType.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isShowStream);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isShowStream", "()Z"));
			}
			// The setter maps to setShowStream with signature (Z)V.
			[Register ("setShowStream", "(Z)V", "GetSetShowStream_ZHandler")]
			set {
				if (id_setShowStream_Z == IntPtr.Zero)
					id_setShowStream_Z = JNIEnv.GetMethodID (class_ref, "setShowStream", "(Z)V");
				// One stack slot for the boolean argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setShowStream_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShowStream", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for the Java setCaptureMode(int) callback.
		/// </summary>
		static Delegate cb_setCaptureMode_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by SetCaptureMode's Register attribute.
		/// </summary>
		static Delegate GetSetCaptureMode_IHandler ()
		{
			if (cb_setCaptureMode_I == null)
				cb_setCaptureMode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCaptureMode_I);
			return cb_setCaptureMode_I;
		}

		/// <summary>
		/// Routes a Java call into the managed SetCaptureMode, so a subclass override receives the
		/// int.
		/// </summary>
		static void n_SetCaptureMode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Calnenex.Android.Sdkwrapiddk2000.IddkCaptureInfo __this = global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapiddk2000.IddkCaptureInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetCaptureMode (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of setCaptureMode, resolved on first call.
		/// </summary>
		static IntPtr id_setCaptureMode_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calnenex.android.sdkwrapiddk2000']/class[@name='IddkCaptureInfo']/method[@name='setCaptureMode' and parameter[1][@type='int']]"
		[Register ("setCaptureMode", "(I)V", "GetSetCaptureMode_IHandler")]
		public virtual unsafe void SetCaptureMode (int p0)
		{
			// The int is passed through as is; no range is checked on this side.
			if (id_setCaptureMode_I == IntPtr.Zero)
				id_setCaptureMode_I = JNIEnv.GetMethodID (class_ref, "setCaptureMode", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			try {
				// Exact type calls virtually; a subclass goes through ThresholdClass nonvirtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCaptureMode_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCaptureMode", "(I)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the Java setCaptureOperationMode(int) callback.
		/// </summary>
		static Delegate cb_setCaptureOperationMode_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by SetCaptureOperationMode's Register attribute.
		/// </summary>
		static Delegate GetSetCaptureOperationMode_IHandler ()
		{
			if (cb_setCaptureOperationMode_I == null)
				cb_setCaptureOperationMode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCaptureOperationMode_I);
			return cb_setCaptureOperationMode_I;
		}

		/// <summary>
		/// Forwards a Java call with its int argument to the managed method.
		/// </summary>
		static void n_SetCaptureOperationMode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Calnenex.Android.Sdkwrapiddk2000.IddkCaptureInfo __this = global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapiddk2000.IddkCaptureInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetCaptureOperationMode (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of setCaptureOperationMode, resolved on first call.
		/// </summary>
		static IntPtr id_setCaptureOperationMode_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calnenex.android.sdkwrapiddk2000']/class[@name='IddkCaptureInfo']/method[@name='setCaptureOperationMode' and parameter[1][@type='int']]"
		[Register ("setCaptureOperationMode", "(I)V", "GetSetCaptureOperationMode_IHandler")]
		public virtual unsafe void SetCaptureOperationMode (int p0)
		{
			// Resolved once; the int goes through unchanged.
			if (id_setCaptureOperationMode_I == IntPtr.Zero)
				id_setCaptureOperationMode_I = JNIEnv.GetMethodID (class_ref, "setCaptureOperationMode", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			try {
				// The subclass path looks the ID up again against ThresholdClass on each call
				// instead of using the cached field.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCaptureOperationMode_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCaptureOperationMode", "(I)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the nine-argument setInitValues callback; its shape mirrors the JNI
		/// signature, with the string arriving as an IntPtr.
		/// </summary>
		static Delegate cb_setInitValues_IIIIIZZLjava_lang_String_Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by SetInitValues's Register attribute.
		/// </summary>
		static Delegate GetSetInitValues_IIIIIZZLjava_lang_String_ZHandler ()
		{
			if (cb_setInitValues_IIIIIZZLjava_lang_String_Z == null)
				cb_setInitValues_IIIIIZZLjava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, int, bool, bool, IntPtr, bool>) n_SetInitValues_IIIIIZZLjava_lang_String_Z);
			return cb_setInitValues_IIIIIZZLjava_lang_String_Z;
		}

		/// <summary>
		/// Entry from Java for setInitValues, receiving the same nine values as the nine-argument
		/// constructor.
		/// </summary>
		static void n_SetInitValues_IIIIIZZLjava_lang_String_Z (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, int p4, bool p5, bool p6, IntPtr native_p7, bool p8)
		{
			global::Com.Calnenex.Android.Sdkwrapiddk2000.IddkCaptureInfo __this = global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapiddk2000.IddkCaptureInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is borrowed and copied into a managed string before the managed
			// method runs.
			string p7 = JNIEnv.GetString (native_p7, JniHandleOwnership.DoNotTransfer);
			__this.SetInitValues (p0, p1, p2, p3, p4, p5, p6, p7, p8);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of setInitValues, which shares the constructor's parameter signature.
		/// </summary>
		static IntPtr id_setInitValues_IIIIIZZLjava_lang_String_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calnenex.android.sdkwrapiddk2000']/class[@name='IddkCaptureInfo']/method[@name='setInitValues' and count(parameter)=9 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='boolean'] and parameter[7][@type='boolean'] and parameter[8][@type='java.lang.String'] and parameter[9][@type='boolean']]"
		[Register ("setInitValues", "(IIIIIZZLjava/lang/String;Z)V", "GetSetInitValues_IIIIIZZLjava_lang_String_ZHandler")]
		public virtual unsafe void SetInitValues (int p0, int p1, int p2, int p3, int p4, bool p5, bool p6, string p7, bool p8)
		{
			// Resolved once on first call.
			if (id_setInitValues_IIIIIZZLjava_lang_String_Z == IntPtr.Zero)
				id_setInitValues_IIIIIZZLjava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "setInitValues", "(IIIIIZZLjava/lang/String;Z)V");
			// The string becomes a Java local reference here and is released in the finally block
			// below.
			IntPtr native_p7 = JNIEnv.NewString (p7);
			// Nine stack slots in signature order, matching the nine-argument constructor; slot 7
			// holds the string reference.
			JValue* __args = stackalloc JValue [9];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			__args [6] = new JValue (p6);
			__args [7] = new JValue (native_p7);
			__args [8] = new JValue (p8);
			try {
				// Exact type calls virtually; a subclass calls nonvirtually through
				// ThresholdClass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setInitValues_IIIIIZZLjava_lang_String_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setInitValues", "(IIIIIZZLjava/lang/String;Z)V"), __args);
			} finally {
				// Releases the temporary string reference whether or not the call threw.
				JNIEnv.DeleteLocalRef (native_p7);
			}
		}

		/// <summary>
		/// Delegate for the Java setQualitymode(int) callback.
		/// </summary>
		static Delegate cb_setQualitymode_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by SetQualitymode's Register attribute.
		/// </summary>
		static Delegate GetSetQualitymode_IHandler ()
		{
			if (cb_setQualitymode_I == null)
				cb_setQualitymode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetQualitymode_I);
			return cb_setQualitymode_I;
		}

		/// <summary>
		/// Forwards the Java call and its int to the managed SetQualitymode, including any
		/// override.
		/// </summary>
		static void n_SetQualitymode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Calnenex.Android.Sdkwrapiddk2000.IddkCaptureInfo __this = global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapiddk2000.IddkCaptureInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetQualitymode (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of setQualitymode, resolved on first call.
		/// </summary>
		static IntPtr id_setQualitymode_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calnenex.android.sdkwrapiddk2000']/class[@name='IddkCaptureInfo']/method[@name='setQualitymode' and parameter[1][@type='int']]"
		[Register ("setQualitymode", "(I)V", "GetSetQualitymode_IHandler")]
		public virtual unsafe void SetQualitymode (int p0)
		{
			// Resolved once; the int argument is passed through unchanged.
			if (id_setQualitymode_I == IntPtr.Zero)
				id_setQualitymode_I = JNIEnv.GetMethodID (class_ref, "setQualitymode", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			try {
				// The same dispatch rule as every other member: virtual for this type, nonvirtual
				// through ThresholdClass for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setQualitymode_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setQualitymode", "(I)V"), __args);
			} finally {
			}
		}

	}
}
