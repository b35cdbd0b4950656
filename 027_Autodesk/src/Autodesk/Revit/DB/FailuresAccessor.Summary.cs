using System.Diagnostics.CodeAnalysis;
using Autodesk.Revit.DB;
using Autodesk.Revit.ExternalService;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.Collections;

namespace Autodesk.Revit.DB
{
	/// <summary>
	/// Represents the accessor to the document that provides access to the API.
	/// Only valid during processing of OnFailuresProcessing.
	/// </summary>
	public partial class FailuresAccessor
	{
	}
}
