using System;
using Android.Runtime;

namespace Com.Lanvevex.Iddk.Android {

	/// <summary>
	/// Binds the Java interface whose invoker is IIddkConnectionHandlerInvoker: the SDK reports a
	/// connected device (with its handle) and a disconnect through it.
	/// </summary>
	[Register ("com/lanvevex/iddk/android/IddkConnectionHandler", "", "Com.Lanvevex.Iddk.Android.IIddkConnectionHandlerInvoker")]
	public partial interface IIddkConnectionHandler : IJavaObject {

		[Register ("onDeviceConnected", "(Lcom/lanvevex/iddk/android/IddkResult;Lcom/lanvevex/iddk/android/HIRICAMM;)V", "GetOnDeviceConnected_Lcom_lanvevex_iddk_android_IddkResult_Lcom_lanvevex_iddk_android_HIRICAMM_Handler:Com.Lanvevex.Iddk.Android.IIddkConnectionHandlerInvoker, ComLanvevex")]
		void OnDeviceConnected (global::Com.Lanvevex.Iddk.Android.IddkResult p0, global::Com.Lanvevex.Iddk.Android.HIRICAMM p1);

		[Register ("onDeviceDisconnected", "(Landroid/app/Activity;)V", "GetOnDeviceDisconnected_Landroid_app_Activity_Handler:Com.Lanvevex.Iddk.Android.IIddkConnectionHandlerInvoker, ComLanvevex")]
		void OnDeviceDisconnected (global::Android.App.Activity p0);
	}

	/// <summary>
	/// Binds the Java capture callback interface passed to Iddk2000Apis.StartCapture; the binding
	/// only hands it to Java and calls none of its methods.
	/// </summary>
	[Register ("com/lanvevex/iddk/android/IddkCaptureProc", "", "")]
	public partial interface IIddkCaptureProc : IJavaObject {
	}
}
