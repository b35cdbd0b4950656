/*
 * Holds the string constants of the plugin XML format together with the format version.
 * PluginModelXmlFileWriter writes RootNode as the document element and the version under Version,
 * then delegates to PluginModelXmlWriter. PluginModelXmlFileReader scans for the first Plugin
 * start element. Because reader and writer share these spellings, renaming a constant changes the
 * file format in both directions, and files written before the change are no longer read the same
 * way.
 */
using System;

namespace Telmelia.BIM.Revit.PluginModels.IO
{
    public static class PluginModelXmlDefines
    {
        /// <summary>
        /// The file writer serializes this through Version.ToString(), so version 2.2 is written as
        /// the text "2.2". Changing it alters every newly written file.
        /// </summary>
        public static Version PluginModelVersion { get; } = new(2, 2);

        public static class Keys
        {
            /// <summary>
            /// The file writer uses this as the document element. The file reader does not check it
            /// and only looks for the first Plugin element anywhere in the file.
            /// </summary>
            public const string RootNode = "Definition";
            public const string Version = "Version";
            /// <summary>
            /// The file reader compares this name with string.Equals, which is ordinal and
            /// case-sensitive, so an element spelled 'plugin' is skipped.
            /// </summary>
            public const string Plugin = "Plugin";
            public const string Globalization = "Globalization";
            public const string Translations = "Translations";
            public const string Translation = "Translation";
            public const string DefaultTranslation = "DefaultTranslation";
            public const string Language = "Language";
            public const string SmallImageFilename = "SmallImageFilename";
            public const string LargeImageFilename = "LargeImageFilename";
            public const string TooltipImageFilename = "TooltipImageFilename";
            public const string Text = "Text";
            public const string Guid = "Guid";
            public const string Commands = "Commands";
            public const string Command = "Command";
            public const string AssemblyCommand = "AssemblyCommand";
            public const string StaticCommand = "StaticCommand";
            public const string AssemblyLocation = "AssemblyLocation";
            public const string FullClassName = "FullClassName";
            public const string Arguments = "Arguments";
            public const string Argument = "Argument";
            public const string Key = "Key";
            public const string Value = "Value";
            public const string UserInterface = "UserInterface";
            public const string Caption = "Caption";
            public const string Name = "Name";
            public const string Description = "Description";
            public const string ToolTip = "ToolTip";
            public const string ContextHelpUri = "ContextHelpUri";
            public const string ContextHelpChm = "ContextHelpChm";
            public const string Tabs = "Tabs";
            public const string Tab = "Tab";
            public const string Panels = "Panels";
            public const string Panel = "Panel";
            public const string PanelItems = "PanelItems";
            public const string Buttons = "Buttons";
            public const string Mode = "Mode";
            public const string Button = "Button";
            public const string SplitButton = "SplitButton";
            public const string FollowedBySplitter = "FollowedBySplitter";
            public const string StackedButtons = "StackedButtons";
            public const string Identifier = "Identifier";
            public const string Branding = "Branding";
            public const string DistributionName = "DistributionName";
            public const string DistributorName = "DistributorName";
            public const string DistributorUrl = "DistributorUrl";
            public const string DistributorHelpUrl = "DistributorHelpUrl";
            public const string DistributionVersion = "DistributionVersion";
        }
    }
}
