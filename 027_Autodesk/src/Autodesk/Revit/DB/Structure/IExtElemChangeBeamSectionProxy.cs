using System;
using System.Runtime.InteropServices;
using System.Linq;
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
    internal partial class IExtElemChangeBeamSectionProxy : IExtElemChangeBeamSection, IDisposable
    {
        /// <summary>
        /// Intended for use by Revit.
        /// Constructs a new Revit object whose underlying object is the same as the proxy returned from native Revit.<br/>
        /// It will return null if the input parameter does not fit with current version of Revit
        /// </summary>
        /// <param name="pNativeWrapper">
        /// The proxy object returned by the native Revit object.
        /// </param>
        internal IExtElemChangeBeamSectionProxy(Object pNativeWrapper)
        {
			// The "as" cast yields null for any other native wrapper type.
			m_proxy = pNativeWrapper as Autodesk.Revit.Proxy.DB.Structure.IExtElemChangeBeamSectionNativeWrapper;
        }

        private void ReleaseOnDispose()
        {
            // Releases the native wrapper only on the explicit dispose path.
            ReleaseUnmanagedResources(true);
            System.GC.SuppressFinalize(this);
        }

        private void ReleaseOnFinalize()
        {
            ReleaseUnmanagedResources(false);
        }

        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                if (null != m_proxy)
                {
                    ((IDisposable)m_proxy).Dispose();
                }
            }
            // Keeps the wrapper reachable until the release above has completed.
            GC.KeepAlive(this);
        }
    		
        /// <summary>
        /// getProxy and getProxyAsIExtElemChangeBeamSectionBase both return the same field.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.Structure.IExtElemChangeBeamSectionNativeWrapper getProxy()
        {
            return m_proxy;
        }
        
        /// <summary>
        /// Gets the proxy object as a IExtElemChangeBeamSectionBase proxy.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.Structure.IExtElemChangeBeamSectionNativeWrapper getProxyAsIExtElemChangeBeamSectionBase()
        {
            return m_proxy;
        }
        
        /// <summary>
        /// Private, unlike the other wrappers, so it can only be reached through the getters.
        /// </summary>
        private Autodesk.Revit.Proxy.DB.Structure.IExtElemChangeBeamSectionNativeWrapper m_proxy;

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				ReleaseOnDispose();
			}
			else
			{
				ReleaseOnFinalize();
			}
		}

		public void Dispose()
		{
			// The proxy is disposed on every call, with no flag to prevent a second release.
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
