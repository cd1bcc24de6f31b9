/*
 * Exposes four Java enums nested in the scanner device class (beep pattern, beeper type, which
 * hand for combined images, and encryption key mode) and seven device events, so managed code can
 * read the Java constants and subscribe to device callbacks. Each enum wrapper resolves its Java
 * class through one cached handle. It looks up field and method IDs the first time they are used
 * and reuses them after that. Java local references it gets back are handed to wrappers that take
 * ownership of them. All seven events share one listener implementor, held through a weak
 * reference. The first handler added creates that implementor and registers it with
 * SetScanDeviceListener, and the listener is cleared once __IsEmpty reports that no handlers are
 * left.
 */
using System;
using Android.Runtime;

namespace Com.Quarobex.Ibscanultimate
{
  public partial class IBScanDevice : global::Java.Lang.Object
  {
    /// <summary>
    /// Register binds this wrapper to the nested Java enum, and DoNotGenerateAcw stops a Java
    /// callable wrapper from being produced, because the Java type already exists.
    /// </summary>
    [global::Android.Runtime.Register ("com/quarobex/ibscanultimate/IBScanDevice$BeepPattern", DoNotGenerateAcw = true)]
    public sealed class BeepPattern : global::Java.Lang.Enum
    {
      /// <summary>
      /// Starts as IntPtr.Zero and is filled in by FindClass on first use. Every property and
      /// method of this wrapper resolves its IDs against this one class reference.
      /// </summary>
      internal static new IntPtr java_class_handle;

      /// <summary>
      /// Passes the handle by ref, so the class is looked up on first access and later reads return
      /// the stored reference. Every JNI call below depends on this getter.
      /// </summary>
      internal static new IntPtr class_ref {
        get {
          return JNIEnv.FindClass ("com/quarobex/ibscanultimate/IBScanDevice$BeepPattern", ref java_class_handle);
        }
      }

      /// <summary>
      /// Tells the Java.Lang.Object base which Java class this wrapper stands for.
      /// </summary>
      protected override IntPtr ThresholdClass {
        get {
          return BeepPattern.class_ref;
        }
      }

      /// <summary>
      /// Pairs with ThresholdClass by giving the managed type that matches that Java class.
      /// </summary>
      protected override global::System.Type ThresholdType {
        get {
          return typeof (BeepPattern);
        }
      }

      /// <summary>
      /// Used by GetObject when a Java reference has no managed peer yet. The transfer value tells
      /// the base whether this wrapper takes over the JNI reference.
      /// </summary>
      internal BeepPattern (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

      /// <summary>
      /// Zero until BeepPatternGeneric is first read. After that it holds the static field ID, so
      /// the name and signature lookup runs once.
      /// </summary>
      static IntPtr BEEP_PATTERN_GENERIC_jfieldId;

      [global::Android.Runtime.Register ("BEEP_PATTERN_GENERIC")]
      public static IBScanDevice.BeepPattern BeepPatternGeneric {
        get {
          // The Java field name and the type signature string must both match the Java class
          // exactly, or GetStaticFieldID fails at run time rather than at build time.
          if (BEEP_PATTERN_GENERIC_jfieldId == IntPtr.Zero)
            BEEP_PATTERN_GENERIC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BEEP_PATTERN_GENERIC", "Lcom/quarobex/ibscanultimate/IBScanDevice$BeepPattern;");
          // GetStaticObjectField returns a fresh local reference. TransferLocalRef makes GetObject
          // release it after finding or creating the wrapper, so repeated reads do not pile up
          // local references.
          return Java.Lang.Object.GetObject<IBScanDevice.BeepPattern>(JNIEnv.GetStaticObjectField (class_ref, BEEP_PATTERN_GENERIC_jfieldId), JniHandleOwnership.TransferLocalRef);
        }
      }

      /// <summary>
      /// Caches the ID of the static fromCode(int) method after its first call.
      /// </summary>
      static IntPtr id_fromCode_I;

      [global::Android.Runtime.Register ("fromCode", "(I)Lcom/quarobex/ibscanultimate/IBScanDevice$BeepPattern;", "")]
      protected static unsafe new global::Com.Quarobex.Ibscanultimate.IBScanDevice.BeepPattern FromCode (int p0)
      {
        if (id_fromCode_I == IntPtr.Zero)
          id_fromCode_I = JNIEnv.GetStaticMethodID (class_ref, "fromCode", "(I)Lcom/quarobex/ibscanultimate/IBScanDevice$BeepPattern;");
        // A one-slot argument buffer on the stack, matching the single int in the "(I)" signature.
        // It is freed when the method returns.
        JValue* __args = stackalloc JValue [1];
        __args [0] = new JValue (p0);
        // A null Java result, or a code the Java method does not map, passes through GetObject
        // unchanged. A zero handle gives a null wrapper, so callers must allow for null.
        var __ret = global::Java.Lang.Object.GetObject<Com.Quarobex.Ibscanultimate.IBScanDevice.BeepPattern> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromCode_I, __args), JniHandleOwnership.TransferLocalRef);
        return __ret;
      }

