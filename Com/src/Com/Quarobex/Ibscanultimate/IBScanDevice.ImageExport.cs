/*
 * Exposes members of a Java device class to .NET and lets Java calls reach .NET overrides of those
 * members. Each member has three parts. A static handler getter lazily builds and caches a
 * delegate over an n_ callback. The callback resolves the .NET object behind the Java handle,
 * converts the arguments, calls the virtual .NET member and converts the result back. The .NET
 * member caches a JNI method ID and calls into Java. Method IDs, callback delegates, class_ref,
 * ThresholdType and ThresholdClass are static state shared by every instance.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using System.Runtime.CompilerServices;
using Android.Views;
using Android.Widget;
using System.Timers;
using System.Text;
using Com.Quarobex.Ibscancommon;

namespace Com.Quarobex.Ibscanultimate
{
    public partial class IBScanDevice : Java.Lang.Object
    {
        /// <summary>
        /// Returns the delegate that routes Java calls of getOperableBeeper to .NET. It is built on
        /// first use and reused after that, so every registration gets the same delegate instance.
        /// </summary>
        static Delegate GetGetOperableBeeperHandler()
        {
            if (cb_getOperableBeeper == null)
                cb_getOperableBeeper = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetOperableBeeper));
            return cb_getOperableBeeper;
        }

        /// <summary>
        /// Runs when Java invokes getOperableBeeper. It finds the .NET wrapper for native__this and
        /// reads its virtual property, so a .NET subclass override answers the call.
        /// </summary>
        static IntPtr n_GetOperableBeeper(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer leaves ownership of the incoming reference with the JNI caller, so
            // this wrapper must not delete it.
            IBScanDevice device = Java.Lang.Object.GetObject<IBScanDevice>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The result is handed back as a fresh local reference, which the JNI caller then
            // owns.
            return JNIEnv.ToLocalJniHandle(device.OperableBeeper);
        }

        /// <summary>
        /// Getter named in the Register attribute, with the JNI return type
        /// IBScanDevice$BeeperType; the attribute's third argument names the handler getter above.
        /// </summary>
        public virtual IBScanDevice.BeeperType OperableBeeper
        {
            [Register("getOperableBeeper", "()Lcom/quarobex/ibscanultimate/IBScanDevice$BeeperType;", "GetGetOperableBeeperHandler")]
            get
            {
                // The method ID is looked up against class_ref only once and stored in a static
                // field. Later reads skip the string lookup.
                if (id_getOperableBeeper == IntPtr.Zero)
                    id_getOperableBeeper = JNIEnv.GetMethodID(class_ref, "getOperableBeeper", "()Lcom/quarobex/ibscanultimate/IBScanDevice$BeeperType;");
                // When the runtime type is exactly the bound type, a normal virtual call is used.
                // For a .NET subclass, the next line makes a non-virtual call on ThresholdClass
                // instead. That keeps Java dispatch from routing back into the .NET override and
                // recursing.
                if (GetType() == ThresholdType)
                    return Java.Lang.Object.GetObject<IBScanDevice.BeeperType>(JNIEnv.CallObjectMethod(Handle, id_getOperableBeeper), JniHandleOwnership.TransferLocalRef);
                // This branch resolves the method ID against ThresholdClass on every call instead
                // of caching it. TransferLocalRef lets the wrapper take over and release the local
                // reference returned by Java.
                return Java.Lang.Object.GetObject<IBScanDevice.BeeperType>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getOperableBeeper", "()Lcom/quarobex/ibscanultimate/IBScanDevice$BeeperType;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Same delegate-caching handler pattern as the beeper getter, here for getOperableLEDs
        /// with return type IBScanDevice$LedState.
        /// </summary>
        static Delegate GetGetOperableLEDsHandler()
        {
            if (cb_getOperableLEDs == null)
                cb_getOperableLEDs = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetOperableLEDs));
            return cb_getOperableLEDs;
        }

        static IntPtr n_GetOperableLEDs(IntPtr jnienv, IntPtr native__this)
        {
            IBScanDevice device = Java.Lang.Object.GetObject<IBScanDevice>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(device.OperableLEDs);
        }

        /// <summary>
        /// Reads the LED state through the same cached-ID and virtual-or-nonvirtual split used for
        /// OperableBeeper.
        /// </summary>
        public virtual IBScanDevice.LedState OperableLEDs
        {
            [Register("getOperableLEDs", "()Lcom/quarobex/ibscanultimate/IBScanDevice$LedState;", "GetGetOperableLEDsHandler")]
            get
            {
                if (id_getOperableLEDs == IntPtr.Zero)
                    id_getOperableLEDs = JNIEnv.GetMethodID(class_ref, "getOperableLEDs", "()Lcom/quarobex/ibscanultimate/IBScanDevice$LedState;");
                if (GetType() == ThresholdType)
                    return Java.Lang.Object.GetObject<IBScanDevice.LedState>(JNIEnv.CallObjectMethod(Handle, id_getOperableLEDs), JniHandleOwnership.TransferLocalRef);
                return Java.Lang.Object.GetObject<IBScanDevice.LedState>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getOperableLEDs", "()Lcom/quarobex/ibscanultimate/IBScanDevice$LedState;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Handler getter for getPlatenStateAtCapture; the Func shape (env, this) returning IntPtr
        /// matches a no-argument object-returning method.
        /// </summary>
        static Delegate GetGetPlatenStateAtCaptureHandler()
        {
            if (cb_getPlatenStateAtCapture == null)
                cb_getPlatenStateAtCapture = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetPlatenStateAtCapture));
            return cb_getPlatenStateAtCapture;
        }

        static IntPtr n_GetPlatenStateAtCapture(IntPtr jnienv, IntPtr native__this)
        {
            IBScanDevice device = Java.Lang.Object.GetObject<IBScanDevice>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(device.PlatenStateAtCapture);
        }

        /// <summary>
        /// The value is fetched from Java on every read and is not cached on the .NET side.
        /// </summary>
        public virtual IBScanDevice.PlatenState PlatenStateAtCapture
        {
            [Register("getPlatenStateAtCapture", "()Lcom/quarobex/ibscanultimate/IBScanDevice$PlatenState;", "GetGetPlatenStateAtCaptureHandler")]
            get
            {
                if (id_getPlatenStateAtCapture == IntPtr.Zero)
                    id_getPlatenStateAtCapture = JNIEnv.GetMethodID(class_ref, "getPlatenStateAtCapture", "()Lcom/quarobex/ibscanultimate/IBScanDevice$PlatenState;");
                if (GetType() == ThresholdType)
                    return Java.Lang.Object.GetObject<IBScanDevice.PlatenState>(JNIEnv.CallObjectMethod(Handle, id_getPlatenStateAtCapture), JniHandleOwnership.TransferLocalRef);
                return Java.Lang.Object.GetObject<IBScanDevice.PlatenState>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getPlatenStateAtCapture", "()Lcom/quarobex/ibscanultimate/IBScanDevice$PlatenState;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Handler getter for getRollingInfo. It is cached in cb_getRollingInfo, so later
        /// registrations do not allocate again.
        /// </summary>
        static Delegate GetGetRollingInfoHandler()
        {
            if (cb_getRollingInfo == null)
                cb_getRollingInfo = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetRollingInfo));
            return cb_getRollingInfo;
        }

        static IntPtr n_GetRollingInfo(IntPtr jnienv, IntPtr native__this)
        {
            IBScanDevice device = Java.Lang.Object.GetObject<IBScanDevice>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(device.RollingInfo);
        }

        /// <summary>
        /// Returns IBScanDevice$RollingData through the same lookup pattern used by the other
        /// getters in this class.
        /// </summary>
        public virtual IBScanDevice.RollingData RollingInfo
        {
            [Register("getRollingInfo", "()Lcom/quarobex/ibscanultimate/IBScanDevice$RollingData;", "GetGetRollingInfoHandler")]
            get
            {
                if (id_getRollingInfo == IntPtr.Zero)
                    id_getRollingInfo = JNIEnv.GetMethodID(class_ref, "getRollingInfo", "()Lcom/quarobex/ibscanultimate/IBScanDevice$RollingData;");
                if (GetType() == ThresholdType)
                    return Java.Lang.Object.GetObject<IBScanDevice.RollingData>(JNIEnv.CallObjectMethod(Handle, id_getRollingInfo), JniHandleOwnership.TransferLocalRef);
                return Java.Lang.Object.GetObject<IBScanDevice.RollingData>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getRollingInfo", "()Lcom/quarobex/ibscanultimate/IBScanDevice$RollingData;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The Func arguments mirror the Java descriptor: env and this, then IntPtr for the
        /// ImageDataExt array, int for p1, and IntPtr for each of the two enum-like objects,
        /// returning IntPtr for java.lang.Object.
        /// </summary>
        static Delegate GetConvertImageToISOANSI_arrayLcom_quarobex_ibscancommon_IBCommon_ImageDataExt_ILcom_quarobex_ibscancommon_IBCommon_ImageFormat_Lcom_quarobex_ibscancommon_IBCommon_StandardFormat_Handler()
        {
            if (cb_ConvertImageToISOANSI_arrayLcom_quarobex_ibscancommon_IBCommon_ImageDataExt_ILcom_quarobex_ibscancommon_IBCommon_ImageFormat_Lcom_quarobex_ibscancommon_IBCommon_StandardFormat_ == null)
                cb_ConvertImageToISOANSI_arrayLcom_quarobex_ibscancommon_IBCommon_ImageDataExt_ILcom_quarobex_ibscancommon_IBCommon_ImageFormat_Lcom_quarobex_ibscancommon_IBCommon_StandardFormat_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>(n_ConvertImageToISOANSI_arrayLcom_quarobex_ibscancommon_IBCommon_ImageDataExt_ILcom_quarobex_ibscancommon_IBCommon_ImageFormat_Lcom_quarobex_ibscancommon_IBCommon_StandardFormat_));
            return cb_ConvertImageToISOANSI_arrayLcom_quarobex_ibscancommon_IBCommon_ImageDataExt_ILcom_quarobex_ibscancommon_IBCommon_ImageFormat_Lcom_quarobex_ibscancommon_IBCommon_StandardFormat_;
        }

        static IntPtr n_ConvertImageToISOANSI_arrayLcom_quarobex_ibscancommon_IBCommon_ImageDataExt_ILcom_quarobex_ibscancommon_IBCommon_ImageFormat_Lcom_quarobex_ibscancommon_IBCommon_StandardFormat_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, IntPtr native_p3)
        {
            IBScanDevice device = Java.Lang.Object.GetObject<IBScanDevice>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetArray builds a .NET array from the Java array. Changes made by the override land
            // in that .NET array, not in the Java array.
            IBCommon.ImageDataExt[] images = (IBCommon.ImageDataExt[])JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(IBCommon.ImageDataExt));
            IBCommon.ImageFormat imageFormat = Java.Lang.Object.GetObject<IBCommon.ImageFormat>(native_p2, JniHandleOwnership.DoNotTransfer);
            IBCommon.StandardFormat standardFormat = Java.Lang.Object.GetObject<IBCommon.StandardFormat>(native_p3, JniHandleOwnership.DoNotTransfer);
            IntPtr result = JNIEnv.ToLocalJniHandle(device.ConvertImageToISOANSI(images, p1, imageFormat, standardFormat));
            // Copies the .NET array back into the Java array so the Java caller sees any changes
            // to its elements. This is skipped when the incoming array was null.
            if (images != null)
                JNIEnv.CopyArray<IBCommon.ImageDataExt>(images, native_p0);
            return result;
        }

        [Register("ConvertImageToISOANSI", "([Lcom/quarobex/ibscancommon/IBCommon$ImageDataExt;ILcom/quarobex/ibscancommon/IBCommon$ImageFormat;Lcom/quarobex/ibscancommon/IBCommon$StandardFormat;)Ljava/lang/Object;", "GetConvertImageToISOANSI_arrayLcom_quarobex_ibscancommon_IBCommon_ImageDataExt_ILcom_quarobex_ibscancommon_IBCommon_ImageFormat_Lcom_quarobex_ibscancommon_IBCommon_StandardFormat_Handler")]
        public virtual unsafe Java.Lang.Object ConvertImageToISOANSI(IBCommon.ImageDataExt[] p0, int p1, IBCommon.ImageFormat p2, IBCommon.StandardFormat p3)
        {
            if (id_ConvertImageToISOANSI_arrayLcom_quarobex_ibscancommon_IBCommon_ImageDataExt_ILcom_quarobex_ibscancommon_IBCommon_ImageFormat_Lcom_quarobex_ibscancommon_IBCommon_StandardFormat_ == IntPtr.Zero)
                id_ConvertImageToISOANSI_arrayLcom_quarobex_ibscancommon_IBCommon_ImageDataExt_ILcom_quarobex_ibscancommon_IBCommon_ImageFormat_Lcom_quarobex_ibscancommon_IBCommon_StandardFormat_ = JNIEnv.GetMethodID(class_ref, "ConvertImageToISOANSI", "([Lcom/quarobex/ibscancommon/IBCommon$ImageDataExt;ILcom/quarobex/ibscancommon/IBCommon$ImageFormat;Lcom/quarobex/ibscancommon/IBCommon$StandardFormat;)Ljava/lang/Object;");
            // Creates a Java array holding p0's elements, which the Java method works on instead
            // of the .NET array.
            IntPtr native_p0 = JNIEnv.NewArray<IBCommon.ImageDataExt>(p0);
            Java.Lang.Object result;
            try
            {
                // The JValue slots must follow the descriptor's parameter order exactly, because
                // JNI reads them by position: array, int, format, standard.
                JValue* args = stackalloc JValue[4];
                args[0] = new JValue(native_p0);
                args[1] = new JValue(p1);
                // Passing the .NET wrappers p2 and p3 sends their underlying Java handles, so
                // those wrappers must stay alive until the call returns.
                args[2] = new JValue(p2);
                args[3] = new JValue(p3);
                if (GetType() == ThresholdType)
                    result = Java.Lang.Object.GetObject<Java.Lang.Object>(JNIEnv.CallObjectMethod(Handle, id_ConvertImageToISOANSI_arrayLcom_quarobex_ibscancommon_IBCommon_ImageDataExt_ILcom_quarobex_ibscancommon_IBCommon_ImageFormat_Lcom_quarobex_ibscancommon_IBCommon_StandardFormat_, args), JniHandleOwnership.TransferLocalRef);
                else
                    result = Java.Lang.Object.GetObject<Java.Lang.Object>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "ConvertImageToISOANSI", "([Lcom/quarobex/ibscancommon/IBCommon$ImageDataExt;ILcom/quarobex/ibscancommon/IBCommon$ImageFormat;Lcom/quarobex/ibscancommon/IBCommon$StandardFormat;)Ljava/lang/Object;"), args), JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Runs even if the Java call throws. Any element changes made in Java are copied
                // back into p0, and the local array reference is released.
                if (p0 != null)
                {
                    JNIEnv.CopyArray<IBCommon.ImageDataExt>(native_p0, p0);
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }
            // Keeps the .NET wrappers reachable past the JNI call, so their Java handles cannot be
            // released while Java is still using them.
            GC.KeepAlive(p0);
            GC.KeepAlive(p2);
            GC.KeepAlive(p3);
            return result;
        }

        /// <summary>
        /// The Func shape (env, this, string handle, ImageData handle) returning int matches the
        /// descriptor (Ljava/lang/String;L...ImageData;)I.
        /// </summary>
        static Delegate GetGetSpoofScore_Ljava_lang_String_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Handler()
        {
            if (cb_GetSpoofScore_Ljava_lang_String_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_ == null)
                cb_GetSpoofScore_Ljava_lang_String_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr, int>(n_GetSpoofScore_Ljava_lang_String_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_));
            return cb_GetSpoofScore_Ljava_lang_String_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_;
        }

        /// <summary>
        /// Converts the Java string to a .NET string and the ImageData handle to its wrapper, then
        /// calls the virtual GetSpoofScore so an override supplies the int.
        /// </summary>
        static int n_GetSpoofScore_Ljava_lang_String_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            IBScanDevice device = Java.Lang.Object.GetObject<IBScanDevice>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string text = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            IBScanDevice.ImageData image = Java.Lang.Object.GetObject<IBScanDevice.ImageData>(native_p1, JniHandleOwnership.DoNotTransfer);
            return device.GetSpoofScore(text, image);
        }

        [Register("GetSpoofScore", "(Ljava/lang/String;Lcom/quarobex/ibscanultimate/IBScanDevice$ImageData;)I", "GetGetSpoofScore_Ljava_lang_String_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Handler")]
        public virtual unsafe int GetSpoofScore(string p0, IBScanDevice.ImageData p1)
        {
            if (id_GetSpoofScore_Ljava_lang_String_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_ == IntPtr.Zero)
                id_GetSpoofScore_Ljava_lang_String_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_ = JNIEnv.GetMethodID(class_ref, "GetSpoofScore", "(Ljava/lang/String;Lcom/quarobex/ibscanultimate/IBScanDevice$ImageData;)I");
            // Makes a Java string from p0, which the finally block always deletes. p1 needs no
            // conversion because its wrapper already holds a Java handle.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            int result;
            try
            {
                JValue* args = stackalloc JValue[2];
                args[0] = new JValue(native_p0);
                args[1] = new JValue(p1);
                // Same split as elsewhere: virtual CallIntMethod for the bound type itself,
                // non-virtual on ThresholdClass for .NET subclasses.
                if (GetType() == ThresholdType)
                    result = JNIEnv.CallIntMethod(Handle, id_GetSpoofScore_Ljava_lang_String_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_, args);
                else
                    result = JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "GetSpoofScore", "(Ljava/lang/String;Lcom/quarobex/ibscanultimate/IBScanDevice$ImageData;)I"), args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
            GC.KeepAlive(p1);
            return result;
        }

        /// <summary>
        /// Handler getter for IsSpoofFingerDetected. Its Func returns bool to match the Z return in
        /// the descriptor.
        /// </summary>
        static Delegate GetIsSpoofFingerDetected_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Handler()
        {
            if (cb_IsSpoofFingerDetected_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_ == null)
                cb_IsSpoofFingerDetected_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, bool>(n_IsSpoofFingerDetected_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_));
            return cb_IsSpoofFingerDetected_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_;
        }

        /// <summary>
        /// Wraps the incoming ImageData handle without taking ownership and returns the override's
        /// bool straight to Java.
        /// </summary>
        static bool n_IsSpoofFingerDetected_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IBScanDevice device = Java.Lang.Object.GetObject<IBScanDevice>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IBScanDevice.ImageData image = Java.Lang.Object.GetObject<IBScanDevice.ImageData>(native_p0, JniHandleOwnership.DoNotTransfer);
            return device.IsSpoofFingerDetected(image);
        }

        [Register("IsSpoofFingerDetected", "(Lcom/quarobex/ibscanultimate/IBScanDevice$ImageData;)Z", "GetIsSpoofFingerDetected_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Handler")]
        public virtual unsafe bool IsSpoofFingerDetected(IBScanDevice.ImageData p0)
        {
            if (id_IsSpoofFingerDetected_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_ == IntPtr.Zero)
                id_IsSpoofFingerDetected_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_ = JNIEnv.GetMethodID(class_ref, "IsSpoofFingerDetected", "(Lcom/quarobex/ibscanultimate/IBScanDevice$ImageData;)Z");
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(p0);
            bool result;
            if (GetType() == ThresholdType)
                result = JNIEnv.CallBooleanMethod(Handle, id_IsSpoofFingerDetected_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_, args);
            else
                result = JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "IsSpoofFingerDetected", "(Lcom/quarobex/ibscanultimate/IBScanDevice$ImageData;)Z"), args);
            GC.KeepAlive(p0);
            return result;
        }

        static Delegate GetSaveBitmapImage_Ljava_lang_String_arrayBIIIDDHandler()
        {
            if (cb_SaveBitmapImage_Ljava_lang_String_arrayBIIIDD == null)
                cb_SaveBitmapImage_Ljava_lang_String_arrayBIIIDD = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr, int, int, int, double, double, int>(n_SaveBitmapImage_Ljava_lang_String_arrayBIIIDD));
            return cb_SaveBitmapImage_Ljava_lang_String_arrayBIIIDD;
        }

        /// <summary>
        /// Java-to-.NET entry for SaveBitmapImage. The path string and byte array are converted,
        /// while the ints and doubles pass through unchanged.
        /// </summary>
        static int n_SaveBitmapImage_Ljava_lang_String_arrayBIIIDD(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3, int p4, double p5, double p6)
        {
            IBScanDevice device = Java.Lang.Object.GetObject<IBScanDevice>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string path = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            byte[] image = (byte[])JNIEnv.GetArray(native_p1, JniHandleOwnership.DoNotTransfer, typeof(byte));
            int result = device.SaveBitmapImage(path, image, p2, p3, p4, p5, p6);
            // Writes back any bytes the override changed, so the Java array matches the .NET copy
            // after the call.
            if (image != null)
                JNIEnv.CopyArray(image, native_p1);
            return result;
        }

        /// <summary>
        /// Calls the Java SaveBitmapImage and returns its int. p2 through p6 go through as JNI ints
        /// and doubles in declared order.
        /// </summary>
        [Register("SaveBitmapImage", "(Ljava/lang/String;[BIIIDD)I", "GetSaveBitmapImage_Ljava_lang_String_arrayBIIIDDHandler")]
        public virtual unsafe int SaveBitmapImage(string p0, byte[] p1, int p2, int p3, int p4, double p5, double p6)
        {
            if (id_SaveBitmapImage_Ljava_lang_String_arrayBIIIDD == IntPtr.Zero)
                id_SaveBitmapImage_Ljava_lang_String_arrayBIIIDD = JNIEnv.GetMethodID(class_ref, "SaveBitmapImage", "(Ljava/lang/String;[BIIIDD)I");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            // Copies p1 into a new Java byte array; the Java method reads and may modify that copy
            // rather than p1.
            IntPtr native_p1 = JNIEnv.NewArray(p1);
            int result;
            try
            {
                JValue* args = stackalloc JValue[7];
                args[0] = new JValue(native_p0);
                args[1] = new JValue(native_p1);
                args[2] = new JValue(p2);
                args[3] = new JValue(p3);
                args[4] = new JValue(p4);
                args[5] = new JValue(p5);
                args[6] = new JValue(p6);
                if (GetType() == ThresholdType)
                    result = JNIEnv.CallIntMethod(Handle, id_SaveBitmapImage_Ljava_lang_String_arrayBIIIDD, args);
                else
                    result = JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "SaveBitmapImage", "(Ljava/lang/String;[BIIIDD)I"), args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                // The byte array is copied back into p1 only when p1 was non-null, so in-place
                // changes made in Java reach the caller. The path string reference is deleted in
                // either case.
                if (p1 != null)
                {
                    JNIEnv.CopyArray(native_p1, p1);
                    JNIEnv.DeleteLocalRef(native_p1);
                }
            }
            GC.KeepAlive(p1);
            return result;
        }

        /// <summary>
        /// Same as the bitmap handler plus one trailing int: descriptor
        /// (Ljava/lang/String;[BIIIDDI)I, so the Func gains an extra int before its int result.
        /// </summary>
        static Delegate GetSaveJP2Image_Ljava_lang_String_arrayBIIIDDIHandler()
        {
            if (cb_SaveJP2Image_Ljava_lang_String_arrayBIIIDDI == null)
                cb_SaveJP2Image_Ljava_lang_String_arrayBIIIDDI = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr, int, int, int, double, double, int, int>(n_SaveJP2Image_Ljava_lang_String_arrayBIIIDDI));
            return cb_SaveJP2Image_Ljava_lang_String_arrayBIIIDDI;
        }

        /// <summary>
        /// Converts the path and byte array, passes p2 through p7 unchanged to the virtual
        /// SaveJP2Image, then copies the byte array back to Java.
        /// </summary>
        static int n_SaveJP2Image_Ljava_lang_String_arrayBIIIDDI(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3, int p4, double p5, double p6, int p7)
        {
            IBScanDevice device = Java.Lang.Object.GetObject<IBScanDevice>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string path = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            byte[] image = (byte[])JNIEnv.GetArray(native_p1, JniHandleOwnership.DoNotTransfer, typeof(byte));
            int result = device.SaveJP2Image(path, image, p2, p3, p4, p5, p6, p7);
            if (image != null)
                JNIEnv.CopyArray(image, native_p1);
            return result;
        }

        /// <summary>
        /// Builds eight JValue slots, one more than SaveBitmapImage, for the trailing int p7.
        /// Cleanup and copy-back follow the same pattern.
        /// </summary>
        [Register("SaveJP2Image", "(Ljava/lang/String;[BIIIDDI)I", "GetSaveJP2Image_Ljava_lang_String_arrayBIIIDDIHandler")]
        public virtual unsafe int SaveJP2Image(string p0, byte[] p1, int p2, int p3, int p4, double p5, double p6, int p7)
        {
            if (id_SaveJP2Image_Ljava_lang_String_arrayBIIIDDI == IntPtr.Zero)
                id_SaveJP2Image_Ljava_lang_String_arrayBIIIDDI = JNIEnv.GetMethodID(class_ref, "SaveJP2Image", "(Ljava/lang/String;[BIIIDDI)I");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            IntPtr native_p1 = JNIEnv.NewArray(p1);
            int result;
            try
            {
                JValue* args = stackalloc JValue[8];
                args[0] = new JValue(native_p0);
                args[1] = new JValue(native_p1);
                args[2] = new JValue(p2);
                args[3] = new JValue(p3);
                args[4] = new JValue(p4);
                args[5] = new JValue(p5);
                args[6] = new JValue(p6);
                args[7] = new JValue(p7);
                if (GetType() == ThresholdType)
                    result = JNIEnv.CallIntMethod(Handle, id_SaveJP2Image_Ljava_lang_String_arrayBIIIDDI, args);
                else
                    result = JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "SaveJP2Image", "(Ljava/lang/String;[BIIIDDI)I"), args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                if (p1 != null)
                {
                    JNIEnv.CopyArray(native_p1, p1);
                    JNIEnv.DeleteLocalRef(native_p1);
                }
            }
            GC.KeepAlive(p1);
            return result;
        }

        /// <summary>
        /// Handler getter for SavePngImage. Its Func has the same shape as the bitmap one: string,
        /// byte array, three ints and two doubles, returning int.
        /// </summary>
        static Delegate GetSavePngImage_Ljava_lang_String_arrayBIIIDDHandler()
        {
            if (cb_SavePngImage_Ljava_lang_String_arrayBIIIDD == null)
                cb_SavePngImage_Ljava_lang_String_arrayBIIIDD = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr, int, int, int, double, double, int>(n_SavePngImage_Ljava_lang_String_arrayBIIIDD));
            return cb_SavePngImage_Ljava_lang_String_arrayBIIIDD;
        }
    }
}
