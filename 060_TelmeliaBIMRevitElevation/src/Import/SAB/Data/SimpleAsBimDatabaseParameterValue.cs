using System.CodeDom.Compiler;
using Telmelia.BIM.Revit.Elevation.Import.SAB.Data;

namespace Telmelia.BIM.Revit.Elevation.Import.SAB.Data
{
    /// <summary>
    /// Enumeration of <see cref="SimpleAsBimDatabaseParameter" />.
    /// </summary>
    [GeneratedCode("SimpleAsBimDatabaseParameterGenerator", "1.0")]
    public enum SimpleAsBimDatabaseParameterValue
    {
        /// <summary>
        /// SubSeries
        /// </summary>
        Subseries = 1,
        /// <summary>
        /// GlazingVar
        /// </summary>
        GlazingVar = 2,
        /// <summary>
        /// GasketVar
        /// </summary>
        GasketVar = 3,
        /// <summary>
        /// RulePackage
        /// </summary>
        RulePackage = 4,
        /// <summary>
        /// BaseProfile
        /// </summary>
        BaseProfile = 5,
        /// <summary>
        /// SashProfileLeft
        /// </summary>
        SashProfileLeft = 6,
        /// <summary>
        /// SashProfileRight
        /// </summary>
        SashProfileRight = 7,
        /// <summary>
        /// FrameInsertionLeft
        /// </summary>
        FrameInsertionLeft = 8,
        /// <summary>
        /// FrameInsertionRight
        /// </summary>
        FrameInsertionRight = 9,
        /// <summary>
        /// FrameInsertion2Left
        /// </summary>
        FrameInsertion2Left = 10,
        /// <summary>
        /// FrameInsertion2Right
        /// </summary>
        FrameInsertion2Right = 11,
        /// <summary>
        /// SashInsertionLeft
        /// </summary>
        SashInsertionLeft = 12,
        /// <summary>
        /// SashInsertionRight
        /// </summary>
        SashInsertionRight = 13,
        /// <summary>
        /// SashInsertion2Left
        /// </summary>
        SashInsertion2Left = 14,
        /// <summary>
        /// SashInsertion2Right
        /// </summary>
        SashInsertion2Right = 15,
        /// <summary>
        /// SashTypeLeft
        /// </summary>
        SashTypeLeft = 16,
        /// <summary>
        /// SashTypeRight
        /// </summary>
        SashTypeRight = 17,
        /// <summary>
        /// GlassLeft
        /// </summary>
        GlassLeft = 18,
        /// <summary>
        /// GlassRight
        /// </summary>
        GlassRight = 19,
        /// <summary>
        /// CwProfile1
        /// </summary>
        CwProfile1 = 20,
        /// <summary>
        /// CwProfile2
        /// </summary>
        CwProfile2 = 21,
        /// <summary>
        /// CwProfile3
        /// </summary>
        CwProfile3 = 22,
        /// <summary>
        /// CwProfile4
        /// </summary>
        CwProfile4 = 23,
        /// <summary>
        /// CwProfile5
        /// </summary>
        CwProfile5 = 24,
        /// <summary>
        /// CwProfile6
        /// </summary>
        CwProfile6 = 25,
        /// <summary>
        /// CwProfile7
        /// </summary>
        CwProfile7 = 26,
        /// <summary>
        /// CwProfile8
        /// </summary>
        CwProfile8 = 27,
        /// <summary>
        /// CwProfile9
        /// </summary>
        CwProfile9 = 28,
        /// <summary>
        /// CwProfile10
        /// </summary>
        CwProfile10 = 29,
        /// <summary>
        /// CwProfile11
        /// </summary>
        CwProfile11 = 30,
        /// <summary>
        /// CwProfile12
        /// </summary>
        CwProfile12 = 31,
        /// <summary>
        /// CwProfile13
        /// </summary>
        CwProfile13 = 32,
        /// <summary>
        /// CwProfile14
        /// </summary>
        CwProfile14 = 33,
        /// <summary>
        /// CwProfile15
        /// </summary>
        CwProfile15 = 34,
        /// <summary>
        /// CwProfile16
        /// </summary>
        CwProfile16 = 35,
        /// <summary>
        /// SupplierShort
        /// </summary>
        SupplierShort = 36,
        /// <summary>
        /// SupplierFQ
        /// </summary>
        SupplierFq = 37,
        /// <summary>
        /// Material
        /// </summary>
        Material = 38,
        /// <summary>
        /// PanelLeft
        /// </summary>
        PanelLeft = 39,
        /// <summary>
        /// PanelRight
        /// </summary>
        PanelRight = 40,
        /// <summary>
        /// RMG
        /// </summary>
        Rmg = 41,
        /// <summary>
        /// GlazingVar2
        /// </summary>
        GlazingVar2 = 42,
        /// <summary>
        /// BottomConfiguration
        /// </summary>
        BottomConfiguration = 43,
        /// <summary>
        /// RebateProfileInsertionSide1
        /// </summary>
        RebateProfileInsertionSide1 = 44,
        /// <summary>
        /// RebateProfileInsertionSide2
        /// </summary>
        RebateProfileInsertionSide2 = 45
    }
}
