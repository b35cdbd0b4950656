using System.Diagnostics.CodeAnalysis;

namespace Autodesk.Revit.DB.Analysis
{
	public partial class ValueAtPoint
	{
	}
}
