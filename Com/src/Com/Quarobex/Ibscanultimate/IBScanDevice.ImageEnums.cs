/*
 * Exposes nested Java enums for image format, image resolution and image type, plus the bitmap
 * conversion overloads of an image data class, to C# through JNI. Each enum wrapper finds its Java
 * class once through class_ref and caches that handle. It fetches field and method IDs into static
 * IntPtr fields on first use, then reads Java static fields or calls Java methods and wraps the
 * returned references as managed peers. The ToBitmapScaled overloads call from C# into Java, while
 * each handler and n_ method pair carries calls from Java back into managed overrides. No call
 * order is required, because every accessor fills whatever cached ID it needs before using it.
 */
using System;
using Java.Interop;
using Android.Runtime;
using Android.OS;
using Android.Graphics;

namespace Com.Quarobex.Ibscanultimate {
    public partial class IBScanDevice : global::Java.Lang.Object {

        /// <summary>
        /// Managed peer for a Java enum nested in the device class. DoNotGenerateAcw means no
        /// Java-side wrapper is produced for this type, so every instance wraps an enum constant
        /// that already exists in Java.
        /// </summary>
        [global::Android.Runtime.Register ("com/quarobex/ibscanultimate/IBScanDevice$ImageFormat", DoNotGenerateAcw=true)]
        public sealed class ImageFormat : global::Java.Lang.Enum {
            /// <summary>
            /// Cached JNI class handle, zero until class_ref first runs. FindClass fills it through
            /// the ref argument, so later reads reuse it instead of searching again.
            /// </summary>
            internal static new IntPtr java_class_handle;
            internal static new IntPtr class_ref {
                get {
                    // The slash and dollar form is the JNI name of a nested Java class. A mismatch
                    // here is caught only when the class is first used at run time, not when the
                    // code is built.
                    return JNIEnv.FindClass ("com/quarobex/ibscanultimate/IBScanDevice$ImageFormat", ref java_class_handle);
                }
            }

