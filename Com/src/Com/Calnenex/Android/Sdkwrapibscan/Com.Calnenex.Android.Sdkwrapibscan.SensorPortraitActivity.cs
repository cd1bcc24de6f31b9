/*
 * Exposes a Java activity class, its nested orientation listener interface and its orientation
 * enum to .NET through JNI. Calls from .NET into Java look up method IDs on first use against a
 * cached class reference and invoke them on the wrapped Java handle. Calls from Java into .NET
 * arrive through the static n_ methods, which map raw handles back to managed objects and forward
 * the call. The Portrait and ReversePortrait events share one listener object, held weakly. That
 * listener is handed to the Java side on the first subscription and detached by passing null once
 * neither event has a subscriber.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace Com.Calnenex.Android.Sdkwrapibscan {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.calnenex.android.sdkwrapibscan']/class[@name='SensorPortraitActivity']"
	[global::Android.Runtime.Register ("com/calnenex/android/sdkwrapibscan/SensorPortraitActivity", DoNotGenerateAcw=true)]
	public class SensorPortraitActivity : global::Android.App.Activity {

		/// <summary>
		/// Wraps a Java object that implements the listener interface so .NET code can call it. The
		/// interface's Register attribute names this type, and its Get...Handler methods supply the
		/// callbacks used when Java calls into a .NET implementation.
		/// </summary>
		[global::Android.Runtime.Register ("com/calnenex/android/sdkwrapibscan/SensorPortraitActivity$OrientationChangeListener", DoNotGenerateAcw=true)]
		internal class IOrientationChangeListenerInvoker : global::Java.Lang.Object, IOrientationChangeListener {

			/// <summary>
			/// Looked up once when the type initializes and used only by Validate. It is separate
			/// from class_ref, which holds the runtime class of one particular instance.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/calnenex/android/sdkwrapibscan/SensorPortraitActivity$OrientationChangeListener");

			/// <summary>
			/// Returns the per-instance class, so method IDs resolve against the object's actual
			/// Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOrientationChangeListenerInvoker); }
			}

			/// <summary>
			/// Global reference created in the constructor and released in Dispose; OnPortrait and
			/// OnReversePortrait look up their method IDs against it.
			/// </summary>
			IntPtr class_ref;

			public static IOrientationChangeListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOrientationChangeListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor, so a handle to an object that does not implement
			/// the Java interface throws InvalidCastException before the wrapper takes ownership of
			/// it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.calnenex.android.sdkwrapibscan.SensorPortraitActivity.OrientationChangeListener"));
				return handle;
			}

			/// <summary>
			/// Zeroing the field after the delete means a second Dispose skips DeleteGlobalRef
			/// instead of releasing the same reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOrientationChangeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// A local reference is valid only in the current JNI frame, so it is promoted to a
				// global reference that lives as long as this wrapper, and the local one is
				// deleted at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onPortrait;
			/// <summary>
			/// Creates the delegate on the first call and returns that same cached instance on
			/// every later call; the static field keeps it reachable.
			/// </summary>
			static Delegate GetOnPortraitHandler ()
			{
				if (cb_onPortrait == null)
					cb_onPortrait = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPortrait);
				return cb_onPortrait;
			}

			/// <summary>
			/// Entry point from Java. DoNotTransfer leaves ownership of native__this with the
			/// caller, and the call is forwarded to the managed OnPortrait of whatever object the
			/// handle maps to.
			/// </summary>
			static void n_OnPortrait (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Calnenex.Android.Sdkwrapibscan.SensorPortraitActivity.IOrientationChangeListener __this = global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapibscan.SensorPortraitActivity.IOrientationChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnPortrait ();
			}

			/// <summary>
			/// Per-instance cache: the method ID is looked up against this instance's class_ref on
			/// the first call only.
			/// </summary>
			IntPtr id_onPortrait;
			/// <summary>
			/// Calls the Java method onPortrait, which takes no arguments and returns void
			/// (signature "()V"), on the wrapped object.
			/// </summary>
			public void OnPortrait ()
			{
				if (id_onPortrait == IntPtr.Zero)
					id_onPortrait = JNIEnv.GetMethodID (class_ref, "onPortrait", "()V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onPortrait);
			}

			static Delegate cb_onReversePortrait;
			/// <summary>
			/// Same lazy, cached delegate pattern as GetOnPortraitHandler, for onReversePortrait.
			/// </summary>
			static Delegate GetOnReversePortraitHandler ()
			{
				if (cb_onReversePortrait == null)
					cb_onReversePortrait = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnReversePortrait);
				return cb_onReversePortrait;
			}

			static void n_OnReversePortrait (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Calnenex.Android.Sdkwrapibscan.SensorPortraitActivity.IOrientationChangeListener __this = global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapibscan.SensorPortraitActivity.IOrientationChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnReversePortrait ();
			}

			IntPtr id_onReversePortrait;
			/// <summary>
			/// Same lookup-once-then-call pattern as OnPortrait.
			/// </summary>
			public void OnReversePortrait ()
			{
				if (id_onReversePortrait == IntPtr.Zero)
					id_onReversePortrait = JNIEnv.GetMethodID (class_ref, "onReversePortrait", "()V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onReversePortrait);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.calnenex.android.sdkwrapibscan']/class[@name='SensorPortraitActivity']/interface[@name='SensorPortraitActivity.OrientationChangeListener']"
		[global::Android.Runtime.Register ("com/calnenex/android/sdkwrapibscan/SensorPortraitActivity$OrientationChangeListener", "", "Com.Calnenex.Android.Sdkwrapibscan.SensorPortraitActivity/IOrientationChangeListenerInvoker")]
		public interface IOrientationChangeListener : global::Android.Runtime.IJavaObject {

			/// <summary>
			/// Maps the member to the Java method name and signature; the third string names the
			/// invoker's handler method and the assembly that holds it.
			/// </summary>
			[global::Android.Runtime.Register ("onPortrait", "()V", "GetOnPortraitHandler:Com.Calnenex.Android.Sdkwrapibscan.SensorPortraitActivity/IOrientationChangeListenerInvoker, binding_sdkwrapibscan")]
			void OnPortrait ();

			[global::Android.Runtime.Register ("onReversePortrait", "()V", "GetOnReversePortraitHandler:Com.Calnenex.Android.Sdkwrapibscan.SensorPortraitActivity/IOrientationChangeListenerInvoker, binding_sdkwrapibscan")]
			void OnReversePortrait ();

		}

		/// <summary>
		/// A .NET object with its own Java peer class that implements the Java listener. When Java
		/// calls onPortrait or onReversePortrait, the call lands here and is raised on the matching
		/// EventHandler field, with the creating activity as sender.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/calnenex/android/sdkwrapibscan/SensorPortraitActivity_OrientationChangeListenerImplementor")]
		internal sealed class IOrientationChangeListenerImplementor : global::Java.Lang.Object, IOrientationChangeListener {

			object sender;

			/// <summary>
			/// StartCreateInstance allocates the Java peer with its no-argument constructor and
			/// hands over the local reference. FinishCreateInstance then runs that constructor once
			/// the managed object is bound to the handle.
			/// </summary>
			public IOrientationChangeListenerImplementor (object sender) :
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/calnenex/android/sdkwrapibscan/SensorPortraitActivity_OrientationChangeListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0169
			/// <summary>
			/// Multicast list that the Portrait event's add and remove accessors change.
			/// </summary>
			public System.EventHandler OnPortraitHandler;
#pragma warning restore 0169

#pragma warning disable 0169
			public System.EventHandler OnReversePortraitHandler;
#pragma warning restore 0169

			public void OnPortrait ()
			{
				// Reading the field into a local once means a removal between the null check and
				// the call cannot leave a null delegate to invoke.
				var __h = OnPortraitHandler;
				if (__h != null)
					__h (sender, new System.EventArgs ());
			}

			/// <summary>
			/// Same pattern as OnPortrait, raising OnReversePortraitHandler.
			/// </summary>
			public void OnReversePortrait ()
			{
				var __h = OnReversePortraitHandler;
				if (__h != null)
					__h (sender, new System.EventArgs ());
			}

			/// <summary>
			/// True only when both handler lists are null. RemoveEventHandler uses this to decide
			/// when to detach the listener from the Java side; the trailing "&amp;&amp; true" does
			/// not change the result.
			/// </summary>
			internal static bool __IsEmpty (IOrientationChangeListenerImplementor value)
			{
				return
					value.OnPortraitHandler == null &&
					value.OnReversePortraitHandler == null &&
					true;
			}
		}

		/// <summary>
		/// Filled by FindClass through the ref argument on the first read of class_ref; later reads
		/// return the cached value.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/calnenex/android/sdkwrapibscan/SensorPortraitActivity", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, identifies the class this binding describes.
		/// SetOrientationChangeListener compares GetType() against ThresholdType to choose between
		/// a virtual and a nonvirtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SensorPortraitActivity); }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists; ownership of the reference follows
		/// transfer.
		/// </summary>
		protected SensorPortraitActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.calnenex.android.sdkwrapibscan']/class[@name='SensorPortraitActivity']/constructor[@name='SensorPortraitActivity' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public SensorPortraitActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so nothing more is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a .NET subclass, the Java instance is created from the subclass's own type
				// so that the Java object matches the managed subclass rather than this base
				// class.
				if (GetType () != typeof (SensorPortraitActivity)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
					return;
				}

				// The constructor ID is looked up once and kept in a static for every later
				// construction of this exact type.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate that lets Java calls to setOrientationChangeListener reach a .NET
		/// override of SetOrientationChangeListener.
		/// </summary>
		static Delegate cb_setOrientationChangeListener_Lcom_calnenex_android_sdkwrapibscan_SensorPortraitActivity_OrientationChangeListener_;
#pragma warning disable 0169
		static Delegate GetSetOrientationChangeListener_Lcom_calnenex_android_sdkwrapibscan_SensorPortraitActivity_OrientationChangeListener_Handler ()
		{
			if (cb_setOrientationChangeListener_Lcom_calnenex_android_sdkwrapibscan_SensorPortraitActivity_OrientationChangeListener_ == null)
				cb_setOrientationChangeListener_Lcom_calnenex_android_sdkwrapibscan_SensorPortraitActivity_OrientationChangeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOrientationChangeListener_Lcom_calnenex_android_sdkwrapibscan_SensorPortraitActivity_OrientationChangeListener_);
			return cb_setOrientationChangeListener_Lcom_calnenex_android_sdkwrapibscan_SensorPortraitActivity_OrientationChangeListener_;
		}

		/// <summary>
		/// Maps both the activity handle and the listener handle to managed objects without taking
		/// ownership, then calls the virtual method so any .NET override runs.
		/// </summary>
		static void n_SetOrientationChangeListener_Lcom_calnenex_android_sdkwrapibscan_SensorPortraitActivity_OrientationChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Calnenex.Android.Sdkwrapibscan.SensorPortraitActivity __this = global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapibscan.SensorPortraitActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Calnenex.Android.Sdkwrapibscan.SensorPortraitActivity.IOrientationChangeListener p0 = global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapibscan.SensorPortraitActivity.IOrientationChangeListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOrientationChangeListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache, shared by all instances and filled on the first call.
		/// </summary>
		static IntPtr id_setOrientationChangeListener_Lcom_calnenex_android_sdkwrapibscan_SensorPortraitActivity_OrientationChangeListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calnenex.android.sdkwrapibscan']/class[@name='SensorPortraitActivity']/method[@name='setOrientationChangeListener' and count(parameter)=1 and parameter[1][@type='com.calnenex.android.sdkwrapibscan.SensorPortraitActivity.OrientationChangeListener']]"
		[global::Android.Runtime.Register ("setOrientationChangeListener", "(Lcom/calnenex/android/sdkwrapibscan/SensorPortraitActivity$OrientationChangeListener;)V", "GetSetOrientationChangeListener_Lcom_calnenex_android_sdkwrapibscan_SensorPortraitActivity_OrientationChangeListener_Handler")]
		public virtual unsafe void SetOrientationChangeListener (global::Com.Calnenex.Android.Sdkwrapibscan.SensorPortraitActivity.IOrientationChangeListener p0)
		{
			if (id_setOrientationChangeListener_Lcom_calnenex_android_sdkwrapibscan_SensorPortraitActivity_OrientationChangeListener_ == IntPtr.Zero)
				id_setOrientationChangeListener_Lcom_calnenex_android_sdkwrapibscan_SensorPortraitActivity_OrientationChangeListener_ = JNIEnv.GetMethodID (class_ref, "setOrientationChangeListener", "(Lcom/calnenex/android/sdkwrapibscan/SensorPortraitActivity$OrientationChangeListener;)V");
			// A one-element argument array on the stack, holding the listener's JNI handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For the exact type, a normal virtual Java call is made. For a .NET subclass,
			// CallNonvirtualVoidMethod calls this class's Java implementation directly, so an
			// override that calls base does not loop back into itself through Java's virtual
			// dispatch.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (  Handle, id_setOrientationChangeListener_Lcom_calnenex_android_sdkwrapibscan_SensorPortraitActivity_OrientationChangeListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (  Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOrientationChangeListener", "(Lcom/calnenex/android/sdkwrapibscan/SensorPortraitActivity$OrientationChangeListener;)V"), __args);
			// Keeps p0 reachable until the Java call has returned, since __args holds only its raw
			// handle.
			global::System.GC.KeepAlive (p0);
		}

		/// <summary>
		/// The one implementor shared by both events. Holding it weakly means this field alone does
		/// not keep the implementor alive.
		/// </summary>
		WeakReference weak_implementor_SetOrientationChangeListener;

		public event EventHandler Portrait {
			add {
				// When no live implementor exists, one is built by
				// __CreateIOrientationChangeListenerImplementor and passed to
				// SetOrientationChangeListener. The handler is then added to its OnPortraitHandler
				// list.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Calnenex.Android.Sdkwrapibscan.SensorPortraitActivity.IOrientationChangeListener, global::Com.Calnenex.Android.Sdkwrapibscan.SensorPortraitActivity.IOrientationChangeListenerImplementor> (
						ref weak_implementor_SetOrientationChangeListener,
						__CreateIOrientationChangeListenerImplementor,
						SetOrientationChangeListener,
						(__h) => __h.OnPortraitHandler += value);
			}
			remove {
				// Removes the handler; when __IsEmpty reports that no handlers remain, the Java
				// listener is cleared with SetOrientationChangeListener(null).
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Calnenex.Android.Sdkwrapibscan.SensorPortraitActivity.IOrientationChangeListener, global::Com.Calnenex.Android.Sdkwrapibscan.SensorPortraitActivity.IOrientationChangeListenerImplementor> (
						ref weak_implementor_SetOrientationChangeListener,
						global::Com.Calnenex.Android.Sdkwrapibscan.SensorPortraitActivity.IOrientationChangeListenerImplementor.__IsEmpty,
						(global::Com.Calnenex.Android.Sdkwrapibscan.SensorPortraitActivity.IOrientationChangeListener __v) => SetOrientationChangeListener (null),
						(__h) => __h.OnPortraitHandler -= value);
			}
		}

		public event EventHandler ReversePortrait {
			add {
				// Shares weak_implementor_SetOrientationChangeListener with Portrait, so
				// subscribing to both events installs a single Java listener.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Calnenex.Android.Sdkwrapibscan.SensorPortraitActivity.IOrientationChangeListener, global::Com.Calnenex.Android.Sdkwrapibscan.SensorPortraitActivity.IOrientationChangeListenerImplementor> (
						ref weak_implementor_SetOrientationChangeListener,
						__CreateIOrientationChangeListenerImplementor,
						SetOrientationChangeListener,
						(__h) => __h.OnReversePortraitHandler += value);
			}
			remove {
				// Detaches the Java listener only when the Portrait list is empty as well, since
				// __IsEmpty checks both lists.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Calnenex.Android.Sdkwrapibscan.SensorPortraitActivity.IOrientationChangeListener, global::Com.Calnenex.Android.Sdkwrapibscan.SensorPortraitActivity.IOrientationChangeListenerImplementor> (
						ref weak_implementor_SetOrientationChangeListener,
						global::Com.Calnenex.Android.Sdkwrapibscan.SensorPortraitActivity.IOrientationChangeListenerImplementor.__IsEmpty,
						(global::Com.Calnenex.Android.Sdkwrapibscan.SensorPortraitActivity.IOrientationChangeListener __v) => SetOrientationChangeListener (null),
						(__h) => __h.OnReversePortraitHandler -= value);
			}
		}

		/// <summary>
		/// Passing this makes the activity the sender of every event the implementor raises.
		/// </summary>
		IOrientationChangeListenerImplementor __CreateIOrientationChangeListenerImplementor ()
		{
			return new IOrientationChangeListenerImplementor (this);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.calnenex.android.sdkwrapibscan']/class[@name='SensorPortraitActivity.CurrentOrientation']"
		[global::Android.Runtime.Register ("com/calnenex/android/sdkwrapibscan/SensorPortraitActivity$CurrentOrientation", DoNotGenerateAcw=true)]
		public sealed class CurrentOrientation : global::Java.Lang.Enum {

			/// <summary>
			/// Static field ID cache, filled on the first read of Portrait.
			/// </summary>
			static IntPtr PORTRAIT_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.calnenex.android.sdkwrapibscan']/class[@name='SensorPortraitActivity.CurrentOrientation']/field[@name='PORTRAIT']"
			[Register ("PORTRAIT")]
			public static global::Com.Calnenex.Android.Sdkwrapibscan.SensorPortraitActivity.CurrentOrientation Portrait {
				get {
					if (PORTRAIT_jfieldId == IntPtr.Zero)
						PORTRAIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PORTRAIT", "Lcom/calnenex/android/sdkwrapibscan/SensorPortraitActivity$CurrentOrientation;");
					// Each read fetches the Java static field again and wraps it, taking ownership
					// of the returned local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapibscan.SensorPortraitActivity.CurrentOrientation>(JNIEnv.GetStaticObjectField (class_ref, PORTRAIT_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr REVERSE_PORTRAIT_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.calnenex.android.sdkwrapibscan']/class[@name='SensorPortraitActivity.CurrentOrientation']/field[@name='REVERSE_PORTRAIT']"
			[Register ("REVERSE_PORTRAIT")]
			public static global::Com.Calnenex.Android.Sdkwrapibscan.SensorPortraitActivity.CurrentOrientation ReversePortrait {
				get {
					if (REVERSE_PORTRAIT_jfieldId == IntPtr.Zero)
						REVERSE_PORTRAIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "REVERSE_PORTRAIT", "Lcom/calnenex/android/sdkwrapibscan/SensorPortraitActivity$CurrentOrientation;");
					// Same pattern as Portrait, for the REVERSE_PORTRAIT constant.
					return global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapibscan.SensorPortraitActivity.CurrentOrientation>(JNIEnv.GetStaticObjectField (class_ref, REVERSE_PORTRAIT_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The enum's own class cache. Inside CurrentOrientation, this class_ref hides the
			/// outer activity's class_ref, so the enum members resolve against the enum class.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/calnenex/android/sdkwrapibscan/SensorPortraitActivity$CurrentOrientation", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (CurrentOrientation); }
			}

			/// <summary>
			/// Internal constructor: instances come only from the static properties, ValueOf or
			/// Values, which wrap existing Java objects.
			/// </summary>
			internal CurrentOrientation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_valueOf_Ljava_lang_String_;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.calnenex.android.sdkwrapibscan']/class[@name='SensorPortraitActivity.CurrentOrientation']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/calnenex/android/sdkwrapibscan/SensorPortraitActivity$CurrentOrientation;", "")]
			public static unsafe global::Com.Calnenex.Android.Sdkwrapibscan.SensorPortraitActivity.CurrentOrientation ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/calnenex/android/sdkwrapibscan/SensorPortraitActivity$CurrentOrientation;");
				// The Java string is a local reference and is deleted in the finally block,
				// whether or not the call throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// The result's local reference is handed to the wrapper through
					// TransferLocalRef.
					global::Com.Calnenex.Android.Sdkwrapibscan.SensorPortraitActivity.CurrentOrientation __ret = global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapibscan.SensorPortraitActivity.CurrentOrientation> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_values;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.calnenex.android.sdkwrapibscan']/class[@name='SensorPortraitActivity.CurrentOrientation']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/calnenex/android/sdkwrapibscan/SensorPortraitActivity$CurrentOrientation;", "")]
			public static unsafe global::Com.Calnenex.Android.Sdkwrapibscan.SensorPortraitActivity.CurrentOrientation[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/calnenex/android/sdkwrapibscan/SensorPortraitActivity$CurrentOrientation;");
				// values() returns a Java array. GetArray takes ownership of that array reference
				// and converts it into a managed CurrentOrientation[].
				return (global::Com.Calnenex.Android.Sdkwrapibscan.SensorPortraitActivity.CurrentOrientation[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Calnenex.Android.Sdkwrapibscan.SensorPortraitActivity.CurrentOrientation));
			}
		}
	}
}

#pragma warning restore 1591
