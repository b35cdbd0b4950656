namespace Autodesk.Revit.Geometry
{
    using Autodesk.Revit;
    using System;
    using System.Runtime.InteropServices;
    using GeometryObject = global::Autodesk.Revit.DB.GeometryObject;

    /// <summary>
    /// Profile class to hold a GPolyCurve allocated using new.
    /// Profile is the primary defining part of a floor element.
    /// </summary>
    /// <remarks>
    /// Profile is a plain profile.
    /// </remarks>
    [ClassInterface(ClassInterfaceType.AutoDual), Guid("D09109A0-1049-43d1-9273-6514A0A245B2")]
    public class Profile : GeometryObject
    {
        /// <summary>
        /// Creates a new Profile.
        /// </summary>
        /// <remarks>
        /// End-users should not use this function. 
        /// This function is used by the Create.Element handlers.</remarks>
        internal unsafe Profile(GPolyCurve* pGPolyCurve, [MarshalAs(UnmanagedType.U1)] bool autoDestruct) : base((GNode*) pGPolyCurve, autoDestruct)
        {
        }
    }
}
