/*
 * Exposes a Java listener interface to C# so that managed code can receive callbacks. The
 * callbacks carry no arguments, ints, strings, byte arrays with an int, or Android Bitmaps. Each
 * member's Register attribute ties it to a Java method name and JNI signature. It also names a
 * handler getter on an invoker type in the binding_identifitest assembly, which routes Java calls
 * into the C# method. Because the interface extends IJavaObject, an implementation needs a Java
 * peer Handle, which deriving from Java.Lang.Object supplies.
 */
using System;
using Android.Runtime;

namespace Com.Jalrenex.Identifi
{
	/// <summary>
	/// The first argument is the JNI name of the Java interface this maps to, with slashes in place
	/// of dots. The third names the invoker class used when a Java object implementing the
	/// interface is handed to C#. Changing either string without changing the matching Java or
	/// invoker type breaks the mapping at runtime.
	/// </summary>
	[global::Android.Runtime.Register("com/jalrenex/identifi/scannerListener", "", "Com.Jalrenex.Identifi.IScannerListenerInvoker")]
	public interface IScannerListener : global::Android.Runtime.IJavaObject
	{
		/// <summary>
		/// Each method attribute holds the Java method name, its JNI signature and a connector of
		/// the form getter:type, assembly. Here "()V" means no arguments and a void return. The
		/// name, signature and getter must stay in step with the Java interface and the invoker.
		/// </summary>
		[global::Android.Runtime.Register("onCancelFpCapture", "()V", "GetOnCancelFpCaptureHandler:Com.Jalrenex.Identifi.IScannerListenerInvoker, binding_identifitest")]
		void OnCancelFpCapture();

		[global::Android.Runtime.Register("onCancelIrisCapture", "()V", "GetOnCancelIrisCaptureHandler:Com.Jalrenex.Identifi.IScannerListenerInvoker, binding_identifitest")]
		void OnCancelIrisCapture();

		[global::Android.Runtime.Register("onConnection", "()V", "GetOnConnectionHandler:Com.Jalrenex.Identifi.IScannerListenerInvoker, binding_identifitest")]
		void OnConnection();

		[global::Android.Runtime.Register("onConnectionTimeOut", "()V", "GetOnConnectionTimeOutHandler:Com.Jalrenex.Identifi.IScannerListenerInvoker, binding_identifitest")]
		void OnConnectionTimeOut();

		[global::Android.Runtime.Register("onDisconnection", "()V", "GetOnDisconnectionHandler:Com.Jalrenex.Identifi.IScannerListenerInvoker, binding_identifitest")]
		void OnDisconnection();

		/// <summary>
		/// "(I)V" takes one Java int, which arrives as p0, and the connector's _I suffix mirrors
		/// that parameter list.
		/// </summary>
		[global::Android.Runtime.Register("onFpCaptureStatus", "(I)V", "GetOnFpCaptureStatus_IHandler:Com.Jalrenex.Identifi.IScannerListenerInvoker, binding_identifitest")]
		void OnFpCaptureStatus(int p0);

		[global::Android.Runtime.Register("onGetBatteryPercentage", "(I)V", "GetOnGetBatteryPercentage_IHandler:Com.Jalrenex.Identifi.IScannerListenerInvoker, binding_identifitest")]
		void OnGetBatteryPercentage(int p0);

		/// <summary>
		/// "Ljava/lang/String;" is a Java String reference, passed to C# as a string. The trailing
		/// semicolon is part of the JNI type and must be kept.
		/// </summary>
		[global::Android.Runtime.Register("onGetDeviceSerialNumber", "(Ljava/lang/String;)V", "GetOnGetDeviceSerialNumber_Ljava_lang_String_Handler:Com.Jalrenex.Identifi.IScannerListenerInvoker, binding_identifitest")]
		void OnGetDeviceSerialNumber(string p0);

		[global::Android.Runtime.Register("onGetFirmwareVersion", "(Ljava/lang/String;)V", "GetOnGetFirmwareVersion_Ljava_lang_String_Handler:Com.Jalrenex.Identifi.IScannerListenerInvoker, binding_identifitest")]
		void OnGetFirmwareVersion(string p0);

