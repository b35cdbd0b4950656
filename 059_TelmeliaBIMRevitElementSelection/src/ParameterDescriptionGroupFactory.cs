/*
 * Builds display-ready parameter groups from two kinds of parameter lists. Each public method
 * drops entries that lack a value, a type id, a name or displayable text, and buckets the rest by
 * their group type id. It then passes the buckets to CreateGroups, which labels and sorts them.
 * The unit setting chosen in the constructor is used only on the unlinked-parameter path, to
 * re-format area and length values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Telmelia.BIM.Revit.Dialogs.ElementSelection.ViewModels;
using Telmelia.BIM.Revit.FamilyGeneration.ParameterHandling;

namespace Telmelia.BIM.Revit.ElementSelection;

/// <summary>
/// Generates <see cref="ParameterDescriptionGroup"/> instances from given parameters.
/// </summary>
public sealed class ParameterDescriptionGroupFactory
{
    /// <summary>
    /// Read only by CreateFromUnlinkedParameters, where it picks the unit system for formatting.
    /// </summary>
    private readonly DisplayUnit _displayUnit;

    /// <summary>
    /// Creates a new <see cref="ParameterDescriptionGroupFactory"/> that will generate parameters
    /// in the specified unit.
    /// </summary>
    /// <param name="displayUnit">The <see cref="DisplayUnit"/> to use.</param>
    public ParameterDescriptionGroupFactory(DisplayUnit displayUnit)
    {
        _displayUnit = displayUnit;
    }

    /// <summary>
    /// Generates <see cref="ParameterDescriptionGroup"/>s for the given unlinked parameters.
    /// </summary>
    /// <param name="parameters">The parameters to include.</param>
    /// <returns>The generated <see cref="ParameterDescriptionGroup"/>s, sorted by name.</returns>
    public IReadOnlyList<ParameterDescriptionGroup> CreateFromUnlinkedParameters(
        IReadOnlyList<UnlinkedParameter> parameters)
    {
        if (parameters == null)
        {
            throw new ArgumentNullException(nameof(parameters));
        }

        var paramGroups = new Dictionary<ForgeTypeId, List<ParameterDescription>>();

        foreach (UnlinkedParameter param in parameters)
        {
            // Parameters without a value or with an empty spec type id are skipped, so they never
            // produce an empty group.
            if (param.HasValue == false || param.Definition.ForgeTypeId.Empty() == true)
            {
                continue;
            }

            string paramName = param.Definition.ParameterName;
            string valueString = param.AsDisplayableString();
            if (string.IsNullOrEmpty(paramName) == true || string.IsNullOrEmpty(valueString) == true)
            {
                continue;
            }

            // Any setting other than IMPERIAL falls back to metric.
            var unit = _displayUnit == DisplayUnit.IMPERIAL ? UnitSystem.Imperial : UnitSystem.Metric;
            if (param.Definition.ForgeTypeId == SpecTypeId.Area || param.Definition.ForgeTypeId == SpecTypeId.Length)
            {
                // For area and length, the displayable string is replaced by text formatted from
                // the raw double in the chosen unit system. All other spec types keep the text
                // from AsDisplayableString.
                valueString = UnitFormatUtils.Format(new Units(unit), param.Definition.ForgeTypeId, param.Double,
                    param.Definition.UserEditable);
            }

            // A group's list is created the first time a parameter of that group is seen. Two
            // parameters with the same name in one group are both kept.
            if (paramGroups.ContainsKey(param.Definition.GroupTypeId) == false)
            {
                paramGroups[param.Definition.GroupTypeId] = new List<ParameterDescription>();
            }

            paramGroups[param.Definition.GroupTypeId].Add(new ParameterDescription(paramName, valueString, null));
        }

        return CreateGroups(paramGroups);
    }


    /// <summary>
    /// Generates <see cref="ParameterDescriptionGroup"/>s for the specified Revit parameters.
    /// </summary>
    /// <param name="parameters">The parameters to include.</param>
    /// <returns>The generated <see cref="ParameterDescriptionGroup"/>s, sorted by name.</returns>
    public IReadOnlyList<ParameterDescriptionGroup> CreateFromParameterAccessWrapper(
        IReadOnlyList<ParameterAccessWrapper> parameters)
    {
        if (parameters == null)
        {
            throw new ArgumentNullException(nameof(parameters));
        }

        var paramGroups = new Dictionary<ForgeTypeId, List<ParameterDescription>>();
        foreach (ParameterAccessWrapper param in parameters)
        {
            // Unlike the unlinked path, this path applies no unit re-formatting, so values appear
            // exactly as AsDisplayableString returns them.
            if (param.HasValue == false || param.ForgeTypeId.Empty() == true)
            {
                continue;
            }

            var paramName = param.Name;
            string valueString = param.AsDisplayableString();
            if (string.IsNullOrEmpty(paramName) == true || string.IsNullOrEmpty(valueString) == true)
            {
                continue;
            }

            // The wrapper's ParameterGroup serves as the dictionary key, just as GroupTypeId does
            // on the unlinked path.
            if (paramGroups.ContainsKey(param.ParameterGroup) == false)
            {
                paramGroups[param.ParameterGroup] = new List<ParameterDescription>();
            }

            paramGroups[param.ParameterGroup].Add(new ParameterDescription(paramName, valueString, null));
        }

        return CreateGroups(paramGroups);
    }

    private static IReadOnlyList<ParameterDescriptionGroup> CreateGroups(
        IReadOnlyDictionary<ForgeTypeId, List<ParameterDescription>> parameterGroups)
    {
        var groups = new List<ParameterDescriptionGroup>();
        foreach (var paramGroup in parameterGroups)
        {
            // Group captions come from the Revit label for the group type id, not from the id
            // itself.
            var groupName = LabelUtils.GetLabelForGroup(paramGroup.Key);

            // Sort by name.
            var parameters = paramGroup.Value.OrderBy((element) => element.Caption).ToList();
            groups.Add(new ParameterDescriptionGroup(groupName, parameters));
        }

        // Dictionary enumeration order is not relied on; the final order comes only from this
        // sort. Because OrderBy is stable, items with equal captions keep the order in which they
        // were added.
        return groups.OrderBy((element) => element.Caption).ToList();
    }
}
