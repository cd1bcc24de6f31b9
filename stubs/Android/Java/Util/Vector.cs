// Stands in for the Java runtime's java.util.Vector binding (a parameter type of the bindings).
using System;
using Android.Runtime;

namespace Java.Util {

	[Register ("java/util/Vector", DoNotGenerateAcw = true)]
	public class Vector : Java.Lang.Object {
		protected Vector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
