/*
 * Exposes a group of Java methods of the device class to .NET and lets .NET subclasses override
 * them, marshaling each call across JNI in both directions. Each public virtual wrapper looks up
 * and caches a JNI method ID on first use, packs its arguments into a stack-allocated JValue
 * array, calls into Java and converts the returned reference or primitive into a managed value.
 * Each static n_ method is the reverse path: Java calls it through JNI, it wraps the raw handles
 * as managed objects and forwards to the virtual wrapper, so a managed override runs instead. A
 * static Get…Handler method creates and caches the delegate for such a callback, and the Register
 * attribute names it so the runtime can bind it when registering native methods. The method-ID and
 * delegate caches are static fields shared by all instances.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Quarobex.Ibscanultimate
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScanDevice']"
	public partial class IBScanDevice : global::Java.Lang.Object {

		/// <summary>
		/// Java calls this when getEnhancedImageReserved is dispatched to a managed object. It
		/// receives the JNI environment, the receiver handle and two argument handles, all of which
		/// stay owned by the Java caller.
		/// </summary>
		static IntPtr n_GetEnhancedImageReserved_Ljava_lang_String_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer is used because the handle belongs to the caller's JNI frame, so the
			// runtime looks up or creates the managed peer without taking ownership of the
			// reference.
			global::Com.Quarobex.Ibscanultimate.IBScanDevice __this = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java string handle becomes a null managed string and is passed on unchanged.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The peer lookup follows the same rule as for the receiver; a null Java argument
			// reaches the managed method as null.
			global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData? p1 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The call goes through the virtual method, so a managed override runs. The returned
			// managed array is turned into a new Java array, and its local reference becomes the
			// value handed back to Java.
			return JNIEnv.NewArray (__this.GetEnhancedImageReserved (p0, p1));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScanDevice']/method[@name='getEnhancedImageReserved' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.quarobex.ibscanultimate.IBScanDevice.ImageData']]"
		[Register ("getEnhancedImageReserved", "(Ljava/lang/String;Lcom/quarobex/ibscanultimate/IBScanDevice$ImageData;)[Ljava/lang/Object;", "GetGetEnhancedImageReserved_Ljava_lang_String_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Handler")]
		public unsafe virtual global::Java.Lang.Object[]? GetEnhancedImageReserved (string? p0, global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData? p1)
		{
			// The method ID is looked up only while the cached field is still zero, so the lookup
			// happens on the first call and later calls reuse it. The signature must match the
			// Java declaration exactly: a String and an ImageData in, an Object array out.
			if (id_getEnhancedImageReserved_Ljava_lang_String_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_ == IntPtr.Zero)
				id_getEnhancedImageReserved_Ljava_lang_String_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_ = JNIEnv.GetMethodID (class_ref, "getEnhancedImageReserved", "(Ljava/lang/String;Lcom/quarobex/ibscanultimate/IBScanDevice$ImageData;)[Ljava/lang/Object;");
			// The managed string must become a Java string before it can go into a JValue. This
			// creates a local reference that this method owns and has to release.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// There is one JValue slot per Java parameter, in declaration order. Because the
			// buffer is on the stack, nothing needs freeing.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// The JValue holds only the raw handle of the wrapper, so the wrapper must stay
			// reachable until the call returns; this is why KeepAlive is called further down.
			__args [1] = new JValue (p1);
			// Either branch fills this. GetArray gets TransferLocalRef, so it takes over the local
			// reference of the returned Java array and releases it while building the managed
			// array.
			global::Java.Lang.Object[] __result;
			// If the runtime type is exactly the binding type, a normal virtual JNI call is made,
			// so Java dispatch still applies. For a managed subclass the call is nonvirtual
			// against ThresholdClass and runs that class's Java implementation directly; a virtual
			// call could route back into the managed override. This branch looks up the method ID
			// on every call rather than using the cache.
			if (((object) this).GetType () == ThresholdType)
				__result = (global::Java.Lang.Object[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getEnhancedImageReserved_Ljava_lang_String_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Object));
			else
				__result = (global::Java.Lang.Object[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEnhancedImageReserved", "(Ljava/lang/String;Lcom/quarobex/ibscanultimate/IBScanDevice$ImageData;)[Ljava/lang/Object;"), __args), JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Object));
			// The string is deleted only after the call has returned, since Java reads it during
			// the call. Without this delete, the local reference would stay live until the
			// enclosing native frame ends, and JNI caps how many local references can be live.
			JNIEnv.DeleteLocalRef (native_p0);
			// This keeps the wrapper reachable, so the handle in the second JValue slot stayed
			// valid for the whole Java call.
			global::System.GC.KeepAlive (p1);
			return __result;
		}

		/// <summary>
		/// This returns the delegate bound to the native side of getLEOperationMode. It is created
		/// once and kept in a static field, so every registration gets the same instance and it is
		/// not collected while native code holds a pointer to it.
		/// </summary>
		static Delegate GetGetLEOperationModeHandler ()
		{
			// The type Func<IntPtr, IntPtr, IntPtr> matches n_GetLEOperationMode: it takes the
			// environment and the receiver and returns an object handle.
			if (cb_getLEOperationMode == null)
				cb_getLEOperationMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLEOperationMode);
			return cb_getLEOperationMode;
		}

		/// <summary>
		/// Java calls this with no arguments beyond the environment and the receiver, and expects a
		/// handle to the mode object in return.
		/// </summary>
		static IntPtr n_GetLEOperationMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quarobex.Ibscanultimate.IBScanDevice __this = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle creates a fresh local reference for the managed result, so Java
			// gets its own reference to the returned object.
			return JNIEnv.ToLocalJniHandle (__this.GetLEOperationMode ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScanDevice']/method[@name='getLEOperationMode' and count(parameter)=0]"
		[Register ("getLEOperationMode", "()Lcom/quarobex/ibscanultimate/IBScanDevice$LEOperationMode;", "GetGetLEOperationModeHandler")]
		public virtual global::Com.Quarobex.Ibscanultimate.IBScanDevice.LEOperationMode? GetLEOperationMode ()
		{
			// The Java method takes no parameters, so no JValue buffer is built and only the
			// receiver and the method ID are passed. In the signature, "()" means no parameters
			// and the L…; part is the object return type.
			if (id_getLEOperationMode == IntPtr.Zero)
				id_getLEOperationMode = JNIEnv.GetMethodID (class_ref, "getLEOperationMode", "()Lcom/quarobex/ibscanultimate/IBScanDevice$LEOperationMode;");

			// Dispatch follows the same rule as the other wrappers. GetObject with
			// TransferLocalRef wraps the returned reference in a managed peer and takes ownership
			// of it, so no local reference is left to delete here.
			if (((object) this).GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.LEOperationMode> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getLEOperationMode), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.LEOperationMode> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLEOperationMode", "()Lcom/quarobex/ibscanultimate/IBScanDevice$LEOperationMode;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// This builds the delegate cache for getProperty in the same way. The Func type lists the
		/// environment, the receiver, the PropertyId handle and the returned string handle.
		/// </summary>
		static Delegate GetGetProperty_Lcom_quarobex_ibscanultimate_IBScanDevice_PropertyId_Handler ()
		{
			if (cb_getProperty_Lcom_quarobex_ibscanultimate_IBScanDevice_PropertyId_ == null)
				cb_getProperty_Lcom_quarobex_ibscanultimate_IBScanDevice_PropertyId_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetProperty_Lcom_quarobex_ibscanultimate_IBScanDevice_PropertyId_);
			return cb_getProperty_Lcom_quarobex_ibscanultimate_IBScanDevice_PropertyId_;
		}

		/// <summary>
		/// This is the reverse path of GetProperty: Java passes a PropertyId handle and expects a
		/// String handle back.
		/// </summary>
		static IntPtr n_GetProperty_Lcom_quarobex_ibscanultimate_IBScanDevice_PropertyId_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quarobex.Ibscanultimate.IBScanDevice __this = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null PropertyId from Java reaches the managed method as null.
			global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId? p0 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId> (native_p0, JniHandleOwnership.DoNotTransfer);
			// NewString creates a Java string, and its local reference becomes the return value
			// handed to the Java caller.
			return JNIEnv.NewString (__this.GetProperty (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScanDevice']/method[@name='getProperty' and count(parameter)=1 and parameter[1][@type='com.quarobex.ibscanultimate.IBScanDevice.PropertyId']]"
		[Register ("getProperty", "(Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;)Ljava/lang/String;", "GetGetProperty_Lcom_quarobex_ibscanultimate_IBScanDevice_PropertyId_Handler")]
		public unsafe virtual string? GetProperty (global::Com.Quarobex.Ibscanultimate.IBScanDevice.PropertyId? p0)
		{
			// The signature reads as one PropertyId in and a String out. If it disagreed with the
			// Java declaration, the lookup would fail on the first call.
			if (id_getProperty_Lcom_quarobex_ibscanultimate_IBScanDevice_PropertyId_ == IntPtr.Zero)
				id_getProperty_Lcom_quarobex_ibscanultimate_IBScanDevice_PropertyId_ = JNIEnv.GetMethodID (class_ref, "getProperty", "(Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			// The JValue holds only the handle of p0; the KeepAlive further down keeps it valid
			// until the call returns.
			__args [0] = new JValue (p0);
			string __result;
			// GetString with TransferLocalRef converts the Java string to a managed one and
			// releases the local reference. The null-forgiving operator only silences the
			// compiler, so a null Java result still comes back as null, which the string? return
			// type allows.
			if (((object) this).GetType () == ThresholdType)
				__result = JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getProperty_Lcom_quarobex_ibscanultimate_IBScanDevice_PropertyId_, __args), JniHandleOwnership.TransferLocalRef)!;
			else
				__result = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProperty", "(Lcom/quarobex/ibscanultimate/IBScanDevice$PropertyId;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef)!;
			// The wrapper stays reachable until after the JNI call, so its handle in the argument
			// slot stayed valid throughout.
			global::System.GC.KeepAlive (p0);
			return __result;
		}

		/// <summary>
		/// This caches the delegate for getResultImageExt. Its argument type comes from the
		/// separate ibscancommon package, not from the device class.
		/// </summary>
		static Delegate GetGetResultImageExt_Lcom_quarobex_ibscancommon_IBCommon_FingerPosition_Handler ()
		{
			if (cb_getResultImageExt_Lcom_quarobex_ibscancommon_IBCommon_FingerPosition_ == null)
				cb_getResultImageExt_Lcom_quarobex_ibscancommon_IBCommon_FingerPosition_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetResultImageExt_Lcom_quarobex_ibscancommon_IBCommon_FingerPosition_);
			return cb_getResultImageExt_Lcom_quarobex_ibscancommon_IBCommon_FingerPosition_;
		}

		/// <summary>
		/// Java passes a FingerPosition handle; the reply is a new Java Object array built from the
		/// managed result.
		/// </summary>
		static IntPtr n_GetResultImageExt_Lcom_quarobex_ibscancommon_IBCommon_FingerPosition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quarobex.Ibscanultimate.IBScanDevice __this = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The lookup uses DoNotTransfer, so the caller's reference to the finger position is
			// left untouched.
			global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition? p0 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetResultImageExt (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScanDevice']/method[@name='getResultImageExt' and count(parameter)=1 and parameter[1][@type='com.quarobex.ibscancommon.IBCommon.FingerPosition']]"
		[Register ("getResultImageExt", "(Lcom/quarobex/ibscancommon/IBCommon$FingerPosition;)[Ljava/lang/Object;", "GetGetResultImageExt_Lcom_quarobex_ibscancommon_IBCommon_FingerPosition_Handler")]
		public unsafe virtual global::Java.Lang.Object[]? GetResultImageExt (global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition? p0)
		{
			// The signature reads as one FingerPosition in and an Object array out; the $ marks
			// FingerPosition as a nested class of IBCommon.
			if (id_getResultImageExt_Lcom_quarobex_ibscancommon_IBCommon_FingerPosition_ == IntPtr.Zero)
				id_getResultImageExt_Lcom_quarobex_ibscancommon_IBCommon_FingerPosition_ = JNIEnv.GetMethodID (class_ref, "getResultImageExt", "(Lcom/quarobex/ibscancommon/IBCommon$FingerPosition;)[Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Java.Lang.Object[] __result;
			// The returned Java array is converted into a managed Java.Lang.Object[], and its
			// local reference is released as part of the conversion.
			if (((object) this).GetType () == ThresholdType)
				__result = (global::Java.Lang.Object[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getResultImageExt_Lcom_quarobex_ibscancommon_IBCommon_FingerPosition_, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Object));
			else
				__result = (global::Java.Lang.Object[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResultImageExt", "(Lcom/quarobex/ibscancommon/IBCommon$FingerPosition;)[Ljava/lang/Object;"), __args), JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Object));
			// The FingerPosition wrapper is kept alive until after the call so its handle was
			// valid while Java used it.
			global::System.GC.KeepAlive (p0);
			return __result;
		}

		/// <summary>
		/// The delegate type ends in bool because the Java method returns a boolean, which is
		/// marshaled to a managed bool.
		/// </summary>
		static Delegate GetIsCaptureAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageResolution_Handler ()
		{
			if (cb_isCaptureAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageResolution_ == null)
				cb_isCaptureAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageResolution_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_IsCaptureAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageResolution_);
			return cb_isCaptureAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageResolution_;
		}

		/// <summary>
		/// The result is a primitive, so no reference conversion is needed on the way back and the
		/// managed bool is returned directly.
		/// </summary>
		static bool n_IsCaptureAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageResolution_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Quarobex.Ibscanultimate.IBScanDevice __this = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both object arguments are looked up without taking ownership; each may arrive as
			// null.
			global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType? p0 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageResolution? p1 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageResolution> (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __result = __this.IsCaptureAvailable (p0, p1);
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScanDevice']/method[@name='isCaptureAvailable' and count(parameter)=2 and parameter[1][@type='com.quarobex.ibscanultimate.IBScanDevice.ImageType'] and parameter[2][@type='com.quarobex.ibscanultimate.IBScanDevice.ImageResolution']]"
		[Register ("isCaptureAvailable", "(Lcom/quarobex/ibscanultimate/IBScanDevice$ImageType;Lcom/quarobex/ibscanultimate/IBScanDevice$ImageResolution;)Z", "GetIsCaptureAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageResolution_Handler")]
		public unsafe virtual bool IsCaptureAvailable (global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType? p0, global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageResolution? p1)
		{
			// The signature reads as ImageType then ImageResolution in, with "Z" meaning a boolean
			// result.
			if (id_isCaptureAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageResolution_ == IntPtr.Zero)
				id_isCaptureAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageResolution_ = JNIEnv.GetMethodID (class_ref, "isCaptureAvailable", "(Lcom/quarobex/ibscanultimate/IBScanDevice$ImageType;Lcom/quarobex/ibscanultimate/IBScanDevice$ImageResolution;)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			bool __result;
			// The Boolean call variants match the "Z" return type in the signature; an object or
			// int variant would read the result wrongly.
			if (((object) this).GetType () == ThresholdType)
				__result = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isCaptureAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageResolution_, __args);
			else
				__result = JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isCaptureAvailable", "(Lcom/quarobex/ibscanultimate/IBScanDevice$ImageType;Lcom/quarobex/ibscanultimate/IBScanDevice$ImageResolution;)Z"), __args);
			// Both reference arguments get KeepAlive, one call each, because both slots hold only
			// raw handles.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			return __result;
		}

		/// <summary>
		/// The delegate type Func&lt;IntPtr, IntPtr, IntPtr, long, IntPtr, int, long&gt; follows
		/// the Java signature in order: environment, receiver, ImageData handle, long, ImageType
		/// handle, int, and a long result.
		/// </summary>
		static Delegate GetIsFingerDuplicated_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_JLcom_quarobex_ibscanultimate_IBScanDevice_ImageType_IHandler ()
		{
			if (cb_isFingerDuplicated_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_JLcom_quarobex_ibscanultimate_IBScanDevice_ImageType_I == null)
				cb_isFingerDuplicated_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_JLcom_quarobex_ibscanultimate_IBScanDevice_ImageType_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, IntPtr, int, long>) n_IsFingerDuplicated_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_JLcom_quarobex_ibscanultimate_IBScanDevice_ImageType_I);
			return cb_isFingerDuplicated_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_JLcom_quarobex_ibscanultimate_IBScanDevice_ImageType_I;
		}

		/// <summary>
		/// The primitive parameters p1 and p3 arrive as plain values; only p0 and p2 need a peer
		/// lookup.
		/// </summary>
		static long n_IsFingerDuplicated_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_JLcom_quarobex_ibscanultimate_IBScanDevice_ImageType_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, IntPtr native_p2, int p3)
		{
			global::Com.Quarobex.Ibscanultimate.IBScanDevice __this = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData? p0 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType? p2 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The long from the managed method is returned to Java as is, with no conversion.
			long __result = __this.IsFingerDuplicated (p0, p1, p2, p3);
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScanDevice']/method[@name='isFingerDuplicated' and count(parameter)=4 and parameter[1][@type='com.quarobex.ibscanultimate.IBScanDevice.ImageData'] and parameter[2][@type='long'] and parameter[3][@type='com.quarobex.ibscanultimate.IBScanDevice.ImageType'] and parameter[4][@type='int']]"
		[Register ("isFingerDuplicated", "(Lcom/quarobex/ibscanultimate/IBScanDevice$ImageData;JLcom/quarobex/ibscanultimate/IBScanDevice$ImageType;I)J", "GetIsFingerDuplicated_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_JLcom_quarobex_ibscanultimate_IBScanDevice_ImageType_IHandler")]
		public unsafe virtual long IsFingerDuplicated (global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData? p0, long p1, global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType? p2, int p3)
		{
			// The signature reads as ImageData, J (long), ImageType, I (int), and returns J
			// (long). The four JValue slots below follow that order.
			if (id_isFingerDuplicated_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_JLcom_quarobex_ibscanultimate_IBScanDevice_ImageType_I == IntPtr.Zero)
				id_isFingerDuplicated_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_JLcom_quarobex_ibscanultimate_IBScanDevice_ImageType_I = JNIEnv.GetMethodID (class_ref, "isFingerDuplicated", "(Lcom/quarobex/ibscanultimate/IBScanDevice$ImageData;JLcom/quarobex/ibscanultimate/IBScanDevice$ImageType;I)J");
			// JNI reads arguments by position, so slot order must match the signature. For
			// example, swapping p1 and p3 would pass an int where Java expects a long.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			long __result;
			// The Long call variants are required because the signature's return type is J.
			if (((object) this).GetType () == ThresholdType)
				__result = JNIEnv.CallLongMethod  (((global::Java.Lang.Object) this).Handle, id_isFingerDuplicated_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_JLcom_quarobex_ibscanultimate_IBScanDevice_ImageType_I, __args);
			else
				__result = JNIEnv.CallNonvirtualLongMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isFingerDuplicated", "(Lcom/quarobex/ibscanultimate/IBScanDevice$ImageData;JLcom/quarobex/ibscanultimate/IBScanDevice$ImageType;I)J"), __args);
			// Only the two reference arguments need KeepAlive; the long and the int were copied
			// into their slots by value.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p2);
			return __result;
		}

		/// <summary>
		/// This delegate matches isValidFingerGeometry, which is like isFingerDuplicated without
		/// the trailing int and with a bool result.
		/// </summary>
		static Delegate GetIsValidFingerGeometry_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_JLcom_quarobex_ibscanultimate_IBScanDevice_ImageType_Handler ()
		{
			if (cb_isValidFingerGeometry_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_JLcom_quarobex_ibscanultimate_IBScanDevice_ImageType_ == null)
				cb_isValidFingerGeometry_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_JLcom_quarobex_ibscanultimate_IBScanDevice_ImageType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, IntPtr, bool>) n_IsValidFingerGeometry_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_JLcom_quarobex_ibscanultimate_IBScanDevice_ImageType_);
			return cb_isValidFingerGeometry_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_JLcom_quarobex_ibscanultimate_IBScanDevice_ImageType_;
		}

		/// <summary>
		/// Only p0 and p2 are handles that need peer lookups; p1 arrives as a plain long.
		/// </summary>
		static bool n_IsValidFingerGeometry_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_JLcom_quarobex_ibscanultimate_IBScanDevice_ImageType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, IntPtr native_p2)
		{
			global::Com.Quarobex.Ibscanultimate.IBScanDevice __this = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData? p0 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType? p2 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType> (native_p2, JniHandleOwnership.DoNotTransfer);
			bool __result = __this.IsValidFingerGeometry (p0, p1, p2);
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScanDevice']/method[@name='isValidFingerGeometry' and count(parameter)=3 and parameter[1][@type='com.quarobex.ibscanultimate.IBScanDevice.ImageData'] and parameter[2][@type='long'] and parameter[3][@type='com.quarobex.ibscanultimate.IBScanDevice.ImageType']]"
		[Register ("isValidFingerGeometry", "(Lcom/quarobex/ibscanultimate/IBScanDevice$ImageData;JLcom/quarobex/ibscanultimate/IBScanDevice$ImageType;)Z", "GetIsValidFingerGeometry_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_JLcom_quarobex_ibscanultimate_IBScanDevice_ImageType_Handler")]
		public unsafe virtual bool IsValidFingerGeometry (global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData? p0, long p1, global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType? p2)
		{
			// The signature reads as ImageData, J (long), ImageType in, and Z (boolean) out.
			if (id_isValidFingerGeometry_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_JLcom_quarobex_ibscanultimate_IBScanDevice_ImageType_ == IntPtr.Zero)
				id_isValidFingerGeometry_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_JLcom_quarobex_ibscanultimate_IBScanDevice_ImageType_ = JNIEnv.GetMethodID (class_ref, "isValidFingerGeometry", "(Lcom/quarobex/ibscanultimate/IBScanDevice$ImageData;JLcom/quarobex/ibscanultimate/IBScanDevice$ImageType;)Z");
			// Three slots are filled in signature order: the object, the long, then the object.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			bool __result;
			if (((object) this).GetType () == ThresholdType)
				__result = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isValidFingerGeometry_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_JLcom_quarobex_ibscanultimate_IBScanDevice_ImageType_, __args);
			else
				__result = JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isValidFingerGeometry", "(Lcom/quarobex/ibscanultimate/IBScanDevice$ImageData;JLcom/quarobex/ibscanultimate/IBScanDevice$ImageType;)Z"), __args);
			// Both reference wrappers are kept alive past the JNI call; the long needs no such
			// step.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p2);
			return __result;
		}

		/// <summary>
		/// The delegate type Func&lt;IntPtr, IntPtr, long, int&gt; takes only a long argument and
		/// returns an int, so no object handles are involved.
		/// </summary>
		static Delegate GetRemoveFingerImage_JHandler ()
		{
			if (cb_removeFingerImage_J == null)
				cb_removeFingerImage_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_RemoveFingerImage_J);
			return cb_removeFingerImage_J;
		}

		/// <summary>
		/// No argument conversion is needed: the long arrives as a value and the int goes back as a
		/// value.
		/// </summary>
		static int n_RemoveFingerImage_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Quarobex.Ibscanultimate.IBScanDevice __this = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RemoveFingerImage (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScanDevice']/method[@name='removeFingerImage' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("removeFingerImage", "(J)I", "GetRemoveFingerImage_JHandler")]
		public unsafe virtual int RemoveFingerImage (long p0)
		{
			if (id_removeFingerImage_J == IntPtr.Zero)
				id_removeFingerImage_J = JNIEnv.GetMethodID (class_ref, "removeFingerImage", "(J)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Both branches return directly, because there is no local reference to release and no
			// reference argument to keep alive.
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_removeFingerImage_J, __args);
			else
				return JNIEnv.CallNonvirtualIntMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeFingerImage", "(J)I"), __args);
		}

		/// <summary>
		/// Action is used instead of Func because the Java method returns void.
		/// </summary>
		static Delegate GetSetBeeper_Lcom_quarobex_ibscanultimate_IBScanDevice_BeepPattern_IIIIHandler ()
		{
			if (cb_setBeeper_Lcom_quarobex_ibscanultimate_IBScanDevice_BeepPattern_IIII == null)
				cb_setBeeper_Lcom_quarobex_ibscanultimate_IBScanDevice_BeepPattern_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int, int>) n_SetBeeper_Lcom_quarobex_ibscanultimate_IBScanDevice_BeepPattern_IIII);
			return cb_setBeeper_Lcom_quarobex_ibscanultimate_IBScanDevice_BeepPattern_IIII;
		}

		/// <summary>
		/// Nothing is returned; control goes back to Java once the managed SetBeeper has finished.
		/// </summary>
		static void n_SetBeeper_Lcom_quarobex_ibscanultimate_IBScanDevice_BeepPattern_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, int p4)
		{
			global::Com.Quarobex.Ibscanultimate.IBScanDevice __this = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Only the pattern needs a peer lookup; the four ints are passed through as received.
			global::Com.Quarobex.Ibscanultimate.IBScanDevice.BeepPattern? p0 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.BeepPattern> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetBeeper (p0, p1, p2, p3, p4);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScanDevice']/method[@name='setBeeper' and count(parameter)=5 and parameter[1][@type='com.quarobex.ibscanultimate.IBScanDevice.BeepPattern'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("setBeeper", "(Lcom/quarobex/ibscanultimate/IBScanDevice$BeepPattern;IIII)V", "GetSetBeeper_Lcom_quarobex_ibscanultimate_IBScanDevice_BeepPattern_IIIIHandler")]
		public unsafe virtual void SetBeeper (global::Com.Quarobex.Ibscanultimate.IBScanDevice.BeepPattern? p0, int p1, int p2, int p3, int p4)
		{
			// The signature reads as a BeepPattern and four ints (IIII) in, with V meaning a void
			// return.
			if (id_setBeeper_Lcom_quarobex_ibscanultimate_IBScanDevice_BeepPattern_IIII == IntPtr.Zero)
				id_setBeeper_Lcom_quarobex_ibscanultimate_IBScanDevice_BeepPattern_IIII = JNIEnv.GetMethodID (class_ref, "setBeeper", "(Lcom/quarobex/ibscanultimate/IBScanDevice$BeepPattern;IIII)V");
			// Five slots are used: the pattern handle first, then the four ints in parameter
			// order.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			// The void call variants are used because there is no result to convert.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setBeeper_Lcom_quarobex_ibscanultimate_IBScanDevice_BeepPattern_IIII, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBeeper", "(Lcom/quarobex/ibscanultimate/IBScanDevice$BeepPattern;IIII)V"), __args);
			// Only the BeepPattern wrapper needs KeepAlive, because the four ints were copied into
			// the JValue slots by value.
			global::System.GC.KeepAlive (p0);
		}

	}
}
