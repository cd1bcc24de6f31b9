/*
 * Exposes a Java scanner class to managed code through JNI. Each Java method has a public virtual
 * C# member that looks up its method ID by name and signature in the shared static _members cache
 * and calls it on this object's Handle. Each one is paired with a static handler getter and an n_
 * callback, which let Java calls on a managed subclass reach C# overrides. The public constructor
 * must create the Java object, passing it the listener, before any member is called, because every
 * call goes through Handle. Most members call Java methods with a ()V or (I)V signature, so they
 * return no value to the caller.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrenex.Identifi
{
    /// <summary>
    /// Binds this class to the Java type with that JNI name. DoNotGenerateAcw=true means no Java
    /// wrapper class is produced for Scanner itself, because the Java class already exists.
    /// </summary>
    [Register("com/jalrenex/identifi/scanner", DoNotGenerateAcw=true)]
    public class Scanner : Java.Lang.Object
    {
        /// <summary>
        /// JNI class reference for the bound Java type, taken from the shared _members. It is the
        /// same handle that ThresholdClass returns.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the runtime the per-class method cache, so member lookups on this instance resolve
        /// against the Java scanner type.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
        /// binding stands for. When a managed subclass calls a base member, the runtime calls the
        /// Java implementation non-virtually, so a C# override that calls base does not recurse
        /// into itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// One shared instance per class, keyed by the JNI type name and the managed type. It
        /// resolves the class and each "Name.(signature)" method ID once and caches them, so the
        /// JNI name must exactly match the Java class.
        /// </summary>
        static readonly JniPeerMembers _members =  new XAPeerMembers ("com/jalrenex/identifi/scanner", typeof (Scanner));

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists. transfer says whether
        /// this wrapper takes over the given reference or only borrows it.
        /// </summary>
        protected Scanner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates the Java scanner with the given listener. The base call passes IntPtr.Zero, so
        /// no Java object is attached yet.
        /// </summary>
        [Register (".ctor", "(Lcom/jalrenex/identifi/scannerListener;)V", "")]
        public unsafe Scanner (global::Com.Jalrenex.Identifi.IScannerListener listener)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means the Java object already exists and this managed peer is only
            // being attached to it, so a second Java instance must not be created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // A one-slot argument array on the stack matches the constructor's single listener
                // parameter.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null listener becomes a Java null. Otherwise the listener must derive from
                // Java.Lang.Object, or this cast throws InvalidCastException.
                __args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                // Passing GetType() lets a managed subclass get its own Java wrapper class. For
                // Scanner itself this constructs the Java object. For a subclass it allocates the
                // wrapper instance, and FinishCreateInstance then runs the constructor on it.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/jalrenex/identifi/scannerListener;)V", GetType (), __args);
                // The handle is attached before FinishCreateInstance, so callbacks made by the
                // Java constructor can find this peer. TransferLocalRef replaces the local
                // reference with one owned by this wrapper.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/jalrenex/identifi/scannerListener;)V", this, __args);
            } finally {
                // Only the listener's raw handle went to JNI. This keeps the managed wrapper, and
                // with it the Java reference, alive until the calls finish, including when they
                // throw.
                GC.KeepAlive (listener);
            }
        }

        /// <summary>
        /// The delegate is created on first request and then kept in this static field, so it stays
        /// alive while Java holds its native pointer.
        /// </summary>
        static Delegate? cb_GetLibraryVersion;
#pragma warning disable 0169
        /// <summary>
        /// The runtime finds this getter by the name given in the Register attribute and calls it
        /// when it registers native methods for a Java subclass wrapper.
        /// JNINativeWrapper.CreateDelegate adds exception marshalling around the callback.
        /// </summary>
        static Delegate GetGetLibraryVersionHandler ()
        {
            if (cb_GetLibraryVersion == null)
                cb_GetLibraryVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLibraryVersion);
            return cb_GetLibraryVersion;
        }

        /// <summary>
        /// Entry point when Java calls the method on a managed subclass. GetObject maps
        /// native__this to its managed peer. DoNotTransfer is used because the reference belongs to
        /// the JNI call frame, and the ! assumes that a peer exists.
        /// </summary>
        static IntPtr n_GetLibraryVersion (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrenex.Identifi.Scanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // NewString creates a new Java string reference that becomes the Java return value. A
            // null LibraryVersion becomes a null Java string.
            return JNIEnv.NewString (__this.LibraryVersion);
        }
#pragma warning restore 0169

        /// <summary>
        /// Each read calls the Java method again; nothing is cached on the managed side.
        /// </summary>
        public virtual unsafe string? LibraryVersion {
            [Register ("GetLibraryVersion", "()Ljava/lang/String;", "GetGetLibraryVersionHandler")]
            get {
                const string __id = "GetLibraryVersion.()Ljava/lang/String;";
                // The result comes back as a local JNI reference, which must be released after it
                // is read.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // GetString copies the Java string into a managed string and, with
                // TransferLocalRef, releases the local reference. A Java null becomes null.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Same lazy caching as cb_GetLibraryVersion. The _JniMarshal_PP_V shape fits because the
        /// Java method takes no arguments and returns void.
        /// </summary>
        static Delegate? cb_CancelFpCapture;
#pragma warning disable 0169
        static Delegate GetCancelFpCaptureHandler ()
        {
            if (cb_CancelFpCapture == null)
                cb_CancelFpCapture = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CancelFpCapture);
            return cb_CancelFpCapture;
        }

        /// <summary>
        /// Forwards a Java call to the managed CancelFpCapture, which reaches any C# override
        /// through virtual dispatch.
        /// </summary>
        static void n_CancelFpCapture (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrenex.Identifi.Scanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.CancelFpCapture ();
        }
#pragma warning restore 0169

        /// <summary>
        /// The Register attribute links this member to the Java method name, its JNI signature and
        /// its handler getter. All three must match, or the binding fails.
        /// </summary>
        [Register ("CancelFpCapture", "()V", "GetCancelFpCaptureHandler")]
        public virtual unsafe void CancelFpCapture ()
        {
            // The id joins the Java method name and its JNI descriptor. A mismatch with the Java
            // class makes the lookup fail when the method is first called.
            const string __id = "CancelFpCapture.()V";
            // A null argument pointer is passed because the Java method takes no parameters.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Same pattern as cb_CancelFpCapture, for the iris cancel call.
        /// </summary>
        static Delegate? cb_CancelIrisCapture;
#pragma warning disable 0169
        static Delegate GetCancelIrisCaptureHandler ()
        {
            if (cb_CancelIrisCapture == null)
                cb_CancelIrisCapture = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CancelIrisCapture);
            return cb_CancelIrisCapture;
        }

        static void n_CancelIrisCapture (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrenex.Identifi.Scanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.CancelIrisCapture ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls the Java CancelIrisCapture on this instance; a void call with no arguments.
        /// </summary>
        [Register ("CancelIrisCapture", "()V", "GetCancelIrisCaptureHandler")]
        public virtual unsafe void CancelIrisCapture ()
        {
            const string __id = "CancelIrisCapture.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        static Delegate? cb_ClearSavedFpImage;
#pragma warning disable 0169
        static Delegate GetClearSavedFpImageHandler ()
        {
            if (cb_ClearSavedFpImage == null)
                cb_ClearSavedFpImage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearSavedFpImage);
            return cb_ClearSavedFpImage;
        }

        static void n_ClearSavedFpImage (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrenex.Identifi.Scanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.ClearSavedFpImage ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls the Java ClearSavedFpImage, which takes and returns nothing.
        /// </summary>
        [Register ("ClearSavedFpImage", "()V", "GetClearSavedFpImageHandler")]
        public virtual unsafe void ClearSavedFpImage ()
        {
            const string __id = "ClearSavedFpImage.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        static Delegate? cb_Connect;
#pragma warning disable 0169
        static Delegate GetConnectHandler ()
        {
            if (cb_Connect == null)
                cb_Connect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Connect);
            return cb_Connect;
        }

        static void n_Connect (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrenex.Identifi.Scanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Connect ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls the Java Connect. Like every member here, it needs the Handle created by the
        /// constructor.
        /// </summary>
        [Register ("Connect", "()V", "GetConnectHandler")]
        public virtual unsafe void Connect ()
        {
            const string __id = "Connect.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        static Delegate? cb_Disconnect;
#pragma warning disable 0169
        static Delegate GetDisconnectHandler ()
        {
            if (cb_Disconnect == null)
                cb_Disconnect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Disconnect);
            return cb_Disconnect;
        }

        static void n_Disconnect (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrenex.Identifi.Scanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Disconnect ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls the Java Disconnect; it has the same void, no-argument shape as Connect.
        /// </summary>
        [Register ("Disconnect", "()V", "GetDisconnectHandler")]
        public virtual unsafe void Disconnect ()
        {
            const string __id = "Disconnect.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        static Delegate? cb_GetBatteryPercentage;
#pragma warning disable 0169
        static Delegate GetGetBatteryPercentageHandler ()
        {
            if (cb_GetBatteryPercentage == null)
                cb_GetBatteryPercentage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_GetBatteryPercentage);
            return cb_GetBatteryPercentage;
        }

        static void n_GetBatteryPercentage (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrenex.Identifi.Scanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.GetBatteryPercentage ();
        }
#pragma warning restore 0169

        /// <summary>
        /// The Get prefix notwithstanding, the Java signature ()V returns nothing, so this call
        /// gives no value to the managed caller.
        /// </summary>
        [Register ("GetBatteryPercentage", "()V", "GetGetBatteryPercentageHandler")]
        public virtual unsafe void GetBatteryPercentage ()
        {
            const string __id = "GetBatteryPercentage.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        static Delegate? cb_GetDeviceSerialNumber;
#pragma warning disable 0169
        static Delegate GetGetDeviceSerialNumberHandler ()
        {
            if (cb_GetDeviceSerialNumber == null)
                cb_GetDeviceSerialNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_GetDeviceSerialNumber);
            return cb_GetDeviceSerialNumber;
        }

        static void n_GetDeviceSerialNumber (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrenex.Identifi.Scanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.GetDeviceSerialNumber ();
        }
#pragma warning restore 0169

        /// <summary>
        /// The Java signature is ()V, so no serial number comes back from this call itself.
        /// </summary>
        [Register ("GetDeviceSerialNumber", "()V", "GetGetDeviceSerialNumberHandler")]
        public virtual unsafe void GetDeviceSerialNumber ()
        {
            const string __id = "GetDeviceSerialNumber.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        static Delegate? cb_GetFirmwareVersion;
#pragma warning disable 0169
        static Delegate GetGetFirmwareVersionHandler ()
        {
            if (cb_GetFirmwareVersion == null)
                cb_GetFirmwareVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_GetFirmwareVersion);
            return cb_GetFirmwareVersion;
        }

        static void n_GetFirmwareVersion (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrenex.Identifi.Scanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.GetFirmwareVersion ();
        }
#pragma warning restore 0169

        /// <summary>
        /// The Java signature is ()V, so this call returns no firmware version value.
        /// </summary>
        [Register ("GetFirmwareVersion", "()V", "GetGetFirmwareVersionHandler")]
        public virtual unsafe void GetFirmwareVersion ()
        {
            const string __id = "GetFirmwareVersion.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        static Delegate? cb_GetFpPowerStatus;
#pragma warning disable 0169
        static Delegate GetGetFpPowerStatusHandler ()
        {
            if (cb_GetFpPowerStatus == null)
                cb_GetFpPowerStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_GetFpPowerStatus);
            return cb_GetFpPowerStatus;
        }

        static void n_GetFpPowerStatus (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrenex.Identifi.Scanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.GetFpPowerStatus ();
        }
#pragma warning restore 0169

        /// <summary>
        /// The Java signature is ()V, so this call returns no status value to the caller.
        /// </summary>
        [Register ("GetFpPowerStatus", "()V", "GetGetFpPowerStatusHandler")]
        public virtual unsafe void GetFpPowerStatus ()
        {
            const string __id = "GetFpPowerStatus.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        static Delegate? cb_GetIrisPowerStatus;
#pragma warning disable 0169
        static Delegate GetGetIrisPowerStatusHandler ()
        {
            if (cb_GetIrisPowerStatus == null)
                cb_GetIrisPowerStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_GetIrisPowerStatus);
            return cb_GetIrisPowerStatus;
        }

        static void n_GetIrisPowerStatus (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrenex.Identifi.Scanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.GetIrisPowerStatus ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Same void shape as GetFpPowerStatus, for the iris side.
        /// </summary>
        [Register ("GetIrisPowerStatus", "()V", "GetGetIrisPowerStatusHandler")]
        public virtual unsafe void GetIrisPowerStatus ()
        {
            const string __id = "GetIrisPowerStatus.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        static Delegate? cb_GetModelNumber;
#pragma warning disable 0169
        static Delegate GetGetModelNumberHandler ()
        {
            if (cb_GetModelNumber == null)
                cb_GetModelNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_GetModelNumber);
            return cb_GetModelNumber;
        }

        static void n_GetModelNumber (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrenex.Identifi.Scanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.GetModelNumber ();
        }
#pragma warning restore 0169

        /// <summary>
        /// The Java signature is ()V, so no model number is returned by this call.
        /// </summary>
        [Register ("GetModelNumber", "()V", "GetGetModelNumberHandler")]
        public virtual unsafe void GetModelNumber ()
        {
            const string __id = "GetModelNumber.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Uses the _JniMarshal_PPI_V shape because the Java method takes one int and returns void.
        /// </summary>
        static Delegate? cb_GetNfiqScoreFromImageSavedAt_I;
#pragma warning disable 0169
        static Delegate GetGetNfiqScoreFromImageSavedAt_IHandler ()
        {
            if (cb_GetNfiqScoreFromImageSavedAt_I == null)
                cb_GetNfiqScoreFromImageSavedAt_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_GetNfiqScoreFromImageSavedAt_I);
            return cb_GetNfiqScoreFromImageSavedAt_I;
        }

        /// <summary>
        /// The Java int arrives directly as p0; no reference conversion is needed for a primitive.
        /// </summary>
        static void n_GetNfiqScoreFromImageSavedAt_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrenex.Identifi.Scanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.GetNfiqScoreFromImageSavedAt (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Passes p0 to Java unchanged; this wrapper does no range check.
        /// </summary>
        [Register ("GetNfiqScoreFromImageSavedAt", "(I)V", "GetGetNfiqScoreFromImageSavedAt_IHandler")]
        public virtual unsafe void GetNfiqScoreFromImageSavedAt (int p0)
        {
            const string __id = "GetNfiqScoreFromImageSavedAt.(I)V";
            // A single stack slot holds the one int argument for the JNI call.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        /// <summary>
        /// Same caching pattern, for the no-argument GetPowerOffMode.
        /// </summary>
        static Delegate? cb_GetPowerOffMode;
#pragma warning disable 0169
        static Delegate GetGetPowerOffModeHandler ()
        {
            if (cb_GetPowerOffMode == null)
                cb_GetPowerOffMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_GetPowerOffMode);
            return cb_GetPowerOffMode;
        }

        static void n_GetPowerOffMode (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrenex.Identifi.Scanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.GetPowerOffMode ();
        }
#pragma warning restore 0169

        /// <summary>
        /// The Java signature is ()V, so this call returns no mode value.
        /// </summary>
        [Register ("GetPowerOffMode", "()V", "GetGetPowerOffModeHandler")]
        public virtual unsafe void GetPowerOffMode ()
        {
            const string __id = "GetPowerOffMode.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        static Delegate? cb_GetReaderDescription;
#pragma warning disable 0169
        static Delegate GetGetReaderDescriptionHandler ()
        {
            if (cb_GetReaderDescription == null)
                cb_GetReaderDescription = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_GetReaderDescription);
            return cb_GetReaderDescription;
        }

        static void n_GetReaderDescription (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrenex.Identifi.Scanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.GetReaderDescription ();
        }
#pragma warning restore 0169

        /// <summary>
        /// The Java signature is ()V, so no description string comes back from this call.
        /// </summary>
        [Register ("GetReaderDescription", "()V", "GetGetReaderDescriptionHandler")]
        public virtual unsafe void GetReaderDescription ()
        {
            const string __id = "GetReaderDescription.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Delegate for the (I)V callback that takes an int argument.
        /// </summary>
        static Delegate? cb_GetSegmentedFpImageSavedAt_I;
#pragma warning disable 0169
        static Delegate GetGetSegmentedFpImageSavedAt_IHandler ()
        {
            if (cb_GetSegmentedFpImageSavedAt_I == null)
                cb_GetSegmentedFpImageSavedAt_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_GetSegmentedFpImageSavedAt_I);
            return cb_GetSegmentedFpImageSavedAt_I;
        }

        static void n_GetSegmentedFpImageSavedAt_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrenex.Identifi.Scanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.GetSegmentedFpImageSavedAt (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Sends p0 to Java as a jint; any validation of it is left to the Java side.
        /// </summary>
        [Register ("GetSegmentedFpImageSavedAt", "(I)V", "GetGetSegmentedFpImageSavedAt_IHandler")]
        public virtual unsafe void GetSegmentedFpImageSavedAt (int p0)
        {
            const string __id = "GetSegmentedFpImageSavedAt.(I)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        /// <summary>
        /// Same (I)V callback caching as for GetSegmentedFpImageSavedAt.
        /// </summary>
        static Delegate? cb_GetWSQEncodedFpImageFromImageSavedAt_I;
#pragma warning disable 0169
        static Delegate GetGetWSQEncodedFpImageFromImageSavedAt_IHandler ()
        {
            if (cb_GetWSQEncodedFpImageFromImageSavedAt_I == null)
                cb_GetWSQEncodedFpImageFromImageSavedAt_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_GetWSQEncodedFpImageFromImageSavedAt_I);
            return cb_GetWSQEncodedFpImageFromImageSavedAt_I;
        }

        static void n_GetWSQEncodedFpImageFromImageSavedAt_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrenex.Identifi.Scanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.GetWSQEncodedFpImageFromImageSavedAt (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns void; p0 is passed through unchanged as the Java int argument.
        /// </summary>
        [Register ("GetWSQEncodedFpImageFromImageSavedAt", "(I)V", "GetGetWSQEncodedFpImageFromImageSavedAt_IHandler")]
        public virtual unsafe void GetWSQEncodedFpImageFromImageSavedAt (int p0)
        {
            const string __id = "GetWSQEncodedFpImageFromImageSavedAt.(I)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        /// <summary>
        /// Cached delegate for the no-argument power-off callback.
        /// </summary>
        static Delegate? cb_SetFpPowerOff;
#pragma warning disable 0169
        static Delegate GetSetFpPowerOffHandler ()
        {
            if (cb_SetFpPowerOff == null)
                cb_SetFpPowerOff = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetFpPowerOff);
            return cb_SetFpPowerOff;
        }

        static void n_SetFpPowerOff (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrenex.Identifi.Scanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.SetFpPowerOff ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls the Java SetFpPowerOff; it has no arguments and no result.
        /// </summary>
        [Register ("SetFpPowerOff", "()V", "GetSetFpPowerOffHandler")]
        public virtual unsafe void SetFpPowerOff ()
        {
            const string __id = "SetFpPowerOff.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        static Delegate? cb_SetFpPowerOn;
#pragma warning disable 0169
        static Delegate GetSetFpPowerOnHandler ()
        {
            if (cb_SetFpPowerOn == null)
                cb_SetFpPowerOn = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetFpPowerOn);
            return cb_SetFpPowerOn;
        }

        static void n_SetFpPowerOn (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrenex.Identifi.Scanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.SetFpPowerOn ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls the Java SetFpPowerOn; it has no arguments and no result.
        /// </summary>
        [Register ("SetFpPowerOn", "()V", "GetSetFpPowerOnHandler")]
        public virtual unsafe void SetFpPowerOn ()
        {
            const string __id = "SetFpPowerOn.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        static Delegate? cb_SetIrisPowerOff;
#pragma warning disable 0169
        static Delegate GetSetIrisPowerOffHandler ()
        {
            if (cb_SetIrisPowerOff == null)
                cb_SetIrisPowerOff = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetIrisPowerOff);
            return cb_SetIrisPowerOff;
        }

        static void n_SetIrisPowerOff (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrenex.Identifi.Scanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.SetIrisPowerOff ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls the Java SetIrisPowerOff; it has no arguments and no result.
        /// </summary>
        [Register ("SetIrisPowerOff", "()V", "GetSetIrisPowerOffHandler")]
        public virtual unsafe void SetIrisPowerOff ()
        {
            const string __id = "SetIrisPowerOff.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        static Delegate? cb_SetIrisPowerOn;
#pragma warning disable 0169
        static Delegate GetSetIrisPowerOnHandler ()
        {
            if (cb_SetIrisPowerOn == null)
                cb_SetIrisPowerOn = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetIrisPowerOn);
            return cb_SetIrisPowerOn;
        }

        static void n_SetIrisPowerOn (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrenex.Identifi.Scanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.SetIrisPowerOn ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls the Java SetIrisPowerOn; it has no arguments and no result.
        /// </summary>
        [Register ("SetIrisPowerOn", "()V", "GetSetIrisPowerOnHandler")]
        public virtual unsafe void SetIrisPowerOn ()
        {
            const string __id = "SetIrisPowerOn.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        /// <summary>
        /// An int-argument callback, so the delegate is built with the _JniMarshal_PPI_V shape.
        /// </summary>
        static Delegate? cb_SetPowerOffMode_I;
#pragma warning disable 0169
        static Delegate GetSetPowerOffMode_IHandler ()
        {
            if (cb_SetPowerOffMode_I == null)
                cb_SetPowerOffMode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPowerOffMode_I);
            return cb_SetPowerOffMode_I;
        }

        static void n_SetPowerOffMode_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrenex.Identifi.Scanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.SetPowerOffMode (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Sends p0 to the Java method unchanged; this wrapper does not check which values are
        /// accepted.
        /// </summary>
        [Register ("SetPowerOffMode", "(I)V", "GetSetPowerOffMode_IHandler")]
        public virtual unsafe void SetPowerOffMode (int p0)
        {
            const string __id = "SetPowerOffMode.(I)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // The int goes straight into the JNI argument slot with no conversion.
            __args [0] = new JniArgumentValue (p0);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        static Delegate? cb_StartCaptureFourFinger;
#pragma warning disable 0169
        static Delegate GetStartCaptureFourFingerHandler ()
        {
            if (cb_StartCaptureFourFinger == null)
                cb_StartCaptureFourFinger = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StartCaptureFourFinger);
            return cb_StartCaptureFourFinger;
        }

        static void n_StartCaptureFourFinger (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrenex.Identifi.Scanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.StartCaptureFourFinger ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls the Java StartCaptureFourFinger; the call returns nothing to the caller.
        /// </summary>
        [Register ("StartCaptureFourFinger", "()V", "GetStartCaptureFourFingerHandler")]
        public virtual unsafe void StartCaptureFourFinger ()
        {
            const string __id = "StartCaptureFourFinger.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        static Delegate? cb_StartCaptureIris;
#pragma warning disable 0169
        static Delegate GetStartCaptureIrisHandler ()
        {
            if (cb_StartCaptureIris == null)
                cb_StartCaptureIris = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StartCaptureIris);
            return cb_StartCaptureIris;
        }

        static void n_StartCaptureIris (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrenex.Identifi.Scanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.StartCaptureIris ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls the Java StartCaptureIris; the call returns nothing to the caller.
        /// </summary>
        [Register ("StartCaptureIris", "()V", "GetStartCaptureIrisHandler")]
        public virtual unsafe void StartCaptureIris ()
        {
            const string __id = "StartCaptureIris.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        static Delegate? cb_StartCaptureOneFinger;
#pragma warning disable 0169
        static Delegate GetStartCaptureOneFingerHandler ()
        {
            if (cb_StartCaptureOneFinger == null)
                cb_StartCaptureOneFinger = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StartCaptureOneFinger);
            return cb_StartCaptureOneFinger;
        }

        static void n_StartCaptureOneFinger (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrenex.Identifi.Scanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.StartCaptureOneFinger ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls the Java StartCaptureOneFinger, with the same void shape as the other capture
        /// starts.
        /// </summary>
        [Register ("StartCaptureOneFinger", "()V", "GetStartCaptureOneFingerHandler")]
        public virtual unsafe void StartCaptureOneFinger ()
        {
            const string __id = "StartCaptureOneFinger.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        static Delegate? cb_StartCaptureRollFinger;
#pragma warning disable 0169
        static Delegate GetStartCaptureRollFingerHandler ()
        {
            if (cb_StartCaptureRollFinger == null)
                cb_StartCaptureRollFinger = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StartCaptureRollFinger);
            return cb_StartCaptureRollFinger;
        }

        static void n_StartCaptureRollFinger (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrenex.Identifi.Scanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.StartCaptureRollFinger ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls the Java StartCaptureRollFinger; it has no arguments and no result.
        /// </summary>
        [Register ("StartCaptureRollFinger", "()V", "GetStartCaptureRollFingerHandler")]
        public virtual unsafe void StartCaptureRollFinger ()
        {
            const string __id = "StartCaptureRollFinger.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        /// <summary>
        /// The last cached callback delegate; it follows the same pattern as the other capture
        /// starts.
        /// </summary>
        static Delegate? cb_StartCaptureTwoFinger;
#pragma warning disable 0169
        static Delegate GetStartCaptureTwoFingerHandler ()
        {
            if (cb_StartCaptureTwoFinger == null)
                cb_StartCaptureTwoFinger = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StartCaptureTwoFinger);
            return cb_StartCaptureTwoFinger;
        }

        static void n_StartCaptureTwoFinger (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrenex.Identifi.Scanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.StartCaptureTwoFinger ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls the Java StartCaptureTwoFinger; it has no arguments and no result.
        /// </summary>
        [Register ("StartCaptureTwoFinger", "()V", "GetStartCaptureTwoFingerHandler")]
        public virtual unsafe void StartCaptureTwoFinger ()
        {
            const string __id = "StartCaptureTwoFinger.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

    }
}
