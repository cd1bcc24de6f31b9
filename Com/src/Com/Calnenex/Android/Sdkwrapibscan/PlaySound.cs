/*
 * Binds a Java class with a no-argument constructor and a playSound method in both directions.
 * Managed calls to InvokePlaySound go out through JNI, and Java calls to playSound on a managed
 * subclass come back through a registered delegate. The class reference, constructor ID, method ID
 * and callback delegate are all cached lazily in static fields.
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
    [Register("com/calnenex/android/sdkwrapibscan/PlaySound", DoNotGenerateAcw = true)]
    public class PlaySound : Java.Lang.Object
    {
        internal static IntPtr java_class_handle;
        static IntPtr id_ctor;
        static Delegate cb_playSound;
        static IntPtr id_playSound;

        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/calnenex/android/sdkwrapibscan/PlaySound", ref java_class_handle); }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(PlaySound); }
        }

        protected PlaySound(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public PlaySound() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            if (GetType() != typeof(PlaySound))
            {
                // A managed subclass is built from its own Java class, which is found through the
                // runtime type.
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V"), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "()V");
                return;
            }

            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
        }

        static Delegate GetInvokePlaySoundHandler()
        {
            // The delegate is created once and held in a static field, which keeps it from being
            // collected while Java can still call it.
            if (cb_playSound == null)
                cb_playSound = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_InvokePlaySound));
            return cb_playSound;
        }

        static void n_InvokePlaySound(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer means the peer lookup does not take ownership of the incoming
            // reference, because that reference belongs to the JNI call.
            PlaySound instance = GetObject<PlaySound>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            instance.InvokePlaySound();
        }

        [Register("playSound", "()V", "GetInvokePlaySoundHandler")]
        public virtual void InvokePlaySound()
        {
            if (id_playSound == IntPtr.Zero)
                id_playSound = JNIEnv.GetMethodID(class_ref, "playSound", "()V");

            // For a plain PlaySound, a virtual call is enough. For a managed subclass, a
            // nonvirtual call runs the Java playSound of this class, because a virtual call would
            // be routed back into the managed override. In that branch the method ID is looked up
            // on ThresholdClass on every call.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_playSound);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "playSound", "()V"));
        }
    }
}
