using Autodesk.Revit.Attributes;

namespace Autodesk.Revit.DB.Electrical
{
	/// <summary>
	/// Provides details for an analytical node that are needed for power calculations.
	/// </summary>
	public partial class AnalyticalPowerSourceData : Autodesk.Revit.DB.Electrical.AnalyticalPowerDistributableNodeData
	{
		/// <summary>
		/// An argument of the wrong type reaches the base constructor as null, not as an exception.
		/// </summary>
		internal AnalyticalPowerSourceData(object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.Electrical.AnalyticalPowerSourceDataProxy)
		{
		}

		/// <summary>
		/// Null if the stored proxy is another distributable node type.
		/// </summary>
		internal Autodesk.Revit.Proxy.DB.Electrical.AnalyticalPowerSourceDataProxy getProxyAsAnalyticalPowerSourceDataProxy()
		{
			return m_proxy as Autodesk.Revit.Proxy.DB.Electrical.AnalyticalPowerSourceDataProxy;
		}
	}
}
