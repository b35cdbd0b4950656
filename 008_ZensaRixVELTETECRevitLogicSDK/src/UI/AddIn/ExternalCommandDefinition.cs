/*
 * Builds a ribbon command description from resources that belong to the given type: the type's
 * name becomes Name, and the texts and three bitmaps are read by fixed resource keys.
 */
using System.Drawing;
using System.Resources;

namespace ZensaRix.VELTETEC.Revit.Logic.SDK.UI.AddIn
{
    public class ExternalCommandDefinition : IExternalCommandDefinition
    {
        /// <summary>
        /// 外部コマンド名
        /// </summary>
        public string Name { get; set; }

        public string Caption { get; set; }

        public string LongDescription { get; set; }

        public string ToolTipText { get; set; }

        public System.Drawing.Bitmap Image { get; set; }

        public System.Drawing.Bitmap LargeImage { get; set; }

        public System.Drawing.Bitmap ToolTipImage { get; set; }

        public ExternalCommandDefinition(System.Type type)
        {
            // ResourceManager(Type) looks for resources under the type's full name in the type's
            // assembly; a missing key leaves its property null, and a non-Bitmap object makes its
            // cast throw.
            var resourceManager = new ResourceManager(type);
            Name = type.Name;
            Caption = resourceManager.GetString("Caption");
            LongDescription = resourceManager.GetString("LongDescription");
            ToolTipText = resourceManager.GetString("ToolTipText");
            Image = (Bitmap)resourceManager.GetObject("Image");
            LargeImage = (Bitmap)resourceManager.GetObject("LargeImage");
            ToolTipImage = (Bitmap)resourceManager.GetObject("ToolTipImage");
        }
    }
}
