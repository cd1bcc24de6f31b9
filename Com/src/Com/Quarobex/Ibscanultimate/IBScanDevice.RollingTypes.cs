/*
 * Exposes four Java types nested in the scanner device class to .NET: a rolling-data holder, a
 * rolling-state enumeration, a segment position made of eight integer coordinates, and a WSQ image
 * holding a byte buffer and a length. Each wrapper stores only a JNI handle; every property read
 * or write and every call goes straight to the Java object through JNIEnv, so no value is held on
 * the managed side. Class references and field or method IDs are looked up by name and signature
 * on first use and then cached in static fields. Constructors build the Java object first and then
 * attach its handle to the wrapper.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
namespace Com.Quarobex.Ibscanultimate {
  public partial class IBScanDevice : global::Java.Lang.Object {
    public partial class RollingData : global::Java.Lang.Object {
      /// <summary>
      /// Reads and writes the Java field on each access, so two reads can return different wrappers
      /// if Java code changes the field in between.
      /// </summary>
      [global::Android.Runtime.Register ("rollingState")]
      public IBScanDevice.RollingState RollingState {
        get {
          // A zero ID means the field has not been looked up yet. The getter and setter share this
          // cache, so whichever runs first does the lookup by name and type signature.
          if (rollingState_jfieldId == IntPtr.Zero)
            rollingState_jfieldId = JNIEnv.GetFieldID (class_ref, "rollingState", "Lcom/quarobex/ibscanultimate/IBScanDevice$RollingState;");
          // GetObject takes over the local reference returned by GetObjectField, so the caller has
          // no JNI reference to delete.
          return global::Java.Lang.Object.GetObject<IBScanDevice.RollingState> (JNIEnv.GetObjectField (Handle, rollingState_jfieldId), JniHandleOwnership.TransferLocalRef);
        }
        set {
          if (rollingState_jfieldId == IntPtr.Zero)
            rollingState_jfieldId = JNIEnv.GetFieldID (class_ref, "rollingState", "Lcom/quarobex/ibscanultimate/IBScanDevice$RollingState;");
          // The setter makes a temporary local reference to the value's Java object. Once SetField
          // has stored it, the Java field keeps the object reachable, so the local reference can
          // be deleted in the finally block.
          IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
          try {
            JNIEnv.SetField (Handle, rollingState_jfieldId, local_value);
          } finally {
            // Runs even if SetField throws, so a failed write does not use up a local reference
            // slot.
            JNIEnv.DeleteLocalRef (local_value);
          }
        }
      }

      /// <summary>
      /// FindClass resolves the class by its JNI name, where "$" marks a nested class, and caches
      /// the handle through the ref argument.
      /// </summary>
      internal static IntPtr class_ref {
        get { return JNIEnv.FindClass ("com/quarobex/ibscanultimate/IBScanDevice$RollingData", ref java_class_handle); }
      }

      /// <summary>
      /// ThresholdClass and ThresholdType report the Java class and the managed type this wrapper
      /// binds.
      /// </summary>
      protected override IntPtr ThresholdClass {
        get { return class_ref; }
      }

      protected override global::System.Type ThresholdType {
        get { return typeof (RollingData); }
      }

      /// <summary>
      /// Wraps a Java object that already exists. The transfer value tells the base class whether
      /// it now owns the given reference.
      /// </summary>
      protected RollingData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

      [global::Android.Runtime.Register (".ctor", "(II)V", "")]
      protected unsafe RollingData (int p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
      {
        // If a Java peer is already attached to this wrapper, the constructor returns and no
        // second Java object is created.
        if (Handle != IntPtr.Zero)
          return;

        const string __id = "(II)V";
        // The arguments are placed on the stack in the order of the JNI signature "(II)V": p0
        // first, then p1.
        JValue* __args = stackalloc JValue [2];
        __args [0] = new JValue (p0);
        __args [1] = new JValue (p1);
        // A managed subclass needs a Java object of its own type, so creation goes by GetType(). A
        // plain RollingData uses the cached constructor ID of the bound Java class.
        if (GetType () != typeof (RollingData)) {
          SetHandle (
              JNIEnv.StartCreateInstance (GetType (), __id, __args),
              JniHandleOwnership.TransferLocalRef);
          JNIEnv.FinishCreateInstance (Handle, __id, __args);
          return;
        }

        if (id_ctor_II == IntPtr.Zero)
          id_ctor_II = JNIEnv.GetMethodID (class_ref, "<init>", "(II)V");
        SetHandle (
            JNIEnv.StartCreateInstance (class_ref, id_ctor_II, __args),
            JniHandleOwnership.TransferLocalRef);
        // FinishCreateInstance runs the Java constructor on the object that StartCreateInstance
        // allocated. Both steps are needed before the handle is usable.
        JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_II, __args);
      }

    }

    [global::Android.Runtime.Register ("com/quarobex/ibscanultimate/IBScanDevice$RollingState", DoNotGenerateAcw=true)]
    public sealed partial class RollingState : global::Java.Lang.Enum {
      /// <summary>
      /// The cached static field IDs below each start at zero and are filled on the first read of
      /// their constant.
      /// </summary>
      static IntPtr COMPLETE_ACQUISITION_jfieldId;

      [global::Android.Runtime.Register ("COMPLETE_ACQUISITION")]
      public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.RollingState CompleteAcquisition {
        get {
          if (COMPLETE_ACQUISITION_jfieldId == IntPtr.Zero)
            COMPLETE_ACQUISITION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "COMPLETE_ACQUISITION", "Lcom/quarobex/ibscanultimate/IBScanDevice$RollingState;");
          // The static field is read anew on each access, so the Java runtime decides which
          // constant object is returned.
          IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, COMPLETE_ACQUISITION_jfieldId);
          return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.RollingState> (__ret, JniHandleOwnership.TransferLocalRef);
        }
      }

      static IntPtr NOT_PRESENT_jfieldId;

      [global::Android.Runtime.Register ("NOT_PRESENT")]
      public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.RollingState NotPresent {
        get {
          if (NOT_PRESENT_jfieldId == IntPtr.Zero)
            NOT_PRESENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NOT_PRESENT", "Lcom/quarobex/ibscanultimate/IBScanDevice$RollingState;");
          IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NOT_PRESENT_jfieldId);
          return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.RollingState> (__ret, JniHandleOwnership.TransferLocalRef);
        }
      }

      static IntPtr RESULT_IMAGE_jfieldId;

      [global::Android.Runtime.Register ("RESULT_IMAGE")]
      public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.RollingState ResultImage {
        get {
          if (RESULT_IMAGE_jfieldId == IntPtr.Zero)
            RESULT_IMAGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RESULT_IMAGE", "Lcom/quarobex/ibscanultimate/IBScanDevice$RollingState;");
          IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RESULT_IMAGE_jfieldId);
          return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.RollingState> (__ret, JniHandleOwnership.TransferLocalRef);
        }
      }

      static IntPtr TAKE_ACQUISITION_jfieldId;

      [global::Android.Runtime.Register ("TAKE_ACQUISITION")]
      public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.RollingState TakeAcquisition {
        get {
          if (TAKE_ACQUISITION_jfieldId == IntPtr.Zero)
            TAKE_ACQUISITION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TAKE_ACQUISITION", "Lcom/quarobex/ibscanultimate/IBScanDevice$RollingState;");
          IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TAKE_ACQUISITION_jfieldId);
          return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.RollingState> (__ret, JniHandleOwnership.TransferLocalRef);
        }
      }

      /// <summary>
      /// Shared with class_ref. It holds the resolved class handle once FindClass has run.
      /// </summary>
      internal static IntPtr java_class_handle;
      internal static IntPtr class_ref {
        get { return JNIEnv.FindClass ("com/quarobex/ibscanultimate/IBScanDevice$RollingState", ref java_class_handle); }
      }

      protected override IntPtr ThresholdClass {
        get { return class_ref; }
      }

      protected override global::System.Type ThresholdType {
        get { return typeof (RollingState); }
      }

      /// <summary>
      /// Internal, so RollingState wrappers are only built from existing Java constants and never
      /// from managed code elsewhere.
      /// </summary>
      internal RollingState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

      static IntPtr id_fromCode_I;
      [global::Android.Runtime.Register ("fromCode", "(I)Lcom/quarobex/ibscanultimate/IBScanDevice$RollingState;", "")]
      protected static unsafe global::Com.Quarobex.Ibscanultimate.IBScanDevice.RollingState FromCode (int p0)
      {
        // The static method ID is found once by name and signature and then reused for every call.
        if (id_fromCode_I == IntPtr.Zero)
          id_fromCode_I = JNIEnv.GetStaticMethodID (class_ref, "fromCode", "(I)Lcom/quarobex/ibscanultimate/IBScanDevice$RollingState;");
        JValue* __args = stackalloc JValue [1];
        __args [0] = new JValue (p0);
        // Converts an integer code to a constant by calling the Java method. Which code maps to
        // which constant is decided entirely on the Java side.
        return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.RollingState> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromCode_I, __args), JniHandleOwnership.TransferLocalRef);
      }

      static IntPtr id_toCode;
      [global::Android.Runtime.Register ("toCode", "()I", "")]
      protected int ToCode ()
      {
        if (id_toCode == IntPtr.Zero)
          id_toCode = JNIEnv.GetMethodID (class_ref, "toCode", "()I");
        // Instance method, so it is called on this constant's handle. It returns the integer that
        // the Java toCode gives back.
        return JNIEnv.CallIntMethod (Handle, id_toCode);
      }

      static IntPtr id_valueOf_Ljava_lang_String_;
      [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/quarobex/ibscanultimate/IBScanDevice$RollingState;", "")]
      public static unsafe global::Com.Quarobex.Ibscanultimate.IBScanDevice.RollingState ValueOf (string p0)
      {
        if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
          id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/quarobex/ibscanultimate/IBScanDevice$RollingState;");
        // A Java string is created from p0 for the duration of the call and deleted in the finally
        // block, whether valueOf returns or throws.
        IntPtr native_p0 = JNIEnv.NewString (p0);
        try {
          JValue* __args = stackalloc JValue [1];
          __args [0] = new JValue (native_p0);
          global::Com.Quarobex.Ibscanultimate.IBScanDevice.RollingState __ret = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.RollingState> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
          return __ret;
        } finally {
          JNIEnv.DeleteLocalRef (native_p0);
        }
      }

      static IntPtr id_values;
      [global::Android.Runtime.Register ("values", "()[Lcom/quarobex/ibscanultimate/IBScanDevice$RollingState;", "")]
      public static unsafe global::Com.Quarobex.Ibscanultimate.IBScanDevice.RollingState[] Values ()
      {
        if (id_values == IntPtr.Zero)
          id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/quarobex/ibscanultimate/IBScanDevice$RollingState;");
        // GetArray turns the returned Java array into a managed array of RollingState wrappers and
        // takes over the local reference to that array.
        return (global::Com.Quarobex.Ibscanultimate.IBScanDevice.RollingState[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Quarobex.Ibscanultimate.IBScanDevice.RollingState));
      }

    }

    [global::Android.Runtime.Register ("com/quarobex/ibscanultimate/IBScanDevice$SegmentPosition", DoNotGenerateAcw=true)]
    public partial class SegmentPosition : global::Java.Lang.Object {
      /// <summary>
      /// All eight coordinate properties follow one pattern. Each caches its own field ID and reads
      /// or writes a Java int field directly, with no range check on this side.
      /// </summary>
      static IntPtr x1_jfieldId;
      [global::Android.Runtime.Register ("x1")]
      public int X1 {
        get {
          if (x1_jfieldId == IntPtr.Zero)
            x1_jfieldId = JNIEnv.GetFieldID (class_ref, "x1", "I");
          return JNIEnv.GetIntField (Handle, x1_jfieldId);
        }
        set {
          if (x1_jfieldId == IntPtr.Zero)
            x1_jfieldId = JNIEnv.GetFieldID (class_ref, "x1", "I");
          // Writes go straight into the Java object, so other holders of the same Java object see
          // the new value at once.
          JNIEnv.SetField (Handle, x1_jfieldId, value);
        }
      }

      static IntPtr x2_jfieldId;
      [global::Android.Runtime.Register ("x2")]
      public int X2 {
        get {
          if (x2_jfieldId == IntPtr.Zero)
            x2_jfieldId = JNIEnv.GetFieldID (class_ref, "x2", "I");
          return JNIEnv.GetIntField (Handle, x2_jfieldId);
        }
        set {
          if (x2_jfieldId == IntPtr.Zero)
            x2_jfieldId = JNIEnv.GetFieldID (class_ref, "x2", "I");
          JNIEnv.SetField (Handle, x2_jfieldId, value);
        }
      }

      static IntPtr x3_jfieldId;
      [global::Android.Runtime.Register ("x3")]
      public int X3 {
        get {
          if (x3_jfieldId == IntPtr.Zero)
            x3_jfieldId = JNIEnv.GetFieldID (class_ref, "x3", "I");
          return JNIEnv.GetIntField (Handle, x3_jfieldId);
        }
        set {
          if (x3_jfieldId == IntPtr.Zero)
            x3_jfieldId = JNIEnv.GetFieldID (class_ref, "x3", "I");
          JNIEnv.SetField (Handle, x3_jfieldId, value);
        }
      }

      static IntPtr x4_jfieldId;
      [global::Android.Runtime.Register ("x4")]
      public int X4 {
        get {
          if (x4_jfieldId == IntPtr.Zero)
            x4_jfieldId = JNIEnv.GetFieldID (class_ref, "x4", "I");
          return JNIEnv.GetIntField (Handle, x4_jfieldId);
        }
        set {
          if (x4_jfieldId == IntPtr.Zero)
            x4_jfieldId = JNIEnv.GetFieldID (class_ref, "x4", "I");
          JNIEnv.SetField (Handle, x4_jfieldId, value);
        }
      }

      static IntPtr y1_jfieldId;
      [global::Android.Runtime.Register ("y1")]
      public int Y1 {
        get {
          if (y1_jfieldId == IntPtr.Zero)
            y1_jfieldId = JNIEnv.GetFieldID (class_ref, "y1", "I");
          return JNIEnv.GetIntField (Handle, y1_jfieldId);
        }
        set {
          if (y1_jfieldId == IntPtr.Zero)
            y1_jfieldId = JNIEnv.GetFieldID (class_ref, "y1", "I");
          JNIEnv.SetField (Handle, y1_jfieldId, value);
        }
      }

      static IntPtr y2_jfieldId;
      [global::Android.Runtime.Register ("y2")]
      public int Y2 {
        get {
          if (y2_jfieldId == IntPtr.Zero)
            y2_jfieldId = JNIEnv.GetFieldID (class_ref, "y2", "I");
          return JNIEnv.GetIntField (Handle, y2_jfieldId);
        }
        set {
          if (y2_jfieldId == IntPtr.Zero)
            y2_jfieldId = JNIEnv.GetFieldID (class_ref, "y2", "I");
          JNIEnv.SetField (Handle, y2_jfieldId, value);
        }
      }

      static IntPtr y3_jfieldId;
      [global::Android.Runtime.Register ("y3")]
      public int Y3 {
        get {
          if (y3_jfieldId == IntPtr.Zero)
            y3_jfieldId = JNIEnv.GetFieldID (class_ref, "y3", "I");
          return JNIEnv.GetIntField (Handle, y3_jfieldId);
        }
        set {
          if (y3_jfieldId == IntPtr.Zero)
            y3_jfieldId = JNIEnv.GetFieldID (class_ref, "y3", "I");
          JNIEnv.SetField (Handle, y3_jfieldId, value);
        }
      }

      static IntPtr y4_jfieldId;
      [global::Android.Runtime.Register ("y4")]
      public int Y4 {
        get {
          if (y4_jfieldId == IntPtr.Zero)
            y4_jfieldId = JNIEnv.GetFieldID (class_ref, "y4", "I");
          return JNIEnv.GetIntField (Handle, y4_jfieldId);
        }
        set {
          if (y4_jfieldId == IntPtr.Zero)
            y4_jfieldId = JNIEnv.GetFieldID (class_ref, "y4", "I");
          JNIEnv.SetField (Handle, y4_jfieldId, value);
        }
      }

      /// <summary>
      /// Cached class handle for SegmentPosition, filled by FindClass on first use of class_ref.
      /// </summary>
      internal static IntPtr java_class_handle;
      internal static IntPtr class_ref {
        get { return JNIEnv.FindClass ("com/quarobex/ibscanultimate/IBScanDevice$SegmentPosition", ref java_class_handle); }
      }

      protected override IntPtr ThresholdClass {
        get { return class_ref; }
      }

      protected override global::System.Type ThresholdType {
        get { return typeof (SegmentPosition); }
      }

      /// <summary>
      /// Wraps an existing Java SegmentPosition reference, with ownership chosen by transfer.
      /// </summary>
      protected SegmentPosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

      /// <summary>
      /// Cached constructor ID for the eight-int signature, looked up on the first direct
      /// construction.
      /// </summary>
      static IntPtr id_ctor_IIIIIIII;
      [global::Android.Runtime.Register (".ctor", "(IIIIIIII)V", "")]
      protected unsafe SegmentPosition (int p0, int p1, int p2, int p3, int p4, int p5, int p6, int p7) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
      {
        if (Handle != IntPtr.Zero)
          return;

        const string __id = "(IIIIIIII)V";
        // Eight JValues matching "(IIIIIIII)V", in order p0 to p7. Which Java field each argument
        // fills is up to the Java constructor.
        JValue* __args = stackalloc JValue [8];
        __args [0] = new JValue (p0);
        __args [1] = new JValue (p1);
        __args [2] = new JValue (p2);
        __args [3] = new JValue (p3);
        __args [4] = new JValue (p4);
        __args [5] = new JValue (p5);
        __args [6] = new JValue (p6);
        __args [7] = new JValue (p7);
        // As in RollingData, a managed subclass is created through its own type, so its Java
        // object is of the matching class.
        if (GetType () != typeof (SegmentPosition)) {
          SetHandle (
              JNIEnv.StartCreateInstance (GetType (), __id, __args),
              JniHandleOwnership.TransferLocalRef);
          JNIEnv.FinishCreateInstance (Handle, __id, __args);
          return;
        }

        if (id_ctor_IIIIIIII == IntPtr.Zero)
          id_ctor_IIIIIIII = JNIEnv.GetMethodID (class_ref, "<init>", "(IIIIIIII)V");
        SetHandle (
            JNIEnv.StartCreateInstance (class_ref, id_ctor_IIIIIIII, __args),
            JniHandleOwnership.TransferLocalRef);
        JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IIIIIIII, __args);
      }

    }

    [global::Android.Runtime.Register ("com/quarobex/ibscanultimate/IBScanDevice$WsqImage", DoNotGenerateAcw=true)]
    public partial class WsqImage : global::Java.Lang.Object {
      /// <summary>
      /// The field signature "[B" is a Java byte array.
      /// </summary>
      static IntPtr buffer_jfieldId;
      [global::Android.Runtime.Register ("buffer")]
      public global::System.Collections.Generic.IList<byte> Buffer {
        get {
          if (buffer_jfieldId == IntPtr.Zero)
            buffer_jfieldId = JNIEnv.GetFieldID (class_ref, "buffer", "[B");
          // The getter wraps the Java array found in the field and takes over the local reference
          // that GetObjectField returned.
          return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetObjectField (Handle, buffer_jfieldId), JniHandleOwnership.TransferLocalRef);
        }
        set {
          if (buffer_jfieldId == IntPtr.Zero)
            buffer_jfieldId = JNIEnv.GetFieldID (class_ref, "buffer", "[B");
          // A new Java byte array is made from the managed list and stored in the field. Len is a
          // separate field, and this setter does not update it.
          IntPtr local_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
          try {
            JNIEnv.SetField (Handle, buffer_jfieldId, local_value);
          } finally {
            JNIEnv.DeleteLocalRef (local_value);
          }
        }
      }

      /// <summary>
      /// Plain Java int field. Nothing in this wrapper ties its value to the size of Buffer.
      /// </summary>
      static IntPtr len_jfieldId;
      [global::Android.Runtime.Register ("len")]
      public int Len {
        get {
          if (len_jfieldId == IntPtr.Zero)
            len_jfieldId = JNIEnv.GetFieldID (class_ref, "len", "I");
          return JNIEnv.GetIntField (Handle, len_jfieldId);
        }
        set {
          if (len_jfieldId == IntPtr.Zero)
            len_jfieldId = JNIEnv.GetFieldID (class_ref, "len", "I");
          JNIEnv.SetField (Handle, len_jfieldId, value);
        }
      }

      internal static IntPtr java_class_handle;
      internal static IntPtr class_ref {
        get { return JNIEnv.FindClass ("com/quarobex/ibscanultimate/IBScanDevice$WsqImage", ref java_class_handle); }
      }

      protected override IntPtr ThresholdClass {
        get { return class_ref; }
      }

      protected override global::System.Type ThresholdType {
        get { return typeof (WsqImage); }
      }

      protected WsqImage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

      /// <summary>
      /// Cached constructor ID for the "([BI)V" signature: a byte array followed by an int.
      /// </summary>
      static IntPtr id_ctor_arrayBI;
      [global::Android.Runtime.Register (".ctor", "([BI)V", "")]
      protected unsafe WsqImage (byte[] p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
      {
        if (Handle != IntPtr.Zero)
          return;

        // The managed array is copied into a new Java array before the call, because the Java
        // constructor can only take a Java array.
        IntPtr native_p0 = JNIEnv.NewArray (p0);
        const string __id = "([BI)V";
        JValue* __args = stackalloc JValue [2];
        __args [0] = new JValue (native_p0);
        __args [1] = new JValue (p1);
        // The try spans both creation paths, so the Java array is handled afterwards even when the
        // subclass path returns early or a constructor throws.
        try {
        if (GetType () != typeof (WsqImage)) {
          SetHandle (
              JNIEnv.StartCreateInstance (GetType (), __id, __args),
              JniHandleOwnership.TransferLocalRef);
          JNIEnv.FinishCreateInstance (Handle, __id, __args);
          return;
        }

        if (id_ctor_arrayBI == IntPtr.Zero)
          id_ctor_arrayBI = JNIEnv.GetMethodID (class_ref, "<init>", "([BI)V");
        SetHandle (
            JNIEnv.StartCreateInstance (class_ref, id_ctor_arrayBI, __args),
            JniHandleOwnership.TransferLocalRef);
        JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_arrayBI, __args);
        } finally {
        // The cleanup only runs when a managed array was passed in.
        if (p0 != null) {
          // Copies the Java array's contents back into p0, so any change the Java constructor made
          // to the bytes shows up in the caller's array.
          JNIEnv.CopyArray (native_p0, p0);
          JNIEnv.DeleteLocalRef (native_p0);
          // Keeps p0 reachable until the copy-back has finished.
          GC.KeepAlive (p0);
        }
        }
      }

    }
  }
}
