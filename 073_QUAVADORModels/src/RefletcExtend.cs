/*
 * Returns the first attribute of type T declared directly on a type, or null.
 */
using System;
using System.Linq;

namespace QUAVADOR.Models
{
    public static class RefletcExtend
    {
        public static T GetAttribute<T>(this Type type) where T : Attribute
        {
           return (T)type.GetCustomAttributes(typeof(T), false).FirstOrDefault();
        }
    }
}
