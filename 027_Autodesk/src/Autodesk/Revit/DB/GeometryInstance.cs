using System;

using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Implements a class that describes an instance of a family, in which its geometry can be accessed without any
    /// filtering, transformation, or with specific view filtering settings.
    /// </summary>
    public partial class GeometryInstance : GeometryObject
    {
        /// <summary>
        /// The owned flag is forwarded unchanged to the base node constructor. The one-argument
        /// overload leaves that choice to the base.
        /// </summary>
        internal unsafe GeometryInstance(GInstance* pGInstance, bool owned)
            : base((GNode*)pGInstance, owned)
        {}

        internal unsafe GeometryInstance(GInstance* pGInstance)
            : base((GNode*)pGInstance)
        {}

        /// <summary>
        /// Returns the geometry of symbol, without any transform.
        /// </summary>
        public GeometryElement SymbolGeometry
        {
            get
            {
                // The identity transform and the false flag give the same result as
                // GetSymbolGeometry().
                return getTransformedGeometry(Transform.Identity, false);
            }
        }

        /// <summary>
        /// The symbol geometry at a specific location and orientation.
        /// </summary>
        public unsafe GeometryElement GetSymbolGeometry(Transform transform)
        {
            // Null is rejected first because the conformal test below calls transform.getTrf().
            if (null == transform)
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\geometry\\APIGeometryInstance.cpp", 188, "Autodesk::Revit::DB::GeometryInstance::GetSymbolGeometry"), "transform");
            // Only conformal transforms are accepted. Any other transform throws ArgumentException
            // before geometry is requested.
            if (!Module1.IsConformal(transform.getTrf(), 0L, 0L))
                throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\geometry\\APIGeometryInstance.cpp", 191, "Autodesk::Revit::DB::GeometryInstance::GetSymbolGeometry"), "transform", "Transform is not conformal.");
        	return getTransformedGeometry(transform, false);
        }

        /// <summary>
        /// Returns the geometry of symbol, without any transform.
        /// </summary>
        public GeometryElement GetSymbolGeometry()
        {
            return getTransformedGeometry(Transform.Identity, false);
        }

        /// <summary>
        /// The instance geometry at a specific location and orientation.
        /// </summary>
        public unsafe GeometryElement GetInstanceGeometry(Transform transform)
        {
            if (null == transform)
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\geometry\\APIGeometryInstance.cpp", 172, "Autodesk::Revit::DB::GeometryInstance::GetInstanceGeometry"), "transform");
            if (!Module1.IsConformal(transform.getTrf(), 0L, 0L))
                throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\geometry\\APIGeometryInstance.cpp", 175, "Autodesk::Revit::DB::GeometryInstance::GetInstanceGeometry"), "transform", "Transform is not conformal.");
        	// The true flag selects instance geometry. Both symbol overloads pass false.
        	return getTransformedGeometry(transform, true);
        }

        /// <summary>
        /// Returns the Instance geometry, defined as Symbol geometry with transformation of instance.
        /// </summary>
        public GeometryElement GetInstanceGeometry()
        {
            // With the identity transform, only the true flag distinguishes this from
            // GetSymbolGeometry().
            return getTransformedGeometry(Transform.Identity, true);
        }
    }
}
