using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using Autodesk.Revit;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.DB.Architecture;
using Autodesk.Revit.DB.Analysis;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.Creation
{
    using APIObject = global::Autodesk.Revit.DB.APIObject;
    /// <summary>
    /// The base class of item factories.
    /// </summary>
    public partial class ItemFactoryBase : APIObject
    {
        /// <summary>
        /// If the direction is perpendicular to the plane normal, then it's a valid dimension direction.
        /// So check if normal and dimDir is perpendicular. 
        /// </summary>
        private protected unsafe void checkDimDir(double* dimPlaneNormal, double* dimDir) 
        {
            // The absolute result must be below 1E-09. With normal (0,0,1), direction (1,0,0)
            // gives a dot product of 0 and passes, while (0,1,1) gives 1 and is rejected. The
            // tolerance is absolute, so it does not scale with vector length.
            if (Math.Abs(Autodesk.Revit.DBExports.VectorDot((double*)dimPlaneNormal, (double*)dimDir)) >= 1E-09) {
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\APIItemFactoryBase.cpp", 927, "Autodesk::Revit::Creation::ItemFactoryBase::checkDimDir"), "The direction of dimension is invalid.");
            }
        }

        /// <summary>
        /// Protects the class from being directly instantiated.
        /// </summary>
        internal unsafe ItemFactoryBase(Autodesk.Revit.DB.Document pDocument) 
            : base((void*)null)
        {
            // Factories reach their document only through getDocument, which derived factories can
            // override.
            m_pDocument = pDocument;
        }

        private protected virtual Autodesk.Revit.DB.Document getDocument()
        {
            return m_pDocument;
        }

        private Autodesk.Revit.DB.Document m_pDocument;
    }
}
