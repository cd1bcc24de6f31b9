/*
 * Binds nested types of the Java IBScanDevice class to .NET through JNI. PropertyId wraps a Java
 * enum value, and RollingData reads and writes the Java object's int field rollingLineX through a
 * field ID that is resolved once and then cached.
 */
using System;
using Android.Runtime;

namespace Com.Quarobex.Ibscanultimate
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScanDevice']"
	public partial class IBScanDevice : global::Java.Lang.Object {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScanDevice.PropertyId']"
		public sealed partial class PropertyId : global::Java.Lang.Enum {
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof  (PropertyId); }
			}
			/// <summary>
			/// The runtime calls this to wrap an existing Java enum reference; transfer says
			/// whether the wrapper takes ownership of that handle.
			/// </summary>
			internal PropertyId (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

		}


		// Metadata.xml XPath class reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScanDevice.RollingData']"
		[global::Android.Runtime.Register ("com/quarobex/ibscanultimate/IBScanDevice$RollingData", DoNotGenerateAcw=true)]
		public partial class RollingData : global::Java.Lang.Object {

			/// <summary>
			/// Starts as IntPtr.Zero and is filled on first getter or setter use, then shared by
			/// all RollingData instances.
			/// </summary>
			static IntPtr rollingLineX_jfieldId;
			static IntPtr rollingState_jfieldId;
			internal static IntPtr java_class_handle;
			static IntPtr id_ctor_II;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quarobex.ibscanultimate']/class[@name='IBScanDevice.RollingData']/field[@name='rollingLineX']"
			[Register ("rollingLineX")]
			public int RollingLineX {
				get {
					if (rollingLineX_jfieldId == IntPtr.Zero)
						rollingLineX_jfieldId = JNIEnv.GetFieldID (class_ref, "rollingLineX", "I");
					// Reads the current value from the Java object behind Handle, so nothing is
					// stored on the .NET side.
					return JNIEnv.GetIntField (Handle, rollingLineX_jfieldId);
				}
				set {
					if (rollingLineX_jfieldId == IntPtr.Zero)
						rollingLineX_jfieldId = JNIEnv.GetFieldID (class_ref, "rollingLineX", "I");
					// Writes directly into the Java object's field, so Java code reading
					// rollingLineX sees the new value.
					JNIEnv.SetField (Handle, rollingLineX_jfieldId, value);
				}
			}

		}
	}
}