		[global::Android.Runtime.Register("onGetFpPowerStatus", "(I)V", "GetOnGetFpPowerStatus_IHandler:Com.Jalrenex.Identifi.IScannerListenerInvoker, binding_identifitest")]
		void OnGetFpPowerStatus(int p0);

		[global::Android.Runtime.Register("onGetIrisPowerStatus", "(I)V", "GetOnGetIrisPowerStatus_IHandler:Com.Jalrenex.Identifi.IScannerListenerInvoker, binding_identifitest")]
		void OnGetIrisPowerStatus(int p0);

		[global::Android.Runtime.Register("onGetModelNumber", "(Ljava/lang/String;)V", "GetOnGetModelNumber_Ljava_lang_String_Handler:Com.Jalrenex.Identifi.IScannerListenerInvoker, binding_identifitest")]
		void OnGetModelNumber(string p0);

		/// <summary>
		/// "(II)V" carries two ints in order, so p0 and p1 match the first and second Java
		/// arguments. Swapping them in the signature would not be caught at compile time.
		/// </summary>
		[global::Android.Runtime.Register("onGetNfiqScore", "(II)V", "GetOnGetNfiqScore_IIHandler:Com.Jalrenex.Identifi.IScannerListenerInvoker, binding_identifitest")]
		void OnGetNfiqScore(int p0, int p1);

		[global::Android.Runtime.Register("onGetPowerOffMode", "(I)V", "GetOnGetPowerOffMode_IHandler:Com.Jalrenex.Identifi.IScannerListenerInvoker, binding_identifitest")]
		void OnGetPowerOffMode(int p0);

		[global::Android.Runtime.Register("onGetReaderDescription", "(Ljava/lang/String;)V", "GetOnGetReaderDescription_Ljava_lang_String_Handler:Com.Jalrenex.Identifi.IScannerListenerInvoker, binding_identifitest")]
		void OnGetReaderDescription(string p0);

		/// <summary>
		/// "[B" is a Java byte array, passed as byte[] in p0, followed by an int in p1. The
		/// connector spells the array as arrayB.
		/// </summary>
		[global::Android.Runtime.Register("onGetSegmentedFpImage_RAW", "([BI)V", "GetOnGetSegmentedFpImage_RAW_arrayBIHandler:Com.Jalrenex.Identifi.IScannerListenerInvoker, binding_identifitest")]
		void OnGetSegmentedFpImage_RAW(byte[] p0, int p1);

		[global::Android.Runtime.Register("onGetWSQEncodedFpImage", "([BI)V", "GetOnGetWSQEncodedFpImage_arrayBIHandler:Com.Jalrenex.Identifi.IScannerListenerInvoker, binding_identifitest")]
		void OnGetWSQEncodedFpImage(byte[] p0, int p1);

		[global::Android.Runtime.Register("onIrisCaptureStatus", "(I)V", "GetOnIrisCaptureStatus_IHandler:Com.Jalrenex.Identifi.IScannerListenerInvoker, binding_identifitest")]
		void OnIrisCaptureStatus(int p0);

		/// <summary>
		/// "Landroid/graphics/Bitmap;" maps to Android.Graphics.Bitmap, so p0 is a managed wrapper
		/// over the Java bitmap.
		/// </summary>
		[global::Android.Runtime.Register("onLastFrame", "(Landroid/graphics/Bitmap;I)V", "GetOnLastFrame_Landroid_graphics_Bitmap_IHandler:Com.Jalrenex.Identifi.IScannerListenerInvoker, binding_identifitest")]
		void OnLastFrame(global::Android.Graphics.Bitmap p0, int p1);

		/// <summary>
		/// The signature lists two Bitmaps then four ints, mapping in order to p0 through p5.
		/// Changing the parameter list means updating the JNI string and the connector suffix
		/// together.
		/// </summary>
		[global::Android.Runtime.Register("onLastFrameIris", "(Landroid/graphics/Bitmap;Landroid/graphics/Bitmap;IIII)V", "GetOnLastFrameIris_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_IIIIHandler:Com.Jalrenex.Identifi.IScannerListenerInvoker, binding_identifitest")]
		void OnLastFrameIris(global::Android.Graphics.Bitmap p0, global::Android.Graphics.Bitmap p1, int p2, int p3, int p4, int p5);

