/*
 * Defines the short names of every XML element and XML attribute that the element classes write
 * and read, so writer and reader share one spelling for each.
 */
namespace QuaroRo
{
    /// <summary>
    /// This class contains the Names of the XML-Elements, which are used for storing TORTERIO-Elements to XML and reading from XML
    /// </summary>
    public class XMLElementNames
    {
        /// <summary>
        /// Each value must stay distinct from the others used in the same context, since readers
        /// pick a branch by comparing node names. Changing a value stops previously written files
        /// from matching when they are read.
        /// </summary>
        public const string Element_Attribute = "z";
        public const string Element_Block = "v";
        public const string Element_Dimension = "ag";
        public const string Element_Layer = "br";
        public const string Element_Layout = "r";
        public const string Element_Line = "bg";        
        public const string Element_Point = "ba";
        public const string Element_Roomtag = "h";
        public const string Element_RoomtagText = "i";
        public const string Element_Room = "k";
        public const string Element_ViewPort = "al";
        public const string Element_Wall = "bd";

        /// <summary>
        /// Several names in this group, such as Text, Height and Rotation, are written as XML
        /// attributes rather than elements, so they share one pool of short strings with the
        /// element names.
        /// </summary>
        public const string Text = "p";
        public const string Description = "bv";
        public const string Width = "bi";
        public const string Height = "ac";
        public const string PaperWidth = "ao";
        public const string PaperHeight = "ap";
        public const string Position = "ad";
        public const string Scale = "af";
        public const string Rotation = "aq";
        public const string Visible = "bt";
        public const string Plotable = "bu";
        public const string Color = "bh";
        public const string Weight = "bw";
        public const string LineStyleName = "bj";
        public const string LineType = "bx";

        /// <summary>
        /// Section names wrap lists of child elements; the readers iterate the children of the
        /// matching section.
        /// </summary>
        public const string Attributes = "y";
        public const string ViewPorts = "x";
        public const string Model_Blocks = "s";
        public const string Layout_Blocks = "t";
        public const string Lines = "ay";
        public const string FrozenLayer = "bq";
        public const string Version = "a";
        public const string GeneratedBy = "b";
        public const string Name = "c";
        public const string ISHID = "d";
        public const string LayerName = "e";
        public const string IsLayoutElement = "f";
        public const string Room_Tags = "g";
        public const string Room_TagTexts = "j";
        public const string Room_ID = "l";
        public const string RoomStamp_DefName = "m";
        public const string RoomStampTXT_Value = "q";
        public const string Attribute_Tag = "aa";
        public const string Dimension_DimStart = "ah";
        public const string Dimension_DimEnd = "ai";
        public const string Dimension_DispStart = "aj";
        public const string Dimension_DispEnd = "ak";
        public const string ViewPort_Massstab = "ar";
        public const string ViewPort_LL = "at";
        /// <summary>
        /// Rechts oben
        /// </summary>
        public const string ViewPort_UR = "av";
        public const string ViewPort_Dimensions = "ax";        
        public const string Points = "az";
        /// <summary>
        /// PointX and PointY are the attribute names under which TorterioPoint stores its
        /// coordinates.
        /// </summary>
        public const string PointX = "bb";
        public const string PointY = "bc";
        public const string ConnectedWalls = "be";
        public const string ConnectedWall = "bf";
        public const string Layout_Layers = "by";
    }
}
