using System;
using Android.Runtime;

namespace Com.Quarobex.Ibscanultimate
{
	// MetadataRef: com.quarobex.ibscanultimate.IBScanListener
	[Register("com/quarobex/ibscanultimate/IBScanListener", "", "Com.Quarobex.Ibscanultimate.IBScanListenerInvoker")]
	public interface IBScanListener : IJavaObject, IDisposable
	{
		// MetadataRef: com.quarobex.ibscanultimate.IBScanListener::scanDeviceAttached(int)
		[Register("scanDeviceAttached", "(I)V", "GetScanDeviceAttached_IHandler:Com.Quarobex.Ibscanultimate.IBScanListenerInvoker, binding_sdkwrapibscan")]
		void ScanDeviceAttached(int p0);

		// MetadataRef: com.quarobex.ibscanultimate.IBScanListener::scanDeviceCountChanged(int)
		[Register("scanDeviceCountChanged", "(I)V", "GetScanDeviceCountChanged_IHandler:Com.Quarobex.Ibscanultimate.IBScanListenerInvoker, binding_sdkwrapibscan")]
		void ScanDeviceCountChanged(int p0);
		
		// MetadataRef: com.quarobex.ibscanultimate.IBScanListener::scanDeviceDetached(int)
		[Register("scanDeviceDetached", "(I)V", "GetScanDeviceDetached_IHandler:Com.Quarobex.Ibscanultimate.IBScanListenerInvoker, binding_sdkwrapibscan")]		
		void ScanDeviceDetached(int p0);
		
		// MetadataRef: com.quarobex.ibscanultimate.IBScanListener::scanDeviceInitProgress(int,int)
		[Register("scanDeviceInitProgress", "(II)V", "GetScanDeviceInitProgress_IIHandler:Com.Quarobex.Ibscanultimate.IBScanListenerInvoker, binding_sdkwrapibscan")]		
		void ScanDeviceInitProgress(int p0, int p1);
		
		// MetadataRef: com.quarobex.ibscanultimate.IBScanListener::scanDeviceOpenComplete(int,com.quarobex.ibscanultimate.IBScanDevice,com.quarobex.ibscanultimate.IBScanException)
		[Register("scanDeviceOpenComplete", "(ILcom/quarobex/ibscanultimate/IBScanDevice;Lcom/quarobex/ibscanultimate/IBScanException;)V", "GetScanDeviceOpenComplete_ILcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_Handler:Com.Quarobex.Ibscanultimate.IBScanListenerInvoker, binding_sdkwrapibscan")]		
		void ScanDeviceOpenComplete(int p0, IBScanDevice p1, IBScanException p2);
		
		// MetadataRef: com.quarobex.ibscanultimate.IBScanListener::scanDevicePermissionGranted(int,boolean)
		[Register("scanDevicePermissionGranted", "(IZ)V", "GetScanDevicePermissionGranted_IZHandler:Com.Quarobex.Ibscanultimate.IBScanListenerInvoker, binding_sdkwrapibscan")]		
		void ScanDevicePermissionGranted(int p0, bool p1);
	}
}
