/*
 * Managed peers for classes nested in the capture activity. Two object types build their Java
 * counterpart through JNI and pass the outer activity as the only argument. Two thread types can
 * only wrap Java instances that were created elsewhere. Each type resolves its Java class by name
 * on first access and caches the reference in a static field. It also reports that class and its
 * own managed type as thresholds, so the binding runtime can tell a direct instance from a managed
 * subclass. Each constructor first returns early if a handle already exists, then packs the
 * activity into a one-slot argument array, then creates the Java object either through the runtime
 * type or through a cached constructor ID.
 */
using System;
using Com.Calnenex.Android.Sdkwrapibscan;
using Android.Content.Res;
using Android.Media;
using Com.Calnenex.Android.Sdkwrapibscan;
using Android.Content;
using Android;
using Android.Runtime;

namespace Com.Calnenex.Android.Sdkwrapibscan
{
    public partial class IBScanCaptureActivity : SensorPortraitActivity,
        SensorPortraitActivity.IOrientationChangeListener,
        Com.Quarobex.Ibscanultimate.IBScanDeviceListener,
        Com.Quarobex.Ibscanultimate.IBScanListener
    {
        protected internal partial class AppData : Java.Lang.Object
        {
            [Register(".ctor", "(Lcom/calnenex/android/sdkwrapibscan/IBScanCaptureActivity;)V", "")]
            protected unsafe AppData(IBScanCaptureActivity __self) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // A non-zero handle means the runtime is already activating this peer for an
                // existing Java object, so the constructor returns without creating a second Java
                // instance.
                if (Handle != IntPtr.Zero)
                    return;

                // One-slot argument block on the stack; the JValue carries the activity's Java
                // handle, matching the single parameter in the constructor signature.
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(__self);

                // When the runtime type is a managed subclass, the Java object is created from
                // that subclass's own Java class. Its signature is built from the JNI name of the
                // runtime type's declaring type, not from the fixed string.
                if (GetType() != typeof(AppData))
                {
                    string signature = "(L" + JNIEnv.GetJniName(GetType().DeclaringType) + ";)V";
                    SetHandle(JNIEnv.StartCreateInstance(GetType(), signature, args), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, signature, args);
                    return;
                }

                // The constructor method ID is looked up once and then kept in a static field for
                // later constructions.
                if (id_ctor_Lcom_calnenex_android_sdkwrapibscan_IBScanCaptureActivity_ == IntPtr.Zero)
                    id_ctor_Lcom_calnenex_android_sdkwrapibscan_IBScanCaptureActivity_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Lcom/calnenex/android/sdkwrapibscan/IBScanCaptureActivity;)V");
                // TransferLocalRef gives this peer ownership of the local reference returned by
                // StartCreateInstance; FinishCreateInstance then runs the Java constructor with
                // the activity argument.
                SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Lcom_calnenex_android_sdkwrapibscan_IBScanCaptureActivity_, args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lcom_calnenex_android_sdkwrapibscan_IBScanCaptureActivity_, args);
                // Only the activity's handle went into the argument block, so its managed peer is
                // kept reachable until the JNI calls above have finished.
                GC.KeepAlive(__self);
            }
        }
        /// <summary>
        /// With DoNotGenerateAcw, no Java callable wrapper is generated for this type; the named
        /// Java class is expected to exist already.
        /// </summary>
        [Register("com/calnenex/android/sdkwrapibscan/IBScanCaptureActivity$_InitializeDeviceThreadCallback", DoNotGenerateAcw = true)]
        public class _InitializeDeviceThreadCallback : Java.Lang.Thread
        {
            /// <summary>
            /// Global class reference, filled in by FindClass on the first read of class_ref and
            /// reused after that.
            /// </summary>
            internal static IntPtr java_class_handle;

            internal static IntPtr class_ref
            {
                get { return JNIEnv.FindClass("com/calnenex/android/sdkwrapibscan/IBScanCaptureActivity$_InitializeDeviceThreadCallback", ref java_class_handle); }
            }

            /// <summary>
            /// Together with ThresholdType, this lets the base binding code see whether the runtime
            /// type is this class or a managed subclass.
            /// </summary>
            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override Type ThresholdType
            {
                get { return typeof(_InitializeDeviceThreadCallback); }
            }

            /// <summary>
            /// This is the only constructor, so it can only wrap an existing Java thread object;
            /// managed code cannot create a new thread through this type.
            /// </summary>
            protected _InitializeDeviceThreadCallback(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }
        }
        [Register("com/calnenex/android/sdkwrapibscan/IBScanCaptureActivity$CaptureInfo", DoNotGenerateAcw = true)]
        protected internal class CaptureInfo : Java.Lang.Object
        {
            internal static IntPtr java_class_handle;
            static IntPtr id_ctor_Lcom_calnenex_android_sdkwrapibscan_IBScanCaptureActivity_;

            internal static IntPtr class_ref
            {
                get { return JNIEnv.FindClass("com/calnenex/android/sdkwrapibscan/IBScanCaptureActivity$CaptureInfo", ref java_class_handle); }
            }

            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override Type ThresholdType
            {
                get { return typeof(CaptureInfo); }
            }

            protected CaptureInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Same sequence as AppData: return early on an existing handle, take the subclass path
            /// through the runtime type, and otherwise use the cached constructor ID.
            /// </summary>
            [Register(".ctor", "(Lcom/calnenex/android/sdkwrapibscan/IBScanCaptureActivity;)V", "")]
            protected unsafe CaptureInfo(IBScanCaptureActivity __self) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(__self);

                if (GetType() != typeof(CaptureInfo))
                {
                    string signature = "(L" + JNIEnv.GetJniName(GetType().DeclaringType) + ";)V";
                    SetHandle(JNIEnv.StartCreateInstance(GetType(), signature, args), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, signature, args);
                    return;
                }

                if (id_ctor_Lcom_calnenex_android_sdkwrapibscan_IBScanCaptureActivity_ == IntPtr.Zero)
                    id_ctor_Lcom_calnenex_android_sdkwrapibscan_IBScanCaptureActivity_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Lcom/calnenex/android/sdkwrapibscan/IBScanCaptureActivity;)V");
                SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Lcom_calnenex_android_sdkwrapibscan_IBScanCaptureActivity_, args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lcom_calnenex_android_sdkwrapibscan_IBScanCaptureActivity_, args);
                GC.KeepAlive(__self);
            }
        }
        [Register("com/calnenex/android/sdkwrapibscan/IBScanCaptureActivity$_TimerTaskThreadCallback", DoNotGenerateAcw = true)]
        public class _TimerTaskThreadCallback : Java.Lang.Thread
        {
            internal static IntPtr java_class_handle;

            internal static IntPtr class_ref
            {
                get { return JNIEnv.FindClass("com/calnenex/android/sdkwrapibscan/IBScanCaptureActivity$_TimerTaskThreadCallback", ref java_class_handle); }
            }

            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override Type ThresholdType
            {
                get { return typeof(_TimerTaskThreadCallback); }
            }

            /// <summary>
            /// Like _InitializeDeviceThreadCallback, this type only wraps Java threads created
            /// elsewhere.
            /// </summary>
            protected _TimerTaskThreadCallback(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }
        }
    }
}
