/*
 * Reflection helpers that read named public fields from a type, find public classes in an assembly
 * that implement an interface, and create instances.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Linq;

namespace CytaTro.Utils
{
    public static class TypeExtensions
    {
        /// <summary>
        /// Reads a public static field named ObjectTypeName; a missing field, a null value or any
        /// other failure gives an empty string. ZensaTiaShortName and ZensaTiaFullName do the same
        /// for ObjectTypeShortName and ObjectTypeFullName.
        /// </summary>
        public static string ZensaTiaName(this Type type)
        {
            var result = string.Empty;
            try
            {
                result = type.GetField("ObjectTypeName").GetValue(null).ToString();
            }
            catch (Exception) { }
            return result;
        }

        public static string ZensaTiaShortName(this Type type)
        {
            var result = string.Empty;
            try
            {
                result = type.GetField("ObjectTypeShortName").GetValue(null).ToString();
            }
            catch (Exception) { }
            return result;
        }

        public static string ZensaTiaFullName(this Type type)
        {
            var result = string.Empty;
            try
            {
                result = type.GetField("ObjectTypeFullName").GetValue(null).ToString();
            }
            catch (Exception) { }
            return result;
        }

        /// <summary>
        /// Abstract classes are included when they implement T, so InstantiateType rejects some of
        /// the results.
        /// </summary>
        public static List<Type> GetTypesThatImplement<T>(this Assembly assembly)
        {
            var list = new List<Type>();
            foreach (var t in assembly.GetTypes())
            {
                var interfacesImplemented = t.GetInterfaces();

                if (t.IsClass && (!t.IsNotPublic) && interfacesImplemented.Contains(typeof(T)))
                {
                    list.Add(t);
                }
            }
            return list;
        }

        /// <summary>
        /// Activator picks the constructor whose parameters fit args. The result is cast to T, so a
        /// type that is not a T throws InvalidCastException.
        /// </summary>
        public static T InstantiateType<T>(this Type type, params object[] args)
        {
            if (type.IsAbstract)
            {
                throw new Exception("Type is abstract.");
            }
            return (T)Activator.CreateInstance(type, args);
        }
    }
}
