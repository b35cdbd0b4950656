using Autodesk;
using Autodesk.Revit;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB
{
  /// <summary>
  /// Represents a Revit category within a document that defines all elements with the same display configuration.
  /// </summary>
  public partial class Category : APIObject
  {
    #region Fields
    /// <summary>
    /// Owned native id. It is freed and nulled in ReleaseUnmanagedResources, so Id and GetHashCode
    /// must not be used after release.
    /// </summary>
    private unsafe global::ElementId* m_pCategoryId;
    private CategoryNameMap m_pSubCategories;
    private bool m_CanAddSubcategory;
    private bool m_IsCanAddSubcategoryInitialized;
    private unsafe ADocument* m_pADoc;
    #endregion

    #region Properties
    public unsafe ElementId Id
    {
      get
      {
        // Builds a new ElementId from the native id on every call; a category made without the
        // host's native id answers the id it was given.
        return m_pCategoryId == null ? m_id : new ElementId(*m_pCategoryId);
      }
    }
    #endregion

    #region Public Methods
    /// <summary>
    /// Determines whether this category is visible in the given view.
    /// </summary>
    /// <param name="view"> The view. </param>
    /// <returns> Whether this category is visible. </returns>
    public bool get_Visible(View view)
    {
      // Delegates to the view, so the result depends on the view passed. A null view throws.
      return view.GetVisibility(this);
    }

    /// <summary>
    /// Sets the visibility of this category in the given view.
    /// </summary>
    /// <param name="view"> The view. </param>
    /// <param name="visible"> The visibility. </param>
    public void set_Visible(View view, bool visible)
    {
      view.SetVisibility(this, visible);
    }

    public override unsafe int GetHashCode()
    {
      // Hashes on the first four bytes of the native id, so two categories with equal ids hash
      // alike.
      return *(int*)this.m_pCategoryId;
    }
    #endregion

    #region Protected Methods
    protected override unsafe void ReleaseUnmanagedResources()
    {
      // Frees the id before nulling the field, then lets the base class release its own resources
      // last.
      Operators.DeleteObject((void*)this.m_pCategoryId);
      this.m_pCategoryId = null;
      base.ReleaseUnmanagedResources();
    }
    #endregion

    #region Internal Methods
    internal unsafe global::Category* getNativeObjectAsCategory()
    {
      return getCategoryForWrite();
    }

    /// <summary>
    /// Returns the owned pointer itself. Callers must not free it or keep it past release.
    /// </summary>
    internal unsafe global::ElementId* getCategoryId()
    {
      return this.m_pCategoryId;
    }
    #endregion
  }
}
