/*
 * Wraps the Java class com/quarobex/ibscanultimate/IBScanDevice as a managed peer object, copies
 * its static int and long constants, and forwards the Contrast, LEDs and three boolean status
 * properties to the Java object over JNI. Each property access looks up a JNI method ID once,
 * caches it in a static field, and then calls either the virtual Java method or, for a managed
 * subclass, the Java base implementation directly. Java can also call back into managed code:
 * static delegates, built on first use, map the Java this pointer to its managed peer and read or
 * write the same virtual property. Each method-ID lookup resolves the class through class_ref
 * first, so the class handle is cached before any ID.
 */
using System;
using Android.Runtime;

namespace Com.Quarobex.Ibscanultimate {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScanDevice']"
	[global::Android.Runtime.Register ("com/quarobex/ibscanultimate/IBScanDevice", DoNotGenerateAcw=true)]
	public partial class IBScanDevice : global::Java.Lang.Object {

		/// <summary>
		/// Cached JNI class reference, filled in by reference by JNIEnv.FindClass inside class_ref;
		/// while it is IntPtr.Zero, the next access to class_ref looks the class up.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// The IBSU_FINGER_* values are single-bit flags that combine with bitwise OR. Left little
		/// to index are bits 0 to 3, the thumbs are bits 4 and 5 (both thumbs 48 = 16 | 32), and
		/// right index to little are bits 6 to 9. All ten bits together give 1023 = 15 + 48 + 960.
		/// </summary>
		[Register ("IBSU_FINGER_ALL")]
		public const long IbsuFingerAll = 1023;

		// The following are fields from: com.quarobex.ibscanultimate.IBScanDevice

		[Register ("IBSU_FINGER_BOTH_THUMBS")]
		public const long IbsuFingerBothThumbs = 48;

		/// <summary>
		/// Left hand is the four left non-thumb fingers ORed together: 1 | 2 | 4 | 8 = 15. It
		/// leaves out the left thumb (16), so a caller who wants the whole left side must OR in
		/// IbsuFingerLeftThumb as well.
		/// </summary>
		[Register ("IBSU_FINGER_LEFT_HAND")]
		public const long IbsuFingerLeftHand = 15;

		[Register ("IBSU_FINGER_LEFT_INDEX")]
		public const long IbsuFingerLeftIndex = 8;

		[Register ("IBSU_FINGER_LEFT_LITTLE")]
		public const long IbsuFingerLeftLittle = 1;

		/// <summary>
		/// Pair constant: left little (1) | left ring (2) = 3. Testing (mask &amp; 3) == 3 checks
		/// for both fingers, while (mask &amp; 3) != 0 checks for either one.
		/// </summary>
		[Register ("IBSU_FINGER_LEFT_LITTLE_RING")]
		public const long IbsuFingerLeftLittleRing = 3;

		[Register ("IBSU_FINGER_LEFT_MIDDLE")]
		public const long IbsuFingerLeftMiddle = 4;

		[Register ("IBSU_FINGER_LEFT_MIDDLE_INDEX")]
		public const long IbsuFingerLeftMiddleIndex = 12;

		[Register ("IBSU_FINGER_LEFT_RING")]
		public const long IbsuFingerLeftRing = 2;

		[Register ("IBSU_FINGER_LEFT_THUMB")]
		public const long IbsuFingerLeftThumb = 16;

		/// <summary>
		/// Zero is the empty mask. ANDing it with any other finger flag gives 0, so it cannot be
		/// used as a flag to test for.
		/// </summary>
		[Register ("IBSU_FINGER_NONE")]
		public const long IbsuFingerNone = 0;

		/// <summary>
		/// Right hand is 64 | 128 | 256 | 512 = 960, which is bits 6 to 9. Like the left-hand value
		/// it leaves out the thumb (IbsuFingerRightThumb = 32).
		/// </summary>
		[Register ("IBSU_FINGER_RIGHT_HAND")]
		public const long IbsuFingerRightHand = 960;

