/*
 * Declares delegate types whose shapes mirror JNI native method signatures. Each takes the JNI
 * environment and class pointers first, then the Java arguments in order, with object references
 * passed as raw IntPtr handles.
 */
using System;

/// <summary>
/// In each name, PP stands for the two leading IntPtr parameters, the letters before the last
/// underscore give the Java argument types in order, and the letter after it gives the return type.
/// </summary>
internal delegate void _JniMarshal_PP_V (IntPtr jnienv, IntPtr klass);

internal delegate bool _JniMarshal_PP_Z (IntPtr jnienv, IntPtr klass);

/// <summary>
/// The other shapes the 007 binding uses (I = int, Z = boolean, L = object reference).
/// </summary>
internal delegate void _JniMarshal_PPILL_V (IntPtr jnienv, IntPtr klass, int p0, IntPtr p1, IntPtr p2);
/// <summary>
/// An int plus one object in and an object handle out, the shape of GetModuleProperties and
/// GetModuleStatus. The returned IntPtr is a JNI reference, not a managed object.
/// </summary>
internal delegate IntPtr _JniMarshal_PPIL_L (IntPtr jnienv, IntPtr klass, int p0, IntPtr p1);
internal delegate void _JniMarshal_PPIL_V (IntPtr jnienv, IntPtr klass, int p0, IntPtr p1);
/// <summary>
/// Matches NotifyUserEnable, SetFakePortAttachedStatus and SetFakePortOvercurrentStatus.
/// </summary>
internal delegate bool _JniMarshal_PPIZL_Z (IntPtr jnienv, IntPtr klass, int p0, bool p1, IntPtr p2);
internal delegate bool _JniMarshal_PPIZ_Z (IntPtr jnienv, IntPtr klass, int p0, bool p1);
internal delegate IntPtr _JniMarshal_PPI_L (IntPtr jnienv, IntPtr klass, int p0);
/// <summary>
/// Matches the five ClaimModule parameters in order: IBinder, int, String, IModulePowerExtension
/// and RemoteCallResult.
/// </summary>
internal delegate IntPtr _JniMarshal_PPLILLL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, IntPtr p2, IntPtr p3, IntPtr p4);
internal delegate IntPtr _JniMarshal_PPLL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
internal delegate void _JniMarshal_PPLZZL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, bool p1, bool p2, IntPtr p3);
/// <summary>
/// Matches the GetModuleBayIndex signature, which maps a UsbDevice to an int.
/// </summary>
internal delegate int _JniMarshal_PPL_I (IntPtr jnienv, IntPtr klass, IntPtr p0);
/// <summary>
/// Matches GetOvercurrentStatus, whose single object argument is its RemoteCallResult.
/// </summary>
internal delegate bool _JniMarshal_PPL_Z (IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate void _JniMarshal_PPZL_V (IntPtr jnienv, IntPtr klass, bool p0, IntPtr p1);
/// <summary>
/// Matches SetFakeOvercurrentStatus, which takes a boolean and a RemoteCallResult and returns a
/// boolean.
/// </summary>
internal delegate bool _JniMarshal_PPZL_Z (IntPtr jnienv, IntPtr klass, bool p0, IntPtr p1);
internal delegate void _JniMarshal_PPZ_V (IntPtr jnienv, IntPtr klass, bool p0);
internal delegate bool _JniMarshal_PPZ_Z (IntPtr jnienv, IntPtr klass, bool p0);
