using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
   /// <summary>
   /// Represents a print setting, which represents sheet collection, assign sheet numbers, print quality, printer setting..
   /// </summary>
   public partial class PrintSetting : Element, IPrintSetting
   {
      private PrintParameters m_pPrintParams;
      /// <summary>
      /// The owned flag passes straight to Element, and the native PrintSettings pointer is upcast
      /// to Element for the base.
      /// </summary>
      internal unsafe PrintSetting(PrintSettings* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned)
      {
      }

      internal unsafe PrintSetting(PrintSettings* @object) : base((global::Element*)@object)
      {
      }

      /// <summary>
      /// This builds the wrapper from a document and element id, not from a native pointer.
      /// </summary>
      internal unsafe PrintSetting(global::ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
      {
      }
   }
}
