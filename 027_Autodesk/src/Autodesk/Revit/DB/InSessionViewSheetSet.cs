/*
 * Keeps a native document pointer and a cached view set, and setCacheViews hands that cached set
 * to setInSessionWithViewSet.
 */
namespace Autodesk.Revit.DB
{
  public partial class InSessionViewSheetSet : Autodesk.Revit.DB.IViewSheetSet
  {
    private Autodesk.Revit.DB.ViewSet m_views;
    private unsafe ADocument* m_pADoc;

    internal unsafe InSessionViewSheetSet(ADocument* pADoc)
      : base()
    {
      this.m_pADoc = pADoc;
    }

    internal void setCacheViews()
    {
      setInSessionWithViewSet(this.m_views);
    }
  }
}
