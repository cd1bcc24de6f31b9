// Stands in for part of the Android framework: android.os.Bundle (a parameter type of the
// bindings; members are added in other partial files as callers need them).
using System;
using Android.Runtime;

namespace Android.OS {

	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed partial class Bundle : Java.Lang.Object {
		Bundle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
