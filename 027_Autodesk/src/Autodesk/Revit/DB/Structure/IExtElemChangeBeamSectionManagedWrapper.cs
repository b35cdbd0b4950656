using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Visual;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.Exceptions;
using Autodesk.Revit.DB.Mechanical;
using Autodesk.Revit.ExtensionAPI;
using Autodesk.Revit;
namespace Autodesk.Revit.DB.Structure
{
	/// <summary>
    /// An ExtensibleStorageServer for use with IExtElemChangeBeamSection for beam systems.
    /// An IExtElemChangeBeamSection contains the methods to
    ///1) provide the location of command used to modify the shape of an ExtElem via beam section dialog.
    ///2) provide a method to customize the how the shape of an ExtElem should be changed.
    ///
    /// The dynamic beam section dialog is used to control the shape of extrusions on beams.
    /// When a beam is selected the click in the member shape type of the dialog brings up a file browser to navigate to the Family API dll
    /// where the IExtElemChangeBeamSection is defined.
    /// </summary>
    internal class IExtElemChangeBeamSectionManagedWrapper : Autodesk.Revit.Proxy.DB.Structure.IExtElemChangeBeamSectionBase
    {
        /// <summary>
		/// Changes the shape of the beam using parametric formula to an arbitrary form.
		/// </summary>
		/// <param name="idElem">The id of a beam family instance.</param>
		/// <remarks>This is called when FamilyInstance::ChangeBeamSection of ValteVio is called.</remarks>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool ChangeSection(Autodesk.Revit.Proxy.DB.DocumentProxy doc, Autodesk.Revit.Proxy.DB.ElementIdProxy idElem)
        {
			// Converts the native document and id to managed types before calling the add-in.
			ElementId elementId = null;
			bool ret;
			Autodesk.Revit.DB.Document document = null;

			// Fills document from the native proxy; if the conversion leaves it null, the add-in
			// receives null.
			Module1.bgor(doc, ref document);
			Autodesk.Revit.DB.Document documentArg = document;

			// Resets elementId before the conversion fills it in.
			elementId = null;
			Module1.bgrt(idElem, ref elementId);
			ElementId elementIdArg = elementId;

			// m_managedInstance is never checked for null, so a wrapper built from null throws
			// NullReferenceException here.
			IExtElemChangeBeamSection managedInstance = m_managedInstance;

			// The add-in's return value is passed back to native Revit unchanged.
			ret = managedInstance.ChangeSection(documentArg, elementIdArg);
			// Keeps this wrapper alive until the add-in has returned.
			GC.KeepAlive(this);
			return ret;
        }
        
        /// <summary>
        /// Gets the managed object.
        /// </summary>
        internal IExtElemChangeBeamSection getManagedIExtElemChangeBeamSection()
        {
            // Returns the instance exactly as it was given to the constructor.
            return m_managedInstance;
        }
    
        /// <summary>
        /// Initializes a new instance of the IExtElemChangeBeamSectionManagedWrapper class.
        /// </summary>
        /// <param name="managedInstance">The corresponding instance of IExtElemChangeBeamSection provided by the client.</param>
        internal IExtElemChangeBeamSectionManagedWrapper(IExtElemChangeBeamSection managedInstance)
        {
            // Stored without a null check; ChangeSection depends on it being non-null.
            m_managedInstance = managedInstance;
        }

        /// <summary>
        /// Set only once, in the constructor.
        /// </summary>
        protected IExtElemChangeBeamSection m_managedInstance;

    } // end of class Autodesk.Revit.DB.Structure.IExtElemChangeBeamSectionManagedWrapper
} // end of namespace Autodesk.Revit.DB.Structure
