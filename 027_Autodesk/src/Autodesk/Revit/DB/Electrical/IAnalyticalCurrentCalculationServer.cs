/*
 * External server that calculates analytical current for a document from calculation data,
 * returning a bool marshaled as one byte.
 */
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB.Electrical;

internal interface IAnalyticalCurrentCalculationServer : ExternalService.IExternalServer
{
	[return: MarshalAs(UnmanagedType.U1)]
	bool Calculate(Document document, AnalyticalCurrentCalculationData calculateData);
}
