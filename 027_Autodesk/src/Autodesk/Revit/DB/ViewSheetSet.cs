/*
 * Managed wrapper over a native view sheet set element. It is built either from a native pointer,
 * optionally owned, or from a document access object and an element id.
 */
namespace Autodesk.Revit.DB
{
  public partial class ViewSheetSet : Element, IViewSheetSet
  {
    private ViewSet m_views;

    internal unsafe ViewSheetSet( global::ViewSheetSet* @object, bool owned ) : base( ( global::Element* )@object, owned )
    {
    }

    internal unsafe ViewSheetSet( global::ViewSheetSet* @object ) : base( ( global::Element* )@object )
    {
    }

    internal unsafe ViewSheetSet( global::ControlledDocAccess* doc, global::ElementId* id ) : base( doc, id )
    {
    }

    internal void setCacheViews()
    {
      // Passes the m_views view set to InSessionViewSheetSet.setInSessionWithViewSet.
      InSessionViewSheetSet.setInSessionWithViewSet( m_views );
    }
  }
}
