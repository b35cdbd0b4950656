/*
 * Wraps native Revit objects behind managed classes that hold raw pointers and free them during
 * disposal. ServerPath builds its native path through Module1.epca and hands that pointer, and
 * whether it is owned, to ModelPath. DimensionSegment keeps a native document pointer, a native
 * element id and a segment index, and routes each text setter through setTextOverrideField. The
 * two weak-pointer classes each hold one native pointer, which every cleanup route clears through
 * deleteWeakPointer.
 */
using System;
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.TextFormatting;
using System.Runtime.ExceptionServices;
using System.Windows.Markup;
using System.Runtime.Versioning;
using System.Resources;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using Microsoft.CSharp;

namespace Autodesk.Revit.DB
{
  /// <summary>
/// A path to a model on a server.
/// </summary>
/// <seealso cref="ModelPath"/>
  public partial class ServerPath : ModelPath
  {
    /// <summary>
    /// ServerPath to a model.
    /// </summary>
    /// <param name="centralServerLocation">The location of the central server.</param>
    /// <param name="path">The path to the model on the server.</param>
    public unsafe ServerPath(System.String centralServerLocation, System.String path)
      : base((global::ModelPath*)Module1.epca(centralServerLocation, path), true)
    {
    }

    /// <summary>
    /// Wraps an existing native pointer, with the caller deciding whether this instance owns it.
    /// </summary>
    internal unsafe ServerPath(global::ServerPath* @object, bool @owned)
      : base((global::ModelPath*)@object, owned)
    {
      
    }

    /// <summary>
    /// Wraps an existing native pointer, leaving ownership to the ModelPath constructor's default.
    /// </summary>
    internal unsafe ServerPath(global::ServerPath* @object)
      : base((global::ModelPath*)@object)
    {
      
    }

    private void _Finalizer()
    {
      this.ReleaseUnmanagedResources(true);
    }

    private void _Dispose()
    {
      this.ReleaseUnmanagedResources(false);
    }

    /// <summary>
    /// Empty hook that derived classes can override to free their own native state; the flag tells
    /// which disposal route called it.
    /// </summary>
    protected virtual void ReleaseUnmanagedResources(bool @disposing)
    {
      
    }

    /// <summary>
    /// Whichever branch runs, base.Dispose sits in a finally block, so ModelPath's cleanup still
    /// runs if the release step throws.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose(bool @disposing)
    {
      if (@disposing)
      {
        try
        {
          this._Finalizer();
        }
        finally
        {
          base.Dispose(true);
        }
        // Returns early so the non-disposing branch below does not also run.
        return ;
      }
      
      try
      {
        this._Dispose();
      }
      finally
      {
        base.Dispose(false);
      }
    }
  }
}
namespace Autodesk.Revit.DB
{
  /// <summary>
/// A segment of a dimension.
/// </summary>
  public partial class DimensionSegment : APIObject
  {
    /// <summary>
    /// Native pointers owned or referenced by this segment; the element id is freed in
    /// ReleaseUnmanagedResources, while the document pointer is only handed out by getADocument.
    /// </summary>
    private unsafe ADocument* m_pADocument;
    private unsafe global::ElementId* m_pDimensionId;
    private int m_SegmentIndex;

    /// <summary>
    /// Prefix to the dimension segment's value.
    /// </summary>
    public String Prefix
    {
      // Write-only: like the other text setters, it passes a field selector and the value to
      // setTextOverrideField.
      set
      {
        setTextOverrideField( DimensionSegmentTextField.PrefixField, value );
      }
    }


    /// <summary>
    /// Suffix to the dimension segment's value.
    /// </summary>
    public String Suffix
    {
      set
      {
        setTextOverrideField( DimensionSegmentTextField.SuffixField, value );
      }
    }


    /// <summary>
    /// Above the dimension segment's value.
    /// </summary>
    public String Above
    {
      set
      {
        setTextOverrideField( DimensionSegmentTextField.AboveField, value );
      }
    }


