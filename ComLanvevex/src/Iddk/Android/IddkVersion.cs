/*
 * Publishes the Java class's SDK version numbers as C# constants: major 3, minor 4, revision 1,
 * read together as 3.4.1. Because they are const, these values are compiled into callers and
 * reflect this binding, not the Java library loaded at run time.
 */
using System;
using Android.Runtime;

namespace Com.Lanvevex.Iddk.Android
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkVersion']"
	[global::Android.Runtime.Register ("com/lanvevex/iddk/android/IddkVersion", DoNotGenerateAcw=true)]
	public abstract class IddkVersion : global::Java.Lang.Object {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkVersion']/field[@name='IDDK_SDK_MAJOR_VER']"
		[Register ("IDDK_SDK_MAJOR_VER")]
		public const int IddkSdkMajorVer = (int)3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkVersion']/field[@name='IDDK_SDK_MINOR_VER']"
		[Register ("IDDK_SDK_MINOR_VER")]
		public const int IddkSdkMinorVer = (int)4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkVersion']/field[@name='IDDK_SDK_REVISION']"
		[Register ("IDDK_SDK_REVISION")]
		public const int IddkSdkRevision = (int)1;

		/// <summary>
		/// Internal, so only this assembly can derive from the type.
		/// </summary>
		internal IddkVersion ()
		{
		}
	}

	/// <summary>
	/// Alias bound to the same Java class for older callers; its private constructor means it can
	/// never be subclassed or created.
	/// </summary>
	[global::System.ObsoleteAttribute (@"Use the 'IddkVersion' type. This type will be removed in a future release.")]
	[global::Android.Runtime.Register ("com/lanvevex/iddk/android/IddkVersion", DoNotGenerateAcw=true)]
	public abstract class IddkVersionConsts : global::Com.Lanvevex.Iddk.Android.IddkVersion {
		private IddkVersionConsts ()
		{
		}
	}
}
