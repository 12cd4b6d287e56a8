/*
 * Late-bound helpers that find public methods and properties by name, invoke or read them, and
 * create objects by type name. Lookups that find nothing return null, false or a default value
 * instead of throwing, so a misspelled member name fails silently. Exceptions thrown by the
 * invoked code arrive wrapped in TargetInvocationException.
 */
using System;
using System.Globalization;
using System.Reflection;

namespace CytaTro.KeePass
{
    internal static class ReflectionUtils
    {
        /// <summary>
        /// The lookup throws AmbiguousMatchException for overloaded names, just like
        /// GetMethodFromType.
        /// </summary>
        public static bool ObjectHasMethod(object obj, string methodName)
        {
            return GetMethodFromObject(obj, methodName) != null;
        }

        public static bool TypeHasMethod(Type type, string methodName)
        {
            return GetMethodFromType(type, methodName) != null;
        }

        public static MethodInfo GetMethodFromObject(object obj, string methodName)
        {
            return GetMethodFromType(obj.GetType(), methodName);
        }
        /// <summary>
        /// Type.GetMethod by name alone sees only public members. It throws AmbiguousMatchException
        /// when the type has several overloads of that name.
        /// </summary>
        public static MethodInfo GetMethodFromType(Type type, string methodName)
        {
            return type.GetMethod(methodName);
        }

        public static void CallMethod(object obj, string methodName, params object[] parameters)
        {
            // Does nothing when the method is missing. A null obj throws NullReferenceException
            // from GetType.
            MethodInfo targetMethodInfo = GetMethodFromObject(obj, methodName);
            if (targetMethodInfo != null)
            {
                targetMethodInfo.Invoke(obj, parameters);
            }
        }

        public static T CallMethod<T>(object obj, string methodName, params object[] parameters)
        {
            MethodInfo targetMethodInfo = GetMethodFromObject(obj, methodName);
            if (targetMethodInfo != null)
            {
                // Casting a null result to a value type T throws, while reference types just get
                // null.
                return (T)targetMethodInfo.Invoke(obj, parameters);
            }
            return default(T);
        }

        public static T CallMethod<T>(Type type, string methodName, params object[] parameters)
        {
            MethodInfo targetMethodInfo = GetMethodFromType(type, methodName);
            if (targetMethodInfo != null)
            {
                // The target is null, so only static methods can be invoked this way.
                return (T)targetMethodInfo.Invoke(null, parameters);
            }
            return default(T);
        }

        public static bool ObjectHasProperty(object obj, string propertyName)
        {
            return GetPropertyFromObject(obj, propertyName) != null;
        }

        public static PropertyInfo GetPropertyFromObject(object obj, string propertyName)
        {
            var type = obj.GetType();
            return type.GetProperty(propertyName);
        }

        public static bool SetPropertyValueOfObject(object obj, string propertyName, object aValue)
        {
            var targetPropertyInfo = GetPropertyFromObject(obj, propertyName);
            if (targetPropertyInfo != null)
            {
                // Returns false for a missing or read-only property rather than throwing.
                if (targetPropertyInfo.CanWrite)
                {
                    targetPropertyInfo.SetValue(obj, aValue, null);
                    return true;
                }
            }
            return false;
        }

        public static T GetPropertyValueOfObject<T>(object obj, string propertyName)
        {
            var targetPropertyInfo = GetPropertyFromObject(obj, propertyName);
            if (targetPropertyInfo != null)
            {
                if (targetPropertyInfo.CanRead)
                {
                    // Same cast rule as CallMethod<T>: a null value cast to a value type T throws.
                    return (T)targetPropertyInfo.GetValue(obj, null);
                }
            }
            return default(T);
        }

        /// <summary>
        /// Resolves the assembly by display name, unlike the other overload, which takes an
        /// Assembly that is already loaded.
        /// </summary>
        public static object CreateInstance(string assemblyName, string typeName, object[] args = null)
        {
            //BindingFlags.CreateInstance indicates Dynamically create an instance of the specified type using the constructor that best matches the specified parameters                           
            return Activator.CreateInstance(assemblyName, typeName, false, BindingFlags.CreateInstance, null, args, CultureInfo.CurrentCulture, null).Unwrap();//The Unwrap method is called here to return a reference to the object, rather than an ObjectHandle--which cannot be directly cast to the desired type.
        }

        public static object CreateInstance(Assembly assembly, string typeName, object[] args = null)
        {
            //BindingFlags.CreateInstance indicates Dynamically create an instance of the specified type using the constructor that best matches the specified parameters                           
            return assembly.CreateInstance(typeName, false, BindingFlags.CreateInstance, null, args, CultureInfo.CurrentCulture, null);
        }
    }
}
