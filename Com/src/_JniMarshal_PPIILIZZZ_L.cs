/*
 * Internal delegate type: after jnienv and klass, takes two ints, a pointer, one int and three
 * bools, and returns a pointer.
 */
using System;
using Android.Runtime;
using Java.Interop;

internal delegate IntPtr _JniMarshal_PPIILIZZZ_L (IntPtr jnienv, IntPtr klass, int p0, int p1, IntPtr p2, int p3, bool p4, bool p5, bool p6);
