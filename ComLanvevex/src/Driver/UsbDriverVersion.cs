/*
 * Holds driver version constants (major 1, minor 0, build 0) and a driver name string, copied from
 * the Java class so .NET code can use them as compile-time constants. A second abstract type
 * exposes the same values under another name.
 */
using System;
using Android.Runtime;

namespace Com.Lanvevex.Driver
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanvevex.driver']/class[@name='UsbDriverVersion']"
	[Register ("com/lanvevex/driver/UsbDriverVersion", DoNotGenerateAcw=true)]
	public abstract class UsbDriverVersion : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvevex.driver']/class[@name='UsbDriverVersion']/field[@name='USB_DRIVER_BUILD_VERSION']"
		[Register ("USB_DRIVER_BUILD_VERSION")]
		public const int UsbDriverBuildVersion = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvevex.driver']/class[@name='UsbDriverVersion']/field[@name='USB_DRIVER_MAJOR_VERSION']"
		[Register ("USB_DRIVER_MAJOR_VERSION")]
		public const int UsbDriverMajorVersion = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvevex.driver']/class[@name='UsbDriverVersion']/field[@name='USB_DRIVER_MINOR_VERSION']"
		[Register ("USB_DRIVER_MINOR_VERSION")]
		public const int UsbDriverMinorVersion = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvevex.driver']/class[@name='UsbDriverVersion']/field[@name='USB_DRIVER_NAME']"
		[Register ("USB_DRIVER_NAME")]
		public const string UsbDriverName = "LanveVex Device Driver";
		/// <summary>
		/// The abstract class with an internal constructor can't be created, and only this assembly
		/// can derive from it, so it serves only as a holder for its constants.
		/// </summary>
		internal UsbDriverVersion () {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanvevex.driver']/class[@name='UsbDriverVersionConsts']"
	[Register ("com/lanvevex/driver/UsbDriverVersion", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'UsbDriverVersion' type. This type will be removed in a future release.")]
	public abstract class UsbDriverVersionConsts : global::Com.Lanvevex.Driver.UsbDriverVersion {

		/// <summary>
		/// The private constructor means no class can derive from this one either. It is reached
		/// only for its inherited constants, for example
		/// UsbDriverVersionConsts.UsbDriverMajorVersion gives 1.
		/// </summary>
		private UsbDriverVersionConsts () {}
	}
}
