using Autodesk.Revit.Attributes;
using Autodesk.Revit.ExecutionControl;
using Autodesk.Revit.Exceptions;
using System.Runtime.CompilerServices;
using Autodesk.Revit;
using System.Linq;

namespace Autodesk.Revit.DB
{
    /// <summary>
    ///     Implementation of LocationPointImpl abstract class: represents the position of a Group in a model.
    /// </summary>
    internal class LocationPointImplGroup : LocationPointImpl
    {
		/// <summary>
		///     Constructs a LocationPointImplGroup object from a corresponding WrapperUnit.
		/// </summary>
		public LocationPointImplGroup(Location pLocation) : base(pLocation) { }
    }
}
