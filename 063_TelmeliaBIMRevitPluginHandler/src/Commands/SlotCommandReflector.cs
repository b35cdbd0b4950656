/*
 * Finds every concrete class in an assembly that derives, at any depth, from SlotCommandBase and
 * returns them as a queue to be taken one at a time.
 */
namespace Telmelia.BIM.Revit.PluginHandler.Commands
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;

    public sealed class SlotCommandReflector
    {
        public Queue<Type> ReflectTypes(Assembly assembly)
        {
            if (assembly == null)
            {
                throw new ArgumentNullException("assembly");
            }

            var revitCommandBase = typeof(SlotCommandBase);
            var types = assembly
                .DefinedTypes
                .Where(type => type.IsSubclassOf(revitCommandBase) && !type.IsAbstract)
                .Select(type => type.AsType());
            return new Queue<Type>(types);
        }
    }
}
