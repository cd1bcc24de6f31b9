/*
 * Internal delegate type: after jnienv and klass, takes a pointer, a long, a pointer and a bool,
 * and returns an int.
 */
using System;
using Android.Runtime;
using Java.Interop;

internal delegate int _JniMarshal_PPLJLZ_I (IntPtr jnienv, IntPtr klass, IntPtr p0, long p1, IntPtr p2, bool p3);
