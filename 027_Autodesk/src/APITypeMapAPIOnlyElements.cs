/*
 * Maps Revit API element types that have no .NET type of their own to the existing .NET type that
 * stands in for them. initAPITypeMapAPIOnlyElements fills a static dictionary, and
 * isTypeInAPIOnlyElements looks a type up in it. Until the fill has run, every lookup returns
 * false.
 */
using System.Collections.Generic;
using System;

internal class APITypeMapAPIOnlyElements
{
  /// <summary>
  /// Initial the APIExceptionsTypeMap with the element types which we want to put into the API model but don't have the corresponding .net type.
  /// In one word, the API only elements.
  /// </summary>
  static internal void initAPITypeMapAPIOnlyElements()
  {
    // Keys must be unique because Dictionary.Add throws ArgumentException on a repeated key. This
    // method can therefore run only once per process, and no type may appear twice below.
    s_elementTypeExceptions.Add(typeof(Autodesk.Revit.DB.Mullion), typeof(Autodesk.Revit.DB.FamilyInstance));
    s_elementTypeExceptions.Add(typeof(Autodesk.Revit.DB.Panel), typeof(Autodesk.Revit.DB.FamilyInstance));
    s_elementTypeExceptions.Add(typeof(Autodesk.Revit.DB.AnnotationSymbol), typeof(Autodesk.Revit.DB.FamilyInstance));

    // Area, room and space elements all resolve to SpatialElement.
    s_elementTypeExceptions.Add(typeof(global::Autodesk.Revit.Elements.Area), typeof(Autodesk.Revit.DB.SpatialElement));
    s_elementTypeExceptions.Add(typeof(Autodesk.Revit.DB.Architecture.Room), typeof(Autodesk.Revit.DB.SpatialElement));
    s_elementTypeExceptions.Add(typeof(global::Autodesk.Revit.Elements.Space), typeof(Autodesk.Revit.DB.SpatialElement));

    // Their tags resolve to SpatialElementTag.
    s_elementTypeExceptions.Add(typeof(global::Autodesk.Revit.Elements.AreaTag), typeof(Autodesk.Revit.DB.SpatialElementTag));
    s_elementTypeExceptions.Add(typeof(global::Autodesk.Revit.Elements.RoomTag), typeof(Autodesk.Revit.DB.SpatialElementTag));
    s_elementTypeExceptions.Add(typeof(global::Autodesk.Revit.Elements.SpaceTag), typeof(Autodesk.Revit.DB.SpatialElementTag));

    // These type-level entries resolve to FamilySymbol rather than to an element class.
    s_elementTypeExceptions.Add(typeof(Autodesk.Revit.DB.AnnotationSymbolType), typeof(Autodesk.Revit.DB.FamilySymbol));
    s_elementTypeExceptions.Add(typeof(global::Autodesk.Revit.Symbols.RoomTagType), typeof(Autodesk.Revit.DB.FamilySymbol));
    s_elementTypeExceptions.Add(typeof(global::Autodesk.Revit.Symbols.SpaceTagType), typeof(Autodesk.Revit.DB.FamilySymbol));
    s_elementTypeExceptions.Add(typeof(global::Autodesk.Revit.Symbols.TrussType), typeof(Autodesk.Revit.DB.FamilySymbol));
    s_elementTypeExceptions.Add(typeof(Autodesk.Revit.DB.AreaTagType), typeof(Autodesk.Revit.DB.FamilySymbol));

    // Slab edge, gutter and fascia resolve to HostedSweep.
    s_elementTypeExceptions.Add(typeof(Autodesk.Revit.DB.SlabEdge), typeof(Autodesk.Revit.DB.HostedSweep));
    s_elementTypeExceptions.Add(typeof(Autodesk.Revit.DB.Architecture.Gutter), typeof(Autodesk.Revit.DB.HostedSweep));
    s_elementTypeExceptions.Add(typeof(Autodesk.Revit.DB.Architecture.Fascia), typeof(Autodesk.Revit.DB.HostedSweep));

    // Every detail, model and symbolic curve variant resolves to CurveElement; for example, a
    // lookup of ModelLine yields CurveElement.
    s_elementTypeExceptions.Add(typeof(Autodesk.Revit.DB.DetailCurve), typeof(Autodesk.Revit.DB.CurveElement));
    s_elementTypeExceptions.Add(typeof(Autodesk.Revit.DB.DetailLine), typeof(Autodesk.Revit.DB.CurveElement));
    s_elementTypeExceptions.Add(typeof(Autodesk.Revit.DB.DetailArc), typeof(Autodesk.Revit.DB.CurveElement));
    s_elementTypeExceptions.Add(typeof(Autodesk.Revit.DB.DetailEllipse), typeof(Autodesk.Revit.DB.CurveElement));
    s_elementTypeExceptions.Add(typeof(Autodesk.Revit.DB.DetailNurbSpline), typeof(Autodesk.Revit.DB.CurveElement));
    s_elementTypeExceptions.Add(typeof(Autodesk.Revit.DB.ModelCurve), typeof(Autodesk.Revit.DB.CurveElement));
    s_elementTypeExceptions.Add(typeof(Autodesk.Revit.DB.ModelLine), typeof(Autodesk.Revit.DB.CurveElement));
    s_elementTypeExceptions.Add(typeof(Autodesk.Revit.DB.ModelArc), typeof(Autodesk.Revit.DB.CurveElement));
    s_elementTypeExceptions.Add(typeof(Autodesk.Revit.DB.ModelEllipse), typeof(Autodesk.Revit.DB.CurveElement));
    s_elementTypeExceptions.Add(typeof(Autodesk.Revit.DB.ModelNurbSpline), typeof(Autodesk.Revit.DB.CurveElement));
    s_elementTypeExceptions.Add(typeof(Autodesk.Revit.DB.ModelHermiteSpline), typeof(Autodesk.Revit.DB.CurveElement));
    s_elementTypeExceptions.Add(typeof(global::Autodesk.Revit.Elements.SymbolicCurve), typeof(Autodesk.Revit.DB.CurveElement));
    s_elementTypeExceptions.Add(typeof(Autodesk.Revit.DB.CurveByPoints), typeof(Autodesk.Revit.DB.CurveElement));
    s_elementTypeExceptions.Add(typeof(Autodesk.Revit.DB.Structure.AreaReinforcementCurve), typeof(Autodesk.Revit.DB.CurveElement));
  }

  /// <summary>
  /// Keys are matched on the exact Type, so a subclass of a listed type gets no match. The
  /// dictionary is created with the class and stays empty until initAPITypeMapAPIOnlyElements runs.
  /// </summary>
  static private readonly Dictionary<Type, Type> s_elementTypeExceptions = new Dictionary<Type, Type>();

  /// <summary>
  /// Returns true and the mapped type when type is a key; otherwise it returns false and
  /// alternateType is null. For example, after the fill, typeof(Autodesk.Revit.DB.Panel) gives true
  /// and FamilyInstance.
  /// </summary>
  static internal bool isTypeInAPIOnlyElements(Type type, out Type alternateType)
  {
    // A null type makes TryGetValue throw ArgumentNullException.
    return s_elementTypeExceptions.TryGetValue(type, out alternateType);
  }
}
