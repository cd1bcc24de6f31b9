/*
 * Lets C# code call a Java SDK class through JNI. Each managed member looks up its Java field or
 * method ID once and caches it in a static IntPtr. It then packs its arguments into a
 * stack-allocated JValue array and calls the Java object behind Handle, or the class itself for
 * static members. Strings, lists and byte arrays are first turned into Java local references,
 * which finally blocks release after the call, and object results come back as managed peers that
 * take over the returned local reference. The constructor is internal and only wraps an existing
 * handle, and GetInstance is the public way shown to get an instance for an Android Context.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Lanvevex.Iddk.Android
{
	[Register ("com/lanvevex/iddk/android/Iddk2000Apis", DoNotGenerateAcw = true)]
	public sealed partial class Iddk2000Apis : Java.Lang.Object
	{
		/// <summary>
		/// Register ties this const to the Java field of the same name. Because it is a C# const,
		/// its value is compiled into every caller, so a change on the Java side is not seen until
		/// this value is changed to match.
		/// </summary>
		[Register ("ACTION_USB_PERMISSION")]
		public const string ActionUsbPermission = "LANVEVEX_USB_PERMISSION";

		/// <summary>
		/// Fixed at 32 here and never read from Java at run time, unlike FwVersionThatHavePm below,
		/// which goes through JNI on every access.
		/// </summary>
		[Register ("IRIC_ID_SIZE")]
		public const int IricIdSize = 32;

		/// <summary>
		/// Cached JNI field ID for the static field below. IntPtr.Zero means it has not been looked
		/// up yet, so the getter and the setter each check it before use.
		/// </summary>
		static IntPtr FW_VERSION_THAT_HAVE_PM_jfieldId;

		/// <summary>
		/// Unlike the two consts above, this value lives in a Java static int field, so both sides
		/// share it. Each get reads it and each set writes it through JNI, and a change made by
		/// either side is seen by the other at once.
		/// </summary>
		[Register ("FW_VERSION_THAT_HAVE_PM")]
		public static int FwVersionThatHavePm {
			get {
				// "I" is the JNI type descriptor for int. If it does not match the Java field's
				// declared type, the lookup fails instead of returning an ID.
				if (FW_VERSION_THAT_HAVE_PM_jfieldId == IntPtr.Zero)
					FW_VERSION_THAT_HAVE_PM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FW_VERSION_THAT_HAVE_PM", "I");
				// Reads the current Java value on every call and does not keep a managed copy.
				return JNIEnv.GetStaticIntField (class_ref, FW_VERSION_THAT_HAVE_PM_jfieldId);
			}
			// The setter shares the lazily filled ID with the getter, so whichever runs first does
			// the lookup.
			set {
				if (FW_VERSION_THAT_HAVE_PM_jfieldId == IntPtr.Zero)
					FW_VERSION_THAT_HAVE_PM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FW_VERSION_THAT_HAVE_PM", "I");
				// Writes straight into the Java class's static field, so the new value applies to
				// every user of that class in the process, not just to this wrapper.
				JNIEnv.SetStaticField (class_ref, FW_VERSION_THAT_HAVE_PM_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached handle to the Java class. JNIEnv.FindClass fills it through the ref parameter on
		/// the first use of class_ref, and later uses reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every ID lookup and static call in this class resolves against this class. The nested
		/// classes hide it with their own class_ref so that their lookups hit the inner Java
		/// classes instead.
		/// </summary>
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/lanvevex/iddk/android/Iddk2000Apis", ref java_class_handle); }
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class this wrapper binds. The base pairs it
		/// with ThresholdType below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type paired with ThresholdClass. The class is sealed, so no managed subclass
		/// can differ from it.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (Iddk2000Apis); }
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer argument says whether the wrapper takes
		/// ownership of the reference, as with the TransferLocalRef used when results are wrapped,
		/// or leaves it with the caller.
		/// </summary>
		internal Iddk2000Apis (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached method ID for the static getter. The same lazy pattern guards every id_ field in
		/// this class: zero means look it up now, and anything else is reused.
		/// </summary>
		static IntPtr id_getSdkVersion;
		public static int SdkVersion {
			// Static and parameterless, so it calls CallStaticIntMethod on the class with no
			// argument block. The Java int comes back as a C# int with no peer to build.
			[Register ("getSdkVersion", "()I", "GetGetSdkVersionHandler")]
			get {
				// The descriptor "()I" means no parameters and an int return. It must match the
				// Java method exactly or the lookup fails.
				if (id_getSdkVersion == IntPtr.Zero)
					id_getSdkVersion = JNIEnv.GetStaticMethodID (class_ref, "getSdkVersion", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getSdkVersion);
			}
		}

		/// <summary>
		/// Cached method ID for Iddk_IsBinocular. Each Java method below has its own field, even
		/// where two methods share a signature, because an ID belongs to one name and signature
		/// pair.
		/// </summary>
		static IntPtr id_Iddk_IsBinocular;
		/// <summary>
		/// Calls the Java instance method with two object arguments and wraps the IddkResult it
		/// returns. The IddkInteger is handed over as a Java reference, so anything the Java method
		/// stores in it can be read through the caller's own object after return.
		/// </summary>
		[Register ("Iddk_IsBinocular", "(Lcom/lanvevex/iddk/android/HIRICAMM;Lcom/lanvevex/iddk/android/IddkInteger;)Lcom/lanvevex/iddk/android/IddkResult;", "")]
		public unsafe IddkResult Iddk_IsBinocular (HIRICAMM p0, IddkInteger p1)
		{
			// The lookup uses the method name plus the full JNI signature, including every
			// parameter class. A mismatch in either part makes the lookup fail rather than pick
			// another overload.
			if (id_Iddk_IsBinocular == IntPtr.Zero)
				id_Iddk_IsBinocular = JNIEnv.GetMethodID (class_ref, "Iddk_IsBinocular", "(Lcom/lanvevex/iddk/android/HIRICAMM;Lcom/lanvevex/iddk/android/IddkInteger;)Lcom/lanvevex/iddk/android/IddkResult;");
			// The argument block lives on this method's stack frame. That is enough because the
			// JNI call is synchronous and finishes before the frame is released.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// TransferLocalRef hands the returned local reference to the new IddkResult peer, so
			// this method never deletes it itself.
			var result = Java.Lang.Object.GetObject<IddkResult> (JNIEnv.CallObjectMethod (Handle, id_Iddk_IsBinocular, __args), JniHandleOwnership.TransferLocalRef);
			// KeepAlive after the call keeps each managed peer reachable until the JNI call has
			// returned. Otherwise a collection during the call could release a Java object whose
			// handle is still sitting in the argument block.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return result;
		}

		static IntPtr id_clearCapture;
		/// <summary>
		/// Same two-argument pattern as Iddk_IsBinocular. IddkEyeSubType is an L...; type in the
		/// signature, so it crosses as a Java object reference, not as a primitive number.
		/// </summary>
		[Register ("clearCapture", "(Lcom/lanvevex/iddk/android/HIRICAMM;Lcom/lanvevex/iddk/android/IddkEyeSubType;)Lcom/lanvevex/iddk/android/IddkResult;", "")]
		public unsafe IddkResult ClearCapture (HIRICAMM p0, IddkEyeSubType p1)
		{
			// First call only: looks the method up by name and signature and caches the ID.
			if (id_clearCapture == IntPtr.Zero)
				id_clearCapture = JNIEnv.GetMethodID (class_ref, "clearCapture", "(Lcom/lanvevex/iddk/android/HIRICAMM;Lcom/lanvevex/iddk/android/IddkEyeSubType;)Lcom/lanvevex/iddk/android/IddkResult;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The returned local reference is owned by the IddkResult peer from here on.
			var result = Java.Lang.Object.GetObject<IddkResult> (JNIEnv.CallObjectMethod (Handle, id_clearCapture, __args), JniHandleOwnership.TransferLocalRef);
			// Both arguments are Java objects with managed peers, so both are kept alive past the
			// call.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return result;
		}

		static IntPtr id_closeDevice;
		/// <summary>
		/// Single-argument call: the argument block has one slot, for the HIRICAMM reference.
		/// </summary>
		[Register ("closeDevice", "(Lcom/lanvevex/iddk/android/HIRICAMM;)Lcom/lanvevex/iddk/android/IddkResult;", "")]
		public unsafe IddkResult CloseDevice (HIRICAMM p0)
		{
			if (id_closeDevice == IntPtr.Zero)
				id_closeDevice = JNIEnv.GetMethodID (class_ref, "closeDevice", "(Lcom/lanvevex/iddk/android/HIRICAMM;)Lcom/lanvevex/iddk/android/IddkResult;");
			// Because the only argument is an existing Java object, no local reference is created
			// and no try/finally is needed.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var result = Java.Lang.Object.GetObject<IddkResult> (JNIEnv.CallObjectMethod (Handle, id_closeDevice, __args), JniHandleOwnership.TransferLocalRef);
			// The one object argument is kept reachable until after the call.
			GC.KeepAlive (p0);
			return result;
		}

		static IntPtr id_commitGallery;
		/// <summary>
		/// Same single-HIRICAMM pattern as CloseDevice, bound to a different Java method and with
		/// its own cached ID.
		/// </summary>
		[Register ("commitGallery", "(Lcom/lanvevex/iddk/android/HIRICAMM;)Lcom/lanvevex/iddk/android/IddkResult;", "")]
		public unsafe IddkResult CommitGallery (HIRICAMM p0)
		{
			if (id_commitGallery == IntPtr.Zero)
				id_commitGallery = JNIEnv.GetMethodID (class_ref, "commitGallery", "(Lcom/lanvevex/iddk/android/HIRICAMM;)Lcom/lanvevex/iddk/android/IddkResult;");
			// One slot for the single object argument.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var result = Java.Lang.Object.GetObject<IddkResult> (JNIEnv.CallObjectMethod (Handle, id_commitGallery, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return result;
		}

		static IntPtr id_compare11;
		/// <summary>
		/// Mixes a string with two objects. The string has no Java peer, so a new Java string is
		/// made and owned here, and the finally block deletes it even if the call throws.
		/// </summary>
		[Register ("compare11", "(Lcom/lanvevex/iddk/android/HIRICAMM;Ljava/lang/String;Lcom/lanvevex/iddk/android/IddkFloat;)Lcom/lanvevex/iddk/android/IddkResult;", "")]
		public unsafe IddkResult Compare11 (HIRICAMM p0, string p1, IddkFloat p2)
		{
			if (id_compare11 == IntPtr.Zero)
				id_compare11 = JNIEnv.GetMethodID (class_ref, "compare11", "(Lcom/lanvevex/iddk/android/HIRICAMM;Ljava/lang/String;Lcom/lanvevex/iddk/android/IddkFloat;)Lcom/lanvevex/iddk/android/IddkResult;");
			// NewString builds a Java string as a local reference. Local references count against
			// a per-frame limit, so each one is deleted as soon as the call is done.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Declared outside try so that it can be returned after the finally block has released
			// the string.
			IddkResult result;
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				// The slot holds native_p1, the Java string handle, not the managed string itself.
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				result = Java.Lang.Object.GetObject<IddkResult> (JNIEnv.CallObjectMethod (Handle, id_compare11, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs on both the success path and the exception path, so the string's local
				// reference never outlives this method.
				JNIEnv.DeleteLocalRef (native_p1);
			}
			// The string needs no KeepAlive because native_p1 held its Java copy for the whole
			// call.
			GC.KeepAlive (p0);
			GC.KeepAlive (p2);
			return result;
		}

		static IntPtr id_compare11WithEncryptedTemplate;
		/// <summary>
		/// Passes two Java objects after the HIRICAMM, an IddkDataBuffer and an IddkFloat, both as
		/// references. Each of the three has a managed peer, so each is kept alive after the call.
		/// </summary>
		[Register ("compare11WithEncryptedTemplate", "(Lcom/lanvevex/iddk/android/HIRICAMM;Lcom/lanvevex/iddk/android/IddkDataBuffer;Lcom/lanvevex/iddk/android/IddkFloat;)Lcom/lanvevex/iddk/android/IddkResult;", "")]
		public unsafe IddkResult Compare11WithEncryptedTemplate (HIRICAMM p0, IddkDataBuffer p1, IddkFloat p2)
		{
			// Looked up once and cached in id_compare11WithEncryptedTemplate.
			if (id_compare11WithEncryptedTemplate == IntPtr.Zero)
				id_compare11WithEncryptedTemplate = JNIEnv.GetMethodID (class_ref, "compare11WithEncryptedTemplate", "(Lcom/lanvevex/iddk/android/HIRICAMM;Lcom/lanvevex/iddk/android/IddkDataBuffer;Lcom/lanvevex/iddk/android/IddkFloat;)Lcom/lanvevex/iddk/android/IddkResult;");
			// Three slots, filled in the order the JNI signature lists the parameters.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// The IddkResult peer takes ownership of the returned local reference.
			var result = Java.Lang.Object.GetObject<IddkResult> (JNIEnv.CallObjectMethod (Handle, id_compare11WithEncryptedTemplate, __args), JniHandleOwnership.TransferLocalRef);
			// All three object arguments stay reachable until the call returns.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
			return result;
		}

		static IntPtr id_compare11WithTemplate;
		/// <summary>
		/// Same shape and marshaling as Compare11WithEncryptedTemplate. Only the Java method name
		/// differs, so the two keep separate cached IDs.
		/// </summary>
		[Register ("compare11WithTemplate", "(Lcom/lanvevex/iddk/android/HIRICAMM;Lcom/lanvevex/iddk/android/IddkDataBuffer;Lcom/lanvevex/iddk/android/IddkFloat;)Lcom/lanvevex/iddk/android/IddkResult;", "")]
		public unsafe IddkResult Compare11WithTemplate (HIRICAMM p0, IddkDataBuffer p1, IddkFloat p2)
		{
			// Cached per method name; it cannot be reused from the encrypted variant even though
			// the descriptor is identical.
			if (id_compare11WithTemplate == IntPtr.Zero)
				id_compare11WithTemplate = JNIEnv.GetMethodID (class_ref, "compare11WithTemplate", "(Lcom/lanvevex/iddk/android/HIRICAMM;Lcom/lanvevex/iddk/android/IddkDataBuffer;Lcom/lanvevex/iddk/android/IddkFloat;)Lcom/lanvevex/iddk/android/IddkResult;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// The result is wrapped as an IddkResult that owns the returned reference.
			var result = Java.Lang.Object.GetObject<IddkResult> (JNIEnv.CallObjectMethod (Handle, id_compare11WithTemplate, __args), JniHandleOwnership.TransferLocalRef);
			// The HIRICAMM, the IddkDataBuffer and the IddkFloat are each held past the call.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
			return result;
		}

		static IntPtr id_compare1N;
		/// <summary>
		/// The float travels by value as a JNI float (F in the signature). The IList is turned into
		/// a Java ArrayList handle because the Java method declares java.util.ArrayList, not
		/// java.util.List.
		/// </summary>
		[Register ("compare1N", "(Lcom/lanvevex/iddk/android/HIRICAMM;FLjava/util/ArrayList;)Lcom/lanvevex/iddk/android/IddkResult;", "")]
		public unsafe IddkResult Compare1N (HIRICAMM p0, float p1, IList<IddkComparisonResult> p2)
		{
			// Lazy lookup; the signature's ArrayList type must match the Java declaration.
			if (id_compare1N == IntPtr.Zero)
				id_compare1N = JNIEnv.GetMethodID (class_ref, "compare1N", "(Lcom/lanvevex/iddk/android/HIRICAMM;FLjava/util/ArrayList;)Lcom/lanvevex/iddk/android/IddkResult;");
			// The handle made here is a local reference owned by this method, and the finally
			// block deletes it.
			IntPtr native_p2 = JavaList<IddkComparisonResult>.ToLocalJniHandle (p2);
			IddkResult result;
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// The list slot carries the ArrayList handle, not the managed IList.
				__args [2] = new JValue (native_p2);
				result = Java.Lang.Object.GetObject<IddkResult> (JNIEnv.CallObjectMethod (Handle, id_compare1N, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the list's local reference whether the call succeeded or threw.
				JNIEnv.DeleteLocalRef (native_p2);
			}
			// The HIRICAMM and the managed list are kept alive; the float is copied into its slot
			// and needs nothing.
			GC.KeepAlive (p0);
			GC.KeepAlive (p2);
			return result;
		}

		static IntPtr id_controlBlinkingLed;
		[Register ("controlBlinkingLed", "(Lcom/lanvevex/iddk/android/HIRICAMM;Lcom/lanvevex/iddk/android/IddkLedId;ZII)Lcom/lanvevex/iddk/android/IddkResult;", "")]
		public unsafe IddkResult ControlBlinkingLed (HIRICAMM p0, IddkLedId p1, bool p2, int p3, int p4)
		{
			if (id_controlBlinkingLed == IntPtr.Zero)
				id_controlBlinkingLed = JNIEnv.GetMethodID (class_ref, "controlBlinkingLed", "(Lcom/lanvevex/iddk/android/HIRICAMM;Lcom/lanvevex/iddk/android/IddkLedId;ZII)Lcom/lanvevex/iddk/android/IddkResult;");
			// Slot order must follow the Java parameter order. Swapping the two int slots would
			// still compile, but each value would reach the other parameter.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The bool becomes a JNI boolean in this slot.
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			// The returned reference is owned by the IddkResult peer.
			var result = Java.Lang.Object.GetObject<IddkResult> (JNIEnv.CallObjectMethod (Handle, id_controlBlinkingLed, __args), JniHandleOwnership.TransferLocalRef);
			// The HIRICAMM and the IddkLedId are the only object arguments, so only they are kept
			// alive.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return result;
		}

		static IntPtr id_controlLed;
		/// <summary>
		/// Like ControlBlinkingLed but with a single int after the bool, so four slots instead of
		/// five.
		/// </summary>
		[Register ("controlLed", "(Lcom/lanvevex/iddk/android/HIRICAMM;Lcom/lanvevex/iddk/android/IddkLedId;ZI)Lcom/lanvevex/iddk/android/IddkResult;", "")]
		public unsafe IddkResult ControlLed (HIRICAMM p0, IddkLedId p1, bool p2, int p3)
		{
			// Separate ID from controlBlinkingLed because the names and signatures differ.
			if (id_controlLed == IntPtr.Zero)
				id_controlLed = JNIEnv.GetMethodID (class_ref, "controlLed", "(Lcom/lanvevex/iddk/android/HIRICAMM;Lcom/lanvevex/iddk/android/IddkLedId;ZI)Lcom/lanvevex/iddk/android/IddkResult;");
			// Four slots: the two objects, the bool and the int.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			var result = Java.Lang.Object.GetObject<IddkResult> (JNIEnv.CallObjectMethod (Handle, id_controlLed, __args), JniHandleOwnership.TransferLocalRef);
			// Primitives need no KeepAlive; the two object arguments do.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return result;
		}

		static IntPtr id_deinitCamera;
		/// <summary>
		/// One-argument call on the HIRICAMM reference, with no local references to clean up.
		/// </summary>
		[Register ("deinitCamera", "(Lcom/lanvevex/iddk/android/HIRICAMM;)Lcom/lanvevex/iddk/android/IddkResult;", "")]
		public unsafe IddkResult DeinitCamera (HIRICAMM p0)
		{
			if (id_deinitCamera == IntPtr.Zero)
				id_deinitCamera = JNIEnv.GetMethodID (class_ref, "deinitCamera", "(Lcom/lanvevex/iddk/android/HIRICAMM;)Lcom/lanvevex/iddk/android/IddkResult;");
			// A single slot holds the HIRICAMM.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var result = Java.Lang.Object.GetObject<IddkResult> (JNIEnv.CallObjectMethod (Handle, id_deinitCamera, __args), JniHandleOwnership.TransferLocalRef);
			// Keeps the HIRICAMM's peer alive until the call is done.
			GC.KeepAlive (p0);
			return result;
		}

		static IntPtr id_enrollAsAdmin;
		/// <summary>
		/// The string argument follows the HIRICAMM. It is turned into a Java string that the
		/// finally block deletes, and afterwards only the HIRICAMM needs KeepAlive.
		/// </summary>
		[Register ("enrollAsAdmin", "(Lcom/lanvevex/iddk/android/HIRICAMM;Ljava/lang/String;)Lcom/lanvevex/iddk/android/IddkResult;", "")]
		public unsafe IddkResult EnrollAsAdmin (HIRICAMM p0, string p1)
		{
			if (id_enrollAsAdmin == IntPtr.Zero)
				id_enrollAsAdmin = JNIEnv.GetMethodID (class_ref, "enrollAsAdmin", "(Lcom/lanvevex/iddk/android/HIRICAMM;Ljava/lang/String;)Lcom/lanvevex/iddk/android/IddkResult;");
			// Creates the Java string before try, so the finally block always has a valid
			// reference to delete.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IddkResult result;
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				result = Java.Lang.Object.GetObject<IddkResult> (JNIEnv.CallObjectMethod (Handle, id_enrollAsAdmin, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the Java string made from p1.
				JNIEnv.DeleteLocalRef (native_p1);
			}
			GC.KeepAlive (p0);
			return result;
		}

		static IntPtr id_enrollCapture;
		/// <summary>
		/// Same marshaling as EnrollAsAdmin: the HIRICAMM by reference and the string as a
		/// temporary Java string. Only the Java method name differs.
		/// </summary>
		[Register ("enrollCapture", "(Lcom/lanvevex/iddk/android/HIRICAMM;Ljava/lang/String;)Lcom/lanvevex/iddk/android/IddkResult;", "")]
		public unsafe IddkResult EnrollCapture (HIRICAMM p0, string p1)
		{
			if (id_enrollCapture == IntPtr.Zero)
				id_enrollCapture = JNIEnv.GetMethodID (class_ref, "enrollCapture", "(Lcom/lanvevex/iddk/android/HIRICAMM;Ljava/lang/String;)Lcom/lanvevex/iddk/android/IddkResult;");
			// Temporary Java string, released in finally.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IddkResult result;
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// The result peer takes over the returned reference.
				result = Java.Lang.Object.GetObject<IddkResult> (JNIEnv.CallObjectMethod (Handle, id_enrollCapture, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
			GC.KeepAlive (p0);
			return result;
		}

		static IntPtr id_enrollEncryptedTemplate;
		/// <summary>
		/// Uses both marshaling styles. The string becomes a local Java string that is deleted in
		/// finally, while the IddkDataBuffer is passed by its existing handle and kept alive after
		/// the call.
		/// </summary>
		[Register ("enrollEncryptedTemplate", "(Lcom/lanvevex/iddk/android/HIRICAMM;Ljava/lang/String;Lcom/lanvevex/iddk/android/IddkDataBuffer;)Lcom/lanvevex/iddk/android/IddkResult;", "")]
		public unsafe IddkResult EnrollEncryptedTemplate (HIRICAMM p0, string p1, IddkDataBuffer p2)
		{
			if (id_enrollEncryptedTemplate == IntPtr.Zero)
				id_enrollEncryptedTemplate = JNIEnv.GetMethodID (class_ref, "enrollEncryptedTemplate", "(Lcom/lanvevex/iddk/android/HIRICAMM;Ljava/lang/String;Lcom/lanvevex/iddk/android/IddkDataBuffer;)Lcom/lanvevex/iddk/android/IddkResult;");
			// The Java string for p1 exists only for this call.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IddkResult result;
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// The buffer goes by its own handle; no local reference is created for it.
				__args [2] = new JValue (p2);
				result = Java.Lang.Object.GetObject<IddkResult> (JNIEnv.CallObjectMethod (Handle, id_enrollEncryptedTemplate, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the string made here is deleted; the buffer belongs to the caller.
				JNIEnv.DeleteLocalRef (native_p1);
			}
			// The HIRICAMM and the buffer are kept alive; the string was held by its local
			// reference.
			GC.KeepAlive (p0);
			GC.KeepAlive (p2);
			return result;
		}

		static IntPtr id_enrollTemplate;
		/// <summary>
		/// Same marshaling as EnrollEncryptedTemplate: a string, then an IddkDataBuffer by
		/// reference, each bound to its own Java method.
		/// </summary>
		[Register ("enrollTemplate", "(Lcom/lanvevex/iddk/android/HIRICAMM;Ljava/lang/String;Lcom/lanvevex/iddk/android/IddkDataBuffer;)Lcom/lanvevex/iddk/android/IddkResult;", "")]
		public unsafe IddkResult EnrollTemplate (HIRICAMM p0, string p1, IddkDataBuffer p2)
		{
			if (id_enrollTemplate == IntPtr.Zero)
				id_enrollTemplate = JNIEnv.GetMethodID (class_ref, "enrollTemplate", "(Lcom/lanvevex/iddk/android/HIRICAMM;Ljava/lang/String;Lcom/lanvevex/iddk/android/IddkDataBuffer;)Lcom/lanvevex/iddk/android/IddkResult;");
			// A temporary Java string is made for p1.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IddkResult result;
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				result = Java.Lang.Object.GetObject<IddkResult> (JNIEnv.CallObjectMethod (Handle, id_enrollTemplate, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleted on every path out of the try block.
				JNIEnv.DeleteLocalRef (native_p1);
			}
			GC.KeepAlive (p0);
			GC.KeepAlive (p2);
			return result;
		}

		static IntPtr id_getAdminGalleryInfo;
		/// <summary>
		/// Takes a list of strings and three IddkInteger objects. The list reaches Java as an
		/// ArrayList handle from ToLocalJniHandle. The IddkInteger objects go as references, so
		/// whatever the Java method sets on them is visible to the caller afterwards.
		/// </summary>
		[Register ("getAdminGalleryInfo", "(Lcom/lanvevex/iddk/android/HIRICAMM;Ljava/util/ArrayList;Lcom/lanvevex/iddk/android/IddkInteger;Lcom/lanvevex/iddk/android/IddkInteger;Lcom/lanvevex/iddk/android/IddkInteger;)Lcom/lanvevex/iddk/android/IddkResult;", "")]
		public unsafe IddkResult GetAdminGalleryInfo (HIRICAMM p0, IList<string> p1, IddkInteger p2, IddkInteger p3, IddkInteger p4)
		{
			// Looked up once and cached in id_getAdminGalleryInfo.
			if (id_getAdminGalleryInfo == IntPtr.Zero)
				id_getAdminGalleryInfo = JNIEnv.GetMethodID (class_ref, "getAdminGalleryInfo", "(Lcom/lanvevex/iddk/android/HIRICAMM;Ljava/util/ArrayList;Lcom/lanvevex/iddk/android/IddkInteger;Lcom/lanvevex/iddk/android/IddkInteger;Lcom/lanvevex/iddk/android/IddkInteger;)Lcom/lanvevex/iddk/android/IddkResult;");
			// The ArrayList handle is a local reference owned here, and the finally block deletes
			// it.
			IntPtr native_p1 = JavaList<string>.ToLocalJniHandle (p1);
			IddkResult result;
			try {
				// Five slots: the HIRICAMM, the list handle and the three IddkInteger objects.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				result = Java.Lang.Object.GetObject<IddkResult> (JNIEnv.CallObjectMethod (Handle, id_getAdminGalleryInfo, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the list handle even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_p1);
			}
			// Every argument is a managed object here, including the original list, so all five
			// are kept alive.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
			GC.KeepAlive (p3);
			GC.KeepAlive (p4);
			return result;
		}

		static IntPtr id_getCameraCertificate;
		/// <summary>
		/// Two-object call. Passing the IddkDataBuffer by reference lets the Java method act on the
		/// caller's own buffer object.
		/// </summary>
		[Register ("getCameraCertificate", "(Lcom/lanvevex/iddk/android/HIRICAMM;Lcom/lanvevex/iddk/android/IddkDataBuffer;)Lcom/lanvevex/iddk/android/IddkResult;", "")]
		public unsafe IddkResult GetCameraCertificate (HIRICAMM p0, IddkDataBuffer p1)
		{
			// Cached on first use.
			if (id_getCameraCertificate == IntPtr.Zero)
				id_getCameraCertificate = JNIEnv.GetMethodID (class_ref, "getCameraCertificate", "(Lcom/lanvevex/iddk/android/HIRICAMM;Lcom/lanvevex/iddk/android/IddkDataBuffer;)Lcom/lanvevex/iddk/android/IddkResult;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The IddkResult peer owns the returned local reference.
			var result = Java.Lang.Object.GetObject<IddkResult> (JNIEnv.CallObjectMethod (Handle, id_getCameraCertificate, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return result;
		}

		static IntPtr id_getCaptureStatus;
		/// <summary>
		/// Passes an IddkCaptureStatus object by reference next to the HIRICAMM, so any field the
		/// Java method sets on it can be read through the caller's object.
		/// </summary>
		[Register ("getCaptureStatus", "(Lcom/lanvevex/iddk/android/HIRICAMM;Lcom/lanvevex/iddk/android/IddkCaptureStatus;)Lcom/lanvevex/iddk/android/IddkResult;", "")]
		public unsafe IddkResult GetCaptureStatus (HIRICAMM p0, IddkCaptureStatus p1)
		{
			if (id_getCaptureStatus == IntPtr.Zero)
				id_getCaptureStatus = JNIEnv.GetMethodID (class_ref, "getCaptureStatus", "(Lcom/lanvevex/iddk/android/HIRICAMM;Lcom/lanvevex/iddk/android/IddkCaptureStatus;)Lcom/lanvevex/iddk/android/IddkResult;");
			// Two slots, both Java object handles.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			var result = Java.Lang.Object.GetObject<IddkResult> (JNIEnv.CallObjectMethod (Handle, id_getCaptureStatus, __args), JniHandleOwnership.TransferLocalRef);
			// Both object arguments stay reachable through the call.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return result;
		}

		static IntPtr id_getData;
		/// <summary>
		/// Same two-object pattern as GetCameraCertificate, bound to the Java getData method.
		/// </summary>
		[Register ("getData", "(Lcom/lanvevex/iddk/android/HIRICAMM;Lcom/lanvevex/iddk/android/IddkDataBuffer;)Lcom/lanvevex/iddk/android/IddkResult;", "")]
		public unsafe IddkResult GetData (HIRICAMM p0, IddkDataBuffer p1)
		{
			if (id_getData == IntPtr.Zero)
				id_getData = JNIEnv.GetMethodID (class_ref, "getData", "(Lcom/lanvevex/iddk/android/HIRICAMM;Lcom/lanvevex/iddk/android/IddkDataBuffer;)Lcom/lanvevex/iddk/android/IddkResult;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Result wrapped with ownership of the returned reference.
			var result = Java.Lang.Object.GetObject<IddkResult> (JNIEnv.CallObjectMethod (Handle, id_getData, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return result;
		}

		static IntPtr id_getDeviceConfig;
		/// <summary>
		/// Passes an IddkDeviceConfig by reference; SetDeviceConfig below uses the same descriptor
		/// against a different Java method.
		/// </summary>
		[Register ("getDeviceConfig", "(Lcom/lanvevex/iddk/android/HIRICAMM;Lcom/lanvevex/iddk/android/IddkDeviceConfig;)Lcom/lanvevex/iddk/android/IddkResult;", "")]
		public unsafe IddkResult GetDeviceConfig (HIRICAMM p0, IddkDeviceConfig p1)
		{
			if (id_getDeviceConfig == IntPtr.Zero)
				id_getDeviceConfig = JNIEnv.GetMethodID (class_ref, "getDeviceConfig", "(Lcom/lanvevex/iddk/android/HIRICAMM;Lcom/lanvevex/iddk/android/IddkDeviceConfig;)Lcom/lanvevex/iddk/android/IddkResult;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The returned reference now belongs to the IddkResult peer.
			var result = Java.Lang.Object.GetObject<IddkResult> (JNIEnv.CallObjectMethod (Handle, id_getDeviceConfig, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return result;
		}

		static IntPtr id_getDeviceInfo;
		/// <summary>
		/// Passes an IddkDeviceInfo object by reference with the HIRICAMM.
		/// </summary>
		[Register ("getDeviceInfo", "(Lcom/lanvevex/iddk/android/HIRICAMM;Lcom/lanvevex/iddk/android/IddkDeviceInfo;)Lcom/lanvevex/iddk/android/IddkResult;", "")]
		public unsafe IddkResult GetDeviceInfo (HIRICAMM p0, IddkDeviceInfo p1)
		{
			if (id_getDeviceInfo == IntPtr.Zero)
				id_getDeviceInfo = JNIEnv.GetMethodID (class_ref, "getDeviceInfo", "(Lcom/lanvevex/iddk/android/HIRICAMM;Lcom/lanvevex/iddk/android/IddkDeviceInfo;)Lcom/lanvevex/iddk/android/IddkResult;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The IddkResult wraps the Java return value.
			var result = Java.Lang.Object.GetObject<IddkResult> (JNIEnv.CallObjectMethod (Handle, id_getDeviceInfo, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return result;
		}

		static IntPtr id_getDeviceVersion;
		/// <summary>
		/// Protected on a sealed class, so only code inside Iddk2000Apis can call it. It passes two
		/// IddkInteger objects by reference after the HIRICAMM.
		/// </summary>
		[Register ("getDeviceVersion", "(Lcom/lanvevex/iddk/android/HIRICAMM;Lcom/lanvevex/iddk/android/IddkInteger;Lcom/lanvevex/iddk/android/IddkInteger;)Lcom/lanvevex/iddk/android/IddkResult;", "")]
		protected unsafe IddkResult GetDeviceVersion (HIRICAMM p0, IddkInteger p1, IddkInteger p2)
		{
			if (id_getDeviceVersion == IntPtr.Zero)
				id_getDeviceVersion = JNIEnv.GetMethodID (class_ref, "getDeviceVersion", "(Lcom/lanvevex/iddk/android/HIRICAMM;Lcom/lanvevex/iddk/android/IddkInteger;Lcom/lanvevex/iddk/android/IddkInteger;)Lcom/lanvevex/iddk/android/IddkResult;");
			// Three object slots in signature order.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			var result = Java.Lang.Object.GetObject<IddkResult> (JNIEnv.CallObjectMethod (Handle, id_getDeviceVersion, __args), JniHandleOwnership.TransferLocalRef);
			// Each of the three object arguments is held past the call.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
			return result;
		}

		static IntPtr id_getEncryptedEnrolleeTemplate;
		/// <summary>
		/// Four arguments with the string in third place. That slot holds native_p2, the Java
		/// string, while the two IddkDataBuffer objects on either side go by their own handles.
		/// </summary>
		[Register ("getEncryptedEnrolleeTemplate", "(Lcom/lanvevex/iddk/android/HIRICAMM;Lcom/lanvevex/iddk/android/IddkDataBuffer;Ljava/lang/String;Lcom/lanvevex/iddk/android/IddkDataBuffer;)Lcom/lanvevex/iddk/android/IddkResult;", "")]
		public unsafe IddkResult GetEncryptedEnrolleeTemplate (HIRICAMM p0, IddkDataBuffer p1, string p2, IddkDataBuffer p3)
		{
			if (id_getEncryptedEnrolleeTemplate == IntPtr.Zero)
				id_getEncryptedEnrolleeTemplate = JNIEnv.GetMethodID (class_ref, "getEncryptedEnrolleeTemplate", "(Lcom/lanvevex/iddk/android/HIRICAMM;Lcom/lanvevex/iddk/android/IddkDataBuffer;Ljava/lang/String;Lcom/lanvevex/iddk/android/IddkDataBuffer;)Lcom/lanvevex/iddk/android/IddkResult;");
			// The string is p2 here, not p1, so the temporary handle is named after its position.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IddkResult result;
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// The Java string handle goes in the third slot to match the String in the
				// signature.
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				result = Java.Lang.Object.GetObject<IddkResult> (JNIEnv.CallObjectMethod (Handle, id_getEncryptedEnrolleeTemplate, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the temporary string is released; both buffers belong to the caller.
				JNIEnv.DeleteLocalRef (native_p2);
			}
			// The HIRICAMM and the two buffers are kept alive; the string needs no KeepAlive.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p3);
			return result;
		}

		static IntPtr id_getEncryptedResultImage;
		/// <summary>
		/// Seven mixed arguments: kind and format as Java objects, a signed byte by value, a data
		/// buffer, a list turned into an ArrayList, and an IddkInteger. The sbyte maps to Java's
		/// signed byte, so a caller holding a byte must cast it; for example, 200 becomes -56.
		/// </summary>
		[Register ("getEncryptedResultImage", "(Lcom/lanvevex/iddk/android/HIRICAMM;Lcom/lanvevex/iddk/android/IddkImageKind;Lcom/lanvevex/iddk/android/IddkImageFormat;BLcom/lanvevex/iddk/android/IddkDataBuffer;Ljava/util/ArrayList;Lcom/lanvevex/iddk/android/IddkInteger;)Lcom/lanvevex/iddk/android/IddkResult;", "")]
		public unsafe IddkResult GetEncryptedResultImage (HIRICAMM p0, IddkImageKind p1, IddkImageFormat p2, sbyte p3, IddkDataBuffer p4, IList<IddkDataBuffer> p5, IddkInteger p6)
		{
			// The descriptor's B marks the Java byte that p3 fills.
			if (id_getEncryptedResultImage == IntPtr.Zero)
				id_getEncryptedResultImage = JNIEnv.GetMethodID (class_ref, "getEncryptedResultImage", "(Lcom/lanvevex/iddk/android/HIRICAMM;Lcom/lanvevex/iddk/android/IddkImageKind;Lcom/lanvevex/iddk/android/IddkImageFormat;BLcom/lanvevex/iddk/android/IddkDataBuffer;Ljava/util/ArrayList;Lcom/lanvevex/iddk/android/IddkInteger;)Lcom/lanvevex/iddk/android/IddkResult;");
			// The list of buffers becomes an ArrayList local reference that this method owns until
			// the finally block.
			IntPtr native_p5 = JavaList<IddkDataBuffer>.ToLocalJniHandle (p5);
			IddkResult result;
			try {
				JValue* __args = stackalloc JValue [7];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// The sbyte is copied into its slot, so it needs no KeepAlive later.
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				// The list slot carries the ArrayList handle created above.
				__args [5] = new JValue (native_p5);
				__args [6] = new JValue (p6);
				result = Java.Lang.Object.GetObject<IddkResult> (JNIEnv.CallObjectMethod (Handle, id_getEncryptedResultImage, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the list handle on both the success and the exception path.
				JNIEnv.DeleteLocalRef (native_p5);
			}
			// Every object argument, including the managed list, is kept alive; the sbyte is left
			// out.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
			GC.KeepAlive (p4);
			GC.KeepAlive (p5);
			GC.KeepAlive (p6);
			return result;
		}

		static IntPtr id_getEncryptedResultIsoImage;
		/// <summary>
		/// Eight arguments and no string, list or array, so no local references are made and no
		/// try/finally is needed. Every object argument except the sbyte is kept alive after the
		/// call.
		/// </summary>
		[Register ("getEncryptedResultIsoImage", "(Lcom/lanvevex/iddk/android/HIRICAMM;Lcom/lanvevex/iddk/android/IddkIsoRevision;Lcom/lanvevex/iddk/android/IddkImageFormat;Lcom/lanvevex/iddk/android/IddkImageKind;BLcom/lanvevex/iddk/android/IddkEyeSubType;Lcom/lanvevex/iddk/android/IddkDataBuffer;Lcom/lanvevex/iddk/android/IddkDataBuffer;)Lcom/lanvevex/iddk/android/IddkResult;", "")]
		public unsafe IddkResult GetEncryptedResultIsoImage (HIRICAMM p0, IddkIsoRevision p1, IddkImageFormat p2, IddkImageKind p3, sbyte p4, IddkEyeSubType p5, IddkDataBuffer p6, IddkDataBuffer p7)
		{
			// Looked up by its full eight-parameter signature.
			if (id_getEncryptedResultIsoImage == IntPtr.Zero)
				id_getEncryptedResultIsoImage = JNIEnv.GetMethodID (class_ref, "getEncryptedResultIsoImage", "(Lcom/lanvevex/iddk/android/HIRICAMM;Lcom/lanvevex/iddk/android/IddkIsoRevision;Lcom/lanvevex/iddk/android/IddkImageFormat;Lcom/lanvevex/iddk/android/IddkImageKind;BLcom/lanvevex/iddk/android/IddkEyeSubType;Lcom/lanvevex/iddk/android/IddkDataBuffer;Lcom/lanvevex/iddk/android/IddkDataBuffer;)Lcom/lanvevex/iddk/android/IddkResult;");
			// One slot per Java parameter, in descriptor order.
			JValue* __args = stackalloc JValue [8];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// The signed byte goes by value, between the IddkImageKind and the IddkEyeSubType.
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			__args [6] = new JValue (p6);
			__args [7] = new JValue (p7);
			var result = Java.Lang.Object.GetObject<IddkResult> (JNIEnv.CallObjectMethod (Handle, id_getEncryptedResultIsoImage, __args), JniHandleOwnership.TransferLocalRef);
			// Seven of the eight arguments are objects with peers, so seven KeepAlive calls
			// follow.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
			GC.KeepAlive (p3);
			GC.KeepAlive (p5);
			GC.KeepAlive (p6);
			GC.KeepAlive (p7);
			return result;
		}

		static IntPtr id_getEncryptedResultTemplate;
		/// <summary>
		/// Passes two IddkDataBuffer objects by reference after the HIRICAMM.
		/// </summary>
		[Register ("getEncryptedResultTemplate", "(Lcom/lanvevex/iddk/android/HIRICAMM;Lcom/lanvevex/iddk/android/IddkDataBuffer;Lcom/lanvevex/iddk/android/IddkDataBuffer;)Lcom/lanvevex/iddk/android/IddkResult;", "")]
		public unsafe IddkResult GetEncryptedResultTemplate (HIRICAMM p0, IddkDataBuffer p1, IddkDataBuffer p2)
		{
			if (id_getEncryptedResultTemplate == IntPtr.Zero)
				id_getEncryptedResultTemplate = JNIEnv.GetMethodID (class_ref, "getEncryptedResultTemplate", "(Lcom/lanvevex/iddk/android/HIRICAMM;Lcom/lanvevex/iddk/android/IddkDataBuffer;Lcom/lanvevex/iddk/android/IddkDataBuffer;)Lcom/lanvevex/iddk/android/IddkResult;");
			// Three object slots, so no conversion step comes first.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			var result = Java.Lang.Object.GetObject<IddkResult> (JNIEnv.CallObjectMethod (Handle, id_getEncryptedResultTemplate, __args), JniHandleOwnership.TransferLocalRef);
			// All three object arguments are held until the call is done.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
			return result;
		}

		static IntPtr id_getEnrolleeInfo;
		/// <summary>
		/// The string is marshaled through a temporary Java string. The IddkTemplateInfo is passed
		/// by reference, so anything the Java method writes into it shows up in the caller's
		/// object.
		/// </summary>
		[Register ("getEnrolleeInfo", "(Lcom/lanvevex/iddk/android/HIRICAMM;Ljava/lang/String;Lcom/lanvevex/iddk/android/IddkTemplateInfo;)Lcom/lanvevex/iddk/android/IddkResult;", "")]
		public unsafe IddkResult GetEnrolleeInfo (HIRICAMM p0, string p1, IddkTemplateInfo p2)
		{
			if (id_getEnrolleeInfo == IntPtr.Zero)
				id_getEnrolleeInfo = JNIEnv.GetMethodID (class_ref, "getEnrolleeInfo", "(Lcom/lanvevex/iddk/android/HIRICAMM;Ljava/lang/String;Lcom/lanvevex/iddk/android/IddkTemplateInfo;)Lcom/lanvevex/iddk/android/IddkResult;");
			// Temporary Java string for p1.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IddkResult result;
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				result = Java.Lang.Object.GetObject<IddkResult> (JNIEnv.CallObjectMethod (Handle, id_getEnrolleeInfo, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Released whether the call returned or threw.
				JNIEnv.DeleteLocalRef (native_p1);
			}
			GC.KeepAlive (p0);
			GC.KeepAlive (p2);
			return result;
		}

		static IntPtr id_getEnrolleeTemplate;
		/// <summary>
		/// Same marshaling as EnrollTemplate: a temporary Java string, then an IddkDataBuffer by
		/// reference.
		/// </summary>
		[Register ("getEnrolleeTemplate", "(Lcom/lanvevex/iddk/android/HIRICAMM;Ljava/lang/String;Lcom/lanvevex/iddk/android/IddkDataBuffer;)Lcom/lanvevex/iddk/android/IddkResult;", "")]
		public unsafe IddkResult GetEnrolleeTemplate (HIRICAMM p0, string p1, IddkDataBuffer p2)
		{
			if (id_getEnrolleeTemplate == IntPtr.Zero)
				id_getEnrolleeTemplate = JNIEnv.GetMethodID (class_ref, "getEnrolleeTemplate", "(Lcom/lanvevex/iddk/android/HIRICAMM;Ljava/lang/String;Lcom/lanvevex/iddk/android/IddkDataBuffer;)Lcom/lanvevex/iddk/android/IddkResult;");
			// Java string for p1, deleted in finally.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IddkResult result;
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				result = Java.Lang.Object.GetObject<IddkResult> (JNIEnv.CallObjectMethod (Handle, id_getEnrolleeTemplate, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
			// The string is not kept alive; the HIRICAMM and the buffer are.
			GC.KeepAlive (p0);
			GC.KeepAlive (p2);
			return result;
		}

		static IntPtr id_getGalleryInfo;
		/// <summary>
		/// Same argument layout and JNI descriptor as GetAdminGalleryInfo, but bound to a different
		/// Java method name, so it keeps its own cached ID.
		/// </summary>
		[Register ("getGalleryInfo", "(Lcom/lanvevex/iddk/android/HIRICAMM;Ljava/util/ArrayList;Lcom/lanvevex/iddk/android/IddkInteger;Lcom/lanvevex/iddk/android/IddkInteger;Lcom/lanvevex/iddk/android/IddkInteger;)Lcom/lanvevex/iddk/android/IddkResult;", "")]
		public unsafe IddkResult GetGalleryInfo (HIRICAMM p0, IList<string> p1, IddkInteger p2, IddkInteger p3, IddkInteger p4)
		{
			if (id_getGalleryInfo == IntPtr.Zero)
				id_getGalleryInfo = JNIEnv.GetMethodID (class_ref, "getGalleryInfo", "(Lcom/lanvevex/iddk/android/HIRICAMM;Ljava/util/ArrayList;Lcom/lanvevex/iddk/android/IddkInteger;Lcom/lanvevex/iddk/android/IddkInteger;Lcom/lanvevex/iddk/android/IddkInteger;)Lcom/lanvevex/iddk/android/IddkResult;");
			// Local ArrayList handle owned here and deleted in finally.
			IntPtr native_p1 = JavaList<string>.ToLocalJniHandle (p1);
			IddkResult result;
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				result = Java.Lang.Object.GetObject<IddkResult> (JNIEnv.CallObjectMethod (Handle, id_getGalleryInfo, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the list handle on every exit path.
				JNIEnv.DeleteLocalRef (native_p1);
			}
			// All five managed arguments are kept alive after the call.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
			GC.KeepAlive (p3);
			GC.KeepAlive (p4);
			return result;
		}

		static IntPtr id_getImageData;
		/// <summary>
		/// Takes two IddkImage objects and no HIRICAMM, both passed by reference.
		/// </summary>
		[Register ("getImageData", "(Lcom/lanvevex/iddk/android/IddkImage;Lcom/lanvevex/iddk/android/IddkImage;)Lcom/lanvevex/iddk/android/IddkResult;", "")]
		public unsafe IddkResult GetImageData (IddkImage p0, IddkImage p1)
		{
			if (id_getImageData == IntPtr.Zero)
				id_getImageData = JNIEnv.GetMethodID (class_ref, "getImageData", "(Lcom/lanvevex/iddk/android/IddkImage;Lcom/lanvevex/iddk/android/IddkImage;)Lcom/lanvevex/iddk/android/IddkResult;");
			// Two slots, one for each IddkImage.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			var result = Java.Lang.Object.GetObject<IddkResult> (JNIEnv.CallObjectMethod (Handle, id_getImageData, __args), JniHandleOwnership.TransferLocalRef);
			// Both images stay reachable until the call returns.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return result;
		}

		static IntPtr id_getInstance;
		/// <summary>
		/// Static factory. It calls the Java static getInstance with the Context and wraps the
		/// returned Java object as an Iddk2000Apis peer. Whether repeated calls return the same
		/// Java object is decided on the Java side.
		/// </summary>
		[Register ("getInstance", "(Landroid/content/Context;)Lcom/lanvevex/iddk/android/Iddk2000Apis;", "")]
		public static unsafe Iddk2000Apis GetInstance (global::Android.Content.Context p0)
		{
			// A static method, so the ID comes from GetStaticMethodID rather than GetMethodID.
			if (id_getInstance == IntPtr.Zero)
				id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "(Landroid/content/Context;)Lcom/lanvevex/iddk/android/Iddk2000Apis;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Called on class_ref because no instance Handle exists yet. GetObject is asked for
			// Iddk2000Apis, not IddkResult, to match the declared Java return type.
			var result = Java.Lang.Object.GetObject<Iddk2000Apis> (JNIEnv.CallStaticObjectMethod (class_ref, id_getInstance, __args), JniHandleOwnership.TransferLocalRef);
			// The Context's peer is kept alive until getInstance has returned.
			GC.KeepAlive (p0);
			return result;
		}

		static IntPtr id_getResultImage;
		/// <summary>
		/// Six arguments. The IList&lt;IddkImage&gt; becomes an ArrayList handle that is deleted in
		/// finally, and the sbyte goes by value as a Java byte.
		/// </summary>
		[Register ("getResultImage", "(Lcom/lanvevex/iddk/android/HIRICAMM;Lcom/lanvevex/iddk/android/IddkImageKind;Lcom/lanvevex/iddk/android/IddkImageFormat;BLjava/util/ArrayList;Lcom/lanvevex/iddk/android/IddkInteger;)Lcom/lanvevex/iddk/android/IddkResult;", "")]
		public unsafe IddkResult GetResultImage (HIRICAMM p0, IddkImageKind p1, IddkImageFormat p2, sbyte p3, IList<IddkImage> p4, IddkInteger p5)
		{
			if (id_getResultImage == IntPtr.Zero)
				id_getResultImage = JNIEnv.GetMethodID (class_ref, "getResultImage", "(Lcom/lanvevex/iddk/android/HIRICAMM;Lcom/lanvevex/iddk/android/IddkImageKind;Lcom/lanvevex/iddk/android/IddkImageFormat;BLjava/util/ArrayList;Lcom/lanvevex/iddk/android/IddkInteger;)Lcom/lanvevex/iddk/android/IddkResult;");
			// The conversion happens before try, so the finally block only ever sees a handle that
			// was actually created.
			IntPtr native_p4 = JavaList<IddkImage>.ToLocalJniHandle (p4);
			IddkResult result;
			try {
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				// The list slot holds the converted ArrayList handle.
				__args [4] = new JValue (native_p4);
				__args [5] = new JValue (p5);
				result = Java.Lang.Object.GetObject<IddkResult> (JNIEnv.CallObjectMethod (Handle, id_getResultImage, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the ArrayList local reference.
				JNIEnv.DeleteLocalRef (native_p4);
			}
			// Object arguments and the managed list are kept alive; the sbyte is not.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
			GC.KeepAlive (p4);
			GC.KeepAlive (p5);
			return result;
		}

		static IntPtr id_getResultIsoImage;
		/// <summary>
		/// Like GetEncryptedResultIsoImage without the last IddkDataBuffer: seven arguments, no
		/// local references, and every object argument kept alive.
		/// </summary>
		[Register ("getResultIsoImage", "(Lcom/lanvevex/iddk/android/HIRICAMM;Lcom/lanvevex/iddk/android/IddkIsoRevision;Lcom/lanvevex/iddk/android/IddkImageFormat;Lcom/lanvevex/iddk/android/IddkImageKind;BLcom/lanvevex/iddk/android/IddkEyeSubType;Lcom/lanvevex/iddk/android/IddkDataBuffer;)Lcom/lanvevex/iddk/android/IddkResult;", "")]
		public unsafe IddkResult GetResultIsoImage (HIRICAMM p0, IddkIsoRevision p1, IddkImageFormat p2, IddkImageKind p3, sbyte p4, IddkEyeSubType p5, IddkDataBuffer p6)
		{
			if (id_getResultIsoImage == IntPtr.Zero)
				id_getResultIsoImage = JNIEnv.GetMethodID (class_ref, "getResultIsoImage", "(Lcom/lanvevex/iddk/android/HIRICAMM;Lcom/lanvevex/iddk/android/IddkIsoRevision;Lcom/lanvevex/iddk/android/IddkImageFormat;Lcom/lanvevex/iddk/android/IddkImageKind;BLcom/lanvevex/iddk/android/IddkEyeSubType;Lcom/lanvevex/iddk/android/IddkDataBuffer;)Lcom/lanvevex/iddk/android/IddkResult;");
			// Seven slots follow the descriptor order.
			JValue* __args = stackalloc JValue [7];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// The signed byte is copied into this slot.
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			__args [6] = new JValue (p6);
			var result = Java.Lang.Object.GetObject<IddkResult> (JNIEnv.CallObjectMethod (Handle, id_getResultIsoImage, __args), JniHandleOwnership.TransferLocalRef);
			// Six object arguments get KeepAlive; the sbyte does not.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
			GC.KeepAlive (p3);
			GC.KeepAlive (p5);
			GC.KeepAlive (p6);
			return result;
		}

		static IntPtr id_getResultQuality;
		/// <summary>
		/// The list of IddkIrisQuality objects is turned into an ArrayList handle. The IddkInteger
		/// goes by reference, so a value the Java method sets in it is visible afterwards.
		/// </summary>
		[Register ("getResultQuality", "(Lcom/lanvevex/iddk/android/HIRICAMM;Ljava/util/ArrayList;Lcom/lanvevex/iddk/android/IddkInteger;)Lcom/lanvevex/iddk/android/IddkResult;", "")]
		public unsafe IddkResult GetResultQuality (HIRICAMM p0, IList<IddkIrisQuality> p1, IddkInteger p2)
		{
			if (id_getResultQuality == IntPtr.Zero)
				id_getResultQuality = JNIEnv.GetMethodID (class_ref, "getResultQuality", "(Lcom/lanvevex/iddk/android/HIRICAMM;Ljava/util/ArrayList;Lcom/lanvevex/iddk/android/IddkInteger;)Lcom/lanvevex/iddk/android/IddkResult;");
			// Local ArrayList handle, deleted in finally.
			IntPtr native_p1 = JavaList<IddkIrisQuality>.ToLocalJniHandle (p1);
			IddkResult result;
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				result = Java.Lang.Object.GetObject<IddkResult> (JNIEnv.CallObjectMethod (Handle, id_getResultQuality, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether or not the Java call threw.
				JNIEnv.DeleteLocalRef (native_p1);
			}
			// The HIRICAMM, the list and the IddkInteger stay alive until after the call.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
			return result;
		}

		static IntPtr id_getResultTemplate;
		/// <summary>
		/// Passes one IddkDataBuffer by reference, so the Java method can act on the caller's
		/// buffer.
		/// </summary>
		[Register ("getResultTemplate", "(Lcom/lanvevex/iddk/android/HIRICAMM;Lcom/lanvevex/iddk/android/IddkDataBuffer;)Lcom/lanvevex/iddk/android/IddkResult;", "")]
		public unsafe IddkResult GetResultTemplate (HIRICAMM p0, IddkDataBuffer p1)
		{
			if (id_getResultTemplate == IntPtr.Zero)
				id_getResultTemplate = JNIEnv.GetMethodID (class_ref, "getResultTemplate", "(Lcom/lanvevex/iddk/android/HIRICAMM;Lcom/lanvevex/iddk/android/IddkDataBuffer;)Lcom/lanvevex/iddk/android/IddkResult;");
			// Two object slots.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			var result = Java.Lang.Object.GetObject<IddkResult> (JNIEnv.CallObjectMethod (Handle, id_getResultTemplate, __args), JniHandleOwnership.TransferLocalRef);
			// Both object arguments are held past the call.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return result;
		}

		static IntPtr id_getSdkConfig;
		/// <summary>
		/// Static: it uses GetStaticMethodID and CallStaticObjectMethod on the class, so it needs
		/// no instance. The IddkConfig object is passed by reference.
		/// </summary>
		[Register ("getSdkConfig", "(Lcom/lanvevex/iddk/android/IddkConfig;)Lcom/lanvevex/iddk/android/IddkResult;", "")]
		public static unsafe IddkResult GetSdkConfig (IddkConfig p0)
		{
			// Static ID lookup, done once.
			if (id_getSdkConfig == IntPtr.Zero)
				id_getSdkConfig = JNIEnv.GetStaticMethodID (class_ref, "getSdkConfig", "(Lcom/lanvevex/iddk/android/IddkConfig;)Lcom/lanvevex/iddk/android/IddkResult;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The static call runs against class_ref, not Handle.
			var result = Java.Lang.Object.GetObject<IddkResult> (JNIEnv.CallStaticObjectMethod (class_ref, id_getSdkConfig, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return result;
		}

		static IntPtr id_getSdkDescription;
		/// <summary>
		/// Static. It takes a java.lang.StringBuffer, which unlike a managed string is a mutable
		/// Java object passed by reference, so any text the Java method writes into it stays
		/// visible through the caller's StringBuffer.
		/// </summary>
		[Register ("getSdkDescription", "(Ljava/lang/StringBuffer;)Lcom/lanvevex/iddk/android/IddkResult;", "")]
		public static unsafe IddkResult GetSdkDescription (Java.Lang.StringBuffer p0)
		{
			if (id_getSdkDescription == IntPtr.Zero)
				id_getSdkDescription = JNIEnv.GetStaticMethodID (class_ref, "getSdkDescription", "(Ljava/lang/StringBuffer;)Lcom/lanvevex/iddk/android/IddkResult;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The result is wrapped as an IddkResult that owns the returned reference.
			var result = Java.Lang.Object.GetObject<IddkResult> (JNIEnv.CallStaticObjectMethod (class_ref, id_getSdkDescription, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return result;
		}

		static IntPtr id_getStreamImage;
		/// <summary>
		/// The IList&lt;IddkImage&gt; goes over as an ArrayList handle. The IddkInteger and
		/// IddkCaptureStatus are passed by reference, so values the Java method sets on them can be
		/// read afterwards.
		/// </summary>
		[Register ("getStreamImage", "(Lcom/lanvevex/iddk/android/HIRICAMM;Ljava/util/ArrayList;Lcom/lanvevex/iddk/android/IddkInteger;Lcom/lanvevex/iddk/android/IddkCaptureStatus;)Lcom/lanvevex/iddk/android/IddkResult;", "")]
		public unsafe IddkResult GetStreamImage (HIRICAMM p0, IList<IddkImage> p1, IddkInteger p2, IddkCaptureStatus p3)
		{
			if (id_getStreamImage == IntPtr.Zero)
				id_getStreamImage = JNIEnv.GetMethodID (class_ref, "getStreamImage", "(Lcom/lanvevex/iddk/android/HIRICAMM;Ljava/util/ArrayList;Lcom/lanvevex/iddk/android/IddkInteger;Lcom/lanvevex/iddk/android/IddkCaptureStatus;)Lcom/lanvevex/iddk/android/IddkResult;");
			// The ArrayList local reference is owned here until the finally block.
			IntPtr native_p1 = JavaList<IddkImage>.ToLocalJniHandle (p1);
			IddkResult result;
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				result = Java.Lang.Object.GetObject<IddkResult> (JNIEnv.CallObjectMethod (Handle, id_getStreamImage, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the list handle on every exit path.
				JNIEnv.DeleteLocalRef (native_p1);
			}
			// All four managed arguments are kept alive after the call.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
			GC.KeepAlive (p3);
			return result;
		}

		static IntPtr id_getTemplateInfo;
		/// <summary>
		/// Passes an IddkDataBuffer and an IddkTemplateInfo by reference after the HIRICAMM.
		/// </summary>
		[Register ("getTemplateInfo", "(Lcom/lanvevex/iddk/android/HIRICAMM;Lcom/lanvevex/iddk/android/IddkDataBuffer;Lcom/lanvevex/iddk/android/IddkTemplateInfo;)Lcom/lanvevex/iddk/android/IddkResult;", "")]
		public unsafe IddkResult GetTemplateInfo (HIRICAMM p0, IddkDataBuffer p1, IddkTemplateInfo p2)
		{
			if (id_getTemplateInfo == IntPtr.Zero)
				id_getTemplateInfo = JNIEnv.GetMethodID (class_ref, "getTemplateInfo", "(Lcom/lanvevex/iddk/android/HIRICAMM;Lcom/lanvevex/iddk/android/IddkDataBuffer;Lcom/lanvevex/iddk/android/IddkTemplateInfo;)Lcom/lanvevex/iddk/android/IddkResult;");
			// Three object slots and no conversions.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			var result = Java.Lang.Object.GetObject<IddkResult> (JNIEnv.CallObjectMethod (Handle, id_getTemplateInfo, __args), JniHandleOwnership.TransferLocalRef);
			// Each object argument is kept reachable until the call returns.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
			return result;
		}

		static IntPtr id_initCamera;
		/// <summary>
		/// Passes two IddkInteger objects by reference with the HIRICAMM. It has the same
		/// descriptor as GetDeviceVersion but is public.
		/// </summary>
		[Register ("initCamera", "(Lcom/lanvevex/iddk/android/HIRICAMM;Lcom/lanvevex/iddk/android/IddkInteger;Lcom/lanvevex/iddk/android/IddkInteger;)Lcom/lanvevex/iddk/android/IddkResult;", "")]
		public unsafe IddkResult InitCamera (HIRICAMM p0, IddkInteger p1, IddkInteger p2)
		{
			if (id_initCamera == IntPtr.Zero)
				id_initCamera = JNIEnv.GetMethodID (class_ref, "initCamera", "(Lcom/lanvevex/iddk/android/HIRICAMM;Lcom/lanvevex/iddk/android/IddkInteger;Lcom/lanvevex/iddk/android/IddkInteger;)Lcom/lanvevex/iddk/android/IddkResult;");
			// Three object slots in signature order.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			var result = Java.Lang.Object.GetObject<IddkResult> (JNIEnv.CallObjectMethod (Handle, id_initCamera, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
			return result;
		}

		static IntPtr id_initLibrary;
		/// <summary>
		/// Protected and parameterless. It uses the CallObjectMethod overload with no argument
		/// array, so it needs no stackalloc, which is why it is the only instance method here not
		/// marked unsafe.
		/// </summary>
		[Register ("initLibrary", "()Lcom/lanvevex/iddk/android/IddkResult;", "")]
		protected IddkResult InitLibrary ()
		{
			if (id_initLibrary == IntPtr.Zero)
				id_initLibrary = JNIEnv.GetMethodID (class_ref, "initLibrary", "()Lcom/lanvevex/iddk/android/IddkResult;");
			// The result peer takes ownership of the returned reference directly in the return
			// statement.
			return Java.Lang.Object.GetObject<IddkResult> (JNIEnv.CallObjectMethod (Handle, id_initLibrary), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_internalGetGalleryInfo;
		/// <summary>
		/// Two shorts (S in the signature) come before the list. They are copied by value, limited
		/// to -32768 through 32767, and need no KeepAlive.
		/// </summary>
		[Register ("internalGetGalleryInfo", "(Lcom/lanvevex/iddk/android/HIRICAMM;SSLjava/util/ArrayList;Lcom/lanvevex/iddk/android/IddkInteger;Lcom/lanvevex/iddk/android/IddkInteger;Lcom/lanvevex/iddk/android/IddkInteger;)Lcom/lanvevex/iddk/android/IddkResult;", "")]
		protected unsafe IddkResult InternalGetGalleryInfo (HIRICAMM p0, short p1, short p2, IList<string> p3, IddkInteger p4, IddkInteger p5, IddkInteger p6)
		{
			if (id_internalGetGalleryInfo == IntPtr.Zero)
				id_internalGetGalleryInfo = JNIEnv.GetMethodID (class_ref, "internalGetGalleryInfo", "(Lcom/lanvevex/iddk/android/HIRICAMM;SSLjava/util/ArrayList;Lcom/lanvevex/iddk/android/IddkInteger;Lcom/lanvevex/iddk/android/IddkInteger;Lcom/lanvevex/iddk/android/IddkInteger;)Lcom/lanvevex/iddk/android/IddkResult;");
			// The list of strings becomes an ArrayList local reference that the finally block
			// deletes.
			IntPtr native_p3 = JavaList<string>.ToLocalJniHandle (p3);
			IddkResult result;
			try {
				JValue* __args = stackalloc JValue [7];
				__args [0] = new JValue (p0);
				// The two short slots follow the HIRICAMM, matching the SS in the descriptor.
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5);
				__args [6] = new JValue (p6);
				result = Java.Lang.Object.GetObject<IddkResult> (JNIEnv.CallObjectMethod (Handle, id_internalGetGalleryInfo, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the list handle whether or not the call threw.
				JNIEnv.DeleteLocalRef (native_p3);
			}
			// The shorts are skipped; every object argument, including the list, is kept alive.
			GC.KeepAlive (p0);
			GC.KeepAlive (p3);
			GC.KeepAlive (p4);
			GC.KeepAlive (p5);
			GC.KeepAlive (p6);
			return result;
		}

		static IntPtr id_internalGetResultImage;
		/// <summary>
		/// Converts two lists, the images and the data buffers, into separate ArrayList handles,
		/// and releases both in the same finally block. Ten arguments in all, including two sbytes
		/// and a bool passed by value.
		/// </summary>
		[Register ("internalGetResultImage", "(Lcom/lanvevex/iddk/android/HIRICAMM;Lcom/lanvevex/iddk/android/IddkImageKind;Lcom/lanvevex/iddk/android/IddkImageFormat;BBLjava/util/ArrayList;ZLcom/lanvevex/iddk/android/IddkDataBuffer;Ljava/util/ArrayList;Lcom/lanvevex/iddk/android/IddkInteger;)Lcom/lanvevex/iddk/android/IddkResult;", "")]
		protected unsafe IddkResult InternalGetResultImage (HIRICAMM p0, IddkImageKind p1, IddkImageFormat p2, sbyte p3, sbyte p4, IList<IddkImage> p5, bool p6, IddkDataBuffer p7, IList<IddkDataBuffer> p8, IddkInteger p9)
		{
			if (id_internalGetResultImage == IntPtr.Zero)
				id_internalGetResultImage = JNIEnv.GetMethodID (class_ref, "internalGetResultImage", "(Lcom/lanvevex/iddk/android/HIRICAMM;Lcom/lanvevex/iddk/android/IddkImageKind;Lcom/lanvevex/iddk/android/IddkImageFormat;BBLjava/util/ArrayList;ZLcom/lanvevex/iddk/android/IddkDataBuffer;Ljava/util/ArrayList;Lcom/lanvevex/iddk/android/IddkInteger;)Lcom/lanvevex/iddk/android/IddkResult;");
			// First list handle, for the IddkImage list that goes in the sixth slot.
			IntPtr native_p5 = JavaList<IddkImage>.ToLocalJniHandle (p5);
			// Second list handle, for the IddkDataBuffer list that goes in the ninth slot.
			IntPtr native_p8 = JavaList<IddkDataBuffer>.ToLocalJniHandle (p8);
			IddkResult result;
			try {
				JValue* __args = stackalloc JValue [10];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// The two signed bytes take the B slots in turn.
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (native_p5);
				// The bool becomes a JNI boolean in this slot.
				__args [6] = new JValue (p6);
				__args [7] = new JValue (p7);
				__args [8] = new JValue (native_p8);
				__args [9] = new JValue (p9);
				result = Java.Lang.Object.GetObject<IddkResult> (JNIEnv.CallObjectMethod (Handle, id_internalGetResultImage, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both list handles are deleted together once the call returns or throws.
				JNIEnv.DeleteLocalRef (native_p5);
				JNIEnv.DeleteLocalRef (native_p8);
			}
			// Primitive arguments are skipped; every object argument and both managed lists are
			// kept alive.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
			GC.KeepAlive (p5);
			GC.KeepAlive (p7);
			GC.KeepAlive (p8);
			GC.KeepAlive (p9);
			return result;
		}

		static IntPtr id_internalGetResultIsoImage;
		/// <summary>
		/// Carries a managed byte[] as a Java byte array ([B in the signature). A Java array is
		/// created for the call, and the finally block copies its contents back into p7, so changes
		/// the Java method makes to the array reach the caller.
		/// </summary>
		[Register ("internalGetResultIsoImage", "(Lcom/lanvevex/iddk/android/HIRICAMM;Lcom/lanvevex/iddk/android/IddkIsoRevision;Lcom/lanvevex/iddk/android/IddkImageFormat;Lcom/lanvevex/iddk/android/IddkImageKind;BILcom/lanvevex/iddk/android/IddkEyeSubType;[BLcom/lanvevex/iddk/android/IddkDataBuffer;ZLcom/lanvevex/iddk/android/IddkDataBuffer;)Lcom/lanvevex/iddk/android/IddkResult;", "")]
		protected unsafe IddkResult InternalGetResultIsoImage (HIRICAMM p0, IddkIsoRevision p1, IddkImageFormat p2, IddkImageKind p3, sbyte p4, int p5, IddkEyeSubType p6, byte[] p7, IddkDataBuffer p8, bool p9, IddkDataBuffer p10)
		{
			if (id_internalGetResultIsoImage == IntPtr.Zero)
				id_internalGetResultIsoImage = JNIEnv.GetMethodID (class_ref, "internalGetResultIsoImage", "(Lcom/lanvevex/iddk/android/HIRICAMM;Lcom/lanvevex/iddk/android/IddkIsoRevision;Lcom/lanvevex/iddk/android/IddkImageFormat;Lcom/lanvevex/iddk/android/IddkImageKind;BILcom/lanvevex/iddk/android/IddkEyeSubType;[BLcom/lanvevex/iddk/android/IddkDataBuffer;ZLcom/lanvevex/iddk/android/IddkDataBuffer;)Lcom/lanvevex/iddk/android/IddkResult;");
			// NewArray creates a Java byte array holding p7's bytes as a local reference.
			IntPtr native_p7 = JNIEnv.NewArray (p7);
			IddkResult result;
			try {
				JValue* __args = stackalloc JValue [11];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5);
				__args [6] = new JValue (p6);
				// The array slot carries the Java array handle, not the managed array.
				__args [7] = new JValue (native_p7);
				__args [8] = new JValue (p8);
				__args [9] = new JValue (p9);
				__args [10] = new JValue (p10);
				result = Java.Lang.Object.GetObject<IddkResult> (JNIEnv.CallObjectMethod (Handle, id_internalGetResultIsoImage, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// When p7 is non-null, whatever the Java side wrote into the array is copied back
				// into p7 before the local reference is deleted. Copying after deleting would read
				// a released handle.
				if (p7 != null) {
					JNIEnv.CopyArray (native_p7, p7);
					JNIEnv.DeleteLocalRef (native_p7);
				}
			}
			// The managed byte array and the object arguments are kept alive; the sbyte, the int
			// and the bool are not.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
			GC.KeepAlive (p3);
			GC.KeepAlive (p6);
			GC.KeepAlive (p7);
			GC.KeepAlive (p8);
			GC.KeepAlive (p10);
			return result;
		}

		static IntPtr id_loadGallery;
		/// <summary>
		/// Same layout as GetGalleryInfo: a list of strings as an ArrayList handle plus three
		/// IddkInteger objects by reference, bound to the Java loadGallery method.
		/// </summary>
		[Register ("loadGallery", "(Lcom/lanvevex/iddk/android/HIRICAMM;Ljava/util/ArrayList;Lcom/lanvevex/iddk/android/IddkInteger;Lcom/lanvevex/iddk/android/IddkInteger;Lcom/lanvevex/iddk/android/IddkInteger;)Lcom/lanvevex/iddk/android/IddkResult;", "")]
		public unsafe IddkResult LoadGallery (HIRICAMM p0, IList<string> p1, IddkInteger p2, IddkInteger p3, IddkInteger p4)
		{
			if (id_loadGallery == IntPtr.Zero)
				id_loadGallery = JNIEnv.GetMethodID (class_ref, "loadGallery", "(Lcom/lanvevex/iddk/android/HIRICAMM;Ljava/util/ArrayList;Lcom/lanvevex/iddk/android/IddkInteger;Lcom/lanvevex/iddk/android/IddkInteger;Lcom/lanvevex/iddk/android/IddkInteger;)Lcom/lanvevex/iddk/android/IddkResult;");
			// Local ArrayList handle, deleted in finally.
			IntPtr native_p1 = JavaList<string>.ToLocalJniHandle (p1);
			IddkResult result;
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				result = Java.Lang.Object.GetObject<IddkResult> (JNIEnv.CallObjectMethod (Handle, id_loadGallery, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the list handle on every exit path.
				JNIEnv.DeleteLocalRef (native_p1);
			}
			// All five managed arguments are held past the call.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
			GC.KeepAlive (p3);
			GC.KeepAlive (p4);
			return result;
		}

		static IntPtr id_lockDevice;
		/// <summary>
		/// One-argument call on the HIRICAMM with no local references to manage.
		/// </summary>
		[Register ("lockDevice", "(Lcom/lanvevex/iddk/android/HIRICAMM;)Lcom/lanvevex/iddk/android/IddkResult;", "")]
		public unsafe IddkResult LockDevice (HIRICAMM p0)
		{
			if (id_lockDevice == IntPtr.Zero)
				id_lockDevice = JNIEnv.GetMethodID (class_ref, "lockDevice", "(Lcom/lanvevex/iddk/android/HIRICAMM;)Lcom/lanvevex/iddk/android/IddkResult;");
			// A single slot for the HIRICAMM.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var result = Java.Lang.Object.GetObject<IddkResult> (JNIEnv.CallObjectMethod (Handle, id_lockDevice, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return result;
		}

		static IntPtr id_login;
		/// <summary>
		/// The string goes as a temporary Java string and the IddkSystemRole as an object
		/// reference. Only the HIRICAMM and the role are kept alive afterwards.
		/// </summary>
		[Register ("login", "(Lcom/lanvevex/iddk/android/HIRICAMM;Ljava/lang/String;Lcom/lanvevex/iddk/android/IddkSystemRole;)Lcom/lanvevex/iddk/android/IddkResult;", "")]
		public unsafe IddkResult Login (HIRICAMM p0, string p1, IddkSystemRole p2)
		{
			if (id_login == IntPtr.Zero)
				id_login = JNIEnv.GetMethodID (class_ref, "login", "(Lcom/lanvevex/iddk/android/HIRICAMM;Ljava/lang/String;Lcom/lanvevex/iddk/android/IddkSystemRole;)Lcom/lanvevex/iddk/android/IddkResult;");
			// Java string for p1, released in finally.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IddkResult result;
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				result = Java.Lang.Object.GetObject<IddkResult> (JNIEnv.CallObjectMethod (Handle, id_login, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the temporary string even if the call threw.
				JNIEnv.DeleteLocalRef (native_p1);
			}
			// The string needs no KeepAlive; the two object arguments do.
			GC.KeepAlive (p0);
			GC.KeepAlive (p2);
			return result;
		}

		static IntPtr id_logout;
		/// <summary>
		/// One-argument call with the same shape as LockDevice.
		/// </summary>
		[Register ("logout", "(Lcom/lanvevex/iddk/android/HIRICAMM;)Lcom/lanvevex/iddk/android/IddkResult;", "")]
		public unsafe IddkResult Logout (HIRICAMM p0)
		{
			if (id_logout == IntPtr.Zero)
				id_logout = JNIEnv.GetMethodID (class_ref, "logout", "(Lcom/lanvevex/iddk/android/HIRICAMM;)Lcom/lanvevex/iddk/android/IddkResult;");
			// Single slot for the HIRICAMM reference.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var result = Java.Lang.Object.GetObject<IddkResult> (JNIEnv.CallObjectMethod (Handle, id_logout, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return result;
		}

		static IntPtr id_openDevice;
		/// <summary>
		/// The string comes first and the HIRICAMM second, the reverse of most methods here. The
		/// HIRICAMM is passed by reference, so the Java method can act on the caller's instance.
		/// </summary>
		[Register ("openDevice", "(Ljava/lang/String;Lcom/lanvevex/iddk/android/HIRICAMM;)Lcom/lanvevex/iddk/android/IddkResult;", "")]
		public unsafe IddkResult OpenDevice (string p0, HIRICAMM p1)
		{
			if (id_openDevice == IntPtr.Zero)
				id_openDevice = JNIEnv.GetMethodID (class_ref, "openDevice", "(Ljava/lang/String;Lcom/lanvevex/iddk/android/HIRICAMM;)Lcom/lanvevex/iddk/android/IddkResult;");
			// Temporary Java string for p0, deleted in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IddkResult result;
			try {
				JValue* __args = stackalloc JValue [2];
				// The string handle takes the first slot to match the descriptor order.
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				result = Java.Lang.Object.GetObject<IddkResult> (JNIEnv.CallObjectMethod (Handle, id_openDevice, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
			// Only p1 needs KeepAlive; p0's Java string was already released in finally.
			GC.KeepAlive (p1);
			return result;
		}

		static IntPtr id_operateCapture;
		/// <summary>
		/// One-argument call on the HIRICAMM.
		/// </summary>
		[Register ("operateCapture", "(Lcom/lanvevex/iddk/android/HIRICAMM;)Lcom/lanvevex/iddk/android/IddkResult;", "")]
		public unsafe IddkResult OperateCapture (HIRICAMM p0)
		{
			if (id_operateCapture == IntPtr.Zero)
				id_operateCapture = JNIEnv.GetMethodID (class_ref, "operateCapture", "(Lcom/lanvevex/iddk/android/HIRICAMM;)Lcom/lanvevex/iddk/android/IddkResult;");
			// Single slot, no conversions.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var result = Java.Lang.Object.GetObject<IddkResult> (JNIEnv.CallObjectMethod (Handle, id_operateCapture, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return result;
		}

		static IntPtr id_recovery;
		/// <summary>
		/// Passes an IddkRecoveryCode object by reference with the HIRICAMM.
		/// </summary>
		[Register ("recovery", "(Lcom/lanvevex/iddk/android/HIRICAMM;Lcom/lanvevex/iddk/android/IddkRecoveryCode;)Lcom/lanvevex/iddk/android/IddkResult;", "")]
		public unsafe IddkResult Recovery (HIRICAMM p0, IddkRecoveryCode p1)
		{
			if (id_recovery == IntPtr.Zero)
				id_recovery = JNIEnv.GetMethodID (class_ref, "recovery", "(Lcom/lanvevex/iddk/android/HIRICAMM;Lcom/lanvevex/iddk/android/IddkRecoveryCode;)Lcom/lanvevex/iddk/android/IddkResult;");
			// Two object slots.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			var result = Java.Lang.Object.GetObject<IddkResult> (JNIEnv.CallObjectMethod (Handle, id_recovery, __args), JniHandleOwnership.TransferLocalRef);
			// Both object arguments are kept alive.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return result;
		}

		static IntPtr id_resetCertificates;
		/// <summary>
		/// Two bools go by value (ZZ in the signature) after the HIRICAMM, so only the HIRICAMM is
		/// kept alive.
		/// </summary>
		[Register ("resetCertificates", "(Lcom/lanvevex/iddk/android/HIRICAMM;ZZ)Lcom/lanvevex/iddk/android/IddkResult;", "")]
		public unsafe IddkResult ResetCertificates (HIRICAMM p0, bool p1, bool p2)
		{
			if (id_resetCertificates == IntPtr.Zero)
				id_resetCertificates = JNIEnv.GetMethodID (class_ref, "resetCertificates", "(Lcom/lanvevex/iddk/android/HIRICAMM;ZZ)Lcom/lanvevex/iddk/android/IddkResult;");
			// Three slots: one object and two JNI booleans.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			var result = Java.Lang.Object.GetObject<IddkResult> (JNIEnv.CallObjectMethod (Handle, id_resetCertificates, __args), JniHandleOwnership.TransferLocalRef);
			// The bool arguments were copied into their slots and need no KeepAlive.
			GC.KeepAlive (p0);
			return result;
		}

		static IntPtr id_saveData;
		/// <summary>
		/// Passes an IddkDataBuffer by reference with the HIRICAMM.
		/// </summary>
		[Register ("saveData", "(Lcom/lanvevex/iddk/android/HIRICAMM;Lcom/lanvevex/iddk/android/IddkDataBuffer;)Lcom/lanvevex/iddk/android/IddkResult;", "")]
		public unsafe IddkResult SaveData (HIRICAMM p0, IddkDataBuffer p1)
		{
			if (id_saveData == IntPtr.Zero)
				id_saveData = JNIEnv.GetMethodID (class_ref, "saveData", "(Lcom/lanvevex/iddk/android/HIRICAMM;Lcom/lanvevex/iddk/android/IddkDataBuffer;)Lcom/lanvevex/iddk/android/IddkResult;");
			// Two object slots.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			var result = Java.Lang.Object.GetObject<IddkResult> (JNIEnv.CallObjectMethod (Handle, id_saveData, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return result;
		}

		static IntPtr id_scanDevices;
		/// <summary>
		/// Takes only a list of strings and no HIRICAMM. The list is turned into an ArrayList
		/// handle for the Java call and released afterwards.
		/// </summary>
		[Register ("scanDevices", "(Ljava/util/ArrayList;)Lcom/lanvevex/iddk/android/IddkResult;", "")]
		public unsafe IddkResult ScanDevices (IList<string> p0)
		{
			if (id_scanDevices == IntPtr.Zero)
				id_scanDevices = JNIEnv.GetMethodID (class_ref, "scanDevices", "(Ljava/util/ArrayList;)Lcom/lanvevex/iddk/android/IddkResult;");
			// The conversion runs before try, so the finally block always has a created handle to
			// delete.
			IntPtr native_p0 = JavaList<string>.ToLocalJniHandle (p0);
			IddkResult result;
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				result = Java.Lang.Object.GetObject<IddkResult> (JNIEnv.CallObjectMethod (Handle, id_scanDevices, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the ArrayList local reference on every path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
			// The managed list is kept reachable through the call.
			GC.KeepAlive (p0);
			return result;
		}

		static IntPtr id_sendCommandWithEnrollId;
		/// <summary>
		/// Protected. An int by value and a string as a temporary Java string follow the HIRICAMM,
		/// so only the HIRICAMM needs KeepAlive.
		/// </summary>
		[Register ("sendCommandWithEnrollId", "(Lcom/lanvevex/iddk/android/HIRICAMM;ILjava/lang/String;)Lcom/lanvevex/iddk/android/IddkResult;", "")]
		protected unsafe IddkResult SendCommandWithEnrollId (HIRICAMM p0, int p1, string p2)
		{
			if (id_sendCommandWithEnrollId == IntPtr.Zero)
				id_sendCommandWithEnrollId = JNIEnv.GetMethodID (class_ref, "sendCommandWithEnrollId", "(Lcom/lanvevex/iddk/android/HIRICAMM;ILjava/lang/String;)Lcom/lanvevex/iddk/android/IddkResult;");
			// Java string for p2, deleted in finally.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IddkResult result;
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				// The int goes by value in the second slot.
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				result = Java.Lang.Object.GetObject<IddkResult> (JNIEnv.CallObjectMethod (Handle, id_sendCommandWithEnrollId, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the temporary string even if the call threw.
				JNIEnv.DeleteLocalRef (native_p2);
			}
			GC.KeepAlive (p0);
			return result;
		}

		static IntPtr id_setDeviceConfig;
		/// <summary>
		/// Same descriptor as GetDeviceConfig but bound to the Java setDeviceConfig method, with
		/// the IddkDeviceConfig passed by reference.
		/// </summary>
		[Register ("setDeviceConfig", "(Lcom/lanvevex/iddk/android/HIRICAMM;Lcom/lanvevex/iddk/android/IddkDeviceConfig;)Lcom/lanvevex/iddk/android/IddkResult;", "")]
		public unsafe IddkResult SetDeviceConfig (HIRICAMM p0, IddkDeviceConfig p1)
		{
			if (id_setDeviceConfig == IntPtr.Zero)
				id_setDeviceConfig = JNIEnv.GetMethodID (class_ref, "setDeviceConfig", "(Lcom/lanvevex/iddk/android/HIRICAMM;Lcom/lanvevex/iddk/android/IddkDeviceConfig;)Lcom/lanvevex/iddk/android/IddkResult;");
			// Two object slots.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			var result = Java.Lang.Object.GetObject<IddkResult> (JNIEnv.CallObjectMethod (Handle, id_setDeviceConfig, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return result;
		}

		static IntPtr id_setSdkConfig;
		/// <summary>
		/// Static counterpart to GetSdkConfig. It calls on the class with the IddkConfig object by
		/// reference and needs no instance.
		/// </summary>
		[Register ("setSdkConfig", "(Lcom/lanvevex/iddk/android/IddkConfig;)Lcom/lanvevex/iddk/android/IddkResult;", "")]
		public static unsafe IddkResult SetSdkConfig (IddkConfig p0)
		{
			if (id_setSdkConfig == IntPtr.Zero)
				id_setSdkConfig = JNIEnv.GetStaticMethodID (class_ref, "setSdkConfig", "(Lcom/lanvevex/iddk/android/IddkConfig;)Lcom/lanvevex/iddk/android/IddkResult;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The static call runs against class_ref.
			var result = Java.Lang.Object.GetObject<IddkResult> (JNIEnv.CallStaticObjectMethod (class_ref, id_setSdkConfig, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return result;
		}

		static IntPtr id_setUserRole;
		/// <summary>
		/// Same marshaling as Login: a temporary Java string for p1 and the IddkSystemRole by
		/// reference, bound to a different Java method.
		/// </summary>
		[Register ("setUserRole", "(Lcom/lanvevex/iddk/android/HIRICAMM;Ljava/lang/String;Lcom/lanvevex/iddk/android/IddkSystemRole;)Lcom/lanvevex/iddk/android/IddkResult;", "")]
		public unsafe IddkResult SetUserRole (HIRICAMM p0, string p1, IddkSystemRole p2)
		{
			if (id_setUserRole == IntPtr.Zero)
				id_setUserRole = JNIEnv.GetMethodID (class_ref, "setUserRole", "(Lcom/lanvevex/iddk/android/HIRICAMM;Ljava/lang/String;Lcom/lanvevex/iddk/android/IddkSystemRole;)Lcom/lanvevex/iddk/android/IddkResult;");
			// Temporary Java string, released in finally.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IddkResult result;
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				result = Java.Lang.Object.GetObject<IddkResult> (JNIEnv.CallObjectMethod (Handle, id_setUserRole, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the string's local reference on every exit path.
				JNIEnv.DeleteLocalRef (native_p1);
			}
			GC.KeepAlive (p0);
			GC.KeepAlive (p2);
			return result;
		}

		static IntPtr id_sleepDevice;
		/// <summary>
		/// Passes an IddkSleepCode object and an int by value, so only the two object arguments are
		/// kept alive.
		/// </summary>
		[Register ("sleepDevice", "(Lcom/lanvevex/iddk/android/HIRICAMM;Lcom/lanvevex/iddk/android/IddkSleepCode;I)Lcom/lanvevex/iddk/android/IddkResult;", "")]
		public unsafe IddkResult SleepDevice (HIRICAMM p0, IddkSleepCode p1, int p2)
		{
			if (id_sleepDevice == IntPtr.Zero)
				id_sleepDevice = JNIEnv.GetMethodID (class_ref, "sleepDevice", "(Lcom/lanvevex/iddk/android/HIRICAMM;Lcom/lanvevex/iddk/android/IddkSleepCode;I)Lcom/lanvevex/iddk/android/IddkResult;");
			// Three slots: two objects and one int.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			var result = Java.Lang.Object.GetObject<IddkResult> (JNIEnv.CallObjectMethod (Handle, id_sleepDevice, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return result;
		}

		static IntPtr id_startCapture;
		/// <summary>
		/// Eight arguments, including an IIddkCaptureProc. The managed parameter is the interface,
		/// while the JNI signature names the Java type IddkCaptureProc, and JValue passes the
		/// implementing object's Java reference. It is kept alive with the other object arguments
		/// until the call returns.
		/// </summary>
		[Register ("startCapture", "(Lcom/lanvevex/iddk/android/HIRICAMM;Lcom/lanvevex/iddk/android/IddkCaptureMode;ILcom/lanvevex/iddk/android/IddkQualityMode;Lcom/lanvevex/iddk/android/IddkCaptureOperationMode;Lcom/lanvevex/iddk/android/IddkEyeSubType;ZLcom/lanvevex/iddk/android/IddkCaptureProc;)Lcom/lanvevex/iddk/android/IddkResult;", "")]
		public unsafe IddkResult StartCapture (HIRICAMM p0, IddkCaptureMode p1, int p2, IddkQualityMode p3, IddkCaptureOperationMode p4, IddkEyeSubType p5, bool p6, IIddkCaptureProc p7)
		{
			// Looked up by the full eight-parameter descriptor.
			if (id_startCapture == IntPtr.Zero)
				id_startCapture = JNIEnv.GetMethodID (class_ref, "startCapture", "(Lcom/lanvevex/iddk/android/HIRICAMM;Lcom/lanvevex/iddk/android/IddkCaptureMode;ILcom/lanvevex/iddk/android/IddkQualityMode;Lcom/lanvevex/iddk/android/IddkCaptureOperationMode;Lcom/lanvevex/iddk/android/IddkEyeSubType;ZLcom/lanvevex/iddk/android/IddkCaptureProc;)Lcom/lanvevex/iddk/android/IddkResult;");
			JValue* __args = stackalloc JValue [8];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The int goes by value in the third slot.
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			// The bool takes the Z slot just before the callback object.
			__args [6] = new JValue (p6);
			__args [7] = new JValue (p7);
			var result = Java.Lang.Object.GetObject<IddkResult> (JNIEnv.CallObjectMethod (Handle, id_startCapture, __args), JniHandleOwnership.TransferLocalRef);
			// The int and the bool are skipped; the six object arguments are kept alive.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p3);
			GC.KeepAlive (p4);
			GC.KeepAlive (p5);
			GC.KeepAlive (p7);
			return result;
		}

		static IntPtr id_stopCapture;
		/// <summary>
		/// One-argument call on the HIRICAMM.
		/// </summary>
		[Register ("stopCapture", "(Lcom/lanvevex/iddk/android/HIRICAMM;)Lcom/lanvevex/iddk/android/IddkResult;", "")]
		public unsafe IddkResult StopCapture (HIRICAMM p0)
		{
			if (id_stopCapture == IntPtr.Zero)
				id_stopCapture = JNIEnv.GetMethodID (class_ref, "stopCapture", "(Lcom/lanvevex/iddk/android/HIRICAMM;)Lcom/lanvevex/iddk/android/IddkResult;");
			// Single slot for the HIRICAMM reference.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var result = Java.Lang.Object.GetObject<IddkResult> (JNIEnv.CallObjectMethod (Handle, id_stopCapture, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return result;
		}

		static IntPtr id_unenrollAdmin;
		/// <summary>
		/// The string goes as a temporary Java string after the HIRICAMM, and only the HIRICAMM
		/// needs KeepAlive afterwards.
		/// </summary>
		[Register ("unenrollAdmin", "(Lcom/lanvevex/iddk/android/HIRICAMM;Ljava/lang/String;)Lcom/lanvevex/iddk/android/IddkResult;", "")]
		public unsafe IddkResult UnenrollAdmin (HIRICAMM p0, string p1)
		{
			if (id_unenrollAdmin == IntPtr.Zero)
				id_unenrollAdmin = JNIEnv.GetMethodID (class_ref, "unenrollAdmin", "(Lcom/lanvevex/iddk/android/HIRICAMM;Ljava/lang/String;)Lcom/lanvevex/iddk/android/IddkResult;");
			// Temporary Java string for p1.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IddkResult result;
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				result = Java.Lang.Object.GetObject<IddkResult> (JNIEnv.CallObjectMethod (Handle, id_unenrollAdmin, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Released in finally on both paths.
				JNIEnv.DeleteLocalRef (native_p1);
			}
			GC.KeepAlive (p0);
			return result;
		}

		static IntPtr id_unenrollTemplate;
		/// <summary>
		/// Same marshaling as UnenrollAdmin, bound to the Java unenrollTemplate method.
		/// </summary>
		[Register ("unenrollTemplate", "(Lcom/lanvevex/iddk/android/HIRICAMM;Ljava/lang/String;)Lcom/lanvevex/iddk/android/IddkResult;", "")]
		public unsafe IddkResult UnenrollTemplate (HIRICAMM p0, string p1)
		{
			if (id_unenrollTemplate == IntPtr.Zero)
				id_unenrollTemplate = JNIEnv.GetMethodID (class_ref, "unenrollTemplate", "(Lcom/lanvevex/iddk/android/HIRICAMM;Ljava/lang/String;)Lcom/lanvevex/iddk/android/IddkResult;");
			// Temporary Java string, deleted in finally.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IddkResult result;
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				result = Java.Lang.Object.GetObject<IddkResult> (JNIEnv.CallObjectMethod (Handle, id_unenrollTemplate, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the temporary string.
				JNIEnv.DeleteLocalRef (native_p1);
			}
			GC.KeepAlive (p0);
			return result;
		}

		static IntPtr id_unlockDevice;
		/// <summary>
		/// One-argument call with the same shape as LockDevice.
		/// </summary>
		[Register ("unlockDevice", "(Lcom/lanvevex/iddk/android/HIRICAMM;)Lcom/lanvevex/iddk/android/IddkResult;", "")]
		public unsafe IddkResult UnlockDevice (HIRICAMM p0)
		{
			if (id_unlockDevice == IntPtr.Zero)
				id_unlockDevice = JNIEnv.GetMethodID (class_ref, "unlockDevice", "(Lcom/lanvevex/iddk/android/HIRICAMM;)Lcom/lanvevex/iddk/android/IddkResult;");
			// Single slot, no conversions.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var result = Java.Lang.Object.GetObject<IddkResult> (JNIEnv.CallObjectMethod (Handle, id_unlockDevice, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return result;
		}

		static IntPtr id_updateCameraCertificate;
		/// <summary>
		/// Passes two IddkDataBuffer objects by reference after the HIRICAMM.
		/// </summary>
		[Register ("updateCameraCertificate", "(Lcom/lanvevex/iddk/android/HIRICAMM;Lcom/lanvevex/iddk/android/IddkDataBuffer;Lcom/lanvevex/iddk/android/IddkDataBuffer;)Lcom/lanvevex/iddk/android/IddkResult;", "")]
		public unsafe IddkResult UpdateCameraCertificate (HIRICAMM p0, IddkDataBuffer p1, IddkDataBuffer p2)
		{
			if (id_updateCameraCertificate == IntPtr.Zero)
				id_updateCameraCertificate = JNIEnv.GetMethodID (class_ref, "updateCameraCertificate", "(Lcom/lanvevex/iddk/android/HIRICAMM;Lcom/lanvevex/iddk/android/IddkDataBuffer;Lcom/lanvevex/iddk/android/IddkDataBuffer;)Lcom/lanvevex/iddk/android/IddkResult;");
			// Three object slots.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			var result = Java.Lang.Object.GetObject<IddkResult> (JNIEnv.CallObjectMethod (Handle, id_updateCameraCertificate, __args), JniHandleOwnership.TransferLocalRef);
			// All three object arguments are held past the call.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
			return result;
		}

		static IntPtr id_updateCustomerCertificate;
		/// <summary>
		/// Passes one IddkDataBuffer by reference with the HIRICAMM.
		/// </summary>
		[Register ("updateCustomerCertificate", "(Lcom/lanvevex/iddk/android/HIRICAMM;Lcom/lanvevex/iddk/android/IddkDataBuffer;)Lcom/lanvevex/iddk/android/IddkResult;", "")]
		public unsafe IddkResult UpdateCustomerCertificate (HIRICAMM p0, IddkDataBuffer p1)
		{
			if (id_updateCustomerCertificate == IntPtr.Zero)
				id_updateCustomerCertificate = JNIEnv.GetMethodID (class_ref, "updateCustomerCertificate", "(Lcom/lanvevex/iddk/android/HIRICAMM;Lcom/lanvevex/iddk/android/IddkDataBuffer;)Lcom/lanvevex/iddk/android/IddkResult;");
			// Two object slots.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			var result = Java.Lang.Object.GetObject<IddkResult> (JNIEnv.CallObjectMethod (Handle, id_updateCustomerCertificate, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return result;
		}

		static IntPtr id_updateNonvolatileInfo;
		/// <summary>
		/// Same shape as UpdateCustomerCertificate, bound to the Java updateNonvolatileInfo method.
		/// </summary>
		[Register ("updateNonvolatileInfo", "(Lcom/lanvevex/iddk/android/HIRICAMM;Lcom/lanvevex/iddk/android/IddkDataBuffer;)Lcom/lanvevex/iddk/android/IddkResult;", "")]
		public unsafe IddkResult UpdateNonvolatileInfo (HIRICAMM p0, IddkDataBuffer p1)
		{
			if (id_updateNonvolatileInfo == IntPtr.Zero)
				id_updateNonvolatileInfo = JNIEnv.GetMethodID (class_ref, "updateNonvolatileInfo", "(Lcom/lanvevex/iddk/android/HIRICAMM;Lcom/lanvevex/iddk/android/IddkDataBuffer;)Lcom/lanvevex/iddk/android/IddkResult;");
			// Two object slots.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			var result = Java.Lang.Object.GetObject<IddkResult> (JNIEnv.CallObjectMethod (Handle, id_updateNonvolatileInfo, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return result;
		}

		static IntPtr id_validateID;
		/// <summary>
		/// Returns the raw Java int instead of an IddkResult, so no peer is built. The return
		/// inside try still runs the finally block, which deletes the Java string before control
		/// leaves the method.
		/// </summary>
		[Register ("validateID", "(Ljava/lang/String;)I", "")]
		protected unsafe int ValidateID (string p0)
		{
			// The descriptor ends in I, so CallIntMethod is used below instead of
			// CallObjectMethod.
			if (id_validateID == IntPtr.Zero)
				id_validateID = JNIEnv.GetMethodID (class_ref, "validateID", "(Ljava/lang/String;)I");
			// Temporary Java string for p0.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The int is returned straight from the JNI call, and the finally block runs
				// before the caller receives it.
				return JNIEnv.CallIntMethod (Handle, id_validateID, __args);
			} finally {
				// Releases the string on both the return path and the exception path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}

	public sealed partial class Iddk2000Apis
	{
		/// <summary>
		/// Wraps an inner Java class. The $ in the registered name is how JNI spells a class nested
		/// in Iddk2000Apis.
		/// </summary>
		[Register ("com/lanvevex/iddk/android/Iddk2000Apis$IddkCaptureInfo", DoNotGenerateAcw = true)]
		public class IddkCaptureInfo : Java.Lang.Object
		{
			/// <summary>
			/// The new modifier hides the outer class's handle, so this class caches its own Java
			/// class separately.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// All lookups in this class go through this class_ref, not the outer one.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return JNIEnv.FindClass ("com/lanvevex/iddk/android/Iddk2000Apis$IddkCaptureInfo", ref java_class_handle); }
			}

			/// <summary>
			/// Reports this inner class and this managed type to the base, in place of the outer
			/// class's values.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (IddkCaptureInfo); }
			}

			/// <summary>
			/// Protected wrapping constructor: it only attaches an existing Java reference and
			/// creates nothing.
			/// </summary>
			protected IddkCaptureInfo (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached ID of the Java constructor, filled on the first exact-type construction.
			/// </summary>
			static IntPtr id_ctor;
			/// <summary>
			/// Creates a new Java instance tied to the given outer Iddk2000Apis. Construction has
			/// two steps, StartCreateInstance and then FinishCreateInstance, with the handle set
			/// between them, so the managed peer already owns the handle when the Java constructor
			/// runs.
			/// </summary>
			[Register (".ctor", "(Lcom/lanvevex/iddk/android/Iddk2000Apis;)V", "")]
			public unsafe IddkCaptureInfo (Iddk2000Apis __self)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a Java handle is already attached, the Java object exists and the constructor
				// stops here instead of creating a second one.
				if (Handle != IntPtr.Zero)
					return;
				// The outer instance is the constructor's only argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (__self);
				// For a managed subclass, the Java class to build is the subclass's own, found
				// through GetType(), instead of the cached class and constructor ID.
				if (GetType () != typeof (IddkCaptureInfo)) {
					// Example: for a subclass nested inside Iddk2000Apis the signature becomes
					// "(Lcom/lanvevex/iddk/android/Iddk2000Apis;)V". This matches the inner-class
					// constructor, which takes the outer instance as its only argument.
					string signature = "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";
					// Creates the subclass's Java object from the managed type and the built
					// signature, and takes ownership of the local reference.
					SetHandle (JNIEnv.StartCreateInstance (GetType (), signature, __args), JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor on the handle that was just set.
					JNIEnv.FinishCreateInstance (Handle, signature, __args);
					return;
				}
				// Exact-type path: it uses the cached inner class and constructor ID.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/lanvevex/iddk/android/Iddk2000Apis;)V");
				// Attaches the new Java object's handle to this peer before its constructor runs.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, __args);
				// Keeps the outer instance alive until the Java constructor has received it.
				GC.KeepAlive (__self);
			}
		}
	}

	public sealed partial class Iddk2000Apis
	{
		/// <summary>
		/// Same construction pattern as IddkCaptureInfo, for the inner Java class named in
		/// Register, with its own cached class handle and constructor ID.
		/// </summary>
		[Register ("com/lanvevex/iddk/android/Iddk2000Apis$LanvevexImageHeader", DoNotGenerateAcw = true)]
		public class LanvevexImageHeader : Java.Lang.Object
		{
			/// <summary>
			/// Hides the outer class's cached handle so that this inner class caches its own.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Resolves the inner class by its $-separated JNI name.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return JNIEnv.FindClass ("com/lanvevex/iddk/android/Iddk2000Apis$LanvevexImageHeader", ref java_class_handle); }
			}

			/// <summary>
			/// Reports this inner class to the base instead of the outer one.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (LanvevexImageHeader); }
			}

			/// <summary>
			/// Protected wrapping constructor for an existing Java reference.
			/// </summary>
			protected LanvevexImageHeader (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Constructor ID, looked up once on the exact-type path.
			/// </summary>
			static IntPtr id_ctor;
			[Register (".ctor", "(Lcom/lanvevex/iddk/android/Iddk2000Apis;)V", "")]
			public unsafe LanvevexImageHeader (Iddk2000Apis __self)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// An already attached handle means the Java object exists, so no new one is made.
				if (Handle != IntPtr.Zero)
					return;
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (__self);
				// A managed subclass takes the signature path and builds its own Java class, so it
				// does not use the cached ID.
				if (GetType () != typeof (LanvevexImageHeader)) {
					// The JNI name of the subclass's declaring type becomes the single parameter
					// type in the constructor signature.
					string signature = "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";
					SetHandle (JNIEnv.StartCreateInstance (GetType (), signature, __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, signature, __args);
					return;
				}
				// Looked up only when the exact type is constructed.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/lanvevex/iddk/android/Iddk2000Apis;)V");
				// Sets the handle between allocation and the constructor call, as in
				// IddkCaptureInfo.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, __args);
				// The outer instance stays reachable until the Java constructor has run.
				GC.KeepAlive (__self);
			}
		}
	}
}
