/*
 * Forwards C# calls to static methods of one Java class through JNI. The targets are named for
 * finger labels and numbers, logging, alerts, toasts, setting text, enabled state and visibility
 * on views, vibration and integer parsing. Every wrapper takes the same path: it resolves the
 * class through class_ref, looks up and caches its static method ID on the first call, packs the
 * arguments into a stack-allocated JValue array, calls Java, then releases what it created. String
 * arguments become Java local references that are deleted in a finally block, and Java object
 * arguments are kept alive until the call returns. Each cached ID field belongs to exactly one
 * Java overload and is reused by every later call to it.
 */
using System;
using Android.Runtime;

namespace Com.Calnenex.Android.Sdkwrapibscan {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.calnenex.android.sdkwrapibscan']/class[@name='Common']"
	[global::Android.Runtime.Register ("com/calnenex/android/sdkwrapibscan/Common", DoNotGenerateAcw=true)]
	public class Common : global::Java.Lang.Object {
		/// <summary>
		/// Receives the Java class reference on the first FindClass call through class_ref; every
		/// method ID lookup and static call in this class goes through that reference.
		/// </summary>
		internal static new IntPtr java_class_handle;

		internal static new IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("com/calnenex/android/sdkwrapibscan/Common", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this wrapper's Java class and managed type to
		/// the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Common); }
		}

		// This constructor is provided to simplify generated classes; you normally need not use it.
		protected Common (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached ID of the Java no-argument constructor, shared by all instances; it stays zero
		/// until the first plain Common is constructed.
		/// </summary>
		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.calnenex.android.sdkwrapibscan']/class[@name='Common']/constructor[@name='Common' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public Common () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this wrapper, so the
			// constructor stops here rather than creating a second instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Types derived from Common take this branch. The Java instance is created from
				// the runtime type's own Java class and its "()V" constructor, so a subclass does
				// not end up wrapping a plain Common object.
				if (GetType () != typeof (Common)) {
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V", new global::Android.Runtime.JValue[0]), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V", new global::Android.Runtime.JValue[0]);
					return;
				}

