/*
 * Exposes a Java class's static helpers and its constructor to .NET through JNI. Every call goes
 * through the shared _members table, which caches the Java class and method IDs for each
 * "name.(descriptor)" key. Each static wrapper follows the same steps. It turns .NET strings and
 * arrays into JNI local references and packs the arguments into a stack buffer. It then invokes
 * the Java method by its key. In a finally block it releases the local references and keeps the
 * managed wrappers alive until the call is over. Overloads taking Activity or Context, and View or
 * int, reach different Java overloads only through their descriptors.
 */
using System;

namespace Com.Calnenex.Android.Sdkwrapiddk2000 {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calnenex.android.sdkwrapiddk2000']/class[@name='Common']"
	[global::Android.Runtime.Register ("com/calnenex/android/sdkwrapiddk2000/Common", DoNotGenerateAcw=true)]
	public partial class Common : global::Java.Lang.Object {


		/// <summary>
		/// Raw JNI handle of the Java class, taken from _members. Being internal and static, it
		/// lets other code in the assembly reach the class without an instance.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime the shared member table, so instance-level lookups for this peer use
		/// the same cached class and method IDs as the static calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// The runtime checks an instance's class against this handle and ThresholdType to tell an
		/// exact Common from a managed subclass. That check decides whether overridden Java methods
		/// are called virtually or not.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed side of the same boundary; it comes from the shared table, so it stays
		/// consistent with ThresholdClass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating a new one. The transfer
		/// argument states whether this wrapper takes over the given reference or leaves it with
		/// the caller.
		/// </summary>
		protected Common (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.calnenex.android.sdkwrapiddk2000']/class[@name='Common']/constructor[@name='Common' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Common () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this wrapper was already bound to a Java object before this
			// body ran. Creating another one here would leave two Java instances behind a single
			// wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is used instead of typeof(Common) so that a managed subclass gets a Java
			// object of its own registered class rather than a plain Common. The "()V" descriptor
			// takes no arguments, hence null.
			global::Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is stored before FinishCreateInstance, so the Java constructor runs on an
			// object already tied to this wrapper. TransferLocalRef makes the wrapper take over
			// the local reference and release it.
			SetHandle (peerReference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Runs the parameterless Java constructor on the object created above.
			// StartCreateInstance, SetHandle and this call must stay in this order.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calnenex.android.sdkwrapiddk2000']/class[@name='Common']/method[@name='getFingerLabel' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getFingerLabel", "(I)Ljava/lang/String;", "")]
		public static unsafe string GetFingerLabel (int p0)
		{
			// A one-slot argument buffer on the stack. It lives only until the method returns, so
			// nothing has to be freed for it.
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			// InvokeObjectMethod returns a local reference to the Java string. GetString with
			// TransferLocalRef copies it into a .NET string and releases that reference, so
			// repeated calls do not pile up local references.
			return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getFingerLabel.(I)Ljava/lang/String;", __args).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calnenex.android.sdkwrapiddk2000']/class[@name='Common']/method[@name='getFingerLabelTwoCharacter' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getFingerLabelTwoCharacter", "(I)Ljava/lang/String;", "")]
		public static unsafe string GetFingerLabelTwoCharacter (int p0)
		{
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getFingerLabelTwoCharacter.(I)Ljava/lang/String;", __args).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calnenex.android.sdkwrapiddk2000']/class[@name='Common']/method[@name='getFingerNumberByLabel' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getFingerNumberByLabel", "(Ljava/lang/String;)I", "")]
		public static unsafe int GetFingerNumberByLabel (string? p0)
		{
			// The .NET string becomes a new Java string held by a local reference. The finally
			// block releases it whether the Java call returns or throws.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// The Java int result is returned unchanged; what a given value means is decided
				// by the Java method.
				return _members.StaticMethods.InvokeInt32Method ("getFingerNumberByLabel.(Ljava/lang/String;)I", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calnenex.android.sdkwrapiddk2000']/class[@name='Common']/method[@name='getFingerNumberByLabelTwoCharacter' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getFingerNumberByLabelTwoCharacter", "(Ljava/lang/String;)I", "")]
		public static unsafe int GetFingerNumberByLabelTwoCharacter (string? p0)
		{
			// Same conversion and release as GetFingerNumberByLabel; only the Java method key
			// differs.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				return _members.StaticMethods.InvokeInt32Method ("getFingerNumberByLabelTwoCharacter.(Ljava/lang/String;)I", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calnenex.android.sdkwrapiddk2000']/class[@name='Common']/method[@name='logMsg' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("logMsg", "(Ljava/lang/String;)V", "")]
		public static unsafe void LogMsg (string? p0)
		{
			// Only the string argument needs a local reference, and a void result leaves nothing
			// to convert back.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				_members.StaticMethods.InvokeVoidMethod ("logMsg.(Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calnenex.android.sdkwrapiddk2000']/class[@name='Common']/method[@name='makeAlert' and count(parameter)=4 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.Object[]']]"
		[global::Android.Runtime.Register ("makeAlert", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;[Ljava/lang/Object;)V", "")]
		public static unsafe void MakeAlert (global::Android.App.Activity? p0, string? p1, string? p2, params global::Java.Lang.Object?[]? p3)
		{
			// The two strings and the argument array each become a JNI local reference before the
			// call. The Activity needs none, because its existing handle is passed directly.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			// NewArray builds a Java Object[] from the elements' handles. With params, a call such
			// as MakeAlert(activity, "t", "m") passes an empty array of length zero, not null, so
			// this still yields a Java array.
			IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewArray (p3);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				// A null Activity is sent as a zero handle, which Java receives as null. Otherwise
				// the wrapper's existing handle is passed without creating a new reference.
				__args [0] = new global::Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_p3);
				_members.StaticMethods.InvokeVoidMethod ("makeAlert.(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;[Ljava/lang/Object;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				// A Java array to copy back and release exists only when p3 was not null, so both
				// steps sit under this check.
				if (p3 != null) {
					// Copies the Java array's elements back into p3, so any element the Java
					// method replaced is visible to the caller after the call returns.
					global::Android.Runtime.JNIEnv.CopyArray (native_p3, p3);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				}
				// Only raw handles went into the argument buffer. Without these calls, the GC
				// could collect p0 or the array's wrappers during the Java call and drop what
				// keeps their Java objects alive.
				GC.KeepAlive (p0);
				GC.KeepAlive (p3);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calnenex.android.sdkwrapiddk2000']/class[@name='Common']/method[@name='makeAlert' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.Object[]']]"
		[global::Android.Runtime.Register ("makeAlert", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;[Ljava/lang/Object;)V", "")]
		public static unsafe void MakeAlert (global::Android.Content.Context? p0, string? p1, string? p2, params global::Java.Lang.Object?[]? p3)
		{
			// Same conversions as the Activity overload. The descriptor key differs only in its
			// first parameter type, and that is what routes the call to the Java Context overload.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewArray (p3);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				// Activity derives from Context. C# therefore picks the Activity overload for an
				// Activity argument or a bare null, and this one for any other Context, such as an
				// Application.
				__args [0] = new global::Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_p3);
				_members.StaticMethods.InvokeVoidMethod ("makeAlert.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;[Ljava/lang/Object;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				if (p3 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p3, p3);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				}
				GC.KeepAlive (p0);
				GC.KeepAlive (p3);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calnenex.android.sdkwrapiddk2000']/class[@name='Common']/method[@name='makeToast' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("makeToast", "(Landroid/app/Activity;Ljava/lang/String;I)V", "")]
		public static unsafe void MakeToast (global::Android.App.Activity? p0, string? p1, int p2)
		{
			// p2 is a plain int passed by value in the third slot; only the string needs a local
			// reference.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				_members.StaticMethods.InvokeVoidMethod ("makeToast.(Landroid/app/Activity;Ljava/lang/String;I)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				// p0 must stay reachable until the Java call returns, since only its handle was
				// passed.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calnenex.android.sdkwrapiddk2000']/class[@name='Common']/method[@name='makeToast' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("makeToast", "(Landroid/content/Context;Ljava/lang/String;I)V", "")]
		public static unsafe void MakeToast (global::Android.Content.Context? p0, string? p1, int p2)
		{
			// Same steps as the Activity overload; the Context descriptor selects the other Java
			// method.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				_members.StaticMethods.InvokeVoidMethod ("makeToast.(Landroid/content/Context;Ljava/lang/String;I)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calnenex.android.sdkwrapiddk2000']/class[@name='Common']/method[@name='setEnabled' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='android.view.View'] and parameter[3][@type='java.lang.Boolean']]"
		[global::Android.Runtime.Register ("setEnabled", "(Landroid/app/Activity;Landroid/view/View;Ljava/lang/Boolean;)V", "")]
		public static unsafe void SetEnabled (global::Android.App.Activity? p0, global::Android.Views.View? p1, global::Java.Lang.Boolean? p2)
		{
			// No string or array arguments here, so the try exists only so the KeepAlive calls run
			// even when the Java method throws.
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// p2 is a boxed Java Boolean, not a bool. A null p2 reaches Java as a null
				// reference, not as false.
				__args [2] = new global::Java.Interop.JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setEnabled.(Landroid/app/Activity;Landroid/view/View;Ljava/lang/Boolean;)V", __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calnenex.android.sdkwrapiddk2000']/class[@name='Common']/method[@name='setEnabled' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.Boolean']]"
		[global::Android.Runtime.Register ("setEnabled", "(Landroid/app/Activity;ILjava/lang/Boolean;)V", "")]
		public static unsafe void SetEnabled (global::Android.App.Activity? p0, int p1, global::Java.Lang.Boolean? p2)
		{
			// This overload sends p1 as a Java int in the second slot where the other overload
			// passes a View; how that int is used is up to the Java method.
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setEnabled.(Landroid/app/Activity;ILjava/lang/Boolean;)V", __args);
			} finally {
				// p1 is a value rather than a wrapper, so only p0 and p2 need keeping alive.
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calnenex.android.sdkwrapiddk2000']/class[@name='Common']/method[@name='setText' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='android.view.View'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setText", "(Landroid/app/Activity;Landroid/view/View;Ljava/lang/String;)V", "")]
		public static unsafe void SetText (global::Android.App.Activity? p0, global::Android.Views.View? p1, string? p2)
		{
			// The text becomes a Java string local reference, while the Activity and View are
			// passed as their existing handles.
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				_members.StaticMethods.InvokeVoidMethod ("setText.(Landroid/app/Activity;Landroid/view/View;Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calnenex.android.sdkwrapiddk2000']/class[@name='Common']/method[@name='setText' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setText", "(Landroid/app/Activity;ILjava/lang/String;)V", "")]
		public static unsafe void SetText (global::Android.App.Activity? p0, int p1, string? p2)
		{
			// Same as the View overload except the second slot carries p1 by value, so only p0 is
			// kept alive.
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				_members.StaticMethods.InvokeVoidMethod ("setText.(Landroid/app/Activity;ILjava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calnenex.android.sdkwrapiddk2000']/class[@name='Common']/method[@name='setVisible' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='android.view.View'] and parameter[3][@type='java.lang.Boolean']]"
		[global::Android.Runtime.Register ("setVisible", "(Landroid/app/Activity;Landroid/view/View;Ljava/lang/Boolean;)V", "")]
		public static unsafe void SetVisible (global::Android.App.Activity? p0, global::Android.Views.View? p1, global::Java.Lang.Boolean? p2)
		{
			// Same argument handling as SetEnabled with a View; only the Java method key differs.
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setVisible.(Landroid/app/Activity;Landroid/view/View;Ljava/lang/Boolean;)V", __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calnenex.android.sdkwrapiddk2000']/class[@name='Common']/method[@name='setVisible' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.Boolean']]"
		[global::Android.Runtime.Register ("setVisible", "(Landroid/app/Activity;ILjava/lang/Boolean;)V", "")]
		public static unsafe void SetVisible (global::Android.App.Activity? p0, int p1, global::Java.Lang.Boolean? p2)
		{
			// The int in the second slot needs no keep-alive, matching the int overload of
			// SetEnabled.
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setVisible.(Landroid/app/Activity;ILjava/lang/Boolean;)V", __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calnenex.android.sdkwrapiddk2000']/class[@name='Common']/method[@name='setVisibleInvisible' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='android.view.View'] and parameter[3][@type='java.lang.Boolean']]"
		[global::Android.Runtime.Register ("setVisibleInvisible", "(Landroid/app/Activity;Landroid/view/View;Ljava/lang/Boolean;)V", "")]
		public static unsafe void SetVisibleInvisible (global::Android.App.Activity? p0, global::Android.Views.View? p1, global::Java.Lang.Boolean? p2)
		{
			// Three nullable wrappers, each passed as its handle or zero; all three are kept alive
			// in the finally block.
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setVisibleInvisible.(Landroid/app/Activity;Landroid/view/View;Ljava/lang/Boolean;)V", __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calnenex.android.sdkwrapiddk2000']/class[@name='Common']/method[@name='setVisibleInvisible' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.Boolean']]"
		[global::Android.Runtime.Register ("setVisibleInvisible", "(Landroid/app/Activity;ILjava/lang/Boolean;)V", "")]
		public static unsafe void SetVisibleInvisible (global::Android.App.Activity? p0, int p1, global::Java.Lang.Boolean? p2)
		{
			// Int overload of the method above: p1 goes by value, and only p0 and p2 are kept
			// alive.
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setVisibleInvisible.(Landroid/app/Activity;ILjava/lang/Boolean;)V", __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calnenex.android.sdkwrapiddk2000']/class[@name='Common']/method[@name='tryParseInt' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("tryParseInt", "(Ljava/lang/String;I)I", "")]
		public static unsafe int TryParseInt (string? p0, int p1)
		{
			// p0 becomes a Java string and p1 is passed by value as an int. What the Java method
			// does with p1 is not decided here.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				// The Java int result is returned as is, after the finally block has released the
				// string's local reference.
				return _members.StaticMethods.InvokeInt32Method ("tryParseInt.(Ljava/lang/String;I)I", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Shared table that ties this type to the Java class by its JNI name and caches class and
		/// method IDs, so each key string is resolved only once. Every key above must match a
		/// method in that Java class exactly, or the lookup fails when that wrapper is first
		/// called.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/calnenex/android/sdkwrapiddk2000/Common", typeof (Common));
	}
}
