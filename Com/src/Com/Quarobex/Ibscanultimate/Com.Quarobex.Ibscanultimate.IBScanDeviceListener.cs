/*
 * Declares the .NET side of a Java callback interface that reports device events: acquisition
 * start and finish, lost communication, finger count and quality changes, preview and result
 * images, platen state, key presses and warnings. Each member's Register attribute ties it to a
 * Java method name and JNI signature and names a handler on IBScanDeviceListenerInvoker, which
 * bridges calls between Java and a .NET implementation. Every callback takes the reporting
 * IBScanDevice as its first argument.
 */
using Android.Runtime;

#pragma warning disable 1591

namespace Com.Quarobex.Ibscanultimate {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.quarobex.ibscanultimate']/interface[@name='IBScanDeviceListener']"
	[Register ("com/quarobex/ibscanultimate/IBScanDeviceListener", "", "Com.Quarobex.Ibscanultimate.IBScanDeviceListenerInvoker")]
	public interface IBScanDeviceListener : IJavaObject {

		/// <summary>
		/// In the signature, $ marks a nested Java type (IBScanDevice$ImageType), and the trailing
		/// V means a void return.
		/// </summary>
		[Register ("deviceAcquisitionBegun", "(Lcom/quarobex/ibscanultimate/IBScanDevice;Lcom/quarobex/ibscanultimate/IBScanDevice$ImageType;)V", "GetDeviceAcquisitionBegun_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_Handler:Com.Quarobex.Ibscanultimate.IBScanDeviceListenerInvoker, binding_sdkwrapibscan")]
		void DeviceAcquisitionBegun (global::Com.Quarobex.Ibscanultimate.IBScanDevice p0, global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType p1);

		[Register ("deviceAcquisitionCompleted", "(Lcom/quarobex/ibscanultimate/IBScanDevice;Lcom/quarobex/ibscanultimate/IBScanDevice$ImageType;)V", "GetDeviceAcquisitionCompleted_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_Handler:Com.Quarobex.Ibscanultimate.IBScanDeviceListenerInvoker, binding_sdkwrapibscan")]
		void DeviceAcquisitionCompleted (global::Com.Quarobex.Ibscanultimate.IBScanDevice p0, global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType p1);

		/// <summary>
		/// Takes only the device, so an implementation learns which device failed but gets no
		/// further detail.
		/// </summary>
		[Register ("deviceCommunicationBroken", "(Lcom/quarobex/ibscanultimate/IBScanDevice;)V", "GetDeviceCommunicationBroken_Lcom_quarobex_ibscanultimate_IBScanDevice_Handler:Com.Quarobex.Ibscanultimate.IBScanDeviceListenerInvoker, binding_sdkwrapibscan")]
		void DeviceCommunicationBroken (global::Com.Quarobex.Ibscanultimate.IBScanDevice p0);

		[Register ("deviceFingerCountChanged", "(Lcom/quarobex/ibscanultimate/IBScanDevice;Lcom/quarobex/ibscanultimate/IBScanDevice$FingerCountState;)V", "GetDeviceFingerCountChanged_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_FingerCountState_Handler:Com.Quarobex.Ibscanultimate.IBScanDeviceListenerInvoker, binding_sdkwrapibscan")]
		void DeviceFingerCountChanged (global::Com.Quarobex.Ibscanultimate.IBScanDevice p0, global::Com.Quarobex.Ibscanultimate.IBScanDevice.FingerCountState p1);

		/// <summary>
		/// The [L...; form in the signature is a Java object array; it arrives as a managed
		/// FingerQualityState[] in p1.
		/// </summary>
		[Register ("deviceFingerQualityChanged", "(Lcom/quarobex/ibscanultimate/IBScanDevice;[Lcom/quarobex/ibscanultimate/IBScanDevice$FingerQualityState;)V", "GetDeviceFingerQualityChanged_Lcom_quarobex_ibscanultimate_IBScanDevice_arrayLcom_quarobex_ibscanultimate_IBScanDevice_FingerQualityState_Handler:Com.Quarobex.Ibscanultimate.IBScanDeviceListenerInvoker, binding_sdkwrapibscan")]
		void DeviceFingerQualityChanged (global::Com.Quarobex.Ibscanultimate.IBScanDevice p0, global::Com.Quarobex.Ibscanultimate.IBScanDevice.FingerQualityState[] p1);

