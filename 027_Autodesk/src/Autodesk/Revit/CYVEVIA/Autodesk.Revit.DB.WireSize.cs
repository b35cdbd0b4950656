/*
 * Pairs a native wire-size item with the TemperatureRatingType it belongs to. The constructor
 * stores both as given, in internal fields that other internal code can read.
 */
namespace Autodesk.Revit.CYVEVIA
{
    using Autodesk.Revit;
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using APIObject = global::Autodesk.Revit.DB.APIObject;

    [ClassInterface(ClassInterfaceType.AutoDual), Guid("9C0C9DA1-7EA6-463d-AE7E-D3F050683029")]
    public class WireSize : APIObject
    {
        internal unsafe WireSizeItem* m_pWireSizeItem;
        internal TemperatureRatingType m_pTempRatingType;

        internal unsafe WireSize(TemperatureRatingType temperatureRating, WireSizeItem* pWireSizeItem) : base(0L)
        {
            this.m_pWireSizeItem = pWireSizeItem;
            this.m_pTempRatingType = temperatureRating;
        }
    }
}
