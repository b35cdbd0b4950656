/*
 * Wraps a mullion proxy as a family instance and reads its lockable state through a native call on
 * the underlying family instance.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB.Internal;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Curtain Mullion Class
    /// </summary>
    public partial class Mullion : FamilyInstance
    {
        /// <summary>
        /// The as cast passes null to the base when the object passed in is not a mullion proxy.
        /// </summary>
        internal Mullion( /*private*/ object proxy)
            : base(proxy as Autodesk.Revit.Proxy.DB.MullionProxy)
        {
        }

        /// <summary>
        /// Returns the 'Lockable' parameter in a Mullion
        /// </summary>
        public bool Lockable
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
            {
                unsafe
                {
                    // Passes the native family instance pointer, then keeps this object alive so
                    // that pointer stays valid until the call returns.
                    bool ret = NativeMethods.isMullionLockable_CurtainFamiliesAPI(getFamilyInstance());
                    GC.KeepAlive(this);
                    return ret;
                }
            }
            }
        }

        internal Autodesk.Revit.Proxy.DB.MullionProxy getProxyAsMullionProxy()
        {
            return getProxy() as Autodesk.Revit.Proxy.DB.MullionProxy;
        }
    }
}
