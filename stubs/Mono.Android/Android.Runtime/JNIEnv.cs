// Stand-in for Android.Runtime.JNIEnv (Mono.Android): the JNI calls of the bindings, resolved by the stand-in Java
// VM (stubs/Mono.Android/StandIn/JavaVM.cs) to Java-side stand-in objects by class name and "name.sig".
using System;
using System.Collections.Generic;
using System.Linq;
using Android.StandIn;

namespace Android.Runtime
{
    public static unsafe partial class JNIEnv
    {
        static JavaObject Obj(IntPtr handle)
        {
            JavaObject o = JavaVM.Resolve(handle);
            if (o == null)
                throw new ArgumentException("Java stand-in: call on a null reference");
            return o;
        }

        static string ClassName(IntPtr classHandle) => ((JavaClassObject) JavaVM.Resolve(classHandle)).Name;

        static object Call(IntPtr handle, IntPtr methodId, JValue* args)
        {
            string nameSig = JavaVM.MemberName(methodId);
            object[] a = JniValues.Read(nameSig, args);
            return JniValues.Boundary(() => Obj(handle).Call(nameSig, a));
        }

        // ---- classes, ids ----

        public static IntPtr FindClass(string classname) => JavaVM.FindClass(classname.Replace('.', '/')).Handle;

        public static IntPtr GetObjectClass(IntPtr jobject) => JavaVM.FindClass(Obj(jobject).ClassName).Handle;

        public static string GetClassNameFromInstance(IntPtr jobject) => jobject == IntPtr.Zero ? null : Obj(jobject).ClassName.Replace('/', '.');

        /// <summary>
        /// A null reference gives false here, while JNI's IsInstanceOf answers true for null.
        /// </summary>
        public static bool IsInstanceOf(IntPtr obj, IntPtr clazz) => obj != IntPtr.Zero && Obj(obj).InstanceOf(ClassName(clazz));

        /// <summary>
        /// The class argument is ignored and no lookup is made, so a missing method only fails when
        /// called, not with NoSuchMethodError as in JNI.
        /// </summary>
        public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => JavaVM.MemberId(name, signature);

        public static IntPtr GetStaticMethodID(IntPtr kls, string name, string signature) => JavaVM.MemberId(name, signature);

        public static IntPtr GetStaticFieldID(IntPtr kls, string name, string signature) => JavaVM.MemberId(name, signature);

        public static IntPtr GetFieldID(IntPtr kls, string name, string signature) => JavaVM.MemberId(name, signature);

        // ---- references ----

        public static IntPtr NewGlobalRef(IntPtr jobject) => jobject;

        /// <summary>
        /// NewGlobalRef hands back the same handle and this frees nothing, where JNI makes and
        /// deletes a separate global reference.
        /// </summary>
        public static void DeleteGlobalRef(IntPtr jobject)
        {
        }

        public static void DeleteLocalRef(IntPtr jobject)
        {
            if (jobject != IntPtr.Zero)
                JavaVM.Release(jobject);
        }

