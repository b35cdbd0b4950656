namespace Autodesk.Revit.DB
{
   /// <summary>
   /// The Toposolid element models topographical surfaces as solids.
   /// </summary>
   public partial class Toposolid : CeilingAndFloor
   {
      /// <summary>
      /// The argument is cast with "as", so a proxy of another type reaches the base constructor as
      /// null rather than throwing here.
      /// </summary>
      internal Toposolid(object proxy) : base((proxy as Autodesk.Revit.Proxy.DB.ToposolidProxy))
      {
      }
      /// <summary>
      /// Returns null when the stored proxy is not a ToposolidProxy.
      /// </summary>
      internal Autodesk.Revit.Proxy.DB.ToposolidProxy getProxyAsToposolidProxy()
      {
          return getProxy() as Autodesk.Revit.Proxy.DB.ToposolidProxy;
      }
   }


   /// <summary>
   /// The ToposolidType defines the type properties of toposolids.
   /// By creating additional toposolid types, new types of toposolids can be 
   /// defined and used in the current Revit project file.
   /// </summary>
   public partial class ToposolidType : HostObjAttributes
   {
      /// <summary>
      /// A proxy that is not a ToposolidTypeProxy is passed on as null, not rejected.
      /// </summary>
      internal ToposolidType(object proxy) : base((proxy as global::Autodesk.Revit.Proxy.ToposolidTypeProxy))
      {
      }
      /// <summary>
      /// Returns null when the stored proxy is not a ToposolidTypeProxy.
      /// </summary>
      internal global::Autodesk.Revit.Proxy.ToposolidTypeProxy getProxyAsToposolidTypeProxy()
      {
          return getProxy() as global::Autodesk.Revit.Proxy.ToposolidTypeProxy;
      }
   }
}
