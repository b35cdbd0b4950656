using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Telmelia.Framework.Core.Extensions
{
    public static class TypeExtensions
    {
        /// <summary>
        /// Returns the constant (literal) fields of the type; static fields are always searched.
        /// </summary>
        public static IEnumerable<FieldInfo> GetConstants(this Type type, BindingFlags bindingFlags)
        {
            return type.GetFields(bindingFlags | BindingFlags.Static)
                       .Where(field => field.IsLiteral && !field.IsInitOnly);
        }
    }
}
