// Stands in for the CAD host's unit and label services as the facade add-ins format values
// (Autodesk.Revit.DB.ForgeTypeId, SpecTypeId, Units, UnitFormatUtils, LabelUtils): a type id is its
// text; lengths (feet inside) and areas (square feet inside) are written in millimetres and square
// metres or in feet and square feet; a group's label is its id text.
using System;
using System.Globalization;

namespace Autodesk.Revit.DB
{
    public partial class ForgeTypeId
    {
        public string TypeId
        {
            get { return m_proxy?.m_typeId ?? string.Empty; }
        }

        public bool Empty()
        {
            return string.IsNullOrEmpty(TypeId);
        }

        public override bool Equals(object obj)
        {
            return obj is ForgeTypeId other && other.TypeId == TypeId;
        }

        public override int GetHashCode()
        {
            return TypeId.GetHashCode();
        }
    }

    public partial class Units
    {
        internal UnitSystem m_unitSystem;

        public unsafe Units(UnitSystem unitSystem)
            : this((global::AUnits*)null, true)
        {
            m_unitSystem = unitSystem;
        }
    }

    public static class UnitFormatUtils
    {
        public static string Format(Units units, ForgeTypeId specTypeId, double value, bool forEditing)
        {
            if (units == null) throw new System.ArgumentNullException(nameof(units));
            bool metric = units.m_unitSystem == UnitSystem.Metric;
            if (specTypeId == SpecTypeId.Length)
                return metric ? (value * 304.8).ToString("0.##", CultureInfo.CurrentCulture) + " mm" : value.ToString("0.##", CultureInfo.CurrentCulture) + "'";
            if (specTypeId == SpecTypeId.Area)
                return metric ? (value * 0.09290304).ToString("0.###", CultureInfo.CurrentCulture) + " m²" : value.ToString("0.##", CultureInfo.CurrentCulture) + " SF";
            return value.ToString(CultureInfo.CurrentCulture);
        }
    }

    public partial class LabelUtils
    {
        public static string GetLabelForGroup(ForgeTypeId groupTypeId)
        {
            return groupTypeId?.TypeId ?? string.Empty;
        }
    }
}

namespace Autodesk.Revit.DB
{
    public partial class Definition
    {
        internal ForgeTypeId m_dataType = new ForgeTypeId();
        internal ForgeTypeId m_groupTypeId = new ForgeTypeId();

        public ForgeTypeId GetDataType()
        {
            return m_dataType;
        }

        public ForgeTypeId GetGroupTypeId()
        {
            return m_groupTypeId;
        }
    }
}
