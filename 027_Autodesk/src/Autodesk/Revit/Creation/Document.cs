namespace Autodesk.Revit.Creation
{
    /// <summary>
    ///       Provides methods for creating new model elements.
    ///    </summary>
    public partial class Document : ItemFactoryBase
    {
        /// <summary>
        /// Internal, so only this assembly creates the factory, always bound to one DB document.
        /// </summary>
        internal Document(Autodesk.Revit.DB.Document pDocument) : base(pDocument)
        {
        }
    }
}
