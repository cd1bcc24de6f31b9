/*
 * Internal delegate type: after jnienv and klass, takes two pointers, three ints and two doubles,
 * and returns an int.
 */
using System;
using Android.Runtime;
using Java.Interop;

internal delegate int _JniMarshal_PPLLIIIDD_I (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, int p2, int p3, int p4, double p5, double p6);
