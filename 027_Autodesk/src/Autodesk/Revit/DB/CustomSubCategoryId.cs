namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Identifies the CustomSubCategoryId value used for the Legend component
    /// created from the GraphicalPreview class
    /// </summary>
    public enum CustomSubCategoryId
    {
        /// <summary>
        /// Specifies none custom sub category.
        /// </summary>
        None = -1,

        /// <summary>
        /// Custom sub category InteriorWall.
        /// </summary>
        InteriorWall = 1,

        /// <summary>
        /// Custom sub category ExteriorWall.
        /// </summary>
        ExteriorWall = 2,

        /// <summary>
        /// Custom sub category FoundationWall.
        /// </summary>
        FoundationWall = 3,

        /// <summary>
        /// Custom sub category RetainingWall.
        /// </summary>
        RetainingWall = 4,

        /// <summary>
        /// CustomSubCategoryCoreshaft.
        /// </summary>
        Coreshaft = 5,

        /// <summary>
        /// CustomSubCategorySoffit.
        /// </summary>
        Soffit = 6,
    }
}
