// Stands in for CSharpUtilities.DelegateCaller of the 3D-content host: calls each handler of a
// delegate with the given arguments.
using System;
using System.Reflection;

namespace CSharpUtilities
{
    public static class DelegateCaller
    {
        /// <summary>
        /// Does nothing for a null delegate. A handler's exception reaches the caller as thrown,
        /// not wrapped, and stops the handlers after it.
        /// </summary>
        public static void Call(Delegate handlers, object[] args)
        {
            if (handlers == null)
            {
                return;
            }
            foreach (Delegate handler in handlers.GetInvocationList())
            {
                try
                {
                    handler.DynamicInvoke(args);
                }
                catch (TargetInvocationException ex)
                {
                    throw ex.InnerException;
                }
            }
        }
    }
}