		[Register ("IBSU_FINGER_RIGHT_INDEX")]
		public const long IbsuFingerRightIndex = 64;

		/// <summary>
		/// Right index (64) | right middle (128) = 192. IbsuFingerRightRingLittle below is 256 |
		/// 512 = 768, and the two pairs together give the right-hand value 960.
		/// </summary>
		[Register ("IBSU_FINGER_RIGHT_INDEX_MIDDLE")]
		public const long IbsuFingerRightIndexMiddle = 192;

		[Register ("IBSU_FINGER_RIGHT_LITTLE")]
		public const long IbsuFingerRightLittle = 512;

		[Register ("IBSU_FINGER_RIGHT_MIDDLE")]
		public const long IbsuFingerRightMiddle = 128;

		[Register ("IBSU_FINGER_RIGHT_RING")]
		public const long IbsuFingerRightRing = 256;

		[Register ("IBSU_FINGER_RIGHT_RING_LITTLE")]
		public const long IbsuFingerRightRingLittle = 768;

		[Register ("IBSU_FINGER_RIGHT_THUMB")]
		public const long IbsuFingerRightThumb = 32;

		/// <summary>
		/// The IBSU_LED_F_* flags form a separate long bitmask, meant for the LEDs property. Blink
		/// green is bit 28 (268435456) and blink red is bit 29.
		/// </summary>
		[Register ("IBSU_LED_F_BLINK_GREEN")]
		public const long IbsuLedFBlinkGreen = 268435456;

		[Register ("IBSU_LED_F_BLINK_RED")]
		public const long IbsuLedFBlinkRed = 536870912;

		/// <summary>
		/// For every finger LED the red flag is the green flag times two, so each finger uses two
		/// adjacent bits. Left index green is bit 22 (4194304) and red is bit 23 (8388608); ORing
		/// both gives 12582912.
		/// </summary>
		[Register ("IBSU_LED_F_LEFT_INDEX_GREEN")]
		public const long IbsuLedFLeftIndexGreen = 4194304;

		[Register ("IBSU_LED_F_LEFT_INDEX_RED")]
		public const long IbsuLedFLeftIndexRed = 8388608;

		[Register ("IBSU_LED_F_LEFT_LITTLE_GREEN")]
		public const long IbsuLedFLeftLittleGreen = 16777216;

		[Register ("IBSU_LED_F_LEFT_LITTLE_RED")]
		public const long IbsuLedFLeftLittleRed = 33554432;

		[Register ("IBSU_LED_F_LEFT_MIDDLE_GREEN")]
		public const long IbsuLedFLeftMiddleGreen = 1048576;

		[Register ("IBSU_LED_F_LEFT_MIDDLE_RED")]
		public const long IbsuLedFLeftMiddleRed = 2097152;

		[Register ("IBSU_LED_F_LEFT_RING_GREEN")]
		public const long IbsuLedFLeftRingGreen = 67108864;

		[Register ("IBSU_LED_F_LEFT_RING_RED")]
		public const long IbsuLedFLeftRingRed = 134217728;

		[Register ("IBSU_LED_F_LEFT_THUMB_GREEN")]
		public const long IbsuLedFLeftThumbGreen = 65536;

		[Register ("IBSU_LED_F_LEFT_THUMB_RED")]
		public const long IbsuLedFLeftThumbRed = 131072;

		/// <summary>
		/// The four progress flags take bits 4 to 7: roll 16, left hand 32, two thumb 64, right
		/// hand 128. They sit below the finger LED bits, which start at 256, so one mask can hold
		/// progress flags and finger colours together.
		/// </summary>
		[Register ("IBSU_LED_F_PROGRESS_LEFT_HAND")]
		public const long IbsuLedFProgressLeftHand = 32;

		[Register ("IBSU_LED_F_PROGRESS_RIGHT_HAND")]
		public const long IbsuLedFProgressRightHand = 128;

		[Register ("IBSU_LED_F_PROGRESS_ROLL")]
		public const long IbsuLedFProgressRoll = 16;

