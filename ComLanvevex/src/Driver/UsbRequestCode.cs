/*
 * Request code constants mirrored from the Java class. UsbDeviceClearFeature and
 * UsbDeviceSoftReset share the value 1, so a code of 1 alone does not tell the two apart, and both
 * can't be separate case labels in one switch. UsbGetRealVersion (225) and UsbGetSleepingStatus
 * (224) have the same values as the constants of the same names in UsbControlMessage.
 */
using System;
using Android.Runtime;

namespace Com.Lanvevex.Driver
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanvevex.driver']/class[@name='UsbRequestCode']"
	[Register ("com/lanvevex/driver/UsbRequestCode", DoNotGenerateAcw=true)]
	public abstract class UsbRequestCode : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvevex.driver']/class[@name='UsbRequestCode']/field[@name='USB_DEVICE_CLEAR_FEATURE']"
		[Register ("USB_DEVICE_CLEAR_FEATURE")]
		public const int UsbDeviceClearFeature = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvevex.driver']/class[@name='UsbRequestCode']/field[@name='USB_DEVICE_GET_VERSION']"
		[Register ("USB_DEVICE_GET_VERSION")]
		public const int UsbDeviceGetVersion = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvevex.driver']/class[@name='UsbRequestCode']/field[@name='USB_DEVICE_SOFT_RESET']"
		[Register ("USB_DEVICE_SOFT_RESET")]
		public const int UsbDeviceSoftReset = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvevex.driver']/class[@name='UsbRequestCode']/field[@name='USB_GET_REAL_VERSION']"
		[Register ("USB_GET_REAL_VERSION")]
		public const int UsbGetRealVersion = (int) 225;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvevex.driver']/class[@name='UsbRequestCode']/field[@name='USB_GET_SLEEPING_STATUS']"
		[Register ("USB_GET_SLEEPING_STATUS")]
		public const int UsbGetSleepingStatus = (int) 224;
		/// <summary>
		/// The internal constructor on this abstract class allows no instances and no subclasses
		/// outside this assembly.
		/// </summary>
		internal UsbRequestCode () {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanvevex.driver']/class[@name='UsbRequestCodeConsts']"
	[Register ("com/lanvevex/driver/UsbRequestCode", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'UsbRequestCode' type. This type will be removed in a future release.")]
	public abstract class UsbRequestCodeConsts : global::Com.Lanvevex.Driver.UsbRequestCode {

		/// <summary>
		/// The private constructor blocks any subclass, so this type is reached only for the
		/// constants it inherits.
		/// </summary>
		private UsbRequestCodeConsts () {}
	}
}
