/*
 * Declares delegate signatures used to marshal JNI native callbacks.
 */
using System;

delegate void _JniMarshal_PPL_V (IntPtr jnienv, IntPtr klass, IntPtr p0);
delegate bool _JniMarshal_PP_Z (IntPtr jnienv, IntPtr klass);
