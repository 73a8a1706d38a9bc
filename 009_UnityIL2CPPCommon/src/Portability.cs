/*
 * Reflection calls under one name for every framework the translator builds for.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Unity.IL2CPP.Portability
{
    public static class ReflectionExtensions
    {
        public static Assembly GetAssemblyPortable(this Type type)
        {
            return type.Assembly;
        }

        /// <summary>
        /// Throws ReflectionTypeLoadException when a type of the assembly cannot be loaded.
        /// </summary>
        public static IEnumerable<Type> GetTypesPortable(this Assembly assembly)
        {
            return assembly.GetTypes();
        }

        public static bool IsSubclassOfPortable(this Type type, Type baseType)
        {
            return type.IsSubclassOf(baseType);
        }

        public static bool IsAbstractPortable(this Type type)
        {
            return type.IsAbstract;
        }
    }
}
