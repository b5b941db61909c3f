using System;

/// <summary>
/// Delegate shape for JNI callbacks taking env and class handles and returning nothing; the suffix
/// mirrors the JNI signature "()V".
/// </summary>
internal delegate void _JniMarshal_PP_V (IntPtr jnienv, IntPtr klass);

/// <summary>
/// Same shape returning a Java boolean, matching signature "()Z".
/// </summary>
internal delegate bool _JniMarshal_PP_Z (IntPtr jnienv, IntPtr klass);
