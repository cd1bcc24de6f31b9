/*
 * Wraps a Java object that holds a byte array field named data and an int field named length, and
 * exposes both as properties that read and write the Java fields directly through JNI. Three
 * constructors create the Java object, from an array and an int, from an array alone, or from
 * nothing. For a .NET subclass they go through that subclass's Java peer; otherwise they call the
 * Java constructor directly. SafeAlloc forwards to the Java method safeAlloc(int), and a call from
 * Java on a .NET subclass comes back through n_SafeAlloc_I so overrides run. The class reference
 * and all field and method IDs are looked up once and cached in static fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Lanvevex.Driver
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanvevex.driver']/class[@name='UsbDataObject']"
	[Register ("com/lanvevex/driver/UsbDataObject", DoNotGenerateAcw=true)]
	public class UsbDataObject : global::Java.Lang.Object
	{
		/// <summary>
		/// Cached JNI field ID for data; zero means it has not been looked up yet. The descriptor
		/// "[B" is a Java byte[].
		/// </summary>
		static IntPtr data_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvevex.driver']/class[@name='UsbDataObject']/field[@name='data']"
		[Register ("data")]
		public IList<byte> Data {
			get {
				if (data_jfieldId == IntPtr.Zero)
					data_jfieldId = JNIEnv.GetFieldID (class_ref, "data", "[B");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, data_jfieldId);
				// Wraps whatever array the Java field holds at this moment. TransferLocalRef hands
				// the local reference from GetObjectField to the wrapper, so it is not leaked.
				return JavaArray<byte>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (data_jfieldId == IntPtr.Zero)
					data_jfieldId = JNIEnv.GetFieldID (class_ref, "data", "[B");
				// The bytes are placed in a Java array behind a local reference. The Java field
				// keeps its own reference to the array, so the finally block can drop the local
				// one even when SetField throws.
				IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, data_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached JNI field ID for length, with descriptor "I" (a Java int); zero means it has not
		/// been looked up yet.
		/// </summary>
		static IntPtr length_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvevex.driver']/class[@name='UsbDataObject']/field[@name='length']"
		[Register ("length")]
		public int Length {
			get {
				if (length_jfieldId == IntPtr.Zero)
					length_jfieldId = JNIEnv.GetFieldID (class_ref, "length", "I");
				return JNIEnv.GetIntField (Handle, length_jfieldId);
			}
			set {
				if (length_jfieldId == IntPtr.Zero)
					length_jfieldId = JNIEnv.GetFieldID (class_ref, "length", "I");
				JNIEnv.SetField (Handle, length_jfieldId, value);
			}
		}

		internal static IntPtr java_class_handle;
		/// <summary>
		/// Looks up the Java class on first use and keeps it in java_class_handle for later calls.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/lanvevex/driver/UsbDataObject", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UsbDataObject); }
		}

		/// <summary>
		/// Used when a Java object already exists and only needs a .NET wrapper; no Java
		/// constructor runs.
		/// </summary>
		protected UsbDataObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanvevex.driver']/class[@name='UsbDataObject']/constructor[@name='UsbDataObject' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register (".ctor", "([BI)V", "")]
		public unsafe UsbDataObject (byte[] p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer already exists for this object, so creating
			// another would leave two Java objects for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Copies p0 into a new Java array that is passed as the first constructor argument.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// A .NET subclass must be created as its own Java peer type, so that Java calls
				// reach its overrides. StartCreateInstance finds that type from GetType() and the
				// signature.
				if (GetType () != typeof (UsbDataObject)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "([BI)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "([BI)V", __args);
					return;
				}

				// For the exact type, the cached <init> method ID with signature ([BI)V is used.
				if (id_ctor_arrayBI == IntPtr.Zero)
					id_ctor_arrayBI = JNIEnv.GetMethodID (class_ref, "<init>", "([BI)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_arrayBI, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_arrayBI, __args);
			} finally {
				// After the Java constructor returns, the Java array's contents are copied back
				// into p0, so any change the constructor made is visible to the caller. The local
				// reference is then freed, and KeepAlive holds p0 until the copy is done. A null
				// p0 skips all of this.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
					GC.KeepAlive (p0);
				}
			}
		}
		static IntPtr id_ctor_arrayBI;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanvevex.driver']/class[@name='UsbDataObject']/constructor[@name='UsbDataObject' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register (".ctor", "([B)V", "")]
		public unsafe UsbDataObject (byte[] p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Same creation flow as the two-argument constructor, with the array as the only
			// argument.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () != typeof (UsbDataObject)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "([B)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "([B)V", __args);
					return;
				}

				if (id_ctor_arrayB == IntPtr.Zero)
					id_ctor_arrayB = JNIEnv.GetMethodID (class_ref, "<init>", "([B)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_arrayB, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_arrayB, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
					GC.KeepAlive (p0);
				}
			}
		}
		static IntPtr id_ctor_arrayB;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanvevex.driver']/class[@name='UsbDataObject']/constructor[@name='UsbDataObject' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public UsbDataObject () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same creation flow without arguments, so no array is copied in or out.
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (UsbDataObject)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}
		static IntPtr id_ctor;

		static Delegate cb_safeAlloc_I;
#pragma warning disable 0169
		/// <summary>
		/// Cached like the other callbacks. The delegate's shape (env, this, int) returning bool
		/// matches the JNI signature (I)Z.
		/// </summary>
		static Delegate GetSafeAlloc_IHandler ()
		{
			if (cb_safeAlloc_I == null)
				cb_safeAlloc_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_SafeAlloc_I);
			return cb_safeAlloc_I;
		}

		/// <summary>
		/// Calls the virtual SafeAlloc, so a .NET override answers calls that Java makes.
		/// </summary>
		static bool n_SafeAlloc_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Lanvevex.Driver.UsbDataObject __this = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Driver.UsbDataObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SafeAlloc (p0);
		}
#pragma warning restore 0169

		static IntPtr id_safeAlloc_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.driver']/class[@name='UsbDataObject']/method[@name='safeAlloc' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("safeAlloc", "(I)Z", "GetSafeAlloc_IHandler")]
		public virtual unsafe bool SafeAlloc (int p0)
		{
			if (id_safeAlloc_I == IntPtr.Zero)
				id_safeAlloc_I = JNIEnv.GetMethodID (class_ref, "safeAlloc", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			// For the exact type, a normal virtual call is made. For a subclass, the Java method
			// is called non-virtually, so a .NET override that calls base.SafeAlloc reaches the
			// Java implementation instead of dispatching back into itself. That path looks up the
			// method ID on every call.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_safeAlloc_I, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "safeAlloc", "(I)Z"), __args);
		}

	}
}
