// Stand-in for the ABP framework (Volo.Abp), which NuGet does not serve here.
using System;
using System.Linq;
using System.Reflection;

namespace Volo.Abp.Reflection
{
    public static class ReflectionHelper
    {
        /// <summary>
        /// The values of the public string constants of the type and of its nested types, at any depth.
        /// </summary>
        public static string[] GetPublicConstantsRecursively(Type type)
        {
            return type.GetFields(BindingFlags.Public | BindingFlags.Static)
                .Where(f => f.IsLiteral && f.FieldType == typeof(string))
                .Select(f => (string)f.GetRawConstantValue())
                .Concat(type.GetNestedTypes(BindingFlags.Public).SelectMany(GetPublicConstantsRecursively))
                .ToArray();
        }
    }
}
