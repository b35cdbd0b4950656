/*
 * Wraps a family parameter, given as a native document pointer and an element id, as a managed
 * Parameter, and keeps the raw document pointer so code in this assembly can reach both through
 * the getters.
 */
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

namespace Autodesk.Revit.DB
{
    public partial class FamilyParameter : APIObject
    {
        private Parameter m_Parameter;
        private unsafe ADocument* m_pADocument;

        /// <summary>
        /// Constructs a FamilyParameter from ParameterElement
        /// </summary>
        internal unsafe FamilyParameter(ADocument* pADoc, global::ElementId* paramId)
            : base((void*)null)
        {
            // The Parameter is built from the same document pointer that is stored next, so the
            // Parameter and the stored pointer refer to one document.
            m_Parameter = new Parameter(pADoc, paramId);
            m_pADocument = pADoc;
        }

        internal Parameter getParameter()
        {
            Parameter parameter = m_Parameter;
            // A null Parameter marks the family parameter as invalid, and the caller gets an
            // InvalidOperationException instead of a null reference.
            if (null == parameter)
            {
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\parameters\\APIFamilyParameter.cpp", 43, "Autodesk::Revit::DB::FamilyParameter::getParameter"), "This is an invalid family parameter.");
            }
            return parameter;
        }

        internal unsafe ADocument* getADocument()
        {
            return m_pADocument;
        }
    }
}
