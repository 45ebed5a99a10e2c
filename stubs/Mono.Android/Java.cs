// Stand-in for the JNI part of Mono.Android: a small in-process Java world. A handle names an
// entry of a table (a Java-side object, a string, a class, a field or a method); Java classes are
// the C# classes whose full name is the JNI name with '.' for '/' and '+' for '$'.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

namespace Android.Runtime
{
    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
        TransferGlobalRef = 2,
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name)
        {
            Name = name;
        }

        public RegisterAttribute(string name, string signature, string connector)
            : this(name)
        {
            Signature = signature;
            Connector = connector;
        }

        public string Name { get; private set; }
        public string Signature { get; private set; }
        public string Connector { get; private set; }
        public bool DoNotGenerateAcw { get; set; }
    }

    public static class ResourceIdManager
    {
        /// <summary>
        /// The ids here are the fixed values of the app's Resource class, so nothing is updated.
        /// </summary>
        public static void UpdateIdValues()
        {
        }
    }

    public static class JNINativeWrapper
    {
        /// <summary>
        /// The Java side here calls managed code directly, so the delegate needs no wrapping.
        /// </summary>
        public static Delegate CreateDelegate(Delegate dlg)
        {
            return dlg;
        }
    }

    /// <summary>
    /// An argument of a JNI call: the handle of a Java object, or IntPtr.Zero for null.
    /// </summary>
    public struct JValue
    {
        readonly IntPtr handle;

        public JValue(IntPtr handle)
        {
            this.handle = handle;
        }

        public JValue(IJavaObject value)
            : this(value == null ? IntPtr.Zero : value.Handle)
        {
        }

        internal object Value { get { return JNIEnv.Target(handle); } }
    }

    public static class JNIEnv
    {
        static readonly Dictionary<IntPtr, object> refs = new Dictionary<IntPtr, object>();
        static long lastHandle;

        internal static IntPtr NewRef(object target)
        {
            if (target == null)
                return IntPtr.Zero;
            lock (refs)
            {
                var handle = new IntPtr(++lastHandle);
                refs[handle] = target;
                return handle;
            }
        }

        internal static object Target(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                return null;
            lock (refs)
            {
                object target;
                if (!refs.TryGetValue(handle, out target))
                    throw new ArgumentException("Invalid JNI handle " + handle);
                return target;
            }
        }

        internal static void Release(IntPtr handle, JniHandleOwnership transfer)
        {
            if (transfer != JniHandleOwnership.DoNotTransfer)
                DeleteLocalRef(handle);
        }

        /// <summary>
        /// The JNI name of a Java-side class, such as com/evnera/adbuddiz/sdk/AdBuddiz.
        /// </summary>
        internal static string JavaName(Type type)
        {
            return type.FullName.Replace('.', '/').Replace('+', '$');
        }

        public static IntPtr NewGlobalRef(IntPtr handle)
        {
            return NewRef(Target(handle));
        }

        public static void DeleteLocalRef(IntPtr handle)
        {
            lock (refs)
                refs.Remove(handle);
        }

        public static void DeleteGlobalRef(IntPtr handle)
        {
            DeleteLocalRef(handle);
        }

        public static IntPtr NewString(string text)
        {
            return NewRef(text);
        }

        public static string GetString(IntPtr handle, JniHandleOwnership transfer)
        {
            var text = (string)Target(handle);
            Release(handle, transfer);
            return text;
        }

        public static IntPtr ToLocalJniHandle(IJavaObject value)
        {
            return value == null ? IntPtr.Zero : NewGlobalRef(value.Handle);
        }

        /// <summary>
        /// A class that no loaded assembly holds throws, as Java's NoClassDefFoundError does.
        /// </summary>
        public static IntPtr FindClass(string className)
        {
            string clrName = className.Replace('/', '.').Replace('$', '+');
            var type = AppDomain.CurrentDomain.GetAssemblies()
                .Select(assembly => assembly.GetType(clrName))
                .FirstOrDefault(found => found != null);
            if (type == null)
                throw new TypeLoadException("java.lang.NoClassDefFoundError: " + className);
            return NewRef(type);
        }

        public static IntPtr FindClass(string className, ref IntPtr cachedJniClassHandle)
        {
            if (cachedJniClassHandle == IntPtr.Zero)
                cachedJniClassHandle = FindClass(className);
            return cachedJniClassHandle;
        }

        public static IntPtr GetObjectClass(IntPtr handle)
        {
            return NewRef(Target(handle).GetType());
        }

        public static bool IsInstanceOf(IntPtr handle, IntPtr classHandle)
        {
            return ((Type)Target(classHandle)).IsInstanceOfType(Target(handle));
        }

        public static string GetClassNameFromInstance(IntPtr handle)
        {
            return JavaName(Target(handle).GetType()).Replace('/', '.');
        }

        public static IntPtr GetStaticFieldID(IntPtr classHandle, string name, string signature)
        {
            var type = (Type)Target(classHandle);
            var field = type.GetField(name, BindingFlags.Public | BindingFlags.Static);
            if (field == null)
                throw new MissingFieldException(JavaName(type), name);
            return NewRef(field);
        }

        public static IntPtr GetStaticObjectField(IntPtr classHandle, IntPtr fieldID)
        {
            return NewRef(((FieldInfo)Target(fieldID)).GetValue(null));
        }

        public static void SetStaticField(IntPtr classHandle, IntPtr fieldID, IntPtr value)
        {
            ((FieldInfo)Target(fieldID)).SetValue(null, Target(value));
        }

        public static IntPtr GetStaticMethodID(IntPtr classHandle, string name, string signature)
        {
            return GetMethod(classHandle, name, signature, BindingFlags.Static);
        }

        /// <summary>
        /// "&lt;init&gt;" names a constructor, as in Java.
        /// </summary>
        public static IntPtr GetMethodID(IntPtr classHandle, string name, string signature)
        {
            if (name == "<init>")
            {
                var type = (Type)Target(classHandle);
                var constructor = type.GetConstructors().FirstOrDefault(c => c.GetParameters().Length == ArgumentCount(signature));
                if (constructor == null)
                    throw new MissingMethodException(JavaName(type), name);
                return NewRef(constructor);
            }
            return GetMethod(classHandle, name, signature, BindingFlags.Instance);
        }

        /// <summary>
        /// Methods are told apart by name and argument count; a missing one throws, as Java's
        /// NoSuchMethodError does.
        /// </summary>
        static IntPtr GetMethod(IntPtr classHandle, string name, string signature, BindingFlags kind)
        {
            var type = (Type)Target(classHandle);
            int count = ArgumentCount(signature);
            var method = type.GetMethods(BindingFlags.Public | BindingFlags.FlattenHierarchy | kind)
                .FirstOrDefault(m => m.Name == name && m.GetParameters().Length == count);
            if (method == null)
                throw new MissingMethodException(JavaName(type), name);
            return NewRef(method);
        }

        static int ArgumentCount(string signature)
        {
            int count = 0;
            for (int i = 1; signature[i] != ')'; i++)
            {
                while (signature[i] == '[')
                    i++;
                if (signature[i] == 'L')
                    i = signature.IndexOf(';', i);
                count++;
            }
            return count;
        }

        static object Invoke(IntPtr instance, IntPtr methodID, JValue[] args)
        {
            var method = (MethodBase)Target(methodID);
            object[] values = args.Select(arg => arg.Value).ToArray();
            try
            {
                var constructor = method as ConstructorInfo;
                return constructor != null ? constructor.Invoke(values) : method.Invoke(Target(instance), values);
            }
            catch (TargetInvocationException e)
            {
                // What the Java side throws reaches the caller as it was thrown.
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        public static IntPtr NewObject(IntPtr classHandle, IntPtr constructorID, params JValue[] args)
        {
            return NewRef(Invoke(IntPtr.Zero, constructorID, args));
        }

        public static IntPtr CallStaticObjectMethod(IntPtr classHandle, IntPtr methodID, params JValue[] args)
        {
            return NewRef(Invoke(IntPtr.Zero, methodID, args));
        }

        public static float CallStaticFloatMethod(IntPtr classHandle, IntPtr methodID, params JValue[] args)
        {
            return (float)Invoke(IntPtr.Zero, methodID, args);
        }

        public static bool CallStaticBooleanMethod(IntPtr classHandle, IntPtr methodID, params JValue[] args)
        {
            return (bool)Invoke(IntPtr.Zero, methodID, args);
        }

        public static void CallStaticVoidMethod(IntPtr classHandle, IntPtr methodID, params JValue[] args)
        {
            Invoke(IntPtr.Zero, methodID, args);
        }

        public static IntPtr CallObjectMethod(IntPtr instance, IntPtr methodID, params JValue[] args)
        {
            return NewRef(Invoke(instance, methodID, args));
        }

        public static void CallVoidMethod(IntPtr instance, IntPtr methodID, params JValue[] args)
        {
            Invoke(instance, methodID, args);
        }

        /// <summary>
        /// Copies a Java array into a managed array of wrappers of the given type.
        /// </summary>
        public static Array GetArray(IntPtr arrayHandle, JniHandleOwnership transfer, Type elementType)
        {
            var source = (Array)Target(arrayHandle);
            var result = Array.CreateInstance(elementType, source.Length);
            for (int i = 0; i < source.Length; i++)
                result.SetValue(Java.Lang.Object.GetObject(NewRef(source.GetValue(i)), JniHandleOwnership.TransferLocalRef, elementType), i);
            Release(arrayHandle, transfer);
            return result;
        }
    }
}

namespace Java.Interop
{
    public static class TypeManager
    {
        static readonly Dictionary<string, List<Converter<string, Type>>> packageLookups = new Dictionary<string, List<Converter<string, Type>>>();

        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups)
        {
            lock (packageLookups)
            {
                for (int i = 0; i < packages.Length; i++)
                {
                    List<Converter<string, Type>> list;
                    if (!packageLookups.TryGetValue(packages[i], out list))
                        packageLookups[packages[i]] = list = new List<Converter<string, Type>>();
                    if (!list.Contains(lookups[i]))
                        list.Add(lookups[i]);
                }
            }
        }

        /// <summary>
        /// Finds "javaName:managedName" in the mappings and gives the managed name as Type.GetType
        /// reads it: the mappings write a nested type with '/', as IL does, and Type.GetType wants '+'.
        /// </summary>
        public static string LookupTypeMapping(string[] mappings, string javaType)
        {
            string prefix = javaType + ":";
            string mapping = mappings.FirstOrDefault(m => m.StartsWith(prefix, StringComparison.Ordinal));
            return mapping == null ? null : mapping.Substring(prefix.Length).Replace('/', '+');
        }

        /// <summary>
        /// The wrapper type that the registered packages give for a Java class, or null.
        /// </summary>
        internal static Type GetJavaToManagedType(string javaClass)
        {
            int slash = javaClass.LastIndexOf('/');
            List<Converter<string, Type>> lookups;
            lock (packageLookups)
            {
                if (slash < 0 || !packageLookups.TryGetValue(javaClass.Substring(0, slash), out lookups))
                    return null;
                lookups = lookups.ToList();
            }
            return lookups.Select(lookup => lookup(javaClass)).FirstOrDefault(type => type != null);
        }
    }
}

