/*
 * Internal delegate type: after jnienv and klass, takes a pointer, two ints and three bools, and
 * returns nothing.
 */
using System;
using Android.Runtime;
using Java.Interop;

internal delegate void _JniMarshal_PPLIIZZZ_V (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, int p2, bool p3, bool p4, bool p5);
