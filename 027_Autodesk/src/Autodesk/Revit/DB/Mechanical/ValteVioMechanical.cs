/*
 * Declares the mechanical and duct enumerations and the two duct pressure-drop server interfaces.
 * Both interfaces extend IExternalServer, so every such server also supplies an id, service id,
 * name, vendor and description. Each interface is paired with a 40-byte interop struct.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB.Mechanical {
    /// <summary>
    /// Same names and numbers, 0 to 6, as gbXMLConditionType, except that there is no -1 member, so
    /// a cast from that enum keeps every name but NoConditionType.
    /// </summary>
    public enum ConditionType : int {
        Heated = 0,
        Cooled = 1,
        HeatedAndCooled = 2,
        Unconditioned = 3,
        Vented = 4,
        NaturallyVentedOnly = 5,
        NoOfConditionTypes = 6,
    }

    public enum DuctFlowConfigurationType : int {
        Calculated = 0,
        Preset = 1,
        System = 2,
    }

    /// <summary>
    /// Only 0, 4 and 6 are named, so any other number cast to this enum is unnamed.
    /// </summary>
    public enum DuctLossMethodType : int {
        NotDefined = 0,
        SpecificLoss = 4,
        Coefficient = 6,
    }

    public enum DuctShape : int {
        Round = 0,
        Rectangular = 1,
        Oval = 2,
    }

    /// <summary>
    /// Named values are 0–4, 28 and 29, and the gap between 4 and 28 holds no members.
    /// </summary>
    public enum DuctSystemType : int {
        UndefinedSystemType = 0,
        SupplyAir = 1,
        ReturnAir = 2,
        ExhaustAir = 3,
        OtherAir = 4,
        Fitting = 28,
        Global = 29,
    }

    /// <summary>
    /// Calculate and IsApplicable return a bool marshaled as one byte, while
    /// IDuctPressureDropServer.Calculate returns nothing.
    /// </summary>
    public interface IDuctFittingAndAccessoryPressureDropServer : Autodesk.Revit.DB.ExternalService.IExternalServer {
        [return: MarshalAs(UnmanagedType.U1)]
        bool Calculate(DuctFittingAndAccessoryPressureDropData data);

        [return: MarshalAs(UnmanagedType.U1)]
        bool IsApplicable(DuctFittingAndAccessoryPressureDropData data);
        Autodesk.Revit.DB.ExtensibleStorage.Schema GetDataSchema();
    }

    [StructLayout(LayoutKind.Sequential, Size = 40)]
    [NativeCppClass]
    internal struct IDuctFittingAndAccessoryPressureDropServerBridge {
        private long gddl;
    }

    public interface IDuctPressureDropServer : Autodesk.Revit.DB.ExternalService.IExternalServer {
        void Calculate(DuctPressureDropData data);
        string GetInformationLink();
        string GetHtmlDescription();
    }

    [StructLayout(LayoutKind.Sequential, Size = 40)]
    [NativeCppClass]
    internal struct IDuctPressureDropServerBridge {
        private long gddm;
    }

    /// <summary>
    /// UseDefaultValues is -1, so default(OccupancyUnit) is NumberOfPeople.
    /// </summary>
    public enum OccupancyUnit : int {
        UseDefaultValues = -1,
        NumberOfPeople = 0,
        AreaPerPerson = 1,
    }

    public enum ReturnAirflowType : int {
        Specified = 0,
        SpecifiedSupplyAirflow = 1,
        CalculatedSupplyAirflow = 2,
        ActualSupplyAirflow = 3,
    }

    public enum RiseDropSymbol : int {
        NoSymbol = 0,
        Outline = 1,
        Cross = 2,
        CrossFilled = 3,
        Slash = 4,
        SlashFilled = 5,
        Backslash = 6,
        BackslashFilled = 7,
        Wye = 8,
        ReverseWye = 9,
        OutlineFilled = 10,
        YinYang = 11,
        YinYangFilled = 12,
        BendThreeQuarterCircle = 13,
        BendFullCircle = 14,
        TeeHalfCircle = 15,
        TeeFullCircle = 16,
        CrossNoOutline = 17,
    }

}
