using Autodesk.Revit.Attributes;
using Autodesk.Revit.ExecutionControl;
using Autodesk.Revit.Exceptions;
using System.Runtime.CompilerServices;
using Autodesk.Revit;
using System.Linq;

namespace Autodesk.Revit.DB
{
    /// <summary>
    ///     Implementation of LocationPointImpl abstract class: represents a family instance placement in a project.
    /// </summary>
    internal class LocationPointImplFamilyInstance : LocationPointImpl
    {
		/// <summary>
		///     Constructs a LocationPointImplFamilyInstance object from a corresponding WrapperUnit.
		/// </summary>
		public LocationPointImplFamilyInstance(Location pLocation) : base(pLocation) { }
    }
}
