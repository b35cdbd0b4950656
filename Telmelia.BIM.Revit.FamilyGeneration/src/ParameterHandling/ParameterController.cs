using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Telmelia.BIM.Revit.Api.Extensions;

namespace Telmelia.BIM.Revit.FamilyGeneration.ParameterHandling
{
    /// <summary>Where a parameter sits: on the instance or on its type.</summary>
    public enum ParameterBinding
    {
        Instance,
        Type
    }

    /// <summary>
    /// Reads the parameters of an element and of its type.
    /// </summary>
    public class ParameterController : IEnumerable<ParameterAccessWrapper>
    {
        public ParameterController(Element element)
        {
            Element = element ?? throw new ArgumentNullException(nameof(element));
        }

        public Element Element { get; }

        private Element Target(ParameterBinding binding)
        {
            return binding == ParameterBinding.Type ? Element.GetElementType() : Element;
        }

        /// <summary>The parameter, or a wrapper without value when the element lacks it.</summary>
        public ParameterAccessWrapper this[BuiltInParameter parameter, ParameterBinding binding]
        {
            get
            {
                TryGetParameter(parameter, binding, out var wrapper);
                return wrapper ?? new ParameterAccessWrapper(null, binding);
            }
        }

        public bool TryGetParameter(BuiltInParameter parameter, ParameterBinding binding, out ParameterAccessWrapper wrapper)
        {
            var found = Target(binding)?.get_Parameter(parameter);
            wrapper = found == null ? null : new ParameterAccessWrapper(found, binding);
            return wrapper != null;
        }

        public bool TryGetParameter(string name, ParameterBinding binding, out ParameterAccessWrapper wrapper)
        {
            var found = Target(binding)?.GetParameters(name).FirstOrDefault();
            wrapper = found == null ? null : new ParameterAccessWrapper(found, binding);
            return wrapper != null;
        }

        /// <summary>An unlinked parameter, looked up by its name on the instance first, then on the type.</summary>
        public bool TryGetParameter(UnlinkedParameterDefinitionType type, out ParameterAccessWrapper wrapper)
        {
            string name = UnlinkedParameterNames.Get(type);
            return TryGetParameter(name, ParameterBinding.Instance, out wrapper) || TryGetParameter(name, ParameterBinding.Type, out wrapper);
        }

        public bool TryGetParameter(UnlinkedParameterDefinition definition, out ParameterAccessWrapper wrapper)
        {
            if (definition == null) throw new ArgumentNullException(nameof(definition));
            return TryGetParameter(definition.ParameterName, ParameterBinding.Instance, out wrapper) || TryGetParameter(definition.ParameterName, ParameterBinding.Type, out wrapper);
        }

        public IEnumerator<ParameterAccessWrapper> GetEnumerator()
        {
            var instance = Element.Parameters.Cast<Parameter>().Select(p => new ParameterAccessWrapper(p, ParameterBinding.Instance));
            var type = Element.GetElementType()?.Parameters.Cast<Parameter>().Select(p => new ParameterAccessWrapper(p, ParameterBinding.Type))
                       ?? Enumerable.Empty<ParameterAccessWrapper>();
            return instance.Concat(type).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>
    /// The parameter controller of a fenestration element.
    /// </summary>
    public sealed class ElementParameterController : ParameterController
    {
        public ElementParameterController(Element element)
            : base(element)
        {
        }
    }

    /// <summary>
    /// A parameter of an element or its type, read without knowing its storage kind.
    /// </summary>
    public sealed class ParameterAccessWrapper
    {
        private readonly Parameter _parameter;

        public ParameterAccessWrapper(Parameter parameter, ParameterBinding binding)
        {
            _parameter = parameter;
            Binding = binding;
        }

        public ParameterBinding Binding { get; }

        public bool HasValue => _parameter != null && _parameter.HasValue;

        public string Name => _parameter?.Definition?.Name ?? string.Empty;

        public ElementId ElementId => _parameter?.Id ?? ElementId.InvalidElementId;

        public string String => HasValue ? _parameter.AsString() : null;

        public double Double => HasValue ? _parameter.AsDouble() : 0;

        /// <summary>The spec of the parameter's value; empty when the element lacks it.</summary>
        public ForgeTypeId ForgeTypeId => _parameter?.Definition?.GetDataType() ?? new ForgeTypeId();

        public ForgeTypeId ParameterGroup => _parameter?.Definition?.GetGroupTypeId() ?? new ForgeTypeId();

        public string AsDisplayableString()
        {
            if (!HasValue) return string.Empty;
            switch (_parameter.StorageType)
            {
                case Autodesk.Revit.DB.StorageType.String: return _parameter.AsString();
                case Autodesk.Revit.DB.StorageType.Double: return _parameter.AsDouble().ToString("0.##", System.Globalization.CultureInfo.CurrentCulture);
                case Autodesk.Revit.DB.StorageType.Integer: return _parameter.AsInteger().ToString(System.Globalization.CultureInfo.CurrentCulture);
                default: return string.Empty;
            }
        }
    }
}
