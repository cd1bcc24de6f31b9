/*
 * Internal delegate type: after jnienv and klass, takes two ints and three bools, and returns a
 * pointer.
 */
using System;
using Android.Runtime;
using Java.Interop;

internal delegate IntPtr _JniMarshal_PPIIZZZ_L (IntPtr jnienv, IntPtr klass, int p0, int p1, bool p2, bool p3, bool p4);
