/*
 * An element origin that keeps a grid XML string as given and rejects only null; the text is not
 * parsed here.
 */
using System;

namespace Telmelia.BIM.Revit.Elevation.Model.Origin
{
	public sealed class SimpleAsBimElementOrigin : IElementOrigin
	{
		#region Constructors

		public SimpleAsBimElementOrigin(string gridXml)
		{
			GridXml = gridXml ?? throw new ArgumentNullException(nameof(gridXml));
		}

		#endregion

		#region Public Properties

		public string GridXml { get; }

		#endregion
	}
}
