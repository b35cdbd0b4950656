/*
 * Pairs a native wire correction-factor record with the TemperatureRatingType it belongs to. The
 * constructor stores both exactly as given, in internal fields that other internal code reads
 * directly.
 */
namespace Autodesk.Revit.CYVEVIA
{
    using Autodesk.Revit;
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using APIObject = global::Autodesk.Revit.DB.APIObject;

    [ClassInterface(ClassInterfaceType.AutoDual), Guid("586B020A-E1BD-4e4b-B8AD-35D540F8C853")]
    public class CorrectionFactor : APIObject
    {
        internal TemperatureRatingType m_pTempRatingType;
        internal unsafe RbsWireCorrectionFactorInfo* m_pCorrectionFactor;

        internal unsafe CorrectionFactor(TemperatureRatingType belongTo, RbsWireCorrectionFactorInfo* pCorrectionFactor) : base(0L)
        {
            this.m_pTempRatingType = belongTo;
            this.m_pCorrectionFactor = pCorrectionFactor;
        }
    }
}