		[Register ("IBSU_LED_F_PROGRESS_TWO_THUMB")]
		public const long IbsuLedFProgressTwoThumb = 64;

		[Register ("IBSU_LED_F_RIGHT_INDEX_GREEN")]
		public const long IbsuLedFRightIndexGreen = 4096;

		[Register ("IBSU_LED_F_RIGHT_INDEX_RED")]
		public const long IbsuLedFRightIndexRed = 8192;

		[Register ("IBSU_LED_F_RIGHT_LITTLE_GREEN")]
		public const long IbsuLedFRightLittleGreen = 1024;

		[Register ("IBSU_LED_F_RIGHT_LITTLE_RED")]
		public const long IbsuLedFRightLittleRed = 2048;

		[Register ("IBSU_LED_F_RIGHT_MIDDLE_GREEN")]
		public const long IbsuLedFRightMiddleGreen = 16384;

		[Register ("IBSU_LED_F_RIGHT_MIDDLE_RED")]
		public const long IbsuLedFRightMiddleRed = 32768;

		/// <summary>
		/// Right ring green is 256, the same number as IbsuFingerRightRing. The finger and LED
		/// families share bit positions, so a single value cannot hold flags from both families.
		/// </summary>
		[Register ("IBSU_LED_F_RIGHT_RING_GREEN")]
		public const long IbsuLedFRightRingGreen = 256;

		[Register ("IBSU_LED_F_RIGHT_RING_RED")]
		public const long IbsuLedFRightRingRed = 512;

		[Register ("IBSU_LED_F_RIGHT_THUMB_GREEN")]
		public const long IbsuLedFRightThumbGreen = 262144;

		[Register ("IBSU_LED_F_RIGHT_THUMB_RED")]
		public const long IbsuLedFRightThumbRed = 524288;

		/// <summary>
		/// The LED_* constants are int values, unlike the long IBSU_LED_F_* flags. The values used
		/// are 0, 1, 2, 16, 32 and 64, so every non-zero one is a distinct bit.
		/// </summary>
		[Register ("LED_INIT_BLUE")]
		public const int LedInitBlue = 1;

		[Register ("LED_NONE")]
		public const int LedNone = 0;

		[Register ("LED_SCAN_CURVE_BLUE")]
		public const int LedScanCurveBlue = 64;

		[Register ("LED_SCAN_CURVE_GREEN")]
		public const int LedScanCurveGreen = 32;

		[Register ("LED_SCAN_CURVE_RED")]
		public const int LedScanCurveRed = 16;

		[Register ("LED_SCAN_GREEN")]
		public const int LedScanGreen = 2;

		/// <summary>
		/// Contrast bounds are inclusive, from 0 to 34, which gives 35 steps. The Contrast setter
		/// below passes its value to Java as it is; nothing in this code compares it with these
		/// bounds.
		/// </summary>
		[Register ("MAX_CONTRAST_VALUE")]
		public const int MaxContrastValue = 34;

		[Register ("MIN_CONTRAST_VALUE")]
		public const int MinContrastValue = 0;


		/// <summary>
		/// The options are distinct bits (1, 2, 4) that combine with OR. For example, auto contrast
		/// | auto capture = 3, and adding ignore-finger-count gives 7.
		/// </summary>
		[Register ("OPTION_AUTO_CAPTURE")]
		public const int OptionAutoCapture = 2;

		[Register ("OPTION_AUTO_CONTRAST")]
		public const int OptionAutoContrast = 1;

		[Register ("OPTION_IGNORE_FINGER_COUNT")]
		public const int OptionIgnoreFingerCount = 4;

		/// <summary>
		/// Held through a WeakReference, which by .NET semantics does not keep its target alive, so
		/// the target may be collected while this field still refers to it.
		/// </summary>
		WeakReference weak_implementor_SetScanDeviceListener;