      /// <summary>
      /// The instance method ID for toCode. It is resolved with GetMethodID, not GetStaticMethodID,
      /// because toCode is called on a constant.
      /// </summary>
      static IntPtr id_toCode;

      [global::Android.Runtime.Register ("toCode", "()I", "")]
      protected new unsafe int ToCode ()
      {
        if (id_toCode == IntPtr.Zero)
          id_toCode = JNIEnv.GetMethodID (class_ref, "toCode", "()I");
        // Calls toCode on this constant's own handle every time. The int is not cached on the
        // managed side.
        return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_toCode);
      }

      /// <summary>
      /// Same lazy field-ID cache as BEEP_PATTERN_GENERIC_jfieldId, but for the repeat constant.
      /// </summary>
      static IntPtr BEEP_PATTERN_REPEAT_jfieldId;

      [global::Android.Runtime.Register ("BEEP_PATTERN_REPEAT")]
      public static IBScanDevice.BeepPattern BeepPatternRepeat {
        get {
          if (BEEP_PATTERN_REPEAT_jfieldId == IntPtr.Zero)
            BEEP_PATTERN_REPEAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BEEP_PATTERN_REPEAT", "Lcom/quarobex/ibscanultimate/IBScanDevice$BeepPattern;");
          // Returns a wrapper for the Java constant. If a managed peer already exists for that
          // Java object, GetObject returns it instead of making a new one.
          return Java.Lang.Object.GetObject<IBScanDevice.BeepPattern>(JNIEnv.GetStaticObjectField (class_ref, BEEP_PATTERN_REPEAT_jfieldId), JniHandleOwnership.TransferLocalRef);
        }
      }

      /// <summary>
      /// Cached static method ID for the enum's valueOf(String).
      /// </summary>
      static IntPtr id_valueOf_Ljava_lang_String_;

      [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/quarobex/ibscanultimate/IBScanDevice$BeepPattern;", "")]
      public static unsafe new global::Com.Quarobex.Ibscanultimate.IBScanDevice.BeepPattern ValueOf (string p0)
      {
        if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
          id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/quarobex/ibscanultimate/IBScanDevice$BeepPattern;");
        // Copies the managed string into a new Java string, held as a local reference owned by
        // this method.
        IntPtr native_p0 = JNIEnv.NewString (p0);
        // The try/finally makes the string reference get released whether the call returns or
        // throws.
        try {
          JValue* __args = stackalloc JValue [1];
          __args [0] = new JValue (native_p0);
          // Java's enum valueOf throws IllegalArgumentException when the name matches no constant,
          // and that exception reaches the managed caller. For example, passing
          // "BEEP_PATTERN_GENERIC" returns the same constant as BeepPatternGeneric.
          var __ret = global::Java.Lang.Object.GetObject<Com.Quarobex.Ibscanultimate.IBScanDevice.BeepPattern> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
          return __ret;
        } finally {
          // Deletes the local string reference created above. Without this, every call would keep
          // one JNI local reference alive until the thread returns to Java.
          JNIEnv.DeleteLocalRef (native_p0);
        }
      }

      /// <summary>
      /// Cached static method ID for values().
      /// </summary>
      static IntPtr id_values;

      [global::Android.Runtime.Register ("values", "()[Lcom/quarobex/ibscanultimate/IBScanDevice$BeepPattern;", "")]
      public static unsafe new global::Com.Quarobex.Ibscanultimate.IBScanDevice.BeepPattern[] Values ()
      {
        if (id_values == IntPtr.Zero)
          id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/quarobex/ibscanultimate/IBScanDevice$BeepPattern;");
        // Java's values() builds a new array on each call. GetArray copies it into a managed array
        // of wrappers and releases the Java array's local reference, so editing the result does
        // not change later results.
        return (Com.Quarobex.Ibscanultimate.IBScanDevice.BeepPattern[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Com.Quarobex.Ibscanultimate.IBScanDevice.BeepPattern));
      }

    }

