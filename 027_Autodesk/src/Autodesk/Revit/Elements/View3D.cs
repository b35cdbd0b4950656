/*
 * Element wrapper for a 3D view that can expose its native object as a DBView3d pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Elements
{
    using View = global::Autodesk.Revit.DB.View;
    [Guid("333F83F4-8765-4967-BC29-865F9FA9E25F")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public partial class View3D : View
    {
        internal unsafe View3D(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id) { }
        /// <summary>
        /// Returns the native element cast to DBView3d* only when it is non-null and Module1.cgxg
        /// returns non-zero against the class from Module1.cgxd(Module1.cknx()). A null result
        /// covers both a missing element and a failed check.
        /// </summary>
        internal unsafe DBView3d* getDBView3d()
        {
            AObject* aObject = (AObject*)getElement();
            if (aObject != null) {
                CRuntimeClass* dBView3dClass = Module1.cgxd(Module1.cknx());
                if (Module1.cgxg((CObject*)aObject, dBView3dClass) != 0) {
                    return (DBView3d*)aObject;
                }
            }
            return null;
        }
    }
}
