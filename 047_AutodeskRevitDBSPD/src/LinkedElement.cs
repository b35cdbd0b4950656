namespace Autodesk.Revit.DB.SPD
{
    /// <summary>
    /// Represent a child node of 3d SPD geometry.
    /// </summary>
    public class LinkedElement
    {
        /// <summary>
        /// Each field defaults to an empty string rather than null.
        /// </summary>
        private string m_geometryName = string.Empty;
        /// <summary>
        /// A GUID string represent the child spd geometry.
        /// </summary>
        public string GeometryName
        {
            get { return  m_geometryName;}
            set { m_geometryName = value;}
        }
        /// <summary>
        /// A string represent the unique id for the instanced geometry.
        /// </summary>
        private string m_linkageName = string.Empty;
        public string LinkageName
        {
            get { return m_linkageName; }
            set { m_linkageName = value; }
        }

        /// <summary>
        /// A stringified GUID for the transformation matrix
        /// </summary>
        private string m_transform = string.Empty;
        public string Transform
        {
            get { return m_transform; }
            set { m_transform = value; }
        }
    }
}
