/*
 * Root of the model tree: translated name and description, images, branding, the tab hierarchy,
 * and commands keyed by Guid, which buttons reference through their Command property.
 */
using System;
using System.Collections.Generic;

namespace Telmelia.BIM.Revit.PluginModels
{
    public sealed class PluginModel
    {
        public TranslationModel Name { get; } = new();

        public TranslationModel Description { get; } = new();

        public string SmallImageFilename { get; set; } = string.Empty;

        public string LargeImageFilename { get; set; } = string.Empty;

        public BrandingModel BrandingModel { get; } = new();

        public UserInterfaceModel UserInterfaceModel { get; } = new();

        public Dictionary<Guid, CommandModel> Commands { get; } = new();
    }
}