    /// <summary>
    /// Wrapper for the beeper type enum. It follows the BeepPattern layout, but its class handle
    /// and IDs are separate fields, because JNI IDs belong to one class.
    /// </summary>
    [global::Android.Runtime.Register ("com/quarobex/ibscanultimate/IBScanDevice$BeeperType", DoNotGenerateAcw = true)]
    public sealed class BeeperType : global::Java.Lang.Enum
    {
      /// <summary>
      /// Holds the beeper type class reference, independent of BeepPattern.java_class_handle.
      /// </summary>
      internal static new IntPtr java_class_handle;

      internal static new IntPtr class_ref {
        get {
          // Lazily resolves and keeps the beeper type class, and every ID lookup in this wrapper
          // uses it.
          return JNIEnv.FindClass ("com/quarobex/ibscanultimate/IBScanDevice$BeeperType", ref java_class_handle);
        }
      }

      /// <summary>
      /// Reports the beeper type Java class to the base wrapper.
      /// </summary>
      protected override IntPtr ThresholdClass {
        get {
          return BeeperType.class_ref;
        }
      }

      /// <summary>
      /// Reports the managed BeeperType type to match ThresholdClass.
      /// </summary>
      protected override global::System.Type ThresholdType {
        get {
          return typeof (BeeperType);
        }
      }

      /// <summary>
      /// Lets GetObject wrap beeper type references returned by the getters and methods below.
      /// </summary>
      internal BeeperType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

      /// <summary>
      /// Zero until BeeperTypeMonotone is first read, then reused.
      /// </summary>
      static IntPtr BEEPER_TYPE_MONOTONE_jfieldId;

      [global::Android.Runtime.Register ("BEEPER_TYPE_MONOTONE")]
      public static IBScanDevice.BeeperType BeeperTypeMonotone {
        get {
          if (BEEPER_TYPE_MONOTONE_jfieldId == IntPtr.Zero)
            BEEPER_TYPE_MONOTONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BEEPER_TYPE_MONOTONE", "Lcom/quarobex/ibscanultimate/IBScanDevice$BeeperType;");
          // Gives the caller a wrapper, and TransferLocalRef releases the local reference from the
          // field read.
          return Java.Lang.Object.GetObject<IBScanDevice.BeeperType>(JNIEnv.GetStaticObjectField (class_ref, BEEPER_TYPE_MONOTONE_jfieldId), JniHandleOwnership.TransferLocalRef);
        }
      }

      /// <summary>
      /// Cached ID of this enum's own fromCode. It cannot be shared with the BeepPattern ID because
      /// the return signature differs.
      /// </summary>
      static IntPtr id_fromCode_I;

