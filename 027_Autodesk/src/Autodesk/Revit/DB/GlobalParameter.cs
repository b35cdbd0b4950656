/*
 * Pairs a Parameter built from a native document and element id with that same document pointer,
 * so callers can reach both.
 */
using System;
using System.Runtime.CompilerServices;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
    internal partial class GlobalParameter : APIObject
    {
        private Autodesk.Revit.DB.Parameter m_Parameter;

        private unsafe ADocument* m_pADocument;

        internal unsafe GlobalParameter(ADocument* pADoc, global::ElementId* paramId)
            : base(0L)
        {
            this.m_Parameter = new Parameter(pADoc, paramId);
            this.m_pADocument = pADoc;
        }

        internal Parameter getParameter()
        {
            Parameter result;
            // Throws InvalidOperationException instead of returning null, so callers receive
            // either a usable Parameter or an exception.
            if ((result = this.m_Parameter) == null)
            {
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("Objects\\APIGlobalParameter.cpp", 39, "Autodesk::Revit::DB::GlobalParameter::getParameter"), "This is an invalid global parameter.");
            }
            return result;
        }

        internal unsafe ADocument* getADocument()
        {
            return this.m_pADocument;
        }
    }
}
