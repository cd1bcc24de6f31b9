using System;
using Android.Runtime;

namespace Com.Lanvevex.Driver
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanvevex.driver']/class[@name='UsbControlMessage']"
	[Register ("com/lanvevex/driver/UsbControlMessage", DoNotGenerateAcw=true)]
	public abstract class UsbControlMessage : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvevex.driver']/class[@name='UsbControlMessage']/field[@name='USB_CANCEL_IO']"
		[Register ("USB_CANCEL_IO")]
		public const int UsbCancelIo = (int) 21;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvevex.driver']/class[@name='UsbControlMessage']/field[@name='USB_CONTROL_MESSAGE']"
		[Register ("USB_CONTROL_MESSAGE")]
		public const int USB_CONTROL_MESSAGE = (int) 32;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvevex.driver']/class[@name='UsbControlMessage']/field[@name='USB_CYCLE_PORT']"
		[Register ("USB_CYCLE_PORT")]
		public const int UsbCyclePort = (int) 24;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvevex.driver']/class[@name='UsbControlMessage']/field[@name='USB_GET_DEVICE_VERSION']"
		[Register ("USB_GET_DEVICE_VERSION")]
		public const int UsbGetDeviceVersion = (int) 20;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvevex.driver']/class[@name='UsbControlMessage']/field[@name='USB_GET_DRIVER_VERSION']"
		[Register ("USB_GET_DRIVER_VERSION")]
		public const int UsbGetDriverVersion = (int) 17;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvevex.driver']/class[@name='UsbControlMessage']/field[@name='USB_GET_REAL_VERSION']"
		[Register ("USB_GET_REAL_VERSION")]
		public const int UsbGetRealVersion = (int) 225;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvevex.driver']/class[@name='UsbControlMessage']/field[@name='USB_GET_SLEEPING_STATUS']"
		[Register ("USB_GET_SLEEPING_STATUS")]
		public const int UsbGetSleepingStatus = (int) 224;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvevex.driver']/class[@name='UsbControlMessage']/field[@name='USB_HARD_RESET']"
		[Register ("USB_HARD_RESET")]
		public const int UsbHardReset = (int) 19;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvevex.driver']/class[@name='UsbControlMessage']/field[@name='USB_READ_MESSAGE']"
		[Register ("USB_READ_MESSAGE")]
		public const int UsbReadMessage = (int) 33;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvevex.driver']/class[@name='UsbControlMessage']/field[@name='USB_RESET_PIPE']"
		[Register ("USB_RESET_PIPE")]
		public const int UsbResetPipe = (int) 22;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvevex.driver']/class[@name='UsbControlMessage']/field[@name='USB_RESET_PORT']"
		[Register ("USB_RESET_PORT")]
		public const int UsbResetPort = (int) 23;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvevex.driver']/class[@name='UsbControlMessage']/field[@name='USB_SET_READ_TIMEOUT']"
		[Register ("USB_SET_READ_TIMEOUT")]
		public const int UsbSetReadTimeout = (int) 16;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvevex.driver']/class[@name='UsbControlMessage']/field[@name='USB_SOFT_RESET']"
		[Register ("USB_SOFT_RESET")]
		public const int UsbSoftReset = (int) 18;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvevex.driver']/class[@name='UsbControlMessage']/field[@name='USB_UNSUPPORTED_MESSAGE']"
		[Register ("USB_UNSUPPORTED_MESSAGE")]
		public const int UsbUnsupportedMessage = (int) 255;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvevex.driver']/class[@name='UsbControlMessage']/field[@name='USB_WRITE_MESSAGE']"
		[Register ("USB_WRITE_MESSAGE")]
		public const int UsbWriteMessage = (int) 34;
		/// <summary>
		/// These are C# constants, so their values are copied into calling code at compile time and
		/// must match the Java class's static fields. Changing one here changes nothing in the
		/// driver. USB_CONTROL_MESSAGE keeps its Java spelling as it stands. The values 224 and 225
		/// also appear in UsbRequestCode under the same names. The internal constructor leaves the
		/// type usable only as a holder of constants.
		/// </summary>
		internal UsbControlMessage () {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanvevex.driver']/class[@name='UsbControlMessageConsts']"
	[Register ("com/lanvevex/driver/UsbControlMessage", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'UsbControlMessage' type. This type will be removed in a future release.")]
	public abstract class UsbControlMessageConsts : global::Com.Lanvevex.Driver.UsbControlMessage {

		/// <summary>
		/// Obsolete alias registered to the same Java class as UsbControlMessage. It exposes the
		/// same constants through inheritance, and the private constructor means it can never be
		/// instantiated or subclassed.
		/// </summary>
		private UsbControlMessageConsts () {}
	}
}
