/*
 * Element wrapper for a wire material that holds a native material-info pointer, which the
 * constructor leaves null.
 */
namespace Autodesk.Revit.CYVEVIA
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Element = global::Autodesk.Revit.DB.Element;

    [ClassInterface(ClassInterfaceType.AutoDual), Guid("B21F609A-5889-4184-A288-1204706FE8C0")]
    public class WireMaterialType : Element
    {
        internal unsafe RbsWireMaterialInfo* m_pWireMaterialInfo;

        internal unsafe WireMaterialType(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }

        /// <summary>
        /// Does not use the material info. It asks ElectricalSetting for the wire-sizes element of
        /// the document this element belongs to.
        /// </summary>
        internal unsafe RbsWireSizesElem* getWireSizesElem()
        {
            return ElectricalSetting.getWireSizesElem(base.Document.getADocument());
        }
    }
}
