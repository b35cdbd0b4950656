/*
 * Holds a raw pointer to a native WireSizeItem and, optionally, a TemperatureRatingType for the
 * electrical API. The APIObject base always receives a zero handle. The item is therefore reached
 * only through m_pWireSizeItem and getNativeObjectAsWireSizeItem.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB.Electrical
{
    /// <summary>
    /// This class represents a conductor size.  
    /// </summary>
    public class WireSize : APIObject
    {
        unsafe internal WireSize(WireSizeItem* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base(0L, owned)
        {
            bool owner = true;

            m_pWireSizeItem = @object;

            bool success = false;
            try
            {
                // owner is fixed at true, so any caller passing owned=true gets an
                // InvalidOperationException. The finally block then sees success still false and
                // disposes the base.
                if (owner == owned)
                {
                    throw new Autodesk.Revit.Exceptions.InvalidOperationException(new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\cyvevia\\APIWireType.cpp", 831, "Autodesk::Revit::DB::Electrical::WireSize::WireSize"), "Illegal use of owned=true for the construction of the API object.");
                }
                success = true;
            }
            finally { if (!success) base.Dispose(true); }
        }

        unsafe internal WireSize(WireSizeItem* @object)
            : base(0L)
        {

            this.m_pWireSizeItem = @object;
        }

        unsafe internal WireSize(TemperatureRatingType temperatureRating, WireSizeItem* pWireSizeItem)
            : base(0L)
        {
            this.m_pWireSizeItem = pWireSizeItem;
            // Only this constructor sets the temperature rating; the other two leave it at its
            // default value.
            this.m_pTempRatingType = temperatureRating;

            return;
        }

        unsafe internal WireSizeItem* getNativeObjectAsWireSizeItem()
        {
            return this.m_pWireSizeItem;
        }

        unsafe internal WireSizeItem* m_pWireSizeItem;
        internal TemperatureRatingType m_pTempRatingType;
    }
}
