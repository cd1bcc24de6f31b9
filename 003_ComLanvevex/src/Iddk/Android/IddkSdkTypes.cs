using System;
using Android.Runtime;

namespace Com.Lanvevex.Iddk.Android {

	// SDK classes that the binding only passes to and from Java (parameters, results and list
	// elements of Iddk2000Apis and its callbacks): each has just the constructor that wraps a Java
	// reference.

	[global::Android.Runtime.Register ("com/lanvevex/iddk/android/HIRICAMM", DoNotGenerateAcw=true)]
	public partial class HIRICAMM : global::Java.Lang.Object {
		protected HIRICAMM (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[global::Android.Runtime.Register ("com/lanvevex/iddk/android/IddkCaptureStatus", DoNotGenerateAcw=true)]
	public partial class IddkCaptureStatus : global::Com.Lanvevex.Iddk.Android.IddkValue {
		protected IddkCaptureStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[global::Android.Runtime.Register ("com/lanvevex/iddk/android/IddkCommStd", DoNotGenerateAcw=true)]
	public partial class IddkCommStd : global::Java.Lang.Object {
		protected IddkCommStd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[global::Android.Runtime.Register ("com/lanvevex/iddk/android/IddkComparisonResult", DoNotGenerateAcw=true)]
	public partial class IddkComparisonResult : global::Java.Lang.Object {
		protected IddkComparisonResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[global::Android.Runtime.Register ("com/lanvevex/iddk/android/IddkDataBuffer", DoNotGenerateAcw=true)]
	public partial class IddkDataBuffer : global::Java.Lang.Object {
		protected IddkDataBuffer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[global::Android.Runtime.Register ("com/lanvevex/iddk/android/IddkDeviceInfo", DoNotGenerateAcw=true)]
	public partial class IddkDeviceInfo : global::Java.Lang.Object {
		protected IddkDeviceInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[global::Android.Runtime.Register ("com/lanvevex/iddk/android/IddkEyeSubType", DoNotGenerateAcw=true)]
	public partial class IddkEyeSubType : global::Com.Lanvevex.Iddk.Android.IddkValue {
		protected IddkEyeSubType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[global::Android.Runtime.Register ("com/lanvevex/iddk/android/IddkFloat", DoNotGenerateAcw=true)]
	public partial class IddkFloat : global::Java.Lang.Object {
		protected IddkFloat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[global::Android.Runtime.Register ("com/lanvevex/iddk/android/IddkImage", DoNotGenerateAcw=true)]
	public partial class IddkImage : global::Java.Lang.Object {
		protected IddkImage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[global::Android.Runtime.Register ("com/lanvevex/iddk/android/IddkImageFormat", DoNotGenerateAcw=true)]
	public partial class IddkImageFormat : global::Com.Lanvevex.Iddk.Android.IddkValue {
		protected IddkImageFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[global::Android.Runtime.Register ("com/lanvevex/iddk/android/IddkImageKind", DoNotGenerateAcw=true)]
	public partial class IddkImageKind : global::Com.Lanvevex.Iddk.Android.IddkValue {
		protected IddkImageKind (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[global::Android.Runtime.Register ("com/lanvevex/iddk/android/IddkInteger", DoNotGenerateAcw=true)]
	public partial class IddkInteger : global::Java.Lang.Object {
		protected IddkInteger (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[global::Android.Runtime.Register ("com/lanvevex/iddk/android/IddkIrisQuality", DoNotGenerateAcw=true)]
	public partial class IddkIrisQuality : global::Java.Lang.Object {
		protected IddkIrisQuality (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[global::Android.Runtime.Register ("com/lanvevex/iddk/android/IddkIsoRevision", DoNotGenerateAcw=true)]
	public partial class IddkIsoRevision : global::Com.Lanvevex.Iddk.Android.IddkValue {
		protected IddkIsoRevision (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[global::Android.Runtime.Register ("com/lanvevex/iddk/android/IddkLedId", DoNotGenerateAcw=true)]
	public partial class IddkLedId : global::Com.Lanvevex.Iddk.Android.IddkValue {
		protected IddkLedId (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
