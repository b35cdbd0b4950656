/*
 * Records whether an item is linked, with an integer Revit id and a required RevitUuid string;
 * only the string is checked for null.
 */
using System;

namespace Telmelia.BIM.Revit.Elevation.Model
{
    public sealed class RevitLink
    {
        public RevitLink(bool isLinked, int revitId, string revitUuid)
        {
            IsLinked = isLinked;
            RevitId = revitId;
            RevitUuid = revitUuid ?? throw new ArgumentNullException(nameof(revitUuid));
        }

        public bool IsLinked { get; }

        public int RevitId { get; }

        public string RevitUuid { get; }
    }
}
