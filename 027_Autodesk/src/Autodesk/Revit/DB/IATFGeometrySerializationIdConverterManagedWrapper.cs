/*
 * Adapts a managed IATFGeometrySerializationIdConverter to the
 * IATFGeometrySerializationIdConverterBase contract. GetExternalId takes an ElementIdProxy,
 * converts it to an ElementId, asks the managed converter, and returns its string unchanged.
 */
using Autodesk.Revit.Proxy.DB;
using System;

namespace Autodesk.Revit.DB
{
    using ElementIdProxy = global::Autodesk.Revit.Proxy.DB.ElementIdProxy;
	internal partial class IATFGeometrySerializationIdConverterManagedWrapper : IATFGeometrySerializationIdConverterBase
	{
		protected IATFGeometrySerializationIdConverter m_managedInstance;

		internal IATFGeometrySerializationIdConverterManagedWrapper(IATFGeometrySerializationIdConverter managedInstance)
		{
			m_managedInstance = managedInstance;
		}

		public virtual string GetExternalId(ElementIdProxy id)
		{
			ElementId convertedId = null;
			// convertedId starts null and is filled through the ref argument before the managed
			// converter sees it.
			ConvertElementIdProxyToNativeObject(id, ref convertedId);
			IATFGeometrySerializationIdConverter converter = m_managedInstance;
			ElementId elementId = convertedId;
			string externalId = converter.GetExternalId(elementId);
			GC.KeepAlive(this);
			return externalId;
		}

		/// <summary>
		/// Returns the same managed instance that was given to the constructor.
		/// </summary>
		internal IATFGeometrySerializationIdConverter getManagedIATFGeometrySerializationIdConverter()
		{
			return m_managedInstance;
		}
	}
}
