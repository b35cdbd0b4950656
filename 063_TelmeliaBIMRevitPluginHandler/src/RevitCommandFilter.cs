/*
 * Narrows a set of types to Revit external command classes in four stages: classes implementing
 * IExternalCommand, those with a public parameterless constructor, those marked with
 * TransactionAttribute, and those also marked with RegenerationAttribute. Each stage throws when
 * it leaves no type, so a returned list is never empty. The second overload also keeps only types
 * whose full name matches a given class name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Autodesk.Revit.Attributes;

namespace Telmelia.BIM.Revit.PluginHandler
{
    public sealed class RevitCommandFilter
    {
        public List<Type> FilterCommandsFromTypes(IEnumerable<Type> types)
        {
            if (types == null)
            {
                throw new ArgumentNullException(nameof(types));
            }

            var classTypes = types.Where(type => (type.IsClass && typeof(Autodesk.Revit.UI.IExternalCommand).IsAssignableFrom(type))).ToList();

            if (classTypes.Count == 0)
            {
                throw new Exception("Command type not found.");
            }

            // GetConstructors without binding flags lists public instance constructors only.
            var constructedClassTypes = classTypes.Where(type => type.GetConstructors().Any(constructorInfo => constructorInfo.GetParameters().Length == 0)).ToList();

            if (constructedClassTypes.Count == 0)
            {
                throw new Exception("Command type with an empty constructor not found.");
            }

            var attributedClassTypes = constructedClassTypes.Where(type => type.GetCustomAttributes<TransactionAttribute>().Any()).ToList();

            if (attributedClassTypes.Count == 0)
            {
                throw new Exception("Command type with 'TransactionAttribute' Attribute not found.");
            }

            var regenerationAttributedClassTypes = attributedClassTypes.Where(type => type.GetCustomAttributes<RegenerationAttribute>().Any()).ToList();

            if (regenerationAttributedClassTypes.Count == 0)
            {
                throw new Exception("Command type with 'RegenerationAttribute' Attribute not found.");
            }

            return regenerationAttributedClassTypes;
        }

        public List<Type> FilterCommandsFromTypes(IEnumerable<Type> types, string fullClassName)
        {
            if (types == null)
            {
                throw new ArgumentNullException(nameof(types));
            }

            if (fullClassName == null)
            {
                throw new ArgumentNullException(nameof(fullClassName));
            }

            // Both sides are upper-cased before comparing, so case is ignored; types without a
            // full name never match.
            var filteredClassTypes = FilterCommandsFromTypes(types).Where(type => type.FullName?.ToUpperInvariant() == fullClassName.ToUpperInvariant()).ToList();

            if (filteredClassTypes.Count == 0)
            {
                throw new Exception("Command type not found.");
            }

            return filteredClassTypes;
        }
    }
}
