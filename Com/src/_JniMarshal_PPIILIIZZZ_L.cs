/*
 * Internal delegate type: after jnienv and klass, takes two ints, a pointer, two ints and three
 * bools, and returns a pointer.
 */
using System;
using Android.Runtime;
using Java.Interop;

internal delegate IntPtr _JniMarshal_PPIILIIZZZ_L (IntPtr jnienv, IntPtr klass, int p0, int p1, IntPtr p2, int p3, int p4, bool p5, bool p6, bool p7);
