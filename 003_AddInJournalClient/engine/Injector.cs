using System;
using System.Reflection;

namespace AddInJournalEngine
{
    /// <summary>
    /// Calls into the host process by name: the host's journaling types are not referenced by the
    /// client, they are found among the assemblies loaded in the process.
    /// </summary>
    public static class Injector
    {
        /// <summary>
        /// Invokes the static method of the named type with one argument and returns its result.
        /// </summary>
        public static object InvokeMethod(string typeName, string methodName, object argument)
        {
            Type type = FindType(typeName);
            if (type == null)
                throw new TypeLoadException("The type " + typeName + " is not loaded in this process.");
            MethodInfo method = type.GetMethod(methodName, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic,
                null, new[] { argument == null ? typeof(object) : argument.GetType() }, null);
            if (method == null)
                throw new MissingMethodException(typeName, methodName);
            return method.Invoke(null, new[] { argument });
        }

        private static Type FindType(string typeName)
        {
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type type = assembly.GetType(typeName, false);
                if (type != null) return type;
            }
            return null;
        }
    }
}
