// Stands in for part of the Android framework: android.app.Activity (members are added in other
// partial files as callers need them).
using System;
using Android.Runtime;

namespace Android.App {

	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public partial class Activity : Android.Content.Context {
		public Activity () { }
		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
