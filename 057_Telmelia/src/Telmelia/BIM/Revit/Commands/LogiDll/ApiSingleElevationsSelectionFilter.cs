/*
 * Selection filter that accepts only fenestration elements whose LogiKal origin carries the guid
 * given to the constructor.
 */
using Autodesk.Revit.UI.Selection;
using Telmelia.BIM.Revit.FamilyGeneration.FenestrationElements;
using System;

namespace Telmelia.BIM.Revit.Commands.LogiDll
{
	public sealed class ApiSingleElevationsSelectionFilter
		:
		ISelectionFilter
	{
		private readonly Guid _elevationGuid;

		public ApiSingleElevationsSelectionFilter(Guid elevationGuid)
		{
			_elevationGuid = elevationGuid;
		}

		public bool AllowElement(Autodesk.Revit.DB.Element element)
		{
			// A null element throws instead of being rejected.
			if (element == null)
			{
				throw new ArgumentNullException(nameof(element));
			}

			// Elements the collector cannot read as fenestration are rejected, and so are
			// fenestration elements of any other origin.
			if (!FenestrationElementInformationCollector.TryCollectFrom(element, out FenestrationElementInformation fenestrationElementInformation))
			{
				return false;
			}

			if (fenestrationElementInformation.ElementOrigin is Elevation.Model.Origin.LogiKalElementOrigin logiKalElementOrigin)
			{
				return logiKalElementOrigin.Guid.Equals(_elevationGuid);
			}

			return false;
		}

		/// <summary>
		/// References are never filtered; only AllowElement limits what can be picked.
		/// </summary>
		public bool AllowReference(Autodesk.Revit.DB.Reference reference, Autodesk.Revit.DB.XYZ position)
		{
			return true;
		}
	}
}