        /// <summary>
        /// Gives the object's own handle, not a new local reference as Mono.Android makes.
        /// </summary>
        public static IntPtr ToLocalJniHandle(IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;

        public static IntPtr ToLocalJniHandle(string value) => NewString(value);

        // ---- instance calls ----

        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod) => Call(jobject, jmethod, null);
        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => Call(jobject, jmethod, parms);
        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue[] parms) { fixed (JValue* p = parms) Call(jobject, jmethod, p); }
        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod) => JniValues.Primitive<bool>(Call(jobject, jmethod, null));
        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => JniValues.Primitive<bool>(Call(jobject, jmethod, parms));
        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod) => JniValues.Primitive<int>(Call(jobject, jmethod, null));
        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => JniValues.Primitive<int>(Call(jobject, jmethod, parms));
        public static long CallLongMethod(IntPtr jobject, IntPtr jmethod) => JniValues.Primitive<long>(Call(jobject, jmethod, null));
        public static long CallLongMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => JniValues.Primitive<long>(Call(jobject, jmethod, parms));
        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod) => JniValues.ToHandle(Call(jobject, jmethod, null));
        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => JniValues.ToHandle(Call(jobject, jmethod, parms));

        // ---- static calls and fields ----

        static object CallStatic(IntPtr jclass, IntPtr jmethod, JValue* parms)
        {
            string nameSig = JavaVM.MemberName(jmethod);
            object[] a = JniValues.Read(nameSig, parms);
            return JniValues.Boundary(() => JavaVM.CallStatic(ClassName(jclass), nameSig, a));
        }

        public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod) => JniValues.ToHandle(CallStatic(jclass, jmethod, null));
        public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => JniValues.ToHandle(CallStatic(jclass, jmethod, parms));
        public static IntPtr GetStaticObjectField(IntPtr jclass, IntPtr jfieldID) => JniValues.ToHandle(JniValues.Boundary(() => JavaVM.GetStaticField(ClassName(jclass), JavaVM.MemberName(jfieldID))));

        // ---- creating objects ----

        public static IntPtr StartCreateInstance(string jniClassName, string constructorSignature, params JValue[] constructorParameters)
        {
            fixed (JValue* p = constructorParameters)
                return StartCreateInstance(jniClassName, constructorSignature, p);
        }

        /// <summary>
        /// Runs the constructor at once; in Mono.Android this only allocates the object and
        /// FinishCreateInstance runs the constructor.
        /// </summary>
        public static IntPtr StartCreateInstance(string jniClassName, string constructorSignature, JValue* constructorParameters)
        {
            object[] a = JniValues.Read(constructorSignature, constructorParameters);
            return ((JavaObject) JniValues.Boundary(() => JavaVM.New(jniClassName, constructorSignature, a))).Handle;
        }

        /// <summary>
        /// Empty here, since StartCreateInstance has already constructed the object.
        /// </summary>
        public static void FinishCreateInstance(IntPtr instance, string constructorSignature, params JValue[] constructorParameters)
        {
        }

        public static void FinishCreateInstance(IntPtr instance, string constructorSignature, JValue* constructorParameters)
        {
        }

        // ---- strings and arrays ----

        public static IntPtr NewString(string text) => text == null ? IntPtr.Zero : new JavaString(text).Handle;

        public static string GetString(IntPtr value, JniHandleOwnership transfer)
        {
            JavaObject o = JavaVM.Resolve(value);
            string s = o == null ? null : (o as JavaString)?.Value ?? o.ToString();
            if (transfer == JniHandleOwnership.TransferLocalRef)
                DeleteLocalRef(value);
            return s;
        }

        public static IntPtr NewArray<T>(T[] array) => array == null ? IntPtr.Zero : new JavaArray(ElementSig(typeof(T)), array).Handle;
        public static IntPtr NewArray(byte[] array) => NewArray<byte>(array);
        public static IntPtr NewArray(int[] array) => NewArray<int>(array);
        public static IntPtr NewArray(string[] array) => NewArray<string>(array);

        static string ElementSig(Type t)
        {
            if (t == typeof(byte) || t == typeof(sbyte)) return "B";
            if (t == typeof(int)) return "I";
            if (t == typeof(long)) return "J";
            if (t == typeof(bool)) return "Z";
            if (t == typeof(string)) return "Ljava/lang/String;";
            var ra = (RegisterAttribute) Attribute.GetCustomAttribute(t, typeof(RegisterAttribute), false);
            return ra == null ? "Ljava/lang/Object;" : "L" + ra.Name + ";";
        }

        /// <summary>A managed array of the Java array's elements (peers for objects).</summary>
        public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
        {
            // The transfer argument is ignored, so TransferLocalRef does not delete the reference
            // as it does in Mono.Android and in GetString here.
            var ja = (JavaArray) JavaVM.Resolve(array_ptr);
            if (ja == null)
                return null;
            Array r = Array.CreateInstance(element_type, ja.Length);
            for (int i = 0; i < r.Length; i++)
                r.SetValue(Element(ja.Items.GetValue(i), element_type), i);
            return r;
        }

        public static T[] GetArray<T>(IntPtr array_ptr) => (T[]) GetArray(array_ptr, JniHandleOwnership.DoNotTransfer, typeof(T));

        static object Element(object v, Type t)
        {
            if (v is JavaObject o && !(o is JavaString) && typeof(IJavaObject).IsAssignableFrom(t))
                return JniValues.PeerOf(o.Handle, t);
            return JavaVM.ConvertTo(v, t);
        }

        /// <summary>Copies a Java array into a managed array.</summary>
        public static void CopyArray(IntPtr src, Array dest)
        {
            var ja = (JavaArray) JavaVM.Resolve(src);
            for (int i = 0; i < dest.Length && i < ja.Length; i++)
                dest.SetValue(Element(ja.Items.GetValue(i), dest.GetType().GetElementType()), i);
        }

        /// <summary>Copies a managed array into a Java array.</summary>
        public static void CopyArray(Array src, IntPtr dest)
        {
            var ja = (JavaArray) JavaVM.Resolve(dest);
            for (int i = 0; i < src.Length && i < ja.Length; i++)
            {
                object v = JavaVM.ToJava(src.GetValue(i));
                ja.Items.SetValue(ja.Items.GetType().GetElementType().IsPrimitive ? JavaVM.ConvertTo(v, ja.Items.GetType().GetElementType()) : v, i);
            }
        }

        public static void CopyArray(byte[] src, IntPtr dest) => CopyArray((Array) src, dest);
        public static void CopyArray(IntPtr src, byte[] dest) => CopyArray(src, (Array) dest);
    }
}
