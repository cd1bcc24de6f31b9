/*
 * Internal delegate type: after jnienv and klass, takes two ints, a pointer and an int, and
 * returns a pointer.
 */
using System;
using Android.Runtime;
using Java.Interop;

internal delegate IntPtr _JniMarshal_PPIILI_L (IntPtr jnienv, IntPtr klass, int p0, int p1, IntPtr p2, int p3);
