/*
 * Delegate types shaped like JNI native method signatures, which JNINativeWrapper.CreateDelegate
 * wraps for Java-to-managed callbacks.
 */
#pragma warning disable 1591

using System;

internal delegate void _JniMarshal_PPII_V (IntPtr jnienv, IntPtr klass, int p0, int p1);

internal delegate void _JniMarshal_PPI_V (IntPtr jnienv, IntPtr klass, int p0);

internal delegate void _JniMarshal_PPLII_V (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, int p2);

internal delegate void _JniMarshal_PPLI_V (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1);

internal delegate void _JniMarshal_PPLLIIII_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, int p2, int p3, int p4, int p5);

internal delegate void _JniMarshal_PPLL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);

internal delegate void _JniMarshal_PPL_V (IntPtr jnienv, IntPtr klass, IntPtr p0);

internal delegate IntPtr _JniMarshal_PP_L (IntPtr jnienv, IntPtr klass);

internal delegate void _JniMarshal_PP_V (IntPtr jnienv, IntPtr klass);