            /// <summary>
            /// Register ties the property to the Java static field of the same name. Each read goes
            /// back to Java for the constant; only the field ID is cached.
            /// </summary>
            [Register ("GRAY")]
            public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageFormat Gray {
                get {
                    // A field ID stays valid while the class is loaded, so it is looked up once,
                    // while the cache is still zero. The descriptor must name the enum's own type
                    // or the lookup fails.
                    if (GRAY_jfieldId == IntPtr.Zero)
                        GRAY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GRAY", "Lcom/quarobex/ibscanultimate/IBScanDevice$ImageFormat;");
                    // The static field read yields a new local reference. TransferLocalRef hands
                    // it to the wrapper, which releases it, so repeated reads do not fill the JNI
                    // local reference table.
                    return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageFormat> (JNIEnv.GetStaticObjectField (class_ref, GRAY_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Zero means not yet looked up. Only the Gray getter sets this field.
            /// </summary>
            static IntPtr GRAY_jfieldId;

            [Register ("RGB24")]
            public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageFormat Rgb24 {
                get {
                    // Same lazy lookup as Gray, keyed to this constant's own cached field ID.
                    if (RGB24_jfieldId == IntPtr.Zero)
                        RGB24_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RGB24", "Lcom/quarobex/ibscanultimate/IBScanDevice$ImageFormat;");
                    return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageFormat> (JNIEnv.GetStaticObjectField (class_ref, RGB24_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            static IntPtr RGB24_jfieldId;

            [Register ("RGB32")]
            public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageFormat Rgb32 {
                get {
                    // Same lazy lookup, with a separate cache per constant, so reading one
                    // constant never fills another constant's ID.
                    if (RGB32_jfieldId == IntPtr.Zero)
                        RGB32_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RGB32", "Lcom/quarobex/ibscanultimate/IBScanDevice$ImageFormat;");
                    return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageFormat> (JNIEnv.GetStaticObjectField (class_ref, RGB32_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            static IntPtr RGB32_jfieldId;

            [Register ("UNKNOWN")]
            public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageFormat Unknown {
                get {
                    // UNKNOWN is read like the other constants; which codes or formats lead to it
                    // is decided on the Java side.
                    if (UNKNOWN_jfieldId == IntPtr.Zero)
                        UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN", "Lcom/quarobex/ibscanultimate/IBScanDevice$ImageFormat;");
                    return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageFormat> (JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            static IntPtr UNKNOWN_jfieldId;

            /// <summary>
            /// Used by the runtime when it wraps a Java reference of this type; transfer says
            /// whether the wrapper takes over the reference. Because it is internal, outside code
            /// obtains instances only through the static accessors and methods.
            /// </summary>
            internal ImageFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            { }

            /// <summary>
            /// Together with ThresholdType, tells the binding base class which Java class this
            /// managed type stands for.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (ImageFormat); }
            }

            /// <summary>
            /// Static method ID for fromCode. It belongs to this type only, so ImageResolution and
            /// ImageType each keep their own.
            /// </summary>
            static IntPtr id_fromCode_I;
            [Register ("fromCode", "(I)Lcom/quarobex/ibscanultimate/IBScanDevice$ImageFormat;", "")]
            protected static unsafe global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageFormat FromCode (int code)
            {
                // The signature (I)L...; means one int in and one enum of this type out. The
                // lookup runs only while the cache is still zero.
                if (id_fromCode_I == IntPtr.Zero)
                    id_fromCode_I = JNIEnv.GetStaticMethodID (class_ref, "fromCode", "(I)Lcom/quarobex/ibscanultimate/IBScanDevice$ImageFormat;");
                // The code is passed as a Java int in a JValue. The Java method chooses the
                // constant, and its local reference is handed to the returned wrapper.
                global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageFormat __ret = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageFormat> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromCode_I, new JValue (code)), JniHandleOwnership.TransferLocalRef);
                return __ret;
            }

            static IntPtr id_toCode;
            [Register ("toCode", "()I", "")]
            protected new int ToCode ()
            {
                // The ID is looked up on the class but called on this object's Handle. Because the
                // class is sealed, no managed subclass can override toCode, so this uses a plain
                // call with no ThresholdType check.
                if (id_toCode == IntPtr.Zero)
                    id_toCode = JNIEnv.GetMethodID (class_ref, "toCode", "()I");
                // Returns whatever int Java's toCode yields for this constant. FromCode performs
                // the reverse mapping to the extent that the Java side pairs the two.
                return JNIEnv.CallIntMethod (Handle, id_toCode);
            }

            static IntPtr id_valueOf_Ljava_lang_String_;
            [Register ("valueOf", "(Ljava/lang/String;)Lcom/quarobex/ibscanultimate/IBScanDevice$ImageFormat;", "")]
            public static unsafe global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageFormat ValueOf (string name)
            {
                if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                    id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/quarobex/ibscanultimate/IBScanDevice$ImageFormat;");
                // The managed string becomes a Java string local reference, which has to stay
                // alive until valueOf returns.
                IntPtr native_name = JNIEnv.NewString (name);
                try {
                    // Java's enum valueOf matches the exact constant name, so "RGB24" works and
                    // "Rgb24" does not. Any other name makes Java throw IllegalArgumentException,
                    // which reaches the caller as a managed exception.
                    global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageFormat __ret = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageFormat> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_name)), JniHandleOwnership.TransferLocalRef);
                    return __ret;
                } finally {
                    // Runs whether valueOf returns or throws, so the temporary string reference is
                    // always freed.
                    JNIEnv.DeleteLocalRef (native_name);
                }
            }

            static IntPtr id_values;
            [Register ("values", "()[Lcom/quarobex/ibscanultimate/IBScanDevice$ImageFormat;", "")]
            public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageFormat[] Values ()
            {
                // The descriptor returns an array of this enum type, and the ID is cached like the
                // others.
                if (id_values == IntPtr.Zero)
                    id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/quarobex/ibscanultimate/IBScanDevice$ImageFormat;");
                // GetArray converts the Java array into a managed array of wrappers and takes over
                // the array's local reference. The order is the Java declaration order, which need
                // not match the order of the properties above.
                return (global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageFormat[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageFormat));
            }

        }

        /// <summary>
        /// Binds the resolution enum using the same pattern as ImageFormat. Its static caches are
        /// separate fields, so nothing is shared with the other nested enum types.
        /// </summary>
        [global::Android.Runtime.Register ("com/quarobex/ibscanultimate/IBScanDevice$ImageResolution", DoNotGenerateAcw=true)]
        public sealed class ImageResolution : global::Java.Lang.Enum {
            /// <summary>
            /// Class handle for the resolution enum, distinct from ImageFormat's even though the
            /// name is the same.
            /// </summary>
            internal static new IntPtr java_class_handle;
            internal static new IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("com/quarobex/ibscanultimate/IBScanDevice$ImageResolution", ref java_class_handle);
                }
            }

            /// <summary>
            /// The property name is derived from the Java field name, so Resolution1000 reads the
            /// Java field RESOLUTION_1000.
            /// </summary>
            [Register ("RESOLUTION_1000")]
            public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageResolution Resolution1000 {
                get {
                    // Lazy field ID lookup, done once per constant.
                    if (RESOLUTION_1000_jfieldId == IntPtr.Zero)
                        RESOLUTION_1000_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RESOLUTION_1000", "Lcom/quarobex/ibscanultimate/IBScanDevice$ImageResolution;");
                    return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageResolution> (JNIEnv.GetStaticObjectField (class_ref, RESOLUTION_1000_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            static IntPtr RESOLUTION_1000_jfieldId;

            [Register ("RESOLUTION_500")]
            public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageResolution Resolution500 {
                get {
                    if (RESOLUTION_500_jfieldId == IntPtr.Zero)
                        RESOLUTION_500_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RESOLUTION_500", "Lcom/quarobex/ibscanultimate/IBScanDevice$ImageResolution;");
                    return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageResolution> (JNIEnv.GetStaticObjectField (class_ref, RESOLUTION_500_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            static IntPtr RESOLUTION_500_jfieldId;

            internal ImageResolution (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            { }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (ImageResolution); }
            }

            static IntPtr id_fromCode_I;
            [Register ("fromCode", "(I)Lcom/quarobex/ibscanultimate/IBScanDevice$ImageResolution;", "")]
            protected static unsafe global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageResolution FromCode (int code)
            {
                // Same fromCode lookup as in ImageFormat, but the return descriptor names
                // ImageResolution, so the two IDs cannot be exchanged.
                if (id_fromCode_I == IntPtr.Zero)
                    id_fromCode_I = JNIEnv.GetStaticMethodID (class_ref, "fromCode", "(I)Lcom/quarobex/ibscanultimate/IBScanDevice$ImageResolution;");
                global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageResolution __ret = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageResolution> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromCode_I, new JValue (code)), JniHandleOwnership.TransferLocalRef);
                return __ret;
            }

            static IntPtr id_toCode;
            [Register ("toCode", "()I", "")]
            protected new int ToCode ()
            {
                // This class is sealed too, so toCode is called directly on the Handle.
                if (id_toCode == IntPtr.Zero)
                    id_toCode = JNIEnv.GetMethodID (class_ref, "toCode", "()I");
                return JNIEnv.CallIntMethod (Handle, id_toCode);
            }

            static IntPtr id_valueOf_Ljava_lang_String_;
            [Register ("valueOf", "(Ljava/lang/String;)Lcom/quarobex/ibscanultimate/IBScanDevice$ImageResolution;", "")]
            public static unsafe global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageResolution ValueOf (string name)
            {
                if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                    id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/quarobex/ibscanultimate/IBScanDevice$ImageResolution;");
                // The temporary Java string lives only for this call and is deleted in the finally
                // block below.
                IntPtr native_name = JNIEnv.NewString (name);
                try {
                    global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageResolution __ret = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageResolution> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_name)), JniHandleOwnership.TransferLocalRef);
                    return __ret;
                } finally {
                    JNIEnv.DeleteLocalRef (native_name);
                }
            }

            static IntPtr id_values;
            [Register ("values", "()[Lcom/quarobex/ibscanultimate/IBScanDevice$ImageResolution;", "")]
            public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageResolution[] Values ()
            {
                // Cached once; each call still builds a new managed array from the Java result.
                if (id_values == IntPtr.Zero)
                    id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/quarobex/ibscanultimate/IBScanDevice$ImageResolution;");
                return (global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageResolution[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageResolution));
            }

        }

        [global::Android.Runtime.Register ("com/quarobex/ibscanultimate/IBScanDevice$ImageType", DoNotGenerateAcw=true)]
        public sealed partial class ImageType : global::Java.Lang.Enum {
            /// <summary>
            /// Class handle for the image type enum, filled on first use of class_ref.
            /// </summary>
            internal static new IntPtr java_class_handle;
            internal static new IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("com/quarobex/ibscanultimate/IBScanDevice$ImageType", ref java_class_handle);
                }
            }

            /// <summary>
            /// Each finger layout constant has its own property and cached field ID, all filled
            /// lazily in the same way.
            /// </summary>
            [Register ("FLAT_FOUR_FINGERS")]
            public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType FlatFourFingers {
                get {
                    // The field ID is fetched only while the cache is zero. The descriptor names
                    // ImageType, so it has to change if the Java field's type ever changes.
                    if (FLAT_FOUR_FINGERS_jfieldId == IntPtr.Zero)
                        FLAT_FOUR_FINGERS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FLAT_FOUR_FINGERS", "Lcom/quarobex/ibscanultimate/IBScanDevice$ImageType;");
                    return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType> (JNIEnv.GetStaticObjectField (class_ref, FLAT_FOUR_FINGERS_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            static IntPtr FLAT_FOUR_FINGERS_jfieldId;

            [Register ("FLAT_SINGLE_FINGER")]
            public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType FlatSingleFinger {
                get {
                    if (FLAT_SINGLE_FINGER_jfieldId == IntPtr.Zero)
                        FLAT_SINGLE_FINGER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FLAT_SINGLE_FINGER", "Lcom/quarobex/ibscanultimate/IBScanDevice$ImageType;");
                    return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType> (JNIEnv.GetStaticObjectField (class_ref, FLAT_SINGLE_FINGER_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            static IntPtr FLAT_SINGLE_FINGER_jfieldId;

            [Register ("FLAT_THREE_FINGERS")]
            public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType FlatThreeFingers {
                get {
                    if (FLAT_THREE_FINGERS_jfieldId == IntPtr.Zero)
                        FLAT_THREE_FINGERS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FLAT_THREE_FINGERS", "Lcom/quarobex/ibscanultimate/IBScanDevice$ImageType;");
                    return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType> (JNIEnv.GetStaticObjectField (class_ref, FLAT_THREE_FINGERS_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            static IntPtr FLAT_THREE_FINGERS_jfieldId;

            [Register ("FLAT_TWO_FINGERS")]
            public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType FlatTwoFingers {
                get {
                    if (FLAT_TWO_FINGERS_jfieldId == IntPtr.Zero)
                        FLAT_TWO_FINGERS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FLAT_TWO_FINGERS", "Lcom/quarobex/ibscanultimate/IBScanDevice$ImageType;");
                    return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType> (JNIEnv.GetStaticObjectField (class_ref, FLAT_TWO_FINGERS_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            static IntPtr FLAT_TWO_FINGERS_jfieldId;

            [Register ("ROLL_SINGLE_FINGER")]
            public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType RollSingleFinger {
                get {
                    if (ROLL_SINGLE_FINGER_jfieldId == IntPtr.Zero)
                        ROLL_SINGLE_FINGER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ROLL_SINGLE_FINGER", "Lcom/quarobex/ibscanultimate/IBScanDevice$ImageType;");
                    return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType> (JNIEnv.GetStaticObjectField (class_ref, ROLL_SINGLE_FINGER_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            static IntPtr ROLL_SINGLE_FINGER_jfieldId;

            /// <summary>
            /// TypeNone is read like the other constants; which operations produce or accept it is
            /// decided in Java.
            /// </summary>
            [Register ("TYPE_NONE")]
            public static global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType TypeNone {
                get {
                    if (TYPE_NONE_jfieldId == IntPtr.Zero)
                        TYPE_NONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_NONE", "Lcom/quarobex/ibscanultimate/IBScanDevice$ImageType;");
                    return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType> (JNIEnv.GetStaticObjectField (class_ref, TYPE_NONE_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            static IntPtr TYPE_NONE_jfieldId;

            internal ImageType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            { }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (ImageType); }
            }

            static IntPtr id_fromCode_I;
            [Register ("fromCode", "(I)Lcom/quarobex/ibscanultimate/IBScanDevice$ImageType;", "")]
            protected static unsafe global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType FromCode (int code)
            {
                // The signature takes one int and returns an ImageType, and the lookup runs once.
                if (id_fromCode_I == IntPtr.Zero)
                    id_fromCode_I = JNIEnv.GetStaticMethodID (class_ref, "fromCode", "(I)Lcom/quarobex/ibscanultimate/IBScanDevice$ImageType;");
                global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType __ret = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromCode_I, new JValue (code)), JniHandleOwnership.TransferLocalRef);
                return __ret;
            }

            static IntPtr id_toCode;
            [Register ("toCode", "()I", "")]
            protected new int ToCode ()
            {
                // Instance method lookup. The call below uses this object's Handle directly
                // because the class is sealed.
                if (id_toCode == IntPtr.Zero)
                    id_toCode = JNIEnv.GetMethodID (class_ref, "toCode", "()I");
                return JNIEnv.CallIntMethod (Handle, id_toCode);
            }

            static IntPtr id_toDescription;
            static IntPtr id_valueOf_Ljava_lang_String_;
            static IntPtr id_values;
        }

        public partial class ImageData : global::Java.Lang.Object {

            /// <summary>
            /// The Java signature is two ints, a RollingState object and one int, returning an
            /// Android Bitmap. The third Register argument names the handler the runtime uses when
            /// a managed subclass overrides this method.
            /// </summary>
            [global::Android.Runtime.Register ("toBitmapScaled", "(IILcom/quarobex/ibscanultimate/IBScanDevice$RollingState;I)Landroid/graphics/Bitmap;", "GetToBitmapScaled_IILcom_quarobex_ibscanultimate_IBScanDevice_RollingState_IHandler")]
            public virtual unsafe global::Android.Graphics.Bitmap ToBitmapScaled (int nMaxWidth, int nMaxHeight, global::Com.Quarobex.Ibscanultimate.IBScanDevice.RollingState rollingState, int imageQualityThreshold)
            {
                // Each overload has its own JNI signature, so each one caches its own method ID.
                if (id_toBitmapScaled_IILcom_quarobex_ibscanultimate_IBScanDevice_RollingState_I == IntPtr.Zero)
                    id_toBitmapScaled_IILcom_quarobex_ibscanultimate_IBScanDevice_RollingState_I = JNIEnv.GetMethodID (class_ref, "toBitmapScaled", "(IILcom/quarobex/ibscanultimate/IBScanDevice$RollingState;I)Landroid/graphics/Bitmap;");
                global::Android.Graphics.Bitmap __ret;
                // Four stack slots hold the arguments in Java parameter order. JNI matches
                // arguments by position, so this order must follow the descriptor.
                JValue* __args = stackalloc JValue [4];
                __args [0] = new JValue (nMaxWidth);
                __args [1] = new JValue (nMaxHeight);
                // An object JValue carries the wrapper's Java handle, not the managed object
                // itself.
                __args [2] = new JValue (rollingState);
                __args [3] = new JValue (imageQualityThreshold);
                // When the runtime type is exactly this bound type, an ordinary virtual JNI call
                // is correct. For a managed subclass, the else branch calls this class's Java
                // implementation non-virtually, so the call does not loop back into the managed
                // override; that method ID is looked up on every call rather than cached.
                if (GetType () == ThresholdType)
                    __ret = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod (Handle, id_toBitmapScaled_IILcom_quarobex_ibscanultimate_IBScanDevice_RollingState_I, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toBitmapScaled", "(IILcom/quarobex/ibscanultimate/IBScanDevice$RollingState;I)Landroid/graphics/Bitmap;"), __args), JniHandleOwnership.TransferLocalRef);
                // Keeps the rollingState wrapper reachable until Java returns, so a garbage
                // collection cannot release its handle while Java is still using it.
                GC.KeepAlive (rollingState);
                return __ret;
            }

            /// <summary>
            /// Builds and caches, on first request, the delegate JNI uses for the seven-argument
            /// toBitmapScaled. The Func type list mirrors the native signature: JNI env, Java this,
            /// two ints, the RollingState handle, an int, three booleans, and a returned object
            /// handle.
            /// </summary>
            static Delegate GetToBitmapScaled_IILcom_quarobex_ibscanultimate_IBScanDevice_RollingState_IZZZHandler ()
            {
                if (cb_toBitmapScaled_IILcom_quarobex_ibscanultimate_IBScanDevice_RollingState_IZZZ == null)
                    cb_toBitmapScaled_IILcom_quarobex_ibscanultimate_IBScanDevice_RollingState_IZZZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, int, bool, bool, bool, IntPtr>) n_ToBitmapScaled_IILcom_quarobex_ibscanultimate_IBScanDevice_RollingState_IZZZ);
                return cb_toBitmapScaled_IILcom_quarobex_ibscanultimate_IBScanDevice_RollingState_IZZZ;
            }

            /// <summary>
            /// Runs when Java calls toBitmapScaled on an object whose managed type overrides it.
            /// DoNotTransfer is used because Java still owns both incoming references, and the
            /// wrappers only borrow them.
            /// </summary>
            static IntPtr n_ToBitmapScaled_IILcom_quarobex_ibscanultimate_IBScanDevice_RollingState_IZZZ (IntPtr jnienv, IntPtr native__this, int nMaxWidth, int nMaxHeight, IntPtr native_rollingState, int imageQualityThreshold, bool overrideImageQualityThreshold, bool autoInvertImage, bool motionDestinationImageConstructed)
            {
                global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData __this = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Com.Quarobex.Ibscanultimate.IBScanDevice.RollingState rollingState = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.RollingState> (native_rollingState, JniHandleOwnership.DoNotTransfer);
                // Calling the virtual managed method lets a subclass override run.
                // ToLocalJniHandle gives Java a local reference to the resulting bitmap.
                global::Android.Graphics.Bitmap __ret = __this.ToBitmapScaled (nMaxWidth, nMaxHeight, rollingState, imageQualityThreshold, overrideImageQualityThreshold, autoInvertImage, motionDestinationImageConstructed);
                return JNIEnv.ToLocalJniHandle (__ret);
            }

            /// <summary>
            /// In the descriptor, IZZZ after RollingState means one int and then three booleans,
            /// matching imageQualityThreshold and the three flags.
            /// </summary>
            [global::Android.Runtime.Register ("toBitmapScaled", "(IILcom/quarobex/ibscanultimate/IBScanDevice$RollingState;IZZZ)Landroid/graphics/Bitmap;", "GetToBitmapScaled_IILcom_quarobex_ibscanultimate_IBScanDevice_RollingState_IZZZHandler")]
            public virtual unsafe global::Android.Graphics.Bitmap ToBitmapScaled (int nMaxWidth, int nMaxHeight, global::Com.Quarobex.Ibscanultimate.IBScanDevice.RollingState rollingState, int imageQualityThreshold, bool overrideImageQualityThreshold, bool autoInvertImage, bool motionDestinationImageConstructed)
            {
                if (id_toBitmapScaled_IILcom_quarobex_ibscanultimate_IBScanDevice_RollingState_IZZZ == IntPtr.Zero)
                    id_toBitmapScaled_IILcom_quarobex_ibscanultimate_IBScanDevice_RollingState_IZZZ = JNIEnv.GetMethodID (class_ref, "toBitmapScaled", "(IILcom/quarobex/ibscanultimate/IBScanDevice$RollingState;IZZZ)Landroid/graphics/Bitmap;");
                global::Android.Graphics.Bitmap __ret;
                // Seven slots, indices 0 to 6, in the same order as the descriptor. The bool
                // values are passed as Java booleans.
                JValue* __args = stackalloc JValue [7];
                __args [0] = new JValue (nMaxWidth);
                __args [1] = new JValue (nMaxHeight);
                __args [2] = new JValue (rollingState);
                __args [3] = new JValue (imageQualityThreshold);
                __args [4] = new JValue (overrideImageQualityThreshold);
                __args [5] = new JValue (autoInvertImage);
                __args [6] = new JValue (motionDestinationImageConstructed);
                // Uses the same exact-type versus subclass dispatch as the four-argument overload.
                if (GetType () == ThresholdType)
                    __ret = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod (Handle, id_toBitmapScaled_IILcom_quarobex_ibscanultimate_IBScanDevice_RollingState_IZZZ, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toBitmapScaled", "(IILcom/quarobex/ibscanultimate/IBScanDevice$RollingState;IZZZ)Landroid/graphics/Bitmap;"), __args), JniHandleOwnership.TransferLocalRef);
                // The argument array holds only the handle, so the wrapper itself must stay alive
                // through the call.
                GC.KeepAlive (rollingState);
                return __ret;
            }

            /// <summary>
            /// Handler for the eight-argument form. Its Func has one more int than the IZZZ handler
            /// for nSigmaFilterVariance, giving eleven type arguments: ten parameters and the
            /// returned handle.
            /// </summary>
            static Delegate GetToBitmapScaled_IILcom_quarobex_ibscanultimate_IBScanDevice_RollingState_IIZZZHandler ()
            {
                if (cb_toBitmapScaled_IILcom_quarobex_ibscanultimate_IBScanDevice_RollingState_IIZZZ == null)
                    cb_toBitmapScaled_IILcom_quarobex_ibscanultimate_IBScanDevice_RollingState_IIZZZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, int, int, bool, bool, bool, IntPtr>) n_ToBitmapScaled_IILcom_quarobex_ibscanultimate_IBScanDevice_RollingState_IIZZZ);
                return cb_toBitmapScaled_IILcom_quarobex_ibscanultimate_IBScanDevice_RollingState_IIZZZ;
            }

            /// <summary>
            /// Borrows both incoming references, as in the IZZZ callback, before passing the call
            /// on to the managed method.
            /// </summary>
            static IntPtr n_ToBitmapScaled_IILcom_quarobex_ibscanultimate_IBScanDevice_RollingState_IIZZZ (IntPtr jnienv, IntPtr native__this, int nMaxWidth, int nMaxHeight, IntPtr native_rollingState, int imageQualityThreshold, int nSigmaFilterVariance, bool overrideImageQualityThreshold, bool autoInvertImage, bool motionDestinationImageConstructed)
            {
                global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData __this = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Com.Quarobex.Ibscanultimate.IBScanDevice.RollingState rollingState = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.RollingState> (native_rollingState, JniHandleOwnership.DoNotTransfer);
                // All eight arguments are passed through unchanged, in the same order Java
                // supplied them.
                global::Android.Graphics.Bitmap __ret = __this.ToBitmapScaled (nMaxWidth, nMaxHeight, rollingState, imageQualityThreshold, nSigmaFilterVariance, overrideImageQualityThreshold, autoInvertImage, motionDestinationImageConstructed);
                return JNIEnv.ToLocalJniHandle (__ret);
            }

            /// <summary>
            /// IIZZZ after RollingState means two ints, imageQualityThreshold and then
            /// nSigmaFilterVariance, followed by the three booleans.
            /// </summary>
            [global::Android.Runtime.Register ("toBitmapScaled", "(IILcom/quarobex/ibscanultimate/IBScanDevice$RollingState;IIZZZ)Landroid/graphics/Bitmap;", "GetToBitmapScaled_IILcom_quarobex_ibscanultimate_IBScanDevice_RollingState_IIZZZHandler")]
            public virtual unsafe global::Android.Graphics.Bitmap ToBitmapScaled (int nMaxWidth, int nMaxHeight, global::Com.Quarobex.Ibscanultimate.IBScanDevice.RollingState rollingState, int imageQualityThreshold, int nSigmaFilterVariance, bool overrideImageQualityThreshold, bool autoInvertImage, bool motionDestinationImageConstructed)
            {
                if (id_toBitmapScaled_IILcom_quarobex_ibscanultimate_IBScanDevice_RollingState_IIZZZ == IntPtr.Zero)
                    id_toBitmapScaled_IILcom_quarobex_ibscanultimate_IBScanDevice_RollingState_IIZZZ = JNIEnv.GetMethodID (class_ref, "toBitmapScaled", "(IILcom/quarobex/ibscanultimate/IBScanDevice$RollingState;IIZZZ)Landroid/graphics/Bitmap;");
                global::Android.Graphics.Bitmap __ret;
                // Eight slots in descriptor order. Because both ints share one type, swapping
                // imageQualityThreshold and nSigmaFilterVariance would still pass JNI and go
                // unnoticed.
                JValue* __args = stackalloc JValue [8];
                __args [0] = new JValue (nMaxWidth);
                __args [1] = new JValue (nMaxHeight);
                __args [2] = new JValue (rollingState);
                __args [3] = new JValue (imageQualityThreshold);
                __args [4] = new JValue (nSigmaFilterVariance);
                __args [5] = new JValue (overrideImageQualityThreshold);
                __args [6] = new JValue (autoInvertImage);
                __args [7] = new JValue (motionDestinationImageConstructed);
                // Virtual call when the object is exactly this type; otherwise a non-virtual call
                // on ThresholdClass, with a fresh method lookup each time.
                if (GetType () == ThresholdType)
                    __ret = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod (Handle, id_toBitmapScaled_IILcom_quarobex_ibscanultimate_IBScanDevice_RollingState_IIZZZ, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toBitmapScaled", "(IILcom/quarobex/ibscanultimate/IBScanDevice$RollingState;IIZZZ)Landroid/graphics/Bitmap;"), __args), JniHandleOwnership.TransferLocalRef);
                // Holds the rollingState wrapper alive until Java has finished with its handle.
                GC.KeepAlive (rollingState);
                return __ret;
            }

        }
    }
}