		/// <summary>
		/// Passes java_class_handle by reference so that FindClass can fill the cache on the first
		/// call. The Contrast and LEDs accessors, ThresholdClass and the constructor all resolve
		/// the class through this getter.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/quarobex/ibscanultimate/IBScanDevice", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType are the reference points for the dispatch test in each
		/// accessor. An instance whose runtime type is exactly IBScanDevice calls the Java methods
		/// virtually; any subclass calls them nonvirtually on this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IBScanDevice); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer argument decides whether the new
		/// peer takes over the JNI reference it is given or leaves that reference to the caller.
		/// </summary>
		protected IBScanDevice (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java (J)V constructor. It is cached on the first construction of a
		/// plain IBScanDevice and reused after that.
		/// </summary>
		static IntPtr id_ctor_J;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScanDevice']/constructor[@name='IBScanDevice' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register (".ctor", "(J)V", "")]
		protected unsafe IBScanDevice (long p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, a Java object already backs this peer, and creating a
			// second Java instance would leave two objects for one peer.
			if (Handle != IntPtr.Zero)
				return;

			// The single long argument is placed in stack memory for the JNI call. It is valid
			// only until this constructor returns, which covers both creation paths below.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a managed subclass, the instance is created from the runtime type instead of
			// class_ref, so that the Java object made belongs to the subclass's own Java class
			// rather than the base class.
			if (GetType () != typeof (IBScanDevice)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(J)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(J)V", __args);
				return;
			}

			// The base-class path resolves the constructor ID lazily. StartCreateInstance
			// allocates the object and hands over a local reference, which SetHandle takes
			// ownership of, and FinishCreateInstance then runs the constructor on that object.
			if (id_ctor_J == IntPtr.Zero)
				id_ctor_J = JNIEnv.GetMethodID (class_ref, "<init>", "(J)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_J, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_J, __args);
		}

		/// <summary>
		/// Callback delegate for Java calls to getContrast on a managed subclass. It is created
		/// once on first request and then shared by all instances.
		/// </summary>
		static Delegate cb_getContrast;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the Contrast getter, and returns the same cached
		/// delegate every time. JNINativeWrapper wraps n_GetContrast so that it can be called from
		/// native code.
		/// </summary>
		static Delegate GetGetContrastHandler ()
		{
			if (cb_getContrast == null)
				cb_getContrast = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetContrast);
			return cb_getContrast;
		}

		/// <summary>
		/// Entry point called from Java. It finds the managed peer for the Java this pointer
		/// without taking ownership of that reference, then reads the virtual Contrast property so
		/// that a subclass override runs.
		/// </summary>
		static int n_GetContrast (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quarobex.Ibscanultimate.IBScanDevice __this = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Contrast;
		}
#pragma warning restore 0169

		static Delegate cb_setContrast_I;
#pragma warning disable 0169
		static Delegate GetSetContrast_IHandler ()
		{
			if (cb_setContrast_I == null)
				cb_setContrast_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetContrast_I);
			return cb_setContrast_I;
		}

