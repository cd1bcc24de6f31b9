/*
 * Exposes a Java object holding six integer values to managed code as read-write properties:
 * creator and template versions, and left, right, total and unknown iris counts. Each accessor
 * looks up its Java method ID once and then calls the Java getter or setter on Handle; when the
 * instance is a managed subclass, it calls the Java implementation nonvirtually instead. The
 * static n_ callbacks are supplied through the handler methods named in each Register attribute.
 * They carry Java-initiated calls back into these virtual properties, so managed overrides take
 * effect. Every lookup starts from class_ref, and a constructor must attach Handle before any
 * property is used.
 */
using System;
using Android.Runtime;

namespace Com.Lanvevex.Iddk.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkTemplateInfo']"
	[global::Android.Runtime.Register ("com/lanvevex/iddk/android/IddkTemplateInfo", DoNotGenerateAcw=true)]
	public class IddkTemplateInfo : global::Java.Lang.Object {

		/// <summary>
		/// Declared new so this type keeps its own cached class reference rather than reusing an
		/// inherited one.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// FindClass resolves the Java class on first access and stores it in java_class_handle;
		/// later reads return that cached value.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/lanvevex/iddk/android/IddkTemplateInfo", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the property accessors which Java class and
		/// managed type count as the bound type; any other runtime type is treated as a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IddkTemplateInfo); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether the wrapper takes ownership
		/// of it or leaves it with the caller.
		/// </summary>
		protected IddkTemplateInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkTemplateInfo']/constructor[@name='IddkTemplateInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public IddkTemplateInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If Handle is already set, the Java peer exists, so construction stops without
			// creating another Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, StartCreateInstance builds the subclass's own Java type
				// from its Type and signature string, so Java calls to the accessors can reach
				// managed overrides.
				if (GetType () != typeof (IddkTemplateInfo)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The no-argument constructor ID is looked up once and reused by later
				// constructions of the exact type.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Allocation and the Java constructor call are split so that SetHandle attaches
				// the handle before the constructor runs; TransferLocalRef lets this object take
				// over the local reference returned by the allocation.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Method ID for the six-int constructor, filled on first use by the exact type.
		/// </summary>
		static IntPtr id_ctor_IIIIII;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkTemplateInfo']/constructor[@name='IddkTemplateInfo' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[Register (".ctor", "(IIIIII)V", "")]
		public unsafe IddkTemplateInfo (int p0, int p1, int p2, int p3, int p4, int p5) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The six ints are packed in order into stack-allocated JValues matching
				// (IIIIII)V, so p0 becomes the first Java argument and p5 the last; the buffer
				// lives only for this constructor call.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5);
				// Uses the same subclass split as the no-argument constructor, and passes the
				// packed arguments to both the start step and the finish step.
				if (GetType () != typeof (IddkTemplateInfo)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(IIIIII)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(IIIIII)V", __args);
					return;
				}

				if (id_ctor_IIIIII == IntPtr.Zero)
					id_ctor_IIIIII = JNIEnv.GetMethodID (class_ref, "<init>", "(IIIIII)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_IIIIII, __args),
						JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance runs the Java constructor with the packed arguments on the
				// handle that is already attached.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IIIIII, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getter callback, built lazily by the handler
		/// below.
		/// </summary>
		static Delegate cb_getCreatorVersion;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third Register argument on the getter, so it is reached by that name rather
		/// than by a direct call. CreateDelegate wraps n_GetCreatorVersion for use as a native
		/// callback, and the result is kept after the first call.
		/// </summary>
		static Delegate GetGetCreatorVersionHandler ()
		{
			if (cb_getCreatorVersion == null)
				cb_getCreatorVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCreatorVersion);
			return cb_getCreatorVersion;
		}

		/// <summary>
		/// Runs when Java calls getCreatorVersion on a managed subclass's Java object. It finds the
		/// managed peer for native__this and reads the virtual property, so an override supplies
		/// the value.
		/// </summary>
		static int n_GetCreatorVersion (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the Java caller; this lookup must
			// neither take nor release it.
			global::Com.Lanvevex.Iddk.Android.IddkTemplateInfo __this = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkTemplateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CreatorVersion;
		}
#pragma warning restore 0169

		static Delegate cb_setCreatorVersion_I;
#pragma warning disable 0169
		/// <summary>
		/// Setter counterpart of the getter handler: the delegate is built once and found through
		/// the name in the setter's Register attribute.
		/// </summary>
		static Delegate GetSetCreatorVersion_IHandler ()
		{
			if (cb_setCreatorVersion_I == null)
				cb_setCreatorVersion_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCreatorVersion_I);
			return cb_setCreatorVersion_I;
		}

		/// <summary>
		/// A Java setCreatorVersion call on a managed subclass lands here and assigns p0 to the
		/// managed property, running any override.
		/// </summary>
		static void n_SetCreatorVersion_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Lanvevex.Iddk.Android.IddkTemplateInfo __this = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkTemplateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CreatorVersion = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter method IDs, filled lazily on the exact-type path and reused
		/// afterwards.
		/// </summary>
		static IntPtr id_getCreatorVersion;
		static IntPtr id_setCreatorVersion_I;
		/// <summary>
		/// Virtual so a managed subclass can override it; that override is what Java reaches
		/// through n_GetCreatorVersion and n_SetCreatorVersion_I.
		/// </summary>
		public virtual unsafe int CreatorVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkTemplateInfo']/method[@name='getCreatorVersion' and count(parameter)=0]"
			[Register ("getCreatorVersion", "()I", "GetGetCreatorVersionHandler")]
			get {
				// Resolved against class_ref, so the ID belongs to the bound Java class.
				if (id_getCreatorVersion == IntPtr.Zero)
					id_getCreatorVersion = JNIEnv.GetMethodID (class_ref, "getCreatorVersion", "()I");
				try {

					// The exact type uses a virtual JNI call. For a managed subclass, a virtual
					// call would dispatch to the subclass's Java override and loop back into
					// managed code. So the Java implementation on ThresholdClass is called
					// nonvirtually, with its method ID looked up on every call.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getCreatorVersion);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCreatorVersion", "()I"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkTemplateInfo']/method[@name='setCreatorVersion' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setCreatorVersion", "(I)V", "GetSetCreatorVersion_IHandler")]
			set {
				if (id_setCreatorVersion_I == IntPtr.Zero)
					id_setCreatorVersion_I = JNIEnv.GetMethodID (class_ref, "setCreatorVersion", "(I)V");
				try {
					// The new value crosses to Java as a single stack-allocated JValue.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// Same dispatch choice as the getter: nonvirtual for subclasses, so a base
					// call from an override reaches the Java setter instead of recursing.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCreatorVersion_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCreatorVersion", "(I)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_getLeftIrisCount;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the callback Java uses to read LeftIrisCount, in the same way as the
		/// creator-version handler.
		/// </summary>
		static Delegate GetGetLeftIrisCountHandler ()
		{
			if (cb_getLeftIrisCount == null)
				cb_getLeftIrisCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLeftIrisCount);
			return cb_getLeftIrisCount;
		}

		/// <summary>
		/// Java-initiated read of getLeftIrisCount; returns the managed property, so a subclass
		/// override decides the value.
		/// </summary>
		static int n_GetLeftIrisCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanvevex.Iddk.Android.IddkTemplateInfo __this = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkTemplateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LeftIrisCount;
		}
#pragma warning restore 0169

		static Delegate cb_setLeftIrisCount_I;
#pragma warning disable 0169
		static Delegate GetSetLeftIrisCount_IHandler ()
		{
			if (cb_setLeftIrisCount_I == null)
				cb_setLeftIrisCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLeftIrisCount_I);
			return cb_setLeftIrisCount_I;
		}

		/// <summary>
		/// Java-initiated write of setLeftIrisCount; p0 is handed unchanged to the managed
		/// property.
		/// </summary>
		static void n_SetLeftIrisCount_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Lanvevex.Iddk.Android.IddkTemplateInfo __this = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkTemplateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LeftIrisCount = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Left-count method IDs, each looked up once on first exact-type access.
		/// </summary>
		static IntPtr id_getLeftIrisCount;
		static IntPtr id_setLeftIrisCount_I;
		public virtual unsafe int LeftIrisCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkTemplateInfo']/method[@name='getLeftIrisCount' and count(parameter)=0]"
			[Register ("getLeftIrisCount", "()I", "GetGetLeftIrisCountHandler")]
			get {
				if (id_getLeftIrisCount == IntPtr.Zero)
					id_getLeftIrisCount = JNIEnv.GetMethodID (class_ref, "getLeftIrisCount", "()I");
				try {

					// Virtual call for the exact type; nonvirtual call to the Java getter for a
					// managed subclass, so its override is not re-entered.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getLeftIrisCount);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLeftIrisCount", "()I"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkTemplateInfo']/method[@name='setLeftIrisCount' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setLeftIrisCount", "(I)V", "GetSetLeftIrisCount_IHandler")]
			set {
				if (id_setLeftIrisCount_I == IntPtr.Zero)
					id_setLeftIrisCount_I = JNIEnv.GetMethodID (class_ref, "setLeftIrisCount", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// The value is boxed into one JValue, then sent by virtual or nonvirtual call
					// on the same exact-type test as the getter.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setLeftIrisCount_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLeftIrisCount", "(I)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_getRightIrisCount;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the RightIrisCount read callback; the runtime obtains it through the
		/// getter's Register attribute.
		/// </summary>
		static Delegate GetGetRightIrisCountHandler ()
		{
			if (cb_getRightIrisCount == null)
				cb_getRightIrisCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRightIrisCount);
			return cb_getRightIrisCount;
		}

		/// <summary>
		/// Entry point for Java reads of getRightIrisCount on a managed subclass; it maps
		/// native__this to its managed peer without taking the reference.
		/// </summary>
		static int n_GetRightIrisCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanvevex.Iddk.Android.IddkTemplateInfo __this = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkTemplateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RightIrisCount;
		}
#pragma warning restore 0169

		static Delegate cb_setRightIrisCount_I;
#pragma warning disable 0169
		static Delegate GetSetRightIrisCount_IHandler ()
		{
			if (cb_setRightIrisCount_I == null)
				cb_setRightIrisCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRightIrisCount_I);
			return cb_setRightIrisCount_I;
		}

		/// <summary>
		/// Entry point for Java writes of setRightIrisCount; assigning through the virtual property
		/// lets an override see the new value.
		/// </summary>
		static void n_SetRightIrisCount_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Lanvevex.Iddk.Android.IddkTemplateInfo __this = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkTemplateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RightIrisCount = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Right-count method IDs, cached after the first lookup against class_ref.
		/// </summary>
		static IntPtr id_getRightIrisCount;
		static IntPtr id_setRightIrisCount_I;
		public virtual unsafe int RightIrisCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkTemplateInfo']/method[@name='getRightIrisCount' and count(parameter)=0]"
			[Register ("getRightIrisCount", "()I", "GetGetRightIrisCountHandler")]
			get {
				if (id_getRightIrisCount == IntPtr.Zero)
					id_getRightIrisCount = JNIEnv.GetMethodID (class_ref, "getRightIrisCount", "()I");
				try {

					// A subclass instance calls the Java getter nonvirtually on ThresholdClass;
					// looking up the ID on each such call keeps it tied to that class.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getRightIrisCount);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRightIrisCount", "()I"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkTemplateInfo']/method[@name='setRightIrisCount' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setRightIrisCount", "(I)V", "GetSetRightIrisCount_IHandler")]
			set {
				if (id_setRightIrisCount_I == IntPtr.Zero)
					id_setRightIrisCount_I = JNIEnv.GetMethodID (class_ref, "setRightIrisCount", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// Setter dispatch mirrors the getter: CallVoidMethod for the exact type,
					// CallNonvirtualVoidMethod for a managed subclass.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setRightIrisCount_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRightIrisCount", "(I)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_getTemplateVersion;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the TemplateVersion read callback named in the getter's Register
		/// attribute.
		/// </summary>
		static Delegate GetGetTemplateVersionHandler ()
		{
			if (cb_getTemplateVersion == null)
				cb_getTemplateVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTemplateVersion);
			return cb_getTemplateVersion;
		}

		static int n_GetTemplateVersion (IntPtr jnienv, IntPtr native__this)
		{
			// Handles Java reads of getTemplateVersion by returning the managed property of the
			// peer found for native__this.
			global::Com.Lanvevex.Iddk.Android.IddkTemplateInfo __this = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkTemplateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TemplateVersion;
		}
#pragma warning restore 0169

		static Delegate cb_setTemplateVersion_I;
#pragma warning disable 0169
		static Delegate GetSetTemplateVersion_IHandler ()
		{
			if (cb_setTemplateVersion_I == null)
				cb_setTemplateVersion_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTemplateVersion_I);
			return cb_setTemplateVersion_I;
		}

		/// <summary>
		/// Handles Java writes of setTemplateVersion by assigning p0 to the managed property of the
		/// peer.
		/// </summary>
		static void n_SetTemplateVersion_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Lanvevex.Iddk.Android.IddkTemplateInfo __this = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkTemplateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TemplateVersion = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Template-version method IDs, empty until the first exact-type get or set.
		/// </summary>
		static IntPtr id_getTemplateVersion;
		static IntPtr id_setTemplateVersion_I;
		public virtual unsafe int TemplateVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkTemplateInfo']/method[@name='getTemplateVersion' and count(parameter)=0]"
			[Register ("getTemplateVersion", "()I", "GetGetTemplateVersionHandler")]
			get {
				if (id_getTemplateVersion == IntPtr.Zero)
					id_getTemplateVersion = JNIEnv.GetMethodID (class_ref, "getTemplateVersion", "()I");
				try {

					// Exact type reads through a virtual Java call; a subclass reads the Java
					// implementation directly to avoid a managed round trip.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getTemplateVersion);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTemplateVersion", "()I"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkTemplateInfo']/method[@name='setTemplateVersion' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setTemplateVersion", "(I)V", "GetSetTemplateVersion_IHandler")]
			set {
				if (id_setTemplateVersion_I == IntPtr.Zero)
					id_setTemplateVersion_I = JNIEnv.GetMethodID (class_ref, "setTemplateVersion", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// The single argument buffer is used by whichever of the two calls the type
					// test selects.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setTemplateVersion_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTemplateVersion", "(I)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_getTotalIrisCount;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the TotalIrisCount read callback for Java-initiated calls.
		/// </summary>
		static Delegate GetGetTotalIrisCountHandler ()
		{
			if (cb_getTotalIrisCount == null)
				cb_getTotalIrisCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTotalIrisCount);
			return cb_getTotalIrisCount;
		}

		/// <summary>
		/// Returns TotalIrisCount from the managed peer. This code keeps no link to the left, right
		/// or unknown counts, so the stored value comes from whatever Java or an override holds.
		/// </summary>
		static int n_GetTotalIrisCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanvevex.Iddk.Android.IddkTemplateInfo __this = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkTemplateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TotalIrisCount;
		}
#pragma warning restore 0169

		static Delegate cb_setTotalIrisCount_I;
#pragma warning disable 0169
		static Delegate GetSetTotalIrisCount_IHandler ()
		{
			if (cb_setTotalIrisCount_I == null)
				cb_setTotalIrisCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTotalIrisCount_I);
			return cb_setTotalIrisCount_I;
		}

		/// <summary>
		/// Assigns a Java-supplied total to the managed property of the peer.
		/// </summary>
		static void n_SetTotalIrisCount_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Lanvevex.Iddk.Android.IddkTemplateInfo __this = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkTemplateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TotalIrisCount = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Total-count method IDs, resolved once on first use.
		/// </summary>
		static IntPtr id_getTotalIrisCount;
		static IntPtr id_setTotalIrisCount_I;
		public virtual unsafe int TotalIrisCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkTemplateInfo']/method[@name='getTotalIrisCount' and count(parameter)=0]"
			[Register ("getTotalIrisCount", "()I", "GetGetTotalIrisCountHandler")]
			get {
				if (id_getTotalIrisCount == IntPtr.Zero)
					id_getTotalIrisCount = JNIEnv.GetMethodID (class_ref, "getTotalIrisCount", "()I");
				try {

					// The same exact-type test picks a virtual call or a nonvirtual Java call,
					// preventing recursion through a subclass override.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getTotalIrisCount);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTotalIrisCount", "()I"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkTemplateInfo']/method[@name='setTotalIrisCount' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setTotalIrisCount", "(I)V", "GetSetTotalIrisCount_IHandler")]
			set {
				if (id_setTotalIrisCount_I == IntPtr.Zero)
					id_setTotalIrisCount_I = JNIEnv.GetMethodID (class_ref, "setTotalIrisCount", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// Writes the total through the Java setter, using the same dispatch rule as
					// the getter.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setTotalIrisCount_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTotalIrisCount", "(I)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_getUnknownIrisCount;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the UnknownIrisCount read callback, following the same pattern as the
		/// other handlers.
		/// </summary>
		static Delegate GetGetUnknownIrisCountHandler ()
		{
			if (cb_getUnknownIrisCount == null)
				cb_getUnknownIrisCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetUnknownIrisCount);
			return cb_getUnknownIrisCount;
		}

		/// <summary>
		/// Java reads of getUnknownIrisCount on a managed subclass come here and return the managed
		/// property.
		/// </summary>
		static int n_GetUnknownIrisCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanvevex.Iddk.Android.IddkTemplateInfo __this = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkTemplateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UnknownIrisCount;
		}
#pragma warning restore 0169

		static Delegate cb_setUnknownIrisCount_I;
#pragma warning disable 0169
		static Delegate GetSetUnknownIrisCount_IHandler ()
		{
			if (cb_setUnknownIrisCount_I == null)
				cb_setUnknownIrisCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetUnknownIrisCount_I);
			return cb_setUnknownIrisCount_I;
		}

		/// <summary>
		/// Java writes of setUnknownIrisCount come here; p0 reaches the managed property unchanged.
		/// </summary>
		static void n_SetUnknownIrisCount_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Lanvevex.Iddk.Android.IddkTemplateInfo __this = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkTemplateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UnknownIrisCount = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Unknown-count method IDs, cached after their first lookup.
		/// </summary>
		static IntPtr id_getUnknownIrisCount;
		static IntPtr id_setUnknownIrisCount_I;
		public virtual unsafe int UnknownIrisCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkTemplateInfo']/method[@name='getUnknownIrisCount' and count(parameter)=0]"
			[Register ("getUnknownIrisCount", "()I", "GetGetUnknownIrisCountHandler")]
			get {
				if (id_getUnknownIrisCount == IntPtr.Zero)
					id_getUnknownIrisCount = JNIEnv.GetMethodID (class_ref, "getUnknownIrisCount", "()I");
				try {

					// Virtual call when the runtime type is exactly IddkTemplateInfo; otherwise a
					// nonvirtual call to the Java getter on ThresholdClass.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getUnknownIrisCount);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUnknownIrisCount", "()I"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkTemplateInfo']/method[@name='setUnknownIrisCount' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setUnknownIrisCount", "(I)V", "GetSetUnknownIrisCount_IHandler")]
			set {
				if (id_setUnknownIrisCount_I == IntPtr.Zero)
					id_setUnknownIrisCount_I = JNIEnv.GetMethodID (class_ref, "setUnknownIrisCount", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// Sends the boxed value to the Java setter, choosing virtual or nonvirtual
					// dispatch with the same type test as every other accessor.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setUnknownIrisCount_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUnknownIrisCount", "(I)V"), __args);
				} finally {
				}
			}
		}
	}
}
