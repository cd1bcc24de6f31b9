/*
 * Copies the Java class's two feature codes into C# compile-time constants: template generation is
 * 1 and template comparison is 2. Because they are const, callers compile the values in. The
 * internal constructor keeps code outside this assembly from subclassing the type.
 */
using System;
using Android.Runtime;

namespace Com.Lanvevex.Iddk.Android
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkFeature']"
	[global::Android.Runtime.Register ("com/lanvevex/iddk/android/IddkFeature", DoNotGenerateAcw=true)]
	public abstract class IddkFeature : global::Java.Lang.Object {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkFeature']/field[@name='IDDK_DEVICE_FEATURE_TEMPLATE_COMPARISON']"
		[Register ("IDDK_DEVICE_FEATURE_TEMPLATE_COMPARISON")]
		public const int IddkDeviceFeatureTemplateComparison = (int)2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkFeature']/field[@name='IDDK_DEVICE_FEATURE_TEMPLATE_GENERATION']"
		[Register ("IDDK_DEVICE_FEATURE_TEMPLATE_GENERATION")]
		public const int IddkDeviceFeatureTemplateGeneration = (int)1;

		internal IddkFeature ()
		{
		}
	}

	/// <summary>
	/// Alias bound to the same Java class, kept for older callers; its private constructor blocks
	/// subclassing and instances.
	/// </summary>
	[global::System.ObsoleteAttribute (@"Use the 'IddkFeature' type. This type will be removed in a future release.")]
	[global::Android.Runtime.Register ("com/lanvevex/iddk/android/IddkFeature", DoNotGenerateAcw=true)]
	public abstract class IddkFeatureConsts : global::Com.Lanvevex.Iddk.Android.IddkFeature {
		private IddkFeatureConsts ()
		{
		}
	}
}
