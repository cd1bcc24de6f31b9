using System;
using Android.Runtime;

namespace Com.Lanvevex.Driver
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanvevex.driver']/class[@name='UsbErrorCode']"
	[Register ("com/lanvevex/driver/UsbErrorCode", DoNotGenerateAcw=true)]
	public abstract class UsbErrorCode : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvevex.driver']/class[@name='UsbErrorCode']/field[@name='USB_ACCESS_ERROR']"
		[Register ("USB_ACCESS_ERROR")]
		public const int UsbAccessError = (int) -7;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvevex.driver']/class[@name='UsbErrorCode']/field[@name='USB_CONTROL_FAILED']"
		[Register ("USB_CONTROL_FAILED")]
		public const int UsbControlFailed = (int) -4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvevex.driver']/class[@name='UsbErrorCode']/field[@name='USB_DEV_NOT_FOUND']"
		[Register ("USB_DEV_NOT_FOUND")]
		public const int UsbDevNotFound = (int) -8;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvevex.driver']/class[@name='UsbErrorCode']/field[@name='USB_INVALID_PARAM']"
		[Register ("USB_INVALID_PARAM")]
		public const int UsbInvalidParam = (int) -1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvevex.driver']/class[@name='UsbErrorCode']/field[@name='USB_NULL_POINTER_EXCEPTION']"
		[Register ("USB_NULL_POINTER_EXCEPTION")]
		public const int UsbNullPointerException = (int) -5;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvevex.driver']/class[@name='UsbErrorCode']/field[@name='USB_OK']"
		[Register ("USB_OK")]
		public const int UsbOk = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvevex.driver']/class[@name='UsbErrorCode']/field[@name='USB_READ_FAILED']"
		[Register ("USB_READ_FAILED")]
		public const int UsbReadFailed = (int) -2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvevex.driver']/class[@name='UsbErrorCode']/field[@name='USB_UNSUPPORTED_MSG']"
		[Register ("USB_UNSUPPORTED_MSG")]
		public const int UsbUnsupportedMsg = (int) -6;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvevex.driver']/class[@name='UsbErrorCode']/field[@name='USB_WRITE_FAILED']"
		[Register ("USB_WRITE_FAILED")]
		public const int UsbWriteFailed = (int) -3;
		/// <summary>
		/// UsbOk is 0 and every failure code is negative, from -1 to -8 with no gaps and no
		/// repeats. A result below zero therefore means failure, and a switch can list each code as
		/// its own case. Callers hold compile-time copies of these values, so the values must stay
		/// equal to the Java fields.
		/// </summary>
		internal UsbErrorCode () {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanvevex.driver']/class[@name='UsbErrorCodeConsts']"
	[Register ("com/lanvevex/driver/UsbErrorCode", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'UsbErrorCode' type. This type will be removed in a future release.")]
	public abstract class UsbErrorCodeConsts : global::Com.Lanvevex.Driver.UsbErrorCode {

		/// <summary>
		/// Obsolete alias for the same Java class. The private constructor means it can never be
		/// instantiated.
		/// </summary>
		private UsbErrorCodeConsts () {}
	}
}