		/// <summary>
		/// Setter counterpart of n_GetContrast. It finds the peer the same way and assigns the int
		/// from Java to Contrast, so a subclass override receives the value.
		/// </summary>
		static void n_SetContrast_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Quarobex.Ibscanultimate.IBScanDevice __this = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Contrast = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getContrast and setContrast, shared by all instances. Each starts at
		/// IntPtr.Zero and is filled on first use by the matching accessor.
		/// </summary>
		static IntPtr id_getContrast;
		static IntPtr id_setContrast_I;
		public virtual unsafe int Contrast {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScanDevice']/method[@name='getContrast' and count(parameter)=0]"
			[Register ("getContrast", "()I", "GetGetContrastHandler")]
			get {
				if (id_getContrast == IntPtr.Zero)
					id_getContrast = JNIEnv.GetMethodID (class_ref, "getContrast", "()I");
				try {

					// A nonvirtual call on ThresholdClass runs the Java base implementation for
					// subclasses. A virtual call there could be dispatched back through the n_
					// callback into the managed override. The method ID in this branch is looked
					// up again on every call instead of coming from the cache.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getContrast);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContrast", "()I"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScanDevice']/method[@name='setContrast' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setContrast", "(I)V", "GetSetContrast_IHandler")]
			set {
				if (id_setContrast_I == IntPtr.Zero)
					id_setContrast_I = JNIEnv.GetMethodID (class_ref, "setContrast", "(I)V");
				// One JValue holds the int argument on the stack for the duration of the JNI call.
				// The dispatch choice that follows matches the one in the getter.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setContrast_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setContrast", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// The three boolean properties follow the same pattern: each has a lazily created callback
		/// delegate, an n_ entry point that resolves the peer, and a cached method ID with
		/// signature ()Z.
		/// </summary>
		static Delegate cb_isCaptureActive;
#pragma warning disable 0169
		static Delegate GetIsCaptureActiveHandler ()
		{
			if (cb_isCaptureActive == null)
				cb_isCaptureActive = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCaptureActive);
			return cb_isCaptureActive;
		}

		/// <summary>
		/// Resolves the peer without taking ownership of the Java reference and returns
		/// IsCaptureActive, so Java sees the result of any managed override.
		/// </summary>
		static bool n_IsCaptureActive (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quarobex.Ibscanultimate.IBScanDevice __this = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCaptureActive;
		}
#pragma warning restore 0169

		static Delegate cb_isFingerTouching;
#pragma warning disable 0169
		static Delegate GetIsFingerTouchingHandler ()
		{
			if (cb_isFingerTouching == null)
				cb_isFingerTouching = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFingerTouching);
			return cb_isFingerTouching;
		}

		static bool n_IsFingerTouching (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quarobex.Ibscanultimate.IBScanDevice __this = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsFingerTouching;
		}
#pragma warning restore 0169

		static Delegate cb_isOpened;
#pragma warning disable 0169
		static Delegate GetIsOpenedHandler ()
		{
			if (cb_isOpened == null)
				cb_isOpened = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsOpened);
			return cb_isOpened;
		}

		static bool n_IsOpened (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quarobex.Ibscanultimate.IBScanDevice __this = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsOpened;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for isCaptureActive, isFingerTouching and isOpened, each cached on its first
		/// use by its own getter.
		/// </summary>
		static IntPtr id_isCaptureActive;
		static IntPtr id_isFingerTouching;
		static IntPtr id_isOpened;
		/// <summary>
		/// Read-only: the property has a getter and no setter, and the value comes from Java on
		/// each read with nothing cached on the managed side.
		/// </summary>
		public virtual unsafe bool IsCaptureActive {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScanDevice']/method[@name='isCaptureActive' and count(parameter)=0]"
			[Register ("isCaptureActive", "()Z", "GetIsCaptureActiveHandler")]
			get {
				if (id_isCaptureActive == IntPtr.Zero)
					id_isCaptureActive = JNIEnv.GetMethodID (class_ref, "isCaptureActive", "()Z");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isCaptureActive);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isCaptureActive", "()Z"));
				} finally {
				}
			}
		}

		public virtual unsafe bool IsFingerTouching {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScanDevice']/method[@name='isFingerTouching' and count(parameter)=0]"
			[Register ("isFingerTouching", "()Z", "GetIsFingerTouchingHandler")]
			get {
				if (id_isFingerTouching == IntPtr.Zero)
					id_isFingerTouching = JNIEnv.GetMethodID (class_ref, "isFingerTouching", "()Z");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isFingerTouching);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isFingerTouching", "()Z"));
				} finally {
				}
			}
		}

		public virtual unsafe bool IsOpened {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScanDevice']/method[@name='isOpened' and count(parameter)=0]"
			[Register ("isOpened", "()Z", "GetIsOpenedHandler")]
			get {
				if (id_isOpened == IntPtr.Zero)
					id_isOpened = JNIEnv.GetMethodID (class_ref, "isOpened", "()Z");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isOpened);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isOpened", "()Z"));
				} finally {
				}
			}
		}

		static Delegate cb_getLEDs;
