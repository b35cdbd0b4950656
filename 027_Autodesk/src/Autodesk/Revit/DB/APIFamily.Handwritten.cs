using System;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
  public partial class Family
  {
    /// <summary>
    /// Releases unmanaged resources
    /// </summary>
    /// <param name="disposing">True if Dispose was called explicitly, 
    /// false if Dispose was called implicitly, ie. garbage collector called it. 
    /// In the latter case, attempts to access other managed resources may fail, 
    /// therefore only unmanaged resources should be deallocated.</param>
    protected virtual void ReleaseUnmanagedResources(bool disposing)
    {
    }

    private Category m_familyCategory;

    /// <summary>
    /// Gets or sets the category the family is contained within.
    /// </summary>
    public unsafe Category FamilyCategory
    {
      get
      {
        return m_familyCategory;
      }
      set
      {
        // A null category is rejected before anything is assigned, so the stored category id stays
        // as it was.
        if (null == value)
        {
          throw new Autodesk.Revit.Exceptions.ArgumentNullException(
            new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APIFamilyHandwritten.cpp", 241, "Autodesk::Revit::DB::Family::FamilyCategory::set"),
            "category");
        }
        // The category id is stored, and the Category wrapper passed in is kept for the getter.
        FamilyCategoryId = new ElementId(value.getCategoryId());
        m_familyCategory = value;
      }
    }

    #region Protected and Private: Implementation

    /// <summary>
    /// Overrides APIObject's Dispose
    /// </summary>
    /// <param name="disposing">True if Dispose was called explicitly, 
    /// false if Dispose was called implicitly, ie. garbage collector called it. 
    /// In the latter case, attempts to access other managed resources may fail, 
    /// therefore only unmanaged resources should be deallocated.</param>
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected override void Dispose(bool disposing)
    {
      // Both branches release in the same order; only the flag passed on differs.
      if (disposing)
      {
        try
        {
          // Resources are released before the base dispose, so overrides still have a live native
          // object here.
          ReleaseUnmanagedResources(true);
        }
        finally
        {
          // The finally block makes the base dispose run even when the release throws.
          base.Dispose(true);
        }
      }
      else
      {
        try
        {
          // On the finalizer path, overrides must touch only unmanaged state.
          ReleaseUnmanagedResources(false);
        }
        finally
        {
          // Runs even if the release fails, so the base cleanup is never skipped.
          base.Dispose(false);
        }
      }
    }

    #endregion
  }
}
