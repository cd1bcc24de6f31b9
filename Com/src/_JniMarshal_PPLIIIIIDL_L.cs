/*
 * Internal delegate type: after jnienv and klass, takes a pointer, five ints, a double and a
 * pointer, and returns a pointer.
 */
using System;
using Android.Runtime;
using Java.Interop;

internal delegate IntPtr _JniMarshal_PPLIIIIIDL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, int p2, int p3, int p4, int p5, double p6, IntPtr p7);
