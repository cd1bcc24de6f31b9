/*
 * Internal delegate type: after jnienv and klass, takes two pointers, three ints, two doubles and
 * an int, and returns an int.
 */
using System;
using Android.Runtime;
using Java.Interop;

internal delegate int _JniMarshal_PPLLIIIDDI_I (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, int p2, int p3, int p4, double p5, double p6, int p7);
