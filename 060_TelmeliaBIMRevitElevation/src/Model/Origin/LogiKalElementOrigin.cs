/*
 * Records an element's origin as six identifiers, stored unchecked, so Guid.Empty is accepted. It
 * is one IElementOrigin kind, next to SimpleAsBimElementOrigin, which keeps grid XML, and
 * UnknownElementOrigin, which holds nothing.
 */
using System;

namespace Telmelia.BIM.Revit.Elevation.Model.Origin
{
	public sealed class LogiKalElementOrigin : IElementOrigin
	{
		#region Constructors

		public LogiKalElementOrigin(Guid guid, Guid versionGuid, Guid previousVersionGuid, Guid originGuid, Guid eplGuid, Guid instanceGuid)
		{
			Guid = guid;
			VersionGuid = versionGuid;
			PreviousVersionGuid = previousVersionGuid;
			OriginGuid = originGuid;
			EplGuid = eplGuid;
			InstanceGuid = instanceGuid;
		}

		#endregion

		#region Public Properties

		public Guid Guid { get; }

		public Guid VersionGuid { get; }

		public Guid PreviousVersionGuid { get; }

		public Guid OriginGuid { get; }

		public Guid EplGuid { get; }

		public Guid InstanceGuid { get; }
		#endregion
	}
}
