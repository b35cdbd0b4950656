/*
 * Location tied to a managed Element wrapper, giving either that wrapper or, through it, the
 * native element.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit;
using Autodesk.Revit.Elements;

namespace Autodesk.Revit
{
    using Element = global::Autodesk.Revit.DB.Element;
    using APIObject = global::Autodesk.Revit.DB.APIObject;
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("62945E43-FB00-42e5-8A21-EA6F4DD9960C")]
    public class Location : APIObject
    {
        Element m_pElement;

        internal unsafe global::Element *getElement()
        {
            // Goes through the wrapper on every call rather than caching the native pointer here.
            return m_pElement.getElement();
        }
 
        private protected Element getAPIElement()
        {
            // Returns the managed wrapper itself, for subclasses that need the API element rather
            // than the native one.
            return m_pElement;
        }
    }
}
