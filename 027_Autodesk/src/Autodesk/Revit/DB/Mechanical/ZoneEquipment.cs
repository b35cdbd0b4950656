using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.DB.Exceptions;
using Autodesk.Revit.Proxy.DB.Mechanical;
using Autodesk.Revit.SpecTypes;

namespace Autodesk.Revit.DB.Mechanical
{
   /// <summary>
   /// This Zone Equipment class implements the object type containing air distribution unit information.
   /// </summary>
   public partial class ZoneEquipment : Element
   {
      /// <summary>
      /// A proxy of another type reaches the base constructor as null.
      /// </summary>
      internal ZoneEquipment(object proxy) : base((proxy as Autodesk.Revit.Proxy.DB.Mechanical.ZoneEquipmentProxy))
      {
      }
      /// <summary>
      /// Returns null if the stored proxy is not a ZoneEquipmentProxy.
      /// </summary>
      internal Autodesk.Revit.Proxy.DB.Mechanical.ZoneEquipmentProxy getProxyAsZoneEquipmentProxy()
      {
          return getProxy() as Autodesk.Revit.Proxy.DB.Mechanical.ZoneEquipmentProxy;
      }
   }
}