namespace Java.Lang
{
    using Android.Runtime;
    using Java.Interop;

    /// <summary>
    /// A managed peer of a Java object. One made with new is itself the Java object; one made over a
    /// handle wraps the Java-side object behind it.
    /// </summary>
    public class Object : IJavaObject
    {
        static readonly ConditionalWeakTable<object, Object> peers = new ConditionalWeakTable<object, Object>();

        public Object()
        {
            Handle = JNIEnv.NewRef(this);
            lock (peers)
                peers.Add(this, this);
        }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            Handle = JNIEnv.NewGlobalRef(handle);
            JNIEnv.Release(handle, transfer);
            lock (peers)
                peers.Add(JNIEnv.Target(Handle), this);
        }

        public IntPtr Handle { get; private set; }

        /// <summary>
        /// The Java class and managed type where this peer's own type begins; calls here go to the
        /// Java side by reflection, so nothing reads them.
        /// </summary>
        protected virtual IntPtr ThresholdClass
        {
            get { return IntPtr.Zero; }
        }

        protected virtual System.Type ThresholdType
        {
            get { return typeof(Object); }
        }

        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// The Java object and this peer stay; a view disposed by its user stays on screen.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }

        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            return (T)GetObject(handle, transfer, typeof(T));
        }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            return GetObject<T>(handle, transfer);
        }

        /// <summary>
        /// Gives the peer of the Java object behind the handle, building it on first use: the type
        /// that the registered packages give for the object's Java class, else the asked type, or
        /// for an interface the invoker that its [Register] names.
        /// </summary>
        internal static IJavaObject GetObject(IntPtr handle, JniHandleOwnership transfer, System.Type type)
        {
            if (handle == IntPtr.Zero)
                return null;
            object target = JNIEnv.Target(handle);
            Object peer;
            lock (peers)
            {
                if (peers.TryGetValue(target, out peer))
                {
                    JNIEnv.Release(handle, transfer);
                    return peer;
                }
            }
            System.Type wrapper = null;
            for (var javaClass = target.GetType(); wrapper == null && javaClass != null; javaClass = javaClass.BaseType)
                wrapper = TypeManager.GetJavaToManagedType(JNIEnv.JavaName(javaClass));
            if (wrapper == null || !type.IsAssignableFrom(wrapper))
                wrapper = type;
            if (wrapper.IsInterface)
            {
                var register = (RegisterAttribute)System.Attribute.GetCustomAttribute(wrapper, typeof(RegisterAttribute));
                wrapper = wrapper.Assembly.GetType(register.Connector, true);
            }
            return (IJavaObject)Activator.CreateInstance(wrapper, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { handle, transfer }, null);
        }
    }

    public class Enum : Object
    {
        public Enum(IntPtr handle, JniHandleOwnership transfer)
            : base(handle, transfer)
        {
        }
    }
}