		[global::Android.Runtime.Register("onLastFrameRolledFp", "(Landroid/graphics/Bitmap;I)V", "GetOnLastFrameRolledFp_Landroid_graphics_Bitmap_IHandler:Com.Jalrenex.Identifi.IScannerListenerInvoker, binding_identifitest")]
		void OnLastFrameRolledFp(global::Android.Graphics.Bitmap p0, int p1);

		/// <summary>
		/// Same "([BI)V" shape as the other byte-array callbacks: a byte array in p0 and an int in
		/// p1.
		/// </summary>
		[global::Android.Runtime.Register("onLastFrameRolledFp_RAW", "([BI)V", "GetOnLastFrameRolledFp_RAW_arrayBIHandler:Com.Jalrenex.Identifi.IScannerListenerInvoker, binding_identifitest")]
		void OnLastFrameRolledFp_RAW(byte[] p0, int p1);

		[global::Android.Runtime.Register("onLastFrame_RAW", "([BI)V", "GetOnLastFrame_RAW_arrayBIHandler:Com.Jalrenex.Identifi.IScannerListenerInvoker, binding_identifitest")]
		void OnLastFrame_RAW(byte[] p0, int p1);

		[global::Android.Runtime.Register("onSavedFpImagesCleared", "()V", "GetOnSavedFpImagesClearedHandler:Com.Jalrenex.Identifi.IScannerListenerInvoker, binding_identifitest")]
		void OnSavedFpImagesCleared();

		[global::Android.Runtime.Register("onSetFpPowerOff", "()V", "GetOnSetFpPowerOffHandler:Com.Jalrenex.Identifi.IScannerListenerInvoker, binding_identifitest")]
		void OnSetFpPowerOff();

		[global::Android.Runtime.Register("onSetFpPowerOn", "(I)V", "GetOnSetFpPowerOn_IHandler:Com.Jalrenex.Identifi.IScannerListenerInvoker, binding_identifitest")]
		void OnSetFpPowerOn(int p0);

		[global::Android.Runtime.Register("onSetIrisPowerOff", "()V", "GetOnSetIrisPowerOffHandler:Com.Jalrenex.Identifi.IScannerListenerInvoker, binding_identifitest")]
		void OnSetIrisPowerOff();

		[global::Android.Runtime.Register("onSetIrisPowerOn", "(I)V", "GetOnSetIrisPowerOn_IHandler:Com.Jalrenex.Identifi.IScannerListenerInvoker, binding_identifitest")]
		void OnSetIrisPowerOn(int p0);

		[global::Android.Runtime.Register("onSetPowerOffMode", "(I)V", "GetOnSetPowerOffMode_IHandler:Com.Jalrenex.Identifi.IScannerListenerInvoker, binding_identifitest")]
		void OnSetPowerOffMode(int p0);

		/// <summary>
		/// A single Bitmap and a void return, so the connector suffix names only the Bitmap type.
		/// </summary>
		[global::Android.Runtime.Register("onStreaming", "(Landroid/graphics/Bitmap;)V", "GetOnStreaming_Landroid_graphics_Bitmap_Handler:Com.Jalrenex.Identifi.IScannerListenerInvoker, binding_identifitest")]
		void OnStreaming(global::Android.Graphics.Bitmap p0);

		[global::Android.Runtime.Register("onStreamingIris", "(Landroid/graphics/Bitmap;Landroid/graphics/Bitmap;)V", "GetOnStreamingIris_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Handler:Com.Jalrenex.Identifi.IScannerListenerInvoker, binding_identifitest")]
		void OnStreamingIris(global::Android.Graphics.Bitmap p0, global::Android.Graphics.Bitmap p1);

		/// <summary>
		/// One Bitmap followed by two ints: "(Landroid/graphics/Bitmap;II)V" gives p0, p1 and p2 in
		/// that order.
		/// </summary>
		[global::Android.Runtime.Register("onStreamingRolledFp", "(Landroid/graphics/Bitmap;II)V", "GetOnStreamingRolledFp_Landroid_graphics_Bitmap_IIHandler:Com.Jalrenex.Identifi.IScannerListenerInvoker, binding_identifitest")]
		void OnStreamingRolledFp(global::Android.Graphics.Bitmap p0, int p1, int p2);
	}
}