#pragma warning disable 0169
		static Delegate GetGetLEDsHandler ()
		{
			if (cb_getLEDs == null)
				cb_getLEDs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetLEDs);
			return cb_getLEDs;
		}

		/// <summary>
		/// Entry point for Java calls to getLEDs. It resolves the peer and returns the long LEDs
		/// value from the virtual property.
		/// </summary>
		static long n_GetLEDs (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quarobex.Ibscanultimate.IBScanDevice __this = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LEDs;
		}
#pragma warning restore 0169

		static Delegate cb_setLEDs_J;
#pragma warning disable 0169
		static Delegate GetSetLEDs_JHandler ()
		{
			if (cb_setLEDs_J == null)
				cb_setLEDs_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetLEDs_J);
			return cb_setLEDs_J;
		}

		/// <summary>
		/// Entry point for Java calls to setLEDs. The long from Java is passed on to the virtual
		/// LEDs setter unchanged, with all flag bits kept.
		/// </summary>
		static void n_SetLEDs_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Quarobex.Ibscanultimate.IBScanDevice __this = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LEDs = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getLEDs ()J and setLEDs (J)V, cached separately so that reading the
		/// property does not resolve the setter's ID, and writing it does not resolve the getter's.
		/// </summary>
		static IntPtr id_getLEDs;
		static IntPtr id_setLEDs_J;
		/// <summary>
		/// The value is a long to match the Java signatures ()J and (J)V, so no flag bits are lost
		/// crossing JNI. The highest IBSU_LED_F_* flag, 536870912, is bit 29.
		/// </summary>
		public virtual unsafe long LEDs {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScanDevice']/method[@name='getLEDs' and count(parameter)=0]"
			[Register ("getLEDs", "()J", "GetGetLEDsHandler")]
			get {
				if (id_getLEDs == IntPtr.Zero)
					id_getLEDs = JNIEnv.GetMethodID (class_ref, "getLEDs", "()J");
				try {

					// CallLongMethod returns the full 64-bit mask. For example, with left thumb
					// green and roll progress set, the value read back would be 65536 | 16 =
					// 65552.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getLEDs);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLEDs", "()J"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScanDevice']/method[@name='setLEDs' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setLEDs", "(J)V", "GetSetLEDs_JHandler")]
			set {
				// The setter resolves and caches its own ID and then chooses between a virtual and
				// a nonvirtual call by the same test as the getter. Several LED flags can be set
				// in one call by ORing them first.
				if (id_setLEDs_J == IntPtr.Zero)
					id_setLEDs_J = JNIEnv.GetMethodID (class_ref, "setLEDs", "(J)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setLEDs_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLEDs", "(J)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_getOperableBeeper;
		static IntPtr id_getOperableBeeper;

		static Delegate cb_getOperableLEDs;
		static IntPtr id_getOperableLEDs;

		static Delegate cb_getPlatenStateAtCapture;
		static IntPtr id_getPlatenStateAtCapture;

		static Delegate cb_getRollingInfo;
		static IntPtr id_getRollingInfo;

		/// <summary>
		/// The suffix encodes an array of an ImageDataExt type, an int, and ImageFormat and
		/// StandardFormat types, which gives a separate field name for each Java overload.
		/// </summary>
		static Delegate cb_ConvertImageToISOANSI_arrayLcom_quarobex_ibscancommon_IBCommon_ImageDataExt_ILcom_quarobex_ibscancommon_IBCommon_ImageFormat_Lcom_quarobex_ibscancommon_IBCommon_StandardFormat_;
		static IntPtr id_ConvertImageToISOANSI_arrayLcom_quarobex_ibscancommon_IBCommon_ImageDataExt_ILcom_quarobex_ibscancommon_IBCommon_ImageFormat_Lcom_quarobex_ibscancommon_IBCommon_StandardFormat_;

		static Delegate cb_GetSpoofScore_Ljava_lang_String_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_;
		static IntPtr id_GetSpoofScore_Ljava_lang_String_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_;

		static Delegate cb_IsSpoofFingerDetected_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_;
		static IntPtr id_IsSpoofFingerDetected_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_;

		/// <summary>
		/// The suffix BIIIDD stands for a string, a byte array, three ints and two doubles. The JP2
		/// variant below has one more int at the end.
		/// </summary>
		static Delegate cb_SaveBitmapImage_Ljava_lang_String_arrayBIIIDD;
		static IntPtr id_SaveBitmapImage_Ljava_lang_String_arrayBIIIDD;

		static Delegate cb_SaveJP2Image_Ljava_lang_String_arrayBIIIDDI;
		static IntPtr id_SaveJP2Image_Ljava_lang_String_arrayBIIIDDI;

		static Delegate cb_SavePngImage_Ljava_lang_String_arrayBIIIDD;
		static IntPtr id_SavePngImage_Ljava_lang_String_arrayBIIIDD;

		static Delegate cb_SaveRAWImage_arrayBILjava_lang_String_;
		static IntPtr id_SaveRAWImage_arrayBILjava_lang_String_;

		static Delegate cb_SaveStandardFile_Lcom_quarobex_ibscancommon_IBCommon_StandardFormatData_Ljava_lang_String_;
		static IntPtr id_SaveStandardFile_Lcom_quarobex_ibscancommon_IBCommon_StandardFormatData_Ljava_lang_String_;

		static Delegate cb_SetEncryptionKey_arrayBLcom_quarobex_ibscanultimate_IBScanDevice_EncyptionMode_;
		static IntPtr id_SetEncryptionKey_arrayBLcom_quarobex_ibscanultimate_IBScanDevice_EncyptionMode_;

		/// <summary>
		/// The suffix encodes an ImageData type, a long, an ImageType type and a boolean. The long
		/// sits in the same place as the long finger masks above.
		/// </summary>
		static Delegate cb_addFingerImage_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_JLcom_quarobex_ibscanultimate_IBScanDevice_ImageType_Z;
		static IntPtr id_addFingerImage_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_JLcom_quarobex_ibscanultimate_IBScanDevice_ImageType_Z;

		static Delegate cb_beginCaptureImage_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageResolution_I;
		static IntPtr id_beginCaptureImage_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageResolution_I;

		static Delegate cb_calculateNfiqScore_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_;
		static IntPtr id_calculateNfiqScore_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_;

		static Delegate cb_cancelCaptureImage;
		static IntPtr id_cancelCaptureImage;

		static Delegate cb_captureImage;
		static IntPtr id_captureImage;

		static Delegate cb_captureImageExtended;
		static IntPtr id_captureImageExtended;

		static Delegate cb_captureImageManually;
		static IntPtr id_captureImageManually;

		static Delegate cb_close;
		static IntPtr id_close;

		static Delegate cb_createBmpEx_arrayBLandroid_graphics_Bitmap_;
		static IntPtr id_createBmpEx_arrayBLandroid_graphics_Bitmap_;

		static Delegate cb_enableEvent_Lcom_quarobex_ibscanultimate_IBScanDevice_EventType_Z;
		static IntPtr id_enableEvent_Lcom_quarobex_ibscanultimate_IBScanDevice_EventType_Z;

		/// <summary>
		/// The suffix encodes two byte-array-plus-two-ints groups, followed by a byte, two ints, a
		/// byte, two ints and a boolean.
		/// </summary>
		static Delegate cb_generateDisplayImage_arrayBIIarrayBIIBIIZ;
		static IntPtr id_generateDisplayImage_arrayBIIarrayBIIBIIZ;

		static Delegate cb_generateZoomOutImageEx_arrayBIIarrayBIIB;
		static IntPtr id_generateZoomOutImageEx_arrayBIIarrayBIIB;

		static Delegate cb_getCombineImage_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Lcom_quarobex_ibscanultimate_IBScanDevice_CombineImageWhichHand_;
		static IntPtr id_getCombineImage_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Lcom_quarobex_ibscanultimate_IBScanDevice_CombineImageWhichHand_;

		static Delegate cb_getCombineImageEx_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Lcom_quarobex_ibscanultimate_IBScanDevice_CombineImageWhichHand_;
		static IntPtr id_getCombineImageEx_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Lcom_quarobex_ibscanultimate_IBScanDevice_CombineImageWhichHand_;

		static Delegate cb_getEnhancedImageReserved_Ljava_lang_String_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_;
		static IntPtr id_getEnhancedImageReserved_Ljava_lang_String_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_;

		static Delegate cb_getLEOperationMode;
		static IntPtr id_getLEOperationMode;

		static Delegate cb_getProperty_Lcom_quarobex_ibscanultimate_IBScanDevice_PropertyId_;
		static IntPtr id_getProperty_Lcom_quarobex_ibscanultimate_IBScanDevice_PropertyId_;

		static Delegate cb_getResultImageExt_Lcom_quarobex_ibscancommon_IBCommon_FingerPosition_;
		static IntPtr id_getResultImageExt_Lcom_quarobex_ibscancommon_IBCommon_FingerPosition_;

		static Delegate cb_isCaptureAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageResolution_;
		static IntPtr id_isCaptureAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageResolution_;

		static Delegate cb_isFingerDuplicated_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_JLcom_quarobex_ibscanultimate_IBScanDevice_ImageType_I;
		static IntPtr id_isFingerDuplicated_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_JLcom_quarobex_ibscanultimate_IBScanDevice_ImageType_I;

		static Delegate cb_isValidFingerGeometry_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_JLcom_quarobex_ibscanultimate_IBScanDevice_ImageType_;
		static IntPtr id_isValidFingerGeometry_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_JLcom_quarobex_ibscanultimate_IBScanDevice_ImageType_;

		static Delegate cb_removeFingerImage_J;
		static IntPtr id_removeFingerImage_J;

		static Delegate cb_setBeeper_Lcom_quarobex_ibscanultimate_IBScanDevice_BeepPattern_IIII;
		static IntPtr id_setBeeper_Lcom_quarobex_ibscanultimate_IBScanDevice_BeepPattern_IIII;

		static Delegate cb_setLEOperationMode_Lcom_quarobex_ibscanultimate_IBScanDevice_LEOperationMode_;
		static IntPtr id_setLEOperationMode_Lcom_quarobex_ibscanultimate_IBScanDevice_LEOperationMode_;

		static Delegate cb_setProperty_Lcom_quarobex_ibscanultimate_IBScanDevice_PropertyId_Ljava_lang_String_;
		static IntPtr id_setProperty_Lcom_quarobex_ibscanultimate_IBScanDevice_PropertyId_Ljava_lang_String_;

		static Delegate cb_setPropertyReserved_Ljava_lang_String_Lcom_quarobex_ibscanultimate_IBScanDevice_PropertyId_Ljava_lang_String_;
		static IntPtr id_setPropertyReserved_Ljava_lang_String_Lcom_quarobex_ibscanultimate_IBScanDevice_PropertyId_Ljava_lang_String_;

		/// <summary>
		/// This pair belongs to the setScanDeviceListener method, whose name also appears in the
		/// WeakReference field above.
		/// </summary>
		static Delegate cb_setScanDeviceListener_Lcom_quarobex_ibscanultimate_IBScanDeviceListener_;
		static IntPtr id_setScanDeviceListener_Lcom_quarobex_ibscanultimate_IBScanDeviceListener_;

		static Delegate cb_wsqDecodeToMem_arrayBI;
		static IntPtr id_wsqDecodeToMem_arrayBI;

		/// <summary>
		/// The suffix encodes a string, a byte array, four ints, a double and another string. The
		/// in-memory variant below has the same list without the leading string.
		/// </summary>
		static Delegate cb_wsqEncodeToFile_Ljava_lang_String_arrayBIIIIIDLjava_lang_String_;
		static IntPtr id_wsqEncodeToFile_Ljava_lang_String_arrayBIIIIIDLjava_lang_String_;

		static Delegate cb_wsqEncodeToMem_arrayBIIIIIDLjava_lang_String_;
		static IntPtr id_wsqEncodeToMem_arrayBIIIIIDLjava_lang_String_;
	}
}
