/*
 * Plain settings holder with two values, a flag for volume computation and the boundary location
 * used for room areas; it holds no native pointer and does no validation on set.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB.Architecture;

namespace Autodesk.Revit.DB
{
    [Obsolete("This class is obsolete in Revit 2014. Use AreaVolumeSettings instead.")]
    public class VolumeCalculationOptions
    {
        private Autodesk.Revit.DB.Architecture.BoundaryLocationType m_RoomAreaBoundaryLocation;

        private bool m_VolumeComputationEnable;

        public bool VolumeComputationEnable
        {
            // U1 marshals the bool as a single byte when it crosses to native code.
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this.m_VolumeComputationEnable;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                this.m_VolumeComputationEnable = value;
            }
        }

        public Autodesk.Revit.DB.Architecture.BoundaryLocationType RoomAreaBoundaryLocation
        {
            get
            {
                return this.m_RoomAreaBoundaryLocation;
            }
            set
            {
                this.m_RoomAreaBoundaryLocation = value;
            }
        }

        /// <summary>
        /// Defaults are volume computation off and the room area boundary at WallFinish, so a new
        /// instance reports these until either property is set.
        /// </summary>
        public VolumeCalculationOptions()
        {
            this.m_VolumeComputationEnable = false;
            this.m_RoomAreaBoundaryLocation = Autodesk.Revit.DB.Architecture.BoundaryLocationType.WallFinish;
        }
    }
}
