/*
 * Presents a transfer-switch node as distributable node data backed by a proxy; both the
 * constructor and the getter narrow to the transfer-switch proxy type with as, so another proxy
 * kind becomes null.
 */
using Autodesk.Revit.Attributes;

namespace Autodesk.Revit.DB.Electrical
{
	/// <summary>
	/// Provides details for an analytical node for a transfer switch.
	/// </summary>
	public partial class AnalyticalTransferSwitchData : Autodesk.Revit.DB.Electrical.AnalyticalPowerDistributableNodeData
	{
		internal AnalyticalTransferSwitchData(object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.Electrical.AnalyticalTransferSwitchDataProxy)
		{
		}

		internal Autodesk.Revit.Proxy.DB.Electrical.AnalyticalTransferSwitchDataProxy getProxyAsAnalyticalTransferSwitchDataProxy()
		{
			return m_proxy as Autodesk.Revit.Proxy.DB.Electrical.AnalyticalTransferSwitchDataProxy;
		}
	}
}
