/*
 * Request type constants mirrored from the Java class. UsbRequestTypeHostToDevice (65) and
 * UsbRequestTypeDeviceToHost (193 = 65 + 128) differ only in bit 7, the direction bit of a USB
 * setup packet's request type byte.
 */
using System;
using Android.Runtime;

namespace Com.Lanvevex.Driver
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanvevex.driver']/class[@name='UsbRequestType']"
	[Register ("com/lanvevex/driver/UsbRequestType", DoNotGenerateAcw=true)]
	public abstract class UsbRequestType : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvevex.driver']/class[@name='UsbRequestType']/field[@name='USB_REQUEST_TYPE_CLEAR_FEATURE']"
		[Register ("USB_REQUEST_TYPE_CLEAR_FEATURE")]
		public const int UsbRequestTypeClearFeature = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvevex.driver']/class[@name='UsbRequestType']/field[@name='USB_REQUEST_TYPE_DEVICE_TO_HOST']"
		[Register ("USB_REQUEST_TYPE_DEVICE_TO_HOST")]
		public const int UsbRequestTypeDeviceToHost = (int) 193;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvevex.driver']/class[@name='UsbRequestType']/field[@name='USB_REQUEST_TYPE_HOST_TO_DEVICE']"
		[Register ("USB_REQUEST_TYPE_HOST_TO_DEVICE")]
		public const int UsbRequestTypeHostToDevice = (int) 65;
		/// <summary>
		/// The abstract class with an internal constructor can't be created and acts only as a
		/// holder for constants.
		/// </summary>
		internal UsbRequestType () {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanvevex.driver']/class[@name='UsbRequestTypeConsts']"
	[Register ("com/lanvevex/driver/UsbRequestType", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'UsbRequestType' type. This type will be removed in a future release.")]
	public abstract class UsbRequestTypeConsts : global::Com.Lanvevex.Driver.UsbRequestType {

		/// <summary>
		/// The private constructor blocks subclasses, so these constants are reached only through
		/// the type name.
		/// </summary>
		private UsbRequestTypeConsts () {}
	}
}
