/*
 * Reads, writes and calls members by name through Type.InvokeMember, reaching public and
 * non-public, instance and static members alike. Property names may be dotted paths: each segment
 * before the last is read, and the rest of the path is resolved on the value that segment returns.
 * Overloads taking a Type or a type argument look up the first member on that type instead of on
 * the target's runtime type.
 */
#region Namespaces

using System;
using System.Reflection;

#endregion // Namespaces

namespace AddInJournalClient
{
    /// <summary>
    /// Provide many convenient methods to visit private and static field, properties, or invoke the method with reflection.
    /// </summary>
    public class ReflectionUtil
    {
        #region Class Member Variables
        private static readonly BindingFlags s_privateFlag =
            BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// Combining GetField with GetProperty lets one name resolve to either a field or a
        /// property.
        /// </summary>
        private static readonly BindingFlags s_getPropertyFlag =
            BindingFlags.GetField | BindingFlags.GetProperty | s_privateFlag;

        /// <summary>
        /// Used only for the last segment of a path; the segments before it are read with
        /// s_getPropertyFlag.
        /// </summary>
        private static readonly BindingFlags s_setPropertyFlag =
            BindingFlags.SetField | BindingFlags.SetProperty | s_privateFlag;

        private static readonly BindingFlags s_invokeMethodFlag =
            BindingFlags.InvokeMethod | s_privateFlag;
        #endregion // Class Member Variables

        #region Public Static Methods
        public static Object GetProperty(Object target, String propetyName)
        {
            // Example: "Parent.Text" reads Parent from target, then reads Text from that value. A
            // null intermediate value makes the recursive GetType call throw.
            int index = propetyName.IndexOf(".");
            System.Type s_type = target.GetType();
            if (index < 0)
            {
                return s_type.InvokeMember(propetyName, s_getPropertyFlag, null, target, null);
            }
            else
            {
                String firstName = propetyName.Substring(0, index);
                String propetyRemain = propetyName.Substring(index + 1);
                // The recursion uses the runtime type of the intermediate value, not s_type.
                return GetProperty(s_type.InvokeMember(firstName, s_getPropertyFlag, null, target, null), propetyRemain);
            }
        }

        public static Object GetProperty(System.Type type, Object target, String propetyName)
        {
            int index = propetyName.IndexOf(".");
            if (index < 0)
            {
                return type.InvokeMember(propetyName, s_getPropertyFlag, null, target, null);
            }
            else
            {
                String firstName = propetyName.Substring(0, index);
                String propetyRemain = propetyName.Substring(index + 1);
                // Only the first segment is looked up on the given type; later segments fall back
                // to the runtime type through the object overload.
                return GetProperty(type.InvokeMember(firstName, s_getPropertyFlag, null, target, null), propetyRemain);
            }
        }

        public static Object GetProperty<T>(Object target, String propetyName)
        {
            return GetProperty(typeof(T), target, propetyName);
        }

        public static void SetProperty(Object target, String propetyName, Object newValue)
        {
            int index = propetyName.IndexOf(".");
            System.Type s_type = target.GetType();
            if (index < 0)
            {
                Object[] args = { newValue };
                s_type.InvokeMember(propetyName, s_setPropertyFlag, null, target, args);
            }
            else
            {
                String firstName = propetyName.Substring(0, index);
                String propetyRemain = propetyName.Substring(index + 1);
                // For "A.B", A is read with the get flags and B is then set on the value A
                // returned.
                SetProperty(s_type.InvokeMember(firstName, s_getPropertyFlag, null, target, null), propetyRemain, newValue);
            }
        }

        public static void SetProperty(System.Type type, Object target, String propetyName, Object newValue)
        {
            int index = propetyName.IndexOf(".");

            if (index < 0)
            {
                Object[] args = { newValue };
                type.InvokeMember(propetyName, s_setPropertyFlag, null, target, args);
            }
            else
            {
                String firstName = propetyName.Substring(0, index);
                String propetyRemain = propetyName.Substring(index + 1);
                SetProperty(type.InvokeMember(firstName, s_getPropertyFlag, null, target, null), propetyRemain, newValue);
            }
        }

        public static void SetProperty<T>(Object target, String propetyName, Object newValue)
        {
            SetProperty(typeof(T), target, propetyName, newValue);
        }

        public static Object Invoke(Object target, String methodName, params Object[] args)
        {
            System.Type s_type = target.GetType();
            return s_type.InvokeMember(methodName, s_invokeMethodFlag, null, target, args);
        }

        /// <summary>
        /// With these overloads a null target reaches static members. Naming the declaring type
        /// also finds private members of a base class, which a lookup on the derived runtime type
        /// does not return.
        /// </summary>
        public static Object Invoke(System.Type type, Object target, String methodName, params Object[] args)
        {
            return type.InvokeMember(methodName, s_invokeMethodFlag, null, target, args);
        }


        public static Object Invoke<T>(object target, string methodName, params Object[] args)
        {
            return typeof(T).InvokeMember(methodName, s_invokeMethodFlag, null, target, args);
        }
        #endregion

    }
}
