// Stands in for part of the Android framework: android.graphics.Canvas (a parameter type of the
// bindings; members are added in other partial files as callers need them).
using System;
using Android.Runtime;

namespace Android.Graphics {

	[Register ("android/graphics/Canvas", DoNotGenerateAcw = true)]
	public partial class Canvas : Java.Lang.Object {
		protected Canvas (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
