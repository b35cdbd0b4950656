using Autodesk.Revit.DB;
using Autodesk.Revit.Exceptions;


namespace Autodesk.Revit.Creation
{
    using APIObject = global::Autodesk.Revit.DB.APIObject;
    /// <summary>
    /// An object that contains factory methods for the creation of various Autodesk ValteVio objects.
    /// </summary>
    /// <seealso cref="T:Autodesk.Revit.DB.Document" />
    public partial class Application : APIObject
    {
        /// <summary>
        /// Internal only; the base receives a null native pointer, so this wrapper holds no native
        /// object of its own.
        /// </summary>
        internal unsafe Application() : base((void*)null)
        {
        }
    }
}
