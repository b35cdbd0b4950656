using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Represents a parameter associated with an element.
    /// </summary>
    /// <remarks>
    /// Parameters are identified either by name or BuiltInParameter. 
    /// Developers can find parameters by calling the methods on Element: 
    /// <see cref="Autodesk.Revit.DB.Element.get_Parameter(BuiltInParameter)" /> 
    /// to identify a predefined type of parameter, or 
    /// <see cref="Autodesk.Revit.DB.Element.LookupParameter(String)" /> 
    /// to identify a parameter by name. 
    /// To iterate over all the parameters on an element, use 
    /// <see cref="Autodesk.Revit.DB.Element.Parameters" />.
    ///  
    /// For example:  
    /// <code lang="cs" region="RegionName">
    /// public  Mark read(Element e)
    /// {
    ///    Parameter markParameter = e.get_Parameter(BuiltInParameter.ALL_MODEL_MARK);  // "Parameter" and "BuiltInParameter" PropertyUse="Both"
    ///    if (null != markParameter)
    ///    {
    ///       string mark_value = markParameter.AsString();   //StorageType="String"
    ///       return Mark(mark_value);
    ///    }
    ///    else
    ///    {
    ///       return Mark();
    ///    }
    /// }
    /// public  void set(FamilyInstance e, Mark mark)
    /// {
    ///    Parameter markParameter = e.LookupParameter("Mark");  // "Parameter" PropertyUse="Both" and method PropertyUse="Both" StorageType="String"
    ///    if (null != markParameter)
    ///    {
    ///       markParameter.set(mark.Value);  //arg0 PropertyUse="Both" extraneous="Argument StorageType PropertyUse" instanceMethod="Item Parameter Accessor Method"
    ///    }
    /// }   
    /// </code>
    /// </remarks> 
    public partial class Parameter : APIObject
    {
        /// <summary>
        /// Held weakly, so the parameter does not keep its element alive. It is disposed only on
        /// the explicit path.
        /// </summary>
        readonly WeakElementReference m_wpRefObject;
        private unsafe global::ControlledDocAccess * m_pCDA;
        private unsafe global::ElementId * m_pParamId;

        #region Class implementation

        #region Destructor / Dispose / Finalize / Factory
        /// <summary>
        /// A protected method for IDisposable implementation.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Explicit dispose releases the native id, then the base, then the weak reference.
            // Each later step sits in a finally so it still runs if an earlier one throws.
            if (disposing)
            {
                try
                {
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    try
                    {
                        base.Dispose(true);
                    }
                    finally
                    {
                        this.m_wpRefObject.Dispose();
                    }
                }
            }
            else
            {
                // The finalizer path leaves m_wpRefObject alone, since other managed objects may
                // already have been finalized by then.
                try
                {
                    ReleaseUnmanagedResources(false);
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
        protected unsafe virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (m_pParamId != null)
            {
                if (disposing) 
                {
                    // On explicit dispose the id is freed at once.
                    Module1.FreeNativeMemory(m_pParamId);
                } 
                else if (Module1.GetDocumentManager() != null)
                {
                    // From a finalizer the id is handed to the transaction manager instead. This
                    // happens only when a document manager exists.
                    Module1.DisposeOnFinalize(Module1.GetTransactionManager(Module1.GetDocumentManager()), m_pParamId);
                }
                // The field is nulled on every path, so a repeat call does nothing.
                m_pParamId = null;
            }
        }
        #endregion
        #region Implementations
        /// <summary>
        /// Returns the value as a string for displaying in a user interface. 
        /// </summary>
        /// <param name="formatOptions">Format options of the parameter definition.</param>
        /// <returns>The value as a string.</returns>
        public unsafe string AsValueString(FormatOptions formatOptions)
        {
            // formatOptions must not be null because it is dereferenced here. Its native form
            // drives the formatting.
            return AsValueString(formatOptions.getNativeObjectAsFormatOptions());
        }

        /// <summary>
        /// Returns the value as a string for displaying in a user interface. 
        /// </summary>
        /// <returns>The value as a string.</returns>
        public unsafe string AsValueString()
        {
            global::FormatOptions * pFormatOptions; 
            var _p_unitType = Definition.UnitType; 
            new ManagedToNativeParameter(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\parameters\\APIParameter.cpp", 578, "Autodesk::Revit::DB::Parameter::AsValueString"), "unitType", ManagedToNativeOption.NullForbidden); 
            // Without explicit options the project standard for the definition's unit type is
            // used. That standard is read from the document of the owning element.
            pFormatOptions = Module1.GetProjectStandard(Module1.GetHostObjAttr(getADocument()), (global::UnitType.Enum)_p_unitType); 
            return AsValueString(pFormatOptions);
        }


        internal unsafe global::ControlledDocAccess * getCDA()
        {
            return m_pCDA;
        }
        internal unsafe ParamDef * getParamDef()
        {
            var _p_paramId = m_pParamId; 
            // Requires the native id, so it cannot be used after ReleaseUnmanagedResources has
            // nulled it.
            return Module1.getParamDef((ControlledConstDocAccess*)m_pCDA, *_p_paramId);
        }
        internal unsafe global::ElementId * getParamId()
        {
            return m_pParamId;
        }
        private unsafe ADocument * getADocument() 
        {
            // Goes through Element, so the owning element must still be reachable.
            return (this.Element.Document.getADocument());
        }
        #endregion
        #endregion
    }}
