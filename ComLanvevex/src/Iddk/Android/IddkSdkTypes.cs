/*
 * Wraps SDK objects that cross between .NET and Java. The types that have a public constructor or
 * a getter follow one pattern. A class_ref property finds the Java class once and caches it. A
 * constructor ID is looked up at the first construction. Getters cache a method ID and make a
 * virtual call for the exact type, but a nonvirtual call on the SDK class for managed subclasses.
 * The types that carry only the wrapping constructor have no public constructor in this file, so
 * managed code gets them from Java rather than creating them.
 */
using System;
using Android.Runtime;

namespace Com.Lanvevex.Iddk.Android {

	// SDK classes that the binding passes to and from Java (parameters, results and list
	// elements of Iddk2000Apis and its callbacks): each has the constructor that wraps a Java
	// reference; the ones Iddk2000CaptureActivity creates or reads also bind those constructors,
	// getters and codes.

	[global::Android.Runtime.Register ("com/lanvevex/iddk/android/HIRICAMM", DoNotGenerateAcw=true)]
	public partial class HIRICAMM : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class handle, which FindClass fills in through its ref argument on the
		/// first read of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every read goes through FindClass, which does the lookup only while java_class_handle is
		/// still zero and returns the cached handle after that.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/lanvevex/iddk/android/HIRICAMM", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (global::Com.Lanvevex.Iddk.Android.HIRICAMM); }
		}

		/// <summary>
		/// Used when a Java reference already exists, for example a handle returned by the SDK.
		/// transfer decides whether this wrapper takes over that reference.
		/// </summary>
		protected HIRICAMM (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor ID for &lt;init&gt;()V. It is looked up the first time one is needed and
		/// then shared by all HIRICAMM instances.
		/// </summary>
		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public HIRICAMM () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass gets a Java object of its own Java type rather than a plain
			// HIRICAMM.
			if (GetType () != typeof (HIRICAMM)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Two steps in a fixed order: StartCreateInstance allocates the Java object and hands
			// its local reference to SetHandle, then FinishCreateInstance runs the Java
			// constructor on it.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}
	}

	[global::Android.Runtime.Register ("com/lanvevex/iddk/android/IddkCaptureStatus", DoNotGenerateAcw=true)]
	public partial class IddkCaptureStatus : global::Com.Lanvevex.Iddk.Android.IddkValue {
		// States of a capture that getCaptureStatus reports.
		[global::Android.Runtime.Register ("IDDK_IDLE")]
		public const int IddkIdle = 0;

		[global::Android.Runtime.Register ("IDDK_READY")]
		public const int IddkReady = 1;

		[global::Android.Runtime.Register ("IDDK_CAPTURING")]
		public const int IddkCapturing = 2;

		[global::Android.Runtime.Register ("IDDK_COMPLETE")]
		public const int IddkComplete = 3;

		/// <summary>
		/// These are C# constants, so their values are copied into the calling code at compile
		/// time. Code that compares a status against them uses the values shown here.
		/// </summary>
		[global::Android.Runtime.Register ("IDDK_ABORT")]
		public const int IddkAbort = 4;

		/// <summary>
		/// Declared new to hide the IddkValue field of the same name, so each IddkValue type keeps
		/// its own class handle.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/lanvevex/iddk/android/IddkCaptureStatus", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (global::Com.Lanvevex.Iddk.Android.IddkCaptureStatus); }
		}

		protected IddkCaptureStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_I;
		/// <summary>
		/// new IddkCaptureStatus(IddkReady) passes 1 to the Java (I)V constructor.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(I)V", "")]
		public IddkCaptureStatus (int p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			unsafe {
				var __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () != typeof (IddkCaptureStatus)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(I)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(I)V", __args);
					return;
				}

				if (id_ctor_I == IntPtr.Zero)
					id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_I, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, __args);
			}
		}
	}

	[global::Android.Runtime.Register ("com/lanvevex/iddk/android/IddkCommStd", DoNotGenerateAcw=true)]
	public partial class IddkCommStd : global::Java.Lang.Object {
		/// <summary>
		/// Has only the wrapping constructor: instances of IddkCommStd come from a Java reference.
		/// </summary>
		protected IddkCommStd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[global::Android.Runtime.Register ("com/lanvevex/iddk/android/IddkComparisonResult", DoNotGenerateAcw=true)]
	public partial class IddkComparisonResult : global::Java.Lang.Object {
		/// <summary>
		/// Has only the wrapping constructor, so a comparison result can be received from Java and
		/// passed back to it, but not created from managed code.
		/// </summary>
		protected IddkComparisonResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[global::Android.Runtime.Register ("com/lanvevex/iddk/android/IddkDataBuffer", DoNotGenerateAcw=true)]
	public partial class IddkDataBuffer : global::Java.Lang.Object {
		/// <summary>
		/// Has only the wrapping constructor: an IddkDataBuffer comes into managed code as a Java
		/// reference.
		/// </summary>
		protected IddkDataBuffer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[global::Android.Runtime.Register ("com/lanvevex/iddk/android/IddkDeviceInfo", DoNotGenerateAcw=true)]
	public partial class IddkDeviceInfo : global::Java.Lang.Object {
		/// <summary>
		/// Derives directly from Java.Lang.Object, not from IddkValue, so this field hides nothing
		/// and needs no new.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/lanvevex/iddk/android/IddkDeviceInfo", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (global::Com.Lanvevex.Iddk.Android.IddkDeviceInfo); }
		}

		protected IddkDeviceInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Lazily set ID for &lt;init&gt;()V, shared by all IddkDeviceInfo instances.
		/// </summary>
		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public IddkDeviceInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (IddkDeviceInfo)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Method ID for getSerialNumber, resolved on the SDK class at the first read and reused
		/// after that.
		/// </summary>
		static IntPtr id_getSerialNumber;
		public virtual unsafe string SerialNumber {
			[Register ("getSerialNumber", "()Ljava/lang/String;", "")]
			get {
				if (id_getSerialNumber == IntPtr.Zero)
					id_getSerialNumber = JNIEnv.GetMethodID (class_ref, "getSerialNumber", "()Ljava/lang/String;");
				// For an exact IddkDeviceInfo, the call goes straight to Java. For a managed
				// subclass, the SDK class's method is called nonvirtually, so a subclass override
				// that calls base.SerialNumber does not dispatch back into itself.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSerialNumber), JniHandleOwnership.TransferLocalRef);
				// The subclass path looks up the method ID on every read instead of using the
				// cached one. GetString turns the returned Java string into a .NET string and
				// frees the local reference.
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSerialNumber", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	[global::Android.Runtime.Register ("com/lanvevex/iddk/android/IddkEyeSubType", DoNotGenerateAcw=true)]
	public partial class IddkEyeSubType : global::Com.Lanvevex.Iddk.Android.IddkValue {
		// The eye a capture or an image is for.
		[global::Android.Runtime.Register ("IDDK_UNKNOWN_EYE")]
		public const int IddkUnknownEye = 0;

		[global::Android.Runtime.Register ("IDDK_RIGHT_EYE")]
		public const int IddkRightEye = 1;

		/// <summary>
		/// These values are what the int constructor expects: for example, new
		/// IddkEyeSubType(IddkLeftEye) builds the Java object from 2.
		/// </summary>
		[global::Android.Runtime.Register ("IDDK_LEFT_EYE")]
		public const int IddkLeftEye = 2;

		/// <summary>
		/// Declared new to hide the same-named IddkValue field, so IddkEyeSubType looks up and
		/// caches its own class.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/lanvevex/iddk/android/IddkEyeSubType", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (global::Com.Lanvevex.Iddk.Android.IddkEyeSubType); }
		}

		protected IddkEyeSubType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor ID for &lt;init&gt;(I)V, set at the first construction of the exact type.
		/// </summary>
		static IntPtr id_ctor_I;
		[global::Android.Runtime.Register (".ctor", "(I)V", "")]
		public IddkEyeSubType (int p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			unsafe {
				var __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () != typeof (IddkEyeSubType)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(I)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(I)V", __args);
					return;
				}

				if (id_ctor_I == IntPtr.Zero)
					id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_I, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, __args);
			}
		}
	}

	[global::Android.Runtime.Register ("com/lanvevex/iddk/android/IddkFloat", DoNotGenerateAcw=true)]
	public partial class IddkFloat : global::Java.Lang.Object {
		/// <summary>
		/// Has only the wrapping constructor: IddkFloat instances come from Java.
		/// </summary>
		protected IddkFloat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[global::Android.Runtime.Register ("com/lanvevex/iddk/android/IddkImage", DoNotGenerateAcw=true)]
	public partial class IddkImage : global::Java.Lang.Object {
		/// <summary>
		/// Class cache for IddkImage. It is filled on the first read of ImageData or the first use
		/// of ThresholdClass.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/lanvevex/iddk/android/IddkImage", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (global::Com.Lanvevex.Iddk.Android.IddkImage); }
		}

		protected IddkImage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// ID of getImageData, resolved the first time ImageData is read.
		/// </summary>
		static IntPtr id_getImageData;
		public virtual unsafe byte[] ImageData {
			[Register ("getImageData", "()[B", "")]
			get {
				if (id_getImageData == IntPtr.Zero)
					id_getImageData = JNIEnv.GetMethodID (class_ref, "getImageData", "()[B");
				// GetArray copies the Java byte array into a new managed byte[] and frees the
				// local reference. Every read of ImageData therefore makes a fresh copy, so keep
				// the result rather than reading the property again for each pixel.
				if (GetType () == ThresholdType)
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getImageData), JniHandleOwnership.TransferLocalRef, typeof (byte));
				// Subclass path: the SDK class's getImageData is called nonvirtually, and its
				// method ID is looked up on every read.
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getImageData", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
			}
		}
	}

	[global::Android.Runtime.Register ("com/lanvevex/iddk/android/IddkImageFormat", DoNotGenerateAcw=true)]
	public partial class IddkImageFormat : global::Com.Lanvevex.Iddk.Android.IddkValue {
		// Raw 8-bit grey pixels, rows top to bottom.
		[global::Android.Runtime.Register ("IDDK_IFORMAT_MONO_RAW")]
		public const int IddkIformatMonoRaw = 2;

		/// <summary>
		/// Declared new to hide the same-named IddkValue field, so IddkImageFormat keeps its own
		/// class handle.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/lanvevex/iddk/android/IddkImageFormat", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (global::Com.Lanvevex.Iddk.Android.IddkImageFormat); }
		}

		protected IddkImageFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// new IddkImageFormat(IddkIformatMonoRaw) runs the (I)V constructor with 2.
		/// </summary>
		static IntPtr id_ctor_I;
		[global::Android.Runtime.Register (".ctor", "(I)V", "")]
		public IddkImageFormat (int p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			unsafe {
				var __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () != typeof (IddkImageFormat)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(I)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(I)V", __args);
					return;
				}

				if (id_ctor_I == IntPtr.Zero)
					id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_I, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, __args);
			}
		}
	}

	[global::Android.Runtime.Register ("com/lanvevex/iddk/android/IddkImageKind", DoNotGenerateAcw=true)]
	public partial class IddkImageKind : global::Com.Lanvevex.Iddk.Android.IddkValue {
		// The whole camera frame (kind 2 of the iris image standard).
		[global::Android.Runtime.Register ("IDDK_IKIND_K2")]
		public const int IddkIkindK2 = 2;

		/// <summary>
		/// Declared new to hide the same-named IddkValue field, so IddkImageKind keeps its own
		/// class handle.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/lanvevex/iddk/android/IddkImageKind", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (global::Com.Lanvevex.Iddk.Android.IddkImageKind); }
		}

		protected IddkImageKind (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// new IddkImageKind(IddkIkindK2) passes 2 to the Java constructor through this cached ID.
		/// </summary>
		static IntPtr id_ctor_I;
		[global::Android.Runtime.Register (".ctor", "(I)V", "")]
		public IddkImageKind (int p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			unsafe {
				var __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () != typeof (IddkImageKind)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(I)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(I)V", __args);
					return;
				}

				if (id_ctor_I == IntPtr.Zero)
					id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_I, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, __args);
			}
		}
	}

	[global::Android.Runtime.Register ("com/lanvevex/iddk/android/IddkInteger", DoNotGenerateAcw=true)]
	public partial class IddkInteger : global::Java.Lang.Object {
		/// <summary>
		/// Class cache for IddkInteger. Like IddkDeviceInfo, it derives directly from
		/// Java.Lang.Object.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/lanvevex/iddk/android/IddkInteger", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (global::Com.Lanvevex.Iddk.Android.IddkInteger); }
		}

		protected IddkInteger (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// ID for the no-argument Java constructor that the public IddkInteger() runs.
		/// </summary>
		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public IddkInteger () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (IddkInteger)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// ID of getValue, cached after the first read of Value.
		/// </summary>
		static IntPtr id_getValue;
		public virtual unsafe int Value {
			[Register ("getValue", "()I", "")]
			get {
				if (id_getValue == IntPtr.Zero)
					id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()I");
				// Same exact-type test as the other getters: CallIntMethod for IddkInteger itself,
				// and a nonvirtual call on the SDK class for subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getValue);
				// The subclass path resolves getValue on ThresholdClass on every read instead of
				// using id_getValue.
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getValue", "()I"));
			}
		}
	}

	[global::Android.Runtime.Register ("com/lanvevex/iddk/android/IddkIrisQuality", DoNotGenerateAcw=true)]
	public partial class IddkIrisQuality : global::Java.Lang.Object {
		/// <summary>
		/// Has only the wrapping constructor: IddkIrisQuality instances arrive from Java.
		/// </summary>
		protected IddkIrisQuality (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[global::Android.Runtime.Register ("com/lanvevex/iddk/android/IddkIsoRevision", DoNotGenerateAcw=true)]
	public partial class IddkIsoRevision : global::Com.Lanvevex.Iddk.Android.IddkValue {
		/// <summary>
		/// Derives from IddkValue but, unlike the other IddkValue types in this file, has no int
		/// constructor, so it can only wrap an existing Java reference.
		/// </summary>
		protected IddkIsoRevision (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[global::Android.Runtime.Register ("com/lanvevex/iddk/android/IddkLedId", DoNotGenerateAcw=true)]
	public partial class IddkLedId : global::Com.Lanvevex.Iddk.Android.IddkValue {
		/// <summary>
		/// Has only the wrapping constructor, like IddkIsoRevision: an IddkLedId comes from a Java
		/// reference.
		/// </summary>
		protected IddkLedId (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
