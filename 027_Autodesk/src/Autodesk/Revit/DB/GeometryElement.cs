using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using Autodesk;
using Autodesk.Revit;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB
{
  /// <summary> Represents a geometry element, consists of a collection of geometry objects.
  /// </summary>
  /// <seealso cref="Autodesk.Revit.DB.GeometryObject"/>
  public partial class GeometryElement : GeometryObject, IEnumerable<GeometryObject>
  {
    /// <summary>
    /// Child geometry objects in the order addObject appended them.
    /// </summary>
    private IList<GeometryObject> m_pObjects = new List<GeometryObject>();

    #region Constructor
    internal unsafe GeometryElement(NativeGeometryRep* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
      : base( ( GNode* )@object, owned)
    {
    }

    internal unsafe GeometryElement(NativeGeometryRep* @object)
      : base(( GNode* )@object)
    {
    }
    #endregion

    #region
    public virtual IEnumerator<GeometryObject> GetEnumerator()
    {
      // Hands out the list's own enumerator without taking a copy.
      return this.m_pObjects.GetEnumerator();
    }

    internal virtual IEnumerator GetEnumeratorNG()
    {
      return this.GetEnumerator();
    }

    /// <summary>
    /// The non-generic path goes through the virtual GetEnumeratorNG, so an override of either
    /// method is honoured.
    /// </summary>
    IEnumerator IEnumerable.GetEnumerator()
    {
      return this.GetEnumeratorNG();
    }
    #endregion

    /// <summary>
    /// The material element associated with geometry elements.
    /// Only the geometry elements representing family instances or direct shape elements can have a material instance 
    /// associated. 
    /// </summary>
    /// <returns>The material element or null if there is no material element associated with the geometry element.</returns>
    public Material MaterialElement
    {
      get { return InternalMaterialElement; }
    }

    /// <summary>
    /// Add a GeometryObject into geometry element.
    /// </summary>
    /// <param name="geometryObject"></param>
    internal void addObject(GeometryObject geometryObject)
    {
      // The object is listed before its back reference is set. Neither step is undone if
      // setBackwardReference throws.
      this.m_pObjects.Add(geometryObject);
      geometryObject.setBackwardReference(this);
    }

    internal override bool allowRefresh()
    {
      // Always false, so this wrapper never takes part in refresh.
      return false;
    }
  }
} // Autodesk.Revit.DB namespace
