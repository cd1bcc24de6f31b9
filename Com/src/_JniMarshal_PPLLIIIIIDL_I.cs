/*
 * Internal delegate type: after jnienv and klass, takes two pointers, five ints, a double and a
 * pointer, and returns an int.
 */
using System;
using Android.Runtime;
using Java.Interop;

internal delegate int _JniMarshal_PPLLIIIIIDL_I (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, int p2, int p3, int p4, int p5, int p6, double p7, IntPtr p8);
