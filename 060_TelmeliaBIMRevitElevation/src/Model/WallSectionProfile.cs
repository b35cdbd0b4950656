/*
 * Immutable pairing of a profile alignment with a construction identifier; neither is checked, so
 * Guid.Empty is accepted.
 */
using System;

namespace Telmelia.BIM.Revit.Elevation.Model
{
	public sealed class WallSectionProfile
	{
		public ProfileAlignment Alignment { get; }

		public Guid ConstructionGuid { get; }

		public WallSectionProfile(ProfileAlignment alignment, Guid constructionGuid)
		{
			Alignment = alignment;
			ConstructionGuid = constructionGuid;
		}
		
		
	}
}
