using System;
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
    internal class IExtElemChangeBeamSectionInterfaceWrapperCreator : InterfaceManagedWrapperCreator
    {
        /// <summary>
        /// Holds the creator so that its registration in the map stays reachable.
        /// </summary>
        private static IExtElemChangeBeamSectionInterfaceWrapperCreator s_managedWrapperCreator;

		/// <summary>
		/// Meant to run once; a repeated call adds another registration for
		/// IExtElemChangeBeamSection.
		/// </summary>
		public static void create()
        {
            s_managedWrapperCreator = new IExtElemChangeBeamSectionInterfaceWrapperCreator();
        }

        /// <summary>
        /// Returns null for objects that are not IExtElemChangeBeamSection, so callers must check
        /// the result.
        /// </summary>
        public virtual global::Autodesk.Revit.DB.ProxyInterfaceBase createManagedWrapper(Object interfaceObject)
        {
            var iObj = interfaceObject as IExtElemChangeBeamSection;
            if (iObj != null)
            {
                return new IExtElemChangeBeamSectionManagedWrapper(iObj);
            }
            return null;
        }
        
        private IExtElemChangeBeamSectionInterfaceWrapperCreator() : base()
        {
            // The creator registers itself as part of construction.
            MapOfManagedWrapperCreators.add(typeof(IExtElemChangeBeamSection), this);
        }
		
    }  // end of class IExtElemChangeBeamSectionInterfaceWrapperCreator	
} // end of namespace Autodesk.Revit.DB.Structure
