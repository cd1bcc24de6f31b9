/*
 * Internal delegate type: after jnienv and klass, takes a pointer, a long, a pointer and an int,
 * and returns a long.
 */
using System;
using Android.Runtime;
using Java.Interop;

internal delegate long _JniMarshal_PPLJLI_J (IntPtr jnienv, IntPtr klass, IntPtr p0, long p1, IntPtr p2, int p3);
