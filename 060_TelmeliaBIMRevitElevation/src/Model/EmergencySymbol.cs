/*
 * Ties an emergency symbol type, fixed when the object is built, to a list of drawing files that
 * starts empty and can be changed.
 */
using System.Collections.Generic;

namespace Telmelia.BIM.Revit.Elevation.Model
{
    public sealed class EmergencySymbol
    {
        public EmergencySymbol(EmergencySymbolType emergencySymbolType)
        {
            EmergencySymbolType = emergencySymbolType;
        }

        public EmergencySymbolType EmergencySymbolType { get; }

        public List<FileEntry> Drawings { get; } = new List<FileEntry>();
    }
}
