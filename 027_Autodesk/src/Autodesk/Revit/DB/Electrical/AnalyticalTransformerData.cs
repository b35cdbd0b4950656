using Autodesk.Revit.Attributes;

namespace Autodesk.Revit.DB.Electrical
{
	/// <summary>
	/// Provides details for an analytical node that are needed for transformers.
	/// </summary>
	public partial class AnalyticalTransformerData : Autodesk.Revit.DB.Electrical.AnalyticalPowerDistributableNodeData
	{
		/// <summary>
		/// An argument of the wrong type reaches the base constructor as null.
		/// </summary>
		internal AnalyticalTransformerData(object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.Electrical.AnalyticalTransformerDataProxy)
		{
		}

		/// <summary>
		/// Null if the stored proxy is another distributable node type.
		/// </summary>
		internal Autodesk.Revit.Proxy.DB.Electrical.AnalyticalTransformerDataProxy getProxyAsAnalyticalTransformerDataProxy()
		{
			return m_proxy as Autodesk.Revit.Proxy.DB.Electrical.AnalyticalTransformerDataProxy;
		}
	}
}