		[Register ("deviceImagePreviewAvailable", "(Lcom/quarobex/ibscanultimate/IBScanDevice;Lcom/quarobex/ibscanultimate/IBScanDevice$ImageData;)V", "GetDeviceImagePreviewAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Handler:Com.Quarobex.Ibscanultimate.IBScanDeviceListenerInvoker, binding_sdkwrapibscan")]
		void DeviceImagePreviewAvailable (global::Com.Quarobex.Ibscanultimate.IBScanDevice p0, global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData p1);

		/// <summary>
		/// The signature lists four arguments in the same order as p0 to p3; the last is an
		/// ImageData array.
		/// </summary>
		[Register ("deviceImageResultAvailable", "(Lcom/quarobex/ibscanultimate/IBScanDevice;Lcom/quarobex/ibscanultimate/IBScanDevice$ImageData;Lcom/quarobex/ibscanultimate/IBScanDevice$ImageType;[Lcom/quarobex/ibscanultimate/IBScanDevice$ImageData;)V", "GetDeviceImageResultAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_arrayLcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Handler:Com.Quarobex.Ibscanultimate.IBScanDeviceListenerInvoker, binding_sdkwrapibscan")]
		void DeviceImageResultAvailable (global::Com.Quarobex.Ibscanultimate.IBScanDevice p0, global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData p1, global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType p2, global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData[] p3);

		[Register ("deviceImageResultExtendedAvailable", "(Lcom/quarobex/ibscanultimate/IBScanDevice;Lcom/quarobex/ibscanultimate/IBScanException;Lcom/quarobex/ibscanultimate/IBScanDevice$ImageData;Lcom/quarobex/ibscanultimate/IBScanDevice$ImageType;I[Lcom/quarobex/ibscanultimate/IBScanDevice$ImageData;[Lcom/quarobex/ibscanultimate/IBScanDevice$SegmentPosition;)V", "GetDeviceImageResultExtendedAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_IarrayLcom_quarobex_ibscanultimate_IBScanDevice_ImageData_arrayLcom_quarobex_ibscanultimate_IBScanDevice_SegmentPosition_Handler:Com.Quarobex.Ibscanultimate.IBScanDeviceListenerInvoker, binding_sdkwrapibscan")]
		void DeviceImageResultExtendedAvailable (global::Com.Quarobex.Ibscanultimate.IBScanDevice p0, global::Com.Quarobex.Ibscanultimate.IBScanException p1, global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData p2, global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType p3, int p4, global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData[] p5, global::Com.Quarobex.Ibscanultimate.IBScanDevice.SegmentPosition[] p6);

		/// <summary>
		/// The platen state arrives as a nested enum-like object, IBScanDevice$PlatenState, not as
		/// an integer.
		/// </summary>
		[Register ("devicePlatenStateChanged", "(Lcom/quarobex/ibscanultimate/IBScanDevice;Lcom/quarobex/ibscanultimate/IBScanDevice$PlatenState;)V", "GetDevicePlatenStateChanged_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_PlatenState_Handler:Com.Quarobex.Ibscanultimate.IBScanDeviceListenerInvoker, binding_sdkwrapibscan")]
		void DevicePlatenStateChanged (global::Com.Quarobex.Ibscanultimate.IBScanDevice p0, global::Com.Quarobex.Ibscanultimate.IBScanDevice.PlatenState p1);

		[Register ("devicePressedKeyButtons", "(Lcom/quarobex/ibscanultimate/IBScanDevice;I)V", "GetDevicePressedKeyButtons_Lcom_quarobex_ibscanultimate_IBScanDevice_IHandler:Com.Quarobex.Ibscanultimate.IBScanDeviceListenerInvoker, binding_sdkwrapibscan")]
		void DevicePressedKeyButtons (global::Com.Quarobex.Ibscanultimate.IBScanDevice p0, int p1);

		/// <summary>
		/// The IBScanException is delivered as an ordinary argument, so nothing is thrown into the
		/// implementing code.
		/// </summary>
		[Register ("deviceWarningReceived", "(Lcom/quarobex/ibscanultimate/IBScanDevice;Lcom/quarobex/ibscanultimate/IBScanException;)V", "GetDeviceWarningReceived_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_Handler:Com.Quarobex.Ibscanultimate.IBScanDeviceListenerInvoker, binding_sdkwrapibscan")]
		void DeviceWarningReceived (global::Com.Quarobex.Ibscanultimate.IBScanDevice p0, global::Com.Quarobex.Ibscanultimate.IBScanException p1);
	}
}

#pragma warning restore 1591
