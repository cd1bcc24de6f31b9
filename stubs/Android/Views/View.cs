// Stands in for part of the Android framework: android.view.View (a parameter type of the
// bindings; members are added in other partial files as callers need them).
using System;
using Android.Runtime;

namespace Android.Views {

	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public partial class View : Java.Lang.Object {
		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