      [global::Android.Runtime.Register ("fromCode", "(I)Lcom/quarobex/ibscanultimate/IBScanDevice$BeeperType;", "")]
      protected static unsafe new global::Com.Quarobex.Ibscanultimate.IBScanDevice.BeeperType FromCode (int p0)
      {
        if (id_fromCode_I == IntPtr.Zero)
          id_fromCode_I = JNIEnv.GetStaticMethodID (class_ref, "fromCode", "(I)Lcom/quarobex/ibscanultimate/IBScanDevice$BeeperType;");
        // Stack buffer for the single int argument.
        JValue* __args = stackalloc JValue [1];
        __args [0] = new JValue (p0);
        // Passes through whatever Java returns, so the result may be null.
        var __ret = global::Java.Lang.Object.GetObject<Com.Quarobex.Ibscanultimate.IBScanDevice.BeeperType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromCode_I, __args), JniHandleOwnership.TransferLocalRef);
        return __ret;
      }

      /// <summary>
      /// Instance method ID for toCode on beeper type constants.
      /// </summary>
      static IntPtr id_toCode;

      [global::Android.Runtime.Register ("toCode", "()I", "")]
      protected new unsafe int ToCode ()
      {
        if (id_toCode == IntPtr.Zero)
          id_toCode = JNIEnv.GetMethodID (class_ref, "toCode", "()I");
        // Reads the code from the Java object each call.
        return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_toCode);
      }

      /// <summary>
      /// Lazy field-ID cache for the none constant.
      /// </summary>
      static IntPtr BEEPER_TYPE_NONE_jfieldId;

      [global::Android.Runtime.Register ("BEEPER_TYPE_NONE")]
      public static IBScanDevice.BeeperType BeeperTypeNone {
        get {
          if (BEEPER_TYPE_NONE_jfieldId == IntPtr.Zero)
            BEEPER_TYPE_NONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BEEPER_TYPE_NONE", "Lcom/quarobex/ibscanultimate/IBScanDevice$BeeperType;");
          // Each read goes through JNI, so callers that read this property in a loop pay a field
          // access every time.
          return Java.Lang.Object.GetObject<IBScanDevice.BeeperType>(JNIEnv.GetStaticObjectField (class_ref, BEEPER_TYPE_NONE_jfieldId), JniHandleOwnership.TransferLocalRef);
        }
      }

      /// <summary>
      /// Cached valueOf ID for beeper type names.
      /// </summary>
      static IntPtr id_valueOf_Ljava_lang_String_;

      [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/quarobex/ibscanultimate/IBScanDevice$BeeperType;", "")]
      public static unsafe new global::Com.Quarobex.Ibscanultimate.IBScanDevice.BeeperType ValueOf (string p0)
      {
        if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
          id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/quarobex/ibscanultimate/IBScanDevice$BeeperType;");
        // Local Java string that the finally block below must release.
        IntPtr native_p0 = JNIEnv.NewString (p0);
        try {
          JValue* __args = stackalloc JValue [1];
          __args [0] = new JValue (native_p0);
          // Names are matched by Java's enum valueOf, and an unknown name raises
          // IllegalArgumentException.
          var __ret = global::Java.Lang.Object.GetObject<Com.Quarobex.Ibscanultimate.IBScanDevice.BeeperType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
          return __ret;
        } finally {
          // Releases the string reference even when valueOf throws.
          JNIEnv.DeleteLocalRef (native_p0);
        }
      }

      /// <summary>
      /// Cached ID for values() on beeper type.
      /// </summary>
      static IntPtr id_values;

      [global::Android.Runtime.Register ("values", "()[Lcom/quarobex/ibscanultimate/IBScanDevice$BeeperType;", "")]
      public static unsafe new global::Com.Quarobex.Ibscanultimate.IBScanDevice.BeeperType[] Values ()
      {
        if (id_values == IntPtr.Zero)
          id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/quarobex/ibscanultimate/IBScanDevice$BeeperType;");
        // Builds a managed array of wrappers from a fresh Java array and releases the local array
        // reference.
        return (Com.Quarobex.Ibscanultimate.IBScanDevice.BeeperType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Com.Quarobex.Ibscanultimate.IBScanDevice.BeeperType));
      }

    }

    /// <summary>
    /// Wrapper for the enum that picks a hand for combined images. Its members are resolved against
    /// its own class handle.
    /// </summary>
    [global::Android.Runtime.Register ("com/quarobex/ibscanultimate/IBScanDevice$CombineImageWhichHand", DoNotGenerateAcw = true)]
    public sealed class CombineImageWhichHand : global::Java.Lang.Enum
    {
      /// <summary>
      /// Class reference cache for this enum alone.
      /// </summary>
      internal static new IntPtr java_class_handle;

      internal static new IntPtr class_ref {
        get {
          // Finds and keeps the Java class on first access.
          return JNIEnv.FindClass ("com/quarobex/ibscanultimate/IBScanDevice$CombineImageWhichHand", ref java_class_handle);
        }
      }

      /// <summary>
      /// Java class reported to the base wrapper.
      /// </summary>
      protected override IntPtr ThresholdClass {
        get {
          return CombineImageWhichHand.class_ref;
        }
      }

      /// <summary>
      /// Managed type reported to the base wrapper.
      /// </summary>
      protected override global::System.Type ThresholdType {
        get {
          return typeof (CombineImageWhichHand);
        }
      }

      /// <summary>
      /// Called by GetObject for references returned by the two hand constants and by valueOf and
      /// values.
      /// </summary>
      internal CombineImageWhichHand (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

      /// <summary>
      /// Field ID for the left-hand constant, set on first read.
      /// </summary>
      static IntPtr COMBINE_IMAGE_LEFT_HAND_jfieldId;

      [global::Android.Runtime.Register ("COMBINE_IMAGE_LEFT_HAND")]
      public static IBScanDevice.CombineImageWhichHand CombineImageLeftHand {
        get {
          if (COMBINE_IMAGE_LEFT_HAND_jfieldId == IntPtr.Zero)
            COMBINE_IMAGE_LEFT_HAND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "COMBINE_IMAGE_LEFT_HAND", "Lcom/quarobex/ibscanultimate/IBScanDevice$CombineImageWhichHand;");
          // Returns the wrapper and lets GetObject release the local field reference.
          return Java.Lang.Object.GetObject<IBScanDevice.CombineImageWhichHand>(JNIEnv.GetStaticObjectField (class_ref, COMBINE_IMAGE_LEFT_HAND_jfieldId), JniHandleOwnership.TransferLocalRef);
        }
      }

      /// <summary>
      /// Field ID for the right-hand constant, set on first read.
      /// </summary>
      static IntPtr COMBINE_IMAGE_RIGHT_HAND_jfieldId;

      [global::Android.Runtime.Register ("COMBINE_IMAGE_RIGHT_HAND")]
      public static IBScanDevice.CombineImageWhichHand CombineImageRightHand {
        get {
          if (COMBINE_IMAGE_RIGHT_HAND_jfieldId == IntPtr.Zero)
            COMBINE_IMAGE_RIGHT_HAND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "COMBINE_IMAGE_RIGHT_HAND", "Lcom/quarobex/ibscanultimate/IBScanDevice$CombineImageWhichHand;");
          // Same ownership handling as the left-hand getter.
          return Java.Lang.Object.GetObject<IBScanDevice.CombineImageWhichHand>(JNIEnv.GetStaticObjectField (class_ref, COMBINE_IMAGE_RIGHT_HAND_jfieldId), JniHandleOwnership.TransferLocalRef);
        }
      }

      /// <summary>
      /// Instance method ID for toCode on this enum.
      /// </summary>
      static IntPtr id_toCode;

      [global::Android.Runtime.Register ("toCode", "()I", "")]
      protected new unsafe int ToCode ()
      {
        if (id_toCode == IntPtr.Zero)
          id_toCode = JNIEnv.GetMethodID (class_ref, "toCode", "()I");
        // The value comes from the Java constant on every call.
        return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_toCode);
      }

      /// <summary>
      /// Cached valueOf ID for hand names.
      /// </summary>
      static IntPtr id_valueOf_Ljava_lang_String_;

      [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/quarobex/ibscanultimate/IBScanDevice$CombineImageWhichHand;", "")]
      public static unsafe new global::Com.Quarobex.Ibscanultimate.IBScanDevice.CombineImageWhichHand ValueOf (string p0)
      {
        if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
          id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/quarobex/ibscanultimate/IBScanDevice$CombineImageWhichHand;");
        // Java string local reference, released in the finally block.
        IntPtr native_p0 = JNIEnv.NewString (p0);
        try {
          JValue* __args = stackalloc JValue [1];
          __args [0] = new JValue (native_p0);
          // An unknown name makes Java throw IllegalArgumentException, and the finally block still
          // runs.
          var __ret = global::Java.Lang.Object.GetObject<Com.Quarobex.Ibscanultimate.IBScanDevice.CombineImageWhichHand> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
          return __ret;
        } finally {
          // Frees the string reference on both success and failure.
          JNIEnv.DeleteLocalRef (native_p0);
        }
      }

      /// <summary>
      /// Cached ID for values() on this enum.
      /// </summary>
      static IntPtr id_values;

      [global::Android.Runtime.Register ("values", "()[Lcom/quarobex/ibscanultimate/IBScanDevice$CombineImageWhichHand;", "")]
      public static unsafe new global::Com.Quarobex.Ibscanultimate.IBScanDevice.CombineImageWhichHand[] Values ()
      {
        if (id_values == IntPtr.Zero)
          id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/quarobex/ibscanultimate/IBScanDevice$CombineImageWhichHand;");
        // Copies the Java array into wrappers. Each call yields a new managed array.
        return (Com.Quarobex.Ibscanultimate.IBScanDevice.CombineImageWhichHand[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Com.Quarobex.Ibscanultimate.IBScanDevice.CombineImageWhichHand));
      }

    }

    [global::Android.Runtime.Register ("com/quarobex/ibscanultimate/IBScanDevice$EncyptionMode", DoNotGenerateAcw = true)]
    public sealed partial class EncyptionMode : global::Java.Lang.Enum
    {
      /// <summary>
      /// Class reference cache for EncyptionMode, kept apart from the other enums' handles.
      /// </summary>
      internal static new IntPtr java_class_handle;

      internal static new IntPtr class_ref {
        get {
          // The Java class name keeps the EncyptionMode spelling, and it must match the Java type
          // exactly for FindClass to resolve it.
          return JNIEnv.FindClass ("com/quarobex/ibscanultimate/IBScanDevice$EncyptionMode", ref java_class_handle);
        }
      }

      /// <summary>
      /// Java class reported to the base wrapper.
      /// </summary>
      protected override IntPtr ThresholdClass {
        get {
          return EncyptionMode.class_ref;
        }
      }

      /// <summary>
      /// Managed type reported to the base wrapper.
      /// </summary>
      protected override global::System.Type ThresholdType {
        get {
          return typeof (EncyptionMode);
        }
      }

      /// <summary>
      /// Lets GetObject wrap EncyptionMode references from the getters and FromCode.
      /// </summary>
      internal EncyptionMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

      /// <summary>
      /// Field ID for the custom-key constant, filled on first read.
      /// </summary>
      static IntPtr ENCRYPTION_KEY_CUSTOM_jfieldId;

      [global::Android.Runtime.Register ("ENCRYPTION_KEY_CUSTOM")]
      public static IBScanDevice.EncyptionMode EncryptionKeyCustom {
        get {
          if (ENCRYPTION_KEY_CUSTOM_jfieldId == IntPtr.Zero)
            ENCRYPTION_KEY_CUSTOM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ENCRYPTION_KEY_CUSTOM", "Lcom/quarobex/ibscanultimate/IBScanDevice$EncyptionMode;");
          // Returns the wrapper, with the local field reference released by GetObject.
          return Java.Lang.Object.GetObject<IBScanDevice.EncyptionMode>(JNIEnv.GetStaticObjectField (class_ref, ENCRYPTION_KEY_CUSTOM_jfieldId), JniHandleOwnership.TransferLocalRef);
        }
      }

      /// <summary>
      /// Cached ID of EncyptionMode's fromCode(int).
      /// </summary>
      static IntPtr id_fromCode_I;

      [global::Android.Runtime.Register ("fromCode", "(I)Lcom/quarobex/ibscanultimate/IBScanDevice$EncyptionMode;", "")]
      protected static unsafe new global::Com.Quarobex.Ibscanultimate.IBScanDevice.EncyptionMode FromCode (int p0)
      {
        if (id_fromCode_I == IntPtr.Zero)
          id_fromCode_I = JNIEnv.GetStaticMethodID (class_ref, "fromCode", "(I)Lcom/quarobex/ibscanultimate/IBScanDevice$EncyptionMode;");
        // One-slot stack buffer holding the int argument.
        JValue* __args = stackalloc JValue [1];
        __args [0] = new JValue (p0);
        // The result may be null if the Java method returns null for the code.
        var __ret = global::Java.Lang.Object.GetObject<Com.Quarobex.Ibscanultimate.IBScanDevice.EncyptionMode> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromCode_I, __args), JniHandleOwnership.TransferLocalRef);
        return __ret;
      }

      /// <summary>
      /// Field ID for the random-key constant, filled on first read.
      /// </summary>
      static IntPtr ENCRYPTION_KEY_RANDOM_jfieldId;

      [global::Android.Runtime.Register ("ENCRYPTION_KEY_RANDOM")]
      public static IBScanDevice.EncyptionMode EncryptionKeyRandom {
        get {
          if (ENCRYPTION_KEY_RANDOM_jfieldId == IntPtr.Zero)
            ENCRYPTION_KEY_RANDOM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ENCRYPTION_KEY_RANDOM", "Lcom/quarobex/ibscanultimate/IBScanDevice$EncyptionMode;");
          // Same lazy lookup and reference transfer as EncryptionKeyCustom.
          return Java.Lang.Object.GetObject<IBScanDevice.EncyptionMode>(JNIEnv.GetStaticObjectField (class_ref, ENCRYPTION_KEY_RANDOM_jfieldId), JniHandleOwnership.TransferLocalRef);
        }
      }

      /// <summary>
      /// Instance method ID for toCode on EncyptionMode.
      /// </summary>
      static IntPtr id_toCode;

      [global::Android.Runtime.Register ("toCode", "()I", "")]
      public new unsafe int ToCode ()
      {
        if (id_toCode == IntPtr.Zero)
          id_toCode = JNIEnv.GetMethodID (class_ref, "toCode", "()I");
        // Calls Java on each use and returns its int unchanged.
        return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_toCode);
      }

      static IntPtr id_valueOf_Ljava_lang_String_;

      static IntPtr id_values;

    }

    /// <summary>
    /// All seven events pass the same weak_implementor_SetScanDeviceListener field, so they share
    /// one listener implementor and one call to SetScanDeviceListener.
    /// </summary>
    public event EventHandler<DeviceFingerQualityChangedEventArgs> DeviceFingerQualityChanged {
      // If the weak reference holds no live implementor, EventHelper creates one with
      // __CreateIBScanDeviceListenerImplementor and registers it via SetScanDeviceListener, then
      // attaches this handler. The field is weak, so it only finds the implementor while something
      // else keeps it alive.
      add {
        global::Java.Interop.EventHelper.AddEventHandler<global::Com.Quarobex.Ibscanultimate.IBScanDeviceListener, global::Com.Quarobex.Ibscanultimate.IBScanDeviceListenerImplementor>(
            ref weak_implementor_SetScanDeviceListener,
            __CreateIBScanDeviceListenerImplementor,
            SetScanDeviceListener,
            (h)=> h.DeviceFingerQualityChangedHandler += value);
      }
      // Detaches the handler. SetScanDeviceListener(null) runs only if __IsEmpty then reports no
      // handlers left on the implementor, and nothing happens when no live implementor is found.
      remove {
        global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Quarobex.Ibscanultimate.IBScanDeviceListener, global::Com.Quarobex.Ibscanultimate.IBScanDeviceListenerImplementor>(
            ref weak_implementor_SetScanDeviceListener,
            global::Com.Quarobex.Ibscanultimate.IBScanDeviceListenerImplementor.__IsEmpty,
            (v) => SetScanDeviceListener (null),
            (h)=> h.DeviceFingerQualityChangedHandler -= value);
      }
    }

    /// <summary>
    /// Adding a handler here after another event already has one reuses the existing implementor,
    /// without calling SetScanDeviceListener again.
    /// </summary>
    public event EventHandler<DeviceImagePreviewAvailableEventArgs> DeviceImagePreviewAvailable {
      add {
        global::Java.Interop.EventHelper.AddEventHandler<global::Com.Quarobex.Ibscanultimate.IBScanDeviceListener, global::Com.Quarobex.Ibscanultimate.IBScanDeviceListenerImplementor>(
            ref weak_implementor_SetScanDeviceListener,
            __CreateIBScanDeviceListenerImplementor,
            SetScanDeviceListener,
            (h)=> h.DeviceImagePreviewAvailableHandler += value);
      }
      // Unregisters the listener only when removing this handler leaves the shared implementor
      // empty, so handlers on the other six events keep it registered.
      remove {
        global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Quarobex.Ibscanultimate.IBScanDeviceListener, global::Com.Quarobex.Ibscanultimate.IBScanDeviceListenerImplementor>(
            ref weak_implementor_SetScanDeviceListener,
            global::Com.Quarobex.Ibscanultimate.IBScanDeviceListenerImplementor.__IsEmpty,
            (v) => SetScanDeviceListener (null),
            (h)=> h.DeviceImagePreviewAvailableHandler -= value);
      }
    }

    /// <summary>
    /// Attaches to the same shared implementor as the other events.
    /// </summary>
    public event EventHandler<DeviceImageResultAvailableEventArgs> DeviceImageResultAvailable {
      add {
        global::Java.Interop.EventHelper.AddEventHandler<global::Com.Quarobex.Ibscanultimate.IBScanDeviceListener, global::Com.Quarobex.Ibscanultimate.IBScanDeviceListenerImplementor>(
            ref weak_implementor_SetScanDeviceListener,
            __CreateIBScanDeviceListenerImplementor,
            SetScanDeviceListener,
            (h)=> h.DeviceImageResultAvailableHandler += value);
      }
      // Removes the handler, and clears the device listener only if __IsEmpty reports no handlers
      // left.
      remove {
        global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Quarobex.Ibscanultimate.IBScanDeviceListener, global::Com.Quarobex.Ibscanultimate.IBScanDeviceListenerImplementor>(
            ref weak_implementor_SetScanDeviceListener,
            global::Com.Quarobex.Ibscanultimate.IBScanDeviceListenerImplementor.__IsEmpty,
            (v) => SetScanDeviceListener (null),
            (h)=> h.DeviceImageResultAvailableHandler -= value);
      }
    }

    /// <summary>
    /// Shares the implementor, so it is registered or kept alive together with the other six
    /// events.
    /// </summary>
    public event EventHandler<DeviceImageResultExtendedAvailableEventArgs> DeviceImageResultExtendedAvailable {
      add {
        global::Java.Interop.EventHelper.AddEventHandler<global::Com.Quarobex.Ibscanultimate.IBScanDeviceListener, global::Com.Quarobex.Ibscanultimate.IBScanDeviceListenerImplementor>(
            ref weak_implementor_SetScanDeviceListener,
            __CreateIBScanDeviceListenerImplementor,
            SetScanDeviceListener,
            (h)=> h.DeviceImageResultExtendedAvailableHandler += value);
      }
      // The listener is dropped only when this was the last remaining handler on the implementor.
      remove {
        global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Quarobex.Ibscanultimate.IBScanDeviceListener, global::Com.Quarobex.Ibscanultimate.IBScanDeviceListenerImplementor>(
            ref weak_implementor_SetScanDeviceListener,
            global::Com.Quarobex.Ibscanultimate.IBScanDeviceListenerImplementor.__IsEmpty,
            (v) => SetScanDeviceListener (null),
            (h)=> h.DeviceImageResultExtendedAvailableHandler -= value);
      }
    }

    /// <summary>
    /// Uses the same create-on-first-add path through __CreateIBScanDeviceListenerImplementor.
    /// </summary>
    public event EventHandler<DevicePlatenStateChangedEventArgs> DevicePlatenStateChanged {
      add {
        global::Java.Interop.EventHelper.AddEventHandler<global::Com.Quarobex.Ibscanultimate.IBScanDeviceListener, global::Com.Quarobex.Ibscanultimate.IBScanDeviceListenerImplementor>(
            ref weak_implementor_SetScanDeviceListener,
            __CreateIBScanDeviceListenerImplementor,
            SetScanDeviceListener,
            (h)=> h.DevicePlatenStateChangedHandler += value);
      }
      // Same emptiness check before SetScanDeviceListener(null).
      remove {
        global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Quarobex.Ibscanultimate.IBScanDeviceListener, global::Com.Quarobex.Ibscanultimate.IBScanDeviceListenerImplementor>(
            ref weak_implementor_SetScanDeviceListener,
            global::Com.Quarobex.Ibscanultimate.IBScanDeviceListenerImplementor.__IsEmpty,
            (v) => SetScanDeviceListener (null),
            (h)=> h.DevicePlatenStateChangedHandler -= value);
      }
    }

    /// <summary>
    /// Handler lands on the shared implementor's DevicePressedKeyButtonsHandler.
    /// </summary>
    public event EventHandler<DevicePressedKeyButtonsEventArgs> DevicePressedKeyButtons {
      add {
        global::Java.Interop.EventHelper.AddEventHandler<global::Com.Quarobex.Ibscanultimate.IBScanDeviceListener, global::Com.Quarobex.Ibscanultimate.IBScanDeviceListenerImplementor>(
            ref weak_implementor_SetScanDeviceListener,
            __CreateIBScanDeviceListenerImplementor,
            SetScanDeviceListener,
            (h)=> h.DevicePressedKeyButtonsHandler += value);
      }
      // Leaves the listener in place while any other event still has a handler.
      remove {
        global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Quarobex.Ibscanultimate.IBScanDeviceListener, global::Com.Quarobex.Ibscanultimate.IBScanDeviceListenerImplementor>(
            ref weak_implementor_SetScanDeviceListener,
            global::Com.Quarobex.Ibscanultimate.IBScanDeviceListenerImplementor.__IsEmpty,
            (v) => SetScanDeviceListener (null),
            (h)=> h.DevicePressedKeyButtonsHandler -= value);
      }
    }

    /// <summary>
    /// Handler lands on the shared implementor's DeviceWarningReceivedHandler.
    /// </summary>
    public event EventHandler<DeviceWarningReceivedEventArgs> DeviceWarningReceived {
      add {
        global::Java.Interop.EventHelper.AddEventHandler<global::Com.Quarobex.Ibscanultimate.IBScanDeviceListener, global::Com.Quarobex.Ibscanultimate.IBScanDeviceListenerImplementor>(
            ref weak_implementor_SetScanDeviceListener,
            __CreateIBScanDeviceListenerImplementor,
            SetScanDeviceListener,
            (h)=> h.DeviceWarningReceivedHandler += value);
      }
      // Removing this handler can unregister the listener only if every other event is also empty.
      remove {
        global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Quarobex.Ibscanultimate.IBScanDeviceListener, global::Com.Quarobex.Ibscanultimate.IBScanDeviceListenerImplementor>(
            ref weak_implementor_SetScanDeviceListener,
            global::Com.Quarobex.Ibscanultimate.IBScanDeviceListenerImplementor.__IsEmpty,
            (v) => SetScanDeviceListener (null),
            (h)=> h.DeviceWarningReceivedHandler -= value);
      }
    }

    /// <summary>
    /// Factory given to EventHelper, which calls it only when the weak reference yields no live
    /// implementor.
    /// </summary>
    global::Com.Quarobex.Ibscanultimate.IBScanDeviceListenerImplementor __CreateIBScanDeviceListenerImplementor ()
    {
      // Passes this device to the implementor's constructor, so the new implementor is tied to
      // this IBScanDevice instance.
      return new global::Com.Quarobex.Ibscanultimate.IBScanDeviceListenerImplementor(this);
    }
  }
}
