/*
 * Immutable record that pairs a parameter key with its string value and name; the constructor
 * rejects a null value or name and stores the key unchecked.
 */
using System;

namespace Telmelia.BIM.Revit.Elevation.Import.SAB.Data
{
    public sealed class SimpleAsBimDatabaseParameter
    {
        public SimpleAsBimDatabaseParameter(SimpleAsBimDatabaseParameterValue key, string parameterValue, string parameterName)
        {
            Key = key;
            ParameterValue = parameterValue ?? throw new ArgumentNullException(nameof(parameterValue));
            ParameterName = parameterName ?? throw new ArgumentNullException(nameof(parameterName));
        }

        public SimpleAsBimDatabaseParameterValue Key { get; }

        public string ParameterValue { get; }

        public string ParameterName { get; }
    }
}
