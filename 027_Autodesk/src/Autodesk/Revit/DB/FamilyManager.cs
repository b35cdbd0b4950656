/*
 * Presents a family's types and parameters as managed sets, and finds a single parameter either by
 * native id or by name. Both lookups scan a newly generated parameter set in order and return the
 * first match, or null when nothing matches. A finally block disposes the enumerator whenever it
 * implements IDisposable, so an early break or an exception still releases it. canSetValueToParam
 * is the gate for value writes: it turns away null, formula-driven and reporting parameters.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Design;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Collections;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
    public partial class FamilyManager : APIObject
    {
        /// <summary>
        /// Returns the stored native document pointer as is, with no validation or copy.
        /// </summary>
        unsafe internal ADocument* getADocument() {
            return m_pADocument;
        }
        /// <summary>
        /// Matching reads an int through each parameter's native id pointer and through paramId, so
        /// two ids match when those integers are equal. The scan stops at the first match.
        /// </summary>
        unsafe internal FamilyParameter getParameterById(global::ElementId* paramId) {
            IEnumerator enumerator = generateAPIFamilyFamilyParameters().GetEnumerator();
            FamilyParameter result = null;
            try {
                while(enumerator.MoveNext()) {
                    FamilyParameter familyParameter = (FamilyParameter)enumerator.Current;
                    if(*(int*)familyParameter.getParameter().getParamId() == *(int*)paramId) {
                        result = familyParameter;
                        break;
                    }
                }
            }
            finally {
                IDisposable disposable = enumerator as IDisposable;
                if(disposable != null) {
                    disposable.Dispose();
                }
            }
            return result;
        }
        public FamilyTypeSet Types {
            get {
                return generateAPIFamilyTypes();
            }
        }
        public FamilyParameterSet Parameters {
            get {
                return generateAPIFamilyFamilyParameters();
            }
        }
        /// <summary>
        /// The host's indexed property Parameter; callers that name it reach it as get_Parameter.
        /// </summary>
        public FamilyParameter this[string parameterName] {
            get {
                // A null name is rejected before any parameter set is generated.
                if(parameterName == null) {
                    throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\APIFamilyManager.cpp", 1290, "Autodesk::Revit::DB::FamilyManager::Parameter::get"), "parameterName");
                }
                IEnumerator enumerator = generateAPIFamilyFamilyParameters().GetEnumerator();
                FamilyParameter result = null;
                try {
                    while(enumerator.MoveNext()) {
                        FamilyParameter familyParameter = (FamilyParameter)enumerator.Current;
                        // string.CompareTo compares using the current culture rather than
                        // ordinally. A name that matches no parameter yields null, not an
                        // exception.
                        if(familyParameter.Definition.Name.CompareTo(parameterName) == 0) {
                            result = familyParameter;
                            break;
                        }
                    }
                }
                finally {
                    IDisposable disposable = enumerator as IDisposable;
                    if(disposable != null) {
                        disposable.Dispose();
                    }
                }
                return result;
            }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        internal bool canSetValueToParam(FamilyParameter familyParameter, ref string errMsg) {
            bool result;
            if(familyParameter == null) {
                result = false;
            }
            else if(familyParameter.IsDeterminedByFormula) {
                errMsg = "Cannot set the value of a parameter determined by a formula.";
                result = false;
            }
            else if(familyParameter.IsReporting) {
                errMsg = "Cannot set the value of a reporting parameter.";
                result = false;
            }
            else {
                result = true;
            }
            return result;
        }
        /// <summary>
        /// Native document this manager works against; getADocument hands it out unchanged.
        /// </summary>
        private unsafe ADocument* m_pADocument;
        private bool isTypeModified;
        private bool isParamModified;
        private FamilyTypeSet m_FamilyTypes;
        private FamilyParameterSet m_FamilyParameters;
    }
}
