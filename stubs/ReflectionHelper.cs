// Stand-in for ABP's Volo.Abp.Reflection.ReflectionHelper: the values of a type's public string constants.
using System;
using System.Linq;
using System.Reflection;

namespace Volo.Abp.Reflection
{
    public static class ReflectionHelper
    {
        /// <summary>The type's public string constants, then those of its public nested classes, recursively.</summary>
        public static string[] GetPublicConstantsRecursively(Type type)
        {
            return type.GetFields(BindingFlags.Public | BindingFlags.Static)
                .Where(field => field.IsLiteral && field.FieldType == typeof(string))
                .Select(field => (string)field.GetRawConstantValue())
                .Concat(type.GetNestedTypes(BindingFlags.Public).SelectMany(GetPublicConstantsRecursively))
                .ToArray();
        }
    }
}
