/*
 * Base for creators that place or refresh document instances for one model object, keyed in the
 * cache by the object's global id string. CreateOrUpdate reuses cached instances when all of them
 * still resolve: ReplaceIfNeeded may swap them, then the cache entry and parameters are refreshed.
 * Otherwise the stale entry is dropped and CreateElement builds new instances. SetParameters and
 * CopyParameterValue are helpers for subclasses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galmeria.EBimSerializer.Serialize;
using Galmeria.Extensions;
using Galmeria.RbimExchange.Resources;
using Galmeria.RBim.RPlatform.General;
using Galmeria.Utils;

namespace Galmeria.RbimExchange.Import
{
    public abstract class ObjectCreator<T> where T : class, IEBimObject
    {
        /// <summary>
        /// Every argument must be non-null. The global id string is returned on every path, whether
        /// the object was updated or created.
        /// </summary>
        protected string CreateOrUpdate(
            T element,
            IRevitDocument document,
            IRevitFamily family,
            Dictionary<string, List<RevitElementId>> idConformityCache)
        {
            Guard.ThrowIf.Argument.IsNull(element, nameof(element));
            Guard.ThrowIf.Argument.IsNull(document, nameof(document));
            Guard.ThrowIf.Argument.IsNull(family, nameof(family));
            Guard.ThrowIf.Argument.IsNull(idConformityCache, nameof(idConformityCache));

            var guid = element.GlobalId.ToString();
            if (idConformityCache.TryGetValue(guid, out List<RevitElementId> elementIds))
            {
                var familyInstances = elementIds.Select(document.GetFamilyInstance).ToList();
                // An empty id list, or any id that no longer resolves to an instance, marks the
                // entry stale. It is removed and execution falls through to creation, and any
                // instances that still exist are not deleted here.
                if (familyInstances.IsEmpty() || familyInstances.Any(familyInstance => familyInstance == null))
                {
                    idConformityCache.Remove(guid);
                }
                else
                {
                    var newFamilyInstances = this.ReplaceIfNeeded(familyInstances, element, family);
                    // Remove then Add replaces the entry with the ids of the possibly replaced
                    // instances.
                    idConformityCache.Remove(guid);
                    idConformityCache.Add(guid, newFamilyInstances.Select(instance => instance.Id).ToList());
                    UpdateParameters(newFamilyInstances, element.Properties);

                    return guid;
                }
            }

            var familyInstance2 = this.CreateElement(document, element, family);
            // This path reaches Add only with no entry for guid, because a cache hit either
            // returned above or removed the entry.
            idConformityCache.Add(guid, familyInstance2);

            return guid;
        }

        protected abstract List<RevitElementId> CreateElement(IRevitDocument document, T element, IRevitFamily family);

        protected abstract List<IRevitFamilyInstance> ReplaceIfNeeded(List<IRevitFamilyInstance> familyInstances, T element, IRevitFamily family);

        /// <summary>
        /// Instance properties go to the instance parameter with the RBim prefix, and the rest go
        /// to the type (symbol) parameter with the other prefix. Parameters that are absent are
        /// skipped. A symbol shared by several instances is written once per instance.
        /// </summary>
        private static void UpdateParameters(IEnumerable<IRevitFamilyInstance> familyInstances, IReadOnlyCollection<PropertyInfo> properties)
        {
            foreach (var familyInstance in familyInstances)
            {
                var symbol = familyInstance.Symbol;
                foreach (var parameter in properties)
                {
                    var targetParameterName = parameter.IsInstanceProperty ? Strings.RBim + " " + parameter.Name : Strings.RBimБд + " " + parameter.Name;
                    if (parameter.IsInstanceProperty)
                    {
                        var param = familyInstance.GetParameter(targetParameterName);
                        param?.Set(parameter.Value);
                    }
                    else
                    {
                        var param = symbol.GetParameter(targetParameterName);
                        param?.Set(parameter.Value);
                    }
                }
            }
        }

        /// <summary>
        /// Always uses the instance prefix and instance parameters, whatever IsInstanceProperty
        /// says. It then stamps the built-in instance comments parameter with a marker string.
        /// </summary>
        protected static void SetParameters(IRevitElement familyInstance, IEnumerable<PropertyInfo> parameters)
        {
            foreach (var propertyInfo in parameters)
            {
                var familyInstanceParameter = familyInstance.GetParameter(Strings.RBim + " " + propertyInfo.Name);
                familyInstanceParameter?.Set(propertyInfo.Value);
            }

            var comment = familyInstance.Document.Application.BuiltInParameters.InstanceComments;
            familyInstance.GetParameter(comment)?.Set(Strings.ОбъектRBIM);
        }

        /// <summary>
        /// Does nothing when the old parameter has no value. Otherwise it copies through the getter
        /// matching the storage type; None is a no-op and any other type throws.
        /// </summary>
        protected static void CopyParameterValue(IRevitElementParameter oldElementParameter, IRevitElementParameter newElementParameter)
        {
            if (!oldElementParameter.HasValue)
            {
                return;
            }

            switch (oldElementParameter.StorageType)
            {
                case StorageType.Integer:
                    newElementParameter.Set(oldElementParameter.AsInt());
                    break;
                case StorageType.Double:
                    newElementParameter.Set(oldElementParameter.AsDouble());
                    break;
                case StorageType.String:
                    newElementParameter.Set(oldElementParameter.AsString());
                    break;
                case StorageType.ElementId:
                    newElementParameter.Set(oldElementParameter.AsElementId());
                    break;
                case StorageType.None:
                    break;
                default:
                    throw new ArgumentOutOfRangeException("StorageType");
            }
        }
    }
}
