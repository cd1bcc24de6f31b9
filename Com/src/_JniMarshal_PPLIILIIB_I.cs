/*
 * Internal delegate type: after jnienv and klass, takes a pointer, two ints, a pointer, two ints
 * and an sbyte, and returns an int.
 */
using System;
using Android.Runtime;
using Java.Interop;

internal delegate int _JniMarshal_PPLIILIIB_I (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, int p2, IntPtr p3, int p4, int p5, sbyte p6);