				// The "<init>" ID is fetched once and then reused for every later plain Common
				// construction.
				if (id_ctor == IntPtr.Zero)
					id_ctor = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// The handle is set between the two create calls, so this wrapper owns the new
				// local reference before the Java constructor runs.
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID for doVibrate(Context, long). Zero means it has not been looked up; the first
		/// call stores it.
		/// </summary>
		static IntPtr id_doVibrate_Landroid_content_Context_J;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calnenex.android.sdkwrapibscan']/class[@name='Common']/method[@name='doVibrate' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='long']]"
		[global::Android.Runtime.Register ("doVibrate", "(Landroid/content/Context;J)V", "")]
		public static unsafe void DoVibrate (global::Android.Content.Context p0, long p1)
		{
			// In the signature "(Landroid/content/Context;J)V", J is a 64-bit long and V a void
			// return. It must match the Java declaration exactly or the lookup fails.
			if (id_doVibrate_Landroid_content_Context_J == IntPtr.Zero)
				id_doVibrate_Landroid_content_Context_J = global::Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "doVibrate", "(Landroid/content/Context;J)V");
			try {
				// stackalloc places the argument block on this call's stack frame, and its length
				// of 2 matches the two parameters in the signature. The order of the entries must
				// follow the Java parameter order.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				global::Android.Runtime.JNIEnv.CallStaticVoidMethod (class_ref, id_doVibrate_Landroid_content_Context_J, __args);
			} finally {
				// The native call only sees the handle copied into __args. KeepAlive stops the
				// garbage collector from finalizing the Context wrapper, and dropping its Java
				// reference, before that call finishes.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached ID for getFingerLabel, whose signature "(I)Ljava/lang/String;" takes an int and
		/// returns a String.
		/// </summary>
		static IntPtr id_getFingerLabel_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calnenex.android.sdkwrapibscan']/class[@name='Common']/method[@name='getFingerLabel' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getFingerLabel", "(I)Ljava/lang/String;", "")]
		public static unsafe string GetFingerLabel (int p0)
		{
			if (id_getFingerLabel_I == IntPtr.Zero)
				id_getFingerLabel_I = global::Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "getFingerLabel", "(I)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// TransferLocalRef hands the returned local reference to GetString, which converts it
			// to a .NET string and releases the reference, so a loop of calls does not pile up
			// references.
			return global::Android.Runtime.JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_getFingerLabel_I, __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Same shape as GetFingerLabel with its own cached ID; only the Java method name differs.
		/// </summary>
		static IntPtr id_getFingerLabelTwoCharacter_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calnenex.android.sdkwrapibscan']/class[@name='Common']/method[@name='getFingerLabelTwoCharacter' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getFingerLabelTwoCharacter", "(I)Ljava/lang/String;", "")]
		public static unsafe string GetFingerLabelTwoCharacter (int p0)
		{
			if (id_getFingerLabelTwoCharacter_I == IntPtr.Zero)
				id_getFingerLabelTwoCharacter_I = global::Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "getFingerLabelTwoCharacter", "(I)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Android.Runtime.JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_getFingerLabelTwoCharacter_I, __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached ID for getFingerNumberByLabel, which takes a String and returns an int: the
		/// reverse direction of GetFingerLabel.
		/// </summary>
		static IntPtr id_getFingerNumberByLabel_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calnenex.android.sdkwrapibscan']/class[@name='Common']/method[@name='getFingerNumberByLabel' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getFingerNumberByLabel", "(Ljava/lang/String;)I", "")]
		public static unsafe int GetFingerNumberByLabel (string p0)
		{
			if (id_getFingerNumberByLabel_Ljava_lang_String_ == IntPtr.Zero)
				id_getFingerNumberByLabel_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "getFingerNumberByLabel", "(Ljava/lang/String;)I");
			// NewString copies the C# string into a new Java string held by a local reference.
			// Local references are a limited per-thread resource, so the finally block deletes it
			// whether the call returns or throws.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The int comes straight back from Java without conversion. Because the return is
				// inside try, the finally block still releases native_p0 before the value reaches
				// the caller.
				return global::Android.Runtime.JNIEnv.CallStaticIntMethod (class_ref, id_getFingerNumberByLabel_Ljava_lang_String_, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached ID for the two-character variant of the label-to-number lookup; the body below
		/// mirrors GetFingerNumberByLabel.
		/// </summary>
		static IntPtr id_getFingerNumberByLabelTwoCharacter_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calnenex.android.sdkwrapibscan']/class[@name='Common']/method[@name='getFingerNumberByLabelTwoCharacter' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getFingerNumberByLabelTwoCharacter", "(Ljava/lang/String;)I", "")]
		public static unsafe int GetFingerNumberByLabelTwoCharacter (string p0)
		{
			if (id_getFingerNumberByLabelTwoCharacter_Ljava_lang_String_ == IntPtr.Zero)
				id_getFingerNumberByLabelTwoCharacter_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "getFingerNumberByLabelTwoCharacter", "(Ljava/lang/String;)I");
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return global::Android.Runtime.JNIEnv.CallStaticIntMethod (class_ref, id_getFingerNumberByLabelTwoCharacter_Ljava_lang_String_, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached ID for logMsg(String), a void call whose only work on this side is converting and
		/// releasing the string.
		/// </summary>
		static IntPtr id_logMsg_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calnenex.android.sdkwrapibscan']/class[@name='Common']/method[@name='logMsg' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("logMsg", "(Ljava/lang/String;)V", "")]
		public static unsafe void LogMsg (string p0)
		{
			if (id_logMsg_Ljava_lang_String_ == IntPtr.Zero)
				id_logMsg_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "logMsg", "(Ljava/lang/String;)V");
			// The string reference is made before try, so the finally block only ever deletes a
			// reference that was actually created.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Android.Runtime.JNIEnv.CallStaticVoidMethod (class_ref, id_logMsg_Ljava_lang_String_, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// The Activity and Context overloads of makeAlert are separate Java methods with different
		/// signatures, so each keeps its own ID. C# overload resolution picks the Activity version
		/// whenever the argument's static type is Activity.
		/// </summary>
		static IntPtr id_makeAlert_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calnenex.android.sdkwrapibscan']/class[@name='Common']/method[@name='makeAlert' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("makeAlert", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void MakeAlert (global::Android.App.Activity p0, string p1, string p2)
		{
			if (id_makeAlert_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_makeAlert_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "makeAlert", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;)V");
			// Each string gets its own local reference, and both are deleted in the finally block
			// after the call.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				// The Activity goes in by its Java handle, while its managed wrapper is kept alive
				// in the finally block until the call is done.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				global::Android.Runtime.JNIEnv.CallStaticVoidMethod (class_ref, id_makeAlert_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached ID for the Context overload of makeAlert, used when the caller holds only a
		/// Context.
		/// </summary>
		static IntPtr id_makeAlert_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calnenex.android.sdkwrapibscan']/class[@name='Common']/method[@name='makeAlert' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("makeAlert", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void MakeAlert (global::Android.Content.Context p0, string p1, string p2)
		{
			if (id_makeAlert_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_makeAlert_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "makeAlert", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				global::Android.Runtime.JNIEnv.CallStaticVoidMethod (class_ref, id_makeAlert_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				global::System.GC.KeepAlive (p0);
			}
		}

		static IntPtr id_makeToast_Landroid_app_Activity_Ljava_lang_String_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calnenex.android.sdkwrapibscan']/class[@name='Common']/method[@name='makeToast' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("makeToast", "(Landroid/app/Activity;Ljava/lang/String;I)V", "")]
		public static unsafe void MakeToast (global::Android.App.Activity p0, string p1, int p2)
		{
			if (id_makeToast_Landroid_app_Activity_Ljava_lang_String_I == IntPtr.Zero)
				id_makeToast_Landroid_app_Activity_Ljava_lang_String_I = global::Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "makeToast", "(Landroid/app/Activity;Ljava/lang/String;I)V");
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// p2 is an int value copied into the JValue, so unlike p0 it needs no KeepAlive,
				// and unlike p1 it has nothing to release.
				__args [2] = new JValue (p2);
				global::Android.Runtime.JNIEnv.CallStaticVoidMethod (class_ref, id_makeToast_Landroid_app_Activity_Ljava_lang_String_I, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached ID for the Context overload of makeToast; the body matches the Activity version
		/// apart from this ID and the parameter type.
		/// </summary>
		static IntPtr id_makeToast_Landroid_content_Context_Ljava_lang_String_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calnenex.android.sdkwrapibscan']/class[@name='Common']/method[@name='makeToast' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("makeToast", "(Landroid/content/Context;Ljava/lang/String;I)V", "")]
		public static unsafe void MakeToast (global::Android.Content.Context p0, string p1, int p2)
		{
			if (id_makeToast_Landroid_content_Context_Ljava_lang_String_I == IntPtr.Zero)
				id_makeToast_Landroid_content_Context_Ljava_lang_String_I = global::Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "makeToast", "(Landroid/content/Context;Ljava/lang/String;I)V");
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				global::Android.Runtime.JNIEnv.CallStaticVoidMethod (class_ref, id_makeToast_Landroid_content_Context_Ljava_lang_String_I, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Here the third parameter is java.lang.Boolean, a Java object rather than a primitive.
		/// Callers therefore pass a Java.Lang.Boolean wrapper, not a C# bool, and it is kept alive
		/// like the other object arguments.
		/// </summary>
		static IntPtr id_setEnabled_Landroid_app_Activity_Landroid_view_View_Ljava_lang_Boolean_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calnenex.android.sdkwrapibscan']/class[@name='Common']/method[@name='setEnabled' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='android.view.View'] and parameter[3][@type='java.lang.Boolean']]"
		[global::Android.Runtime.Register ("setEnabled", "(Landroid/app/Activity;Landroid/view/View;Ljava/lang/Boolean;)V", "")]
		public static unsafe void SetEnabled (global::Android.App.Activity p0, global::Android.Views.View p1, global::Java.Lang.Boolean p2)
		{
			if (id_setEnabled_Landroid_app_Activity_Landroid_view_View_Ljava_lang_Boolean_ == IntPtr.Zero)
				id_setEnabled_Landroid_app_Activity_Landroid_view_View_Ljava_lang_Boolean_ = global::Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "setEnabled", "(Landroid/app/Activity;Landroid/view/View;Ljava/lang/Boolean;)V");
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// All three arguments are object handles, which is why the finally block below
				// keeps all three wrappers alive.
				global::Android.Runtime.JNIEnv.CallStaticVoidMethod (class_ref, id_setEnabled_Landroid_app_Activity_Landroid_view_View_Ljava_lang_Boolean_, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// This overload names its target with an int instead of a View ("I" in the signature), so
		/// only p0 and p2 are objects that need KeepAlive.
		/// </summary>
		static IntPtr id_setEnabled_Landroid_app_Activity_ILjava_lang_Boolean_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calnenex.android.sdkwrapibscan']/class[@name='Common']/method[@name='setEnabled' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.Boolean']]"
		[global::Android.Runtime.Register ("setEnabled", "(Landroid/app/Activity;ILjava/lang/Boolean;)V", "")]
		public static unsafe void SetEnabled (global::Android.App.Activity p0, int p1, global::Java.Lang.Boolean p2)
		{
			if (id_setEnabled_Landroid_app_Activity_ILjava_lang_Boolean_ == IntPtr.Zero)
				id_setEnabled_Landroid_app_Activity_ILjava_lang_Boolean_ = global::Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "setEnabled", "(Landroid/app/Activity;ILjava/lang/Boolean;)V");
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				global::Android.Runtime.JNIEnv.CallStaticVoidMethod (class_ref, id_setEnabled_Landroid_app_Activity_ILjava_lang_Boolean_, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// setText with a View target: the Activity and View are kept alive, and the text becomes a
		/// Java string that is deleted afterwards.
		/// </summary>
		static IntPtr id_setText_Landroid_app_Activity_Landroid_view_View_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calnenex.android.sdkwrapibscan']/class[@name='Common']/method[@name='setText' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='android.view.View'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setText", "(Landroid/app/Activity;Landroid/view/View;Ljava/lang/String;)V", "")]
		public static unsafe void SetText (global::Android.App.Activity p0, global::Android.Views.View p1, string p2)
		{
			if (id_setText_Landroid_app_Activity_Landroid_view_View_Ljava_lang_String_ == IntPtr.Zero)
				id_setText_Landroid_app_Activity_Landroid_view_View_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "setText", "(Landroid/app/Activity;Landroid/view/View;Ljava/lang/String;)V");
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				global::Android.Runtime.JNIEnv.CallStaticVoidMethod (class_ref, id_setText_Landroid_app_Activity_Landroid_view_View_Ljava_lang_String_, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// setText with an int target: only the Activity needs KeepAlive, because p1 is a plain
		/// value.
		/// </summary>
		static IntPtr id_setText_Landroid_app_Activity_ILjava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calnenex.android.sdkwrapibscan']/class[@name='Common']/method[@name='setText' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setText", "(Landroid/app/Activity;ILjava/lang/String;)V", "")]
		public static unsafe void SetText (global::Android.App.Activity p0, int p1, string p2)
		{
			if (id_setText_Landroid_app_Activity_ILjava_lang_String_ == IntPtr.Zero)
				id_setText_Landroid_app_Activity_ILjava_lang_String_ = global::Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "setText", "(Landroid/app/Activity;ILjava/lang/String;)V");
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				global::Android.Runtime.JNIEnv.CallStaticVoidMethod (class_ref, id_setText_Landroid_app_Activity_ILjava_lang_String_, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// setVisible with a View target and a java.lang.Boolean flag, following the same
		/// marshaling as the matching SetEnabled overload.
		/// </summary>
		static IntPtr id_setVisible_Landroid_app_Activity_Landroid_view_View_Ljava_lang_Boolean_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calnenex.android.sdkwrapibscan']/class[@name='Common']/method[@name='setVisible' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='android.view.View'] and parameter[3][@type='java.lang.Boolean']]"
		[global::Android.Runtime.Register ("setVisible", "(Landroid/app/Activity;Landroid/view/View;Ljava/lang/Boolean;)V", "")]
		public static unsafe void SetVisible (global::Android.App.Activity p0, global::Android.Views.View p1, global::Java.Lang.Boolean p2)
		{
			if (id_setVisible_Landroid_app_Activity_Landroid_view_View_Ljava_lang_Boolean_ == IntPtr.Zero)
				id_setVisible_Landroid_app_Activity_Landroid_view_View_Ljava_lang_Boolean_ = global::Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "setVisible", "(Landroid/app/Activity;Landroid/view/View;Ljava/lang/Boolean;)V");
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				global::Android.Runtime.JNIEnv.CallStaticVoidMethod (class_ref, id_setVisible_Landroid_app_Activity_Landroid_view_View_Ljava_lang_Boolean_, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// setVisible with an int target; p1 is passed by value, so only p0 and p2 are kept alive.
		/// </summary>
		static IntPtr id_setVisible_Landroid_app_Activity_ILjava_lang_Boolean_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calnenex.android.sdkwrapibscan']/class[@name='Common']/method[@name='setVisible' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.Boolean']]"
		[global::Android.Runtime.Register ("setVisible", "(Landroid/app/Activity;ILjava/lang/Boolean;)V", "")]
		public static unsafe void SetVisible (global::Android.App.Activity p0, int p1, global::Java.Lang.Boolean p2)
		{
			if (id_setVisible_Landroid_app_Activity_ILjava_lang_Boolean_ == IntPtr.Zero)
				id_setVisible_Landroid_app_Activity_ILjava_lang_Boolean_ = global::Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "setVisible", "(Landroid/app/Activity;ILjava/lang/Boolean;)V");
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				global::Android.Runtime.JNIEnv.CallStaticVoidMethod (class_ref, id_setVisible_Landroid_app_Activity_ILjava_lang_Boolean_, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// setVisibleInvisible with a View target; it keeps its own cached ID separate from
		/// setVisible because the Java method name differs.
		/// </summary>
		static IntPtr id_setVisibleInvisible_Landroid_app_Activity_Landroid_view_View_Ljava_lang_Boolean_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calnenex.android.sdkwrapibscan']/class[@name='Common']/method[@name='setVisibleInvisible' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='android.view.View'] and parameter[3][@type='java.lang.Boolean']]"
		[global::Android.Runtime.Register ("setVisibleInvisible", "(Landroid/app/Activity;Landroid/view/View;Ljava/lang/Boolean;)V", "")]
		public static unsafe void SetVisibleInvisible (global::Android.App.Activity p0, global::Android.Views.View p1, global::Java.Lang.Boolean p2)
		{
			if (id_setVisibleInvisible_Landroid_app_Activity_Landroid_view_View_Ljava_lang_Boolean_ == IntPtr.Zero)
				id_setVisibleInvisible_Landroid_app_Activity_Landroid_view_View_Ljava_lang_Boolean_ = global::Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "setVisibleInvisible", "(Landroid/app/Activity;Landroid/view/View;Ljava/lang/Boolean;)V");
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				global::Android.Runtime.JNIEnv.CallStaticVoidMethod (class_ref, id_setVisibleInvisible_Landroid_app_Activity_Landroid_view_View_Ljava_lang_Boolean_, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// setVisibleInvisible with an int target; it keeps p0 and p2 alive and passes p1 as a
		/// plain jint.
		/// </summary>
		static IntPtr id_setVisibleInvisible_Landroid_app_Activity_ILjava_lang_Boolean_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calnenex.android.sdkwrapibscan']/class[@name='Common']/method[@name='setVisibleInvisible' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.Boolean']]"
		[global::Android.Runtime.Register ("setVisibleInvisible", "(Landroid/app/Activity;ILjava/lang/Boolean;)V", "")]
		public static unsafe void SetVisibleInvisible (global::Android.App.Activity p0, int p1, global::Java.Lang.Boolean p2)
		{
			if (id_setVisibleInvisible_Landroid_app_Activity_ILjava_lang_Boolean_ == IntPtr.Zero)
				id_setVisibleInvisible_Landroid_app_Activity_ILjava_lang_Boolean_ = global::Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "setVisibleInvisible", "(Landroid/app/Activity;ILjava/lang/Boolean;)V");
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				global::Android.Runtime.JNIEnv.CallStaticVoidMethod (class_ref, id_setVisibleInvisible_Landroid_app_Activity_ILjava_lang_Boolean_, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Cached ID for tryParseInt, whose signature "(Ljava/lang/String;I)I" takes a String and
		/// an int and returns an int.
		/// </summary>
		static IntPtr id_tryParseInt_Ljava_lang_String_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calnenex.android.sdkwrapibscan']/class[@name='Common']/method[@name='tryParseInt' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("tryParseInt", "(Ljava/lang/String;I)I", "")]
		public static unsafe int TryParseInt (string p0, int p1)
		{
			if (id_tryParseInt_Ljava_lang_String_I == IntPtr.Zero)
				id_tryParseInt_Ljava_lang_String_I = global::Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "tryParseInt", "(Ljava/lang/String;I)I");
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// Whatever int Java returns is passed back unchanged, and the finally block
				// deletes the string reference first.
				return global::Android.Runtime.JNIEnv.CallStaticIntMethod (class_ref, id_tryParseInt_Ljava_lang_String_I, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