    /// <summary>
    /// Below the dimension segment's value.
    /// </summary>
    public String Below
    {
      set
      {
        setTextOverrideField( DimensionSegmentTextField.BelowField, value );
      }
    }


    /// <summary>
    /// Override displayed value for dimension segment. 
    /// </summary>
    public String ValueOverride
    {
      set 
      { 
        setTextOverrideField( DimensionSegmentTextField.ValueOverrideField, value );
      }
    }


    /// <summary>
    /// Frees the element id, zeroes the field so later reads see a null pointer, then lets
    /// APIObject release its own resources.
    /// </summary>
    protected override unsafe void ReleaseUnmanagedResources()
    {
      Module1.ewwa((void*) m_pDimensionId);
      m_pDimensionId = (global::ElementId*) 0;
      base.ReleaseUnmanagedResources();
    }


    /// <summary>
    /// Returns the stored document pointer without copying or taking ownership of it.
    /// </summary>
    internal unsafe ADocument* getADocument()
    { 
      return m_pADocument; 
    }
  }
}
namespace Autodesk.Revit
{
  /// <summary>
  ///   <para>The class to maintain unmanaged weak pointers</para>
  /// </summary>
  internal class UnmanagedWeakPointer : IDisposable
  {
    /// <summary>
    /// Starts null; deleteWeakPointer releases it and resets it to null.
    /// </summary>
    private unsafe NativeStruct21* m_weakPtr;

    private void _Finalizer()
    {
      this.deleteWeakPointer();
    }

    private void _Dispose()
    {
      this.deleteWeakPointer();
    }

    /// <summary>
    /// The finally block clears the field even if the native call throws, so a repeated call finds
    /// null and skips the native call.
    /// </summary>
    private unsafe void deleteWeakPointer()
    {
      try
      {
        NativeStruct21* weakPtr = this.m_weakPtr;
        if (weakPtr != null)
          Module1.cvhj(weakPtr, 1u);
      }
      finally
      {
        this.m_weakPtr = null;
      }
    }

    /// <summary>
    /// Both branches do the same work, so explicit disposal and finalization free the pointer the
    /// same way.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
      if (disposing)
      {
        this.deleteWeakPointer();
      }
      else
      {
        this.deleteWeakPointer();
      }
    }

    internal unsafe UnmanagedWeakPointer()
    {
      this.m_weakPtr = null;
    }

    /// <summary>
    /// Cleanup is already done, so finalization is suppressed.
    /// </summary>
    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize((object) this);
    }
  }
}
namespace Autodesk.Revit
{
  /// <summary>
  ///   <para>The templated class to maintain unmanaged weak pointers</para>
  /// </summary>
  internal class UnmanagedWeakHandle : IDisposable
  {
    /// <summary>
    /// Starts null; deleteWeakPointer releases it through Module1.cvhk and resets it to null.
    /// </summary>
    private unsafe NativeBlock088* m_weakPtr;

    private void _Finalizer()
    {
      this.deleteWeakPointer();
    }

    private void _Dispose()
    {
      this.deleteWeakPointer();
    }

    /// <summary>
    /// Same pattern as in UnmanagedWeakPointer: the finally block clears the field even on failure,
    /// making repeat calls no-ops.
    /// </summary>
    private unsafe void deleteWeakPointer()
    {
      try
      {
        NativeBlock088* weakPtr = this.m_weakPtr;
        if (weakPtr != null)
          Module1.cvhk(weakPtr, 1u);
      }
      finally
      {
        this.m_weakPtr = null;
      }
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
      if (disposing)
      {
        this.deleteWeakPointer();
      }
      else
      {
        this.deleteWeakPointer();
      }
    }

    internal unsafe UnmanagedWeakHandle()
    {
      this.m_weakPtr = null;
    }

    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize((object) this);
    }
  }
}
