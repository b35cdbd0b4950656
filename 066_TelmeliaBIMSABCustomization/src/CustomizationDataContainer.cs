/*
 * Loads the program icon and branding logo bytes named in a customization model from a given
 * directory, and keeps them once read. The constructor requires both the model and a non-empty
 * directory path. Each Try method builds its file path from the model's Branding entry and reports
 * whether bytes are available.
 */
using System;
using System.IO;

namespace Telmelia.BIM.SAB.Customization
{
    public sealed class CustomizationDataContainer
    {
        private byte[] _programIcon;
        private byte[] _brandingLogo;

        public CustomizationModel CustomizationModel { get; }
        public string CustomizationDirectoryPath { get; }

        public CustomizationDataContainer(CustomizationModel customizationModel, string customizationDirectoryPath)
        {
            // An empty path is also rejected with ArgumentNullException.
            if (String.IsNullOrEmpty(customizationDirectoryPath))
            {
                throw new ArgumentNullException(nameof(customizationDirectoryPath));
            }

            CustomizationModel = customizationModel ?? throw new ArgumentNullException(nameof(customizationModel));
            CustomizationDirectoryPath = customizationDirectoryPath;
        }

        public bool TryGetProgramIcon(out byte[] programIcon)
        {
            // A missing file leaves the cache null, so the next call checks the disk again. Once
            // read, the bytes are returned without rereading, even if the file later changes.
            if (_programIcon == null)
            {
                string programIconFileName = CustomizationModel.Branding.ProgramIcon;
                // With the default empty file name, Path.Combine yields the directory itself, for
                // which File.Exists returns false. A rooted file name replaces the directory
                // entirely.
                string programIconFilePath = Path.Combine(CustomizationDirectoryPath, programIconFileName);

                if (File.Exists(programIconFilePath))
                {
                    _programIcon = File.ReadAllBytes(programIconFilePath);
                }
            }

            programIcon = _programIcon;

            // An existing empty file gives an empty, non-null array, so this still returns true.
            return programIcon != null;
        }

        public bool TryGetBrandingLogo(out byte[] brandingLogo)
        {
            // Same lazy caching as TryGetProgramIcon, using the BrandingLogo file name.
            if (_brandingLogo == null)
            {
                string brandingLogoFileName = CustomizationModel.Branding.BrandingLogo;
                string brandingLogoFilePath = Path.Combine(CustomizationDirectoryPath, brandingLogoFileName);

                if (File.Exists(brandingLogoFilePath))
                {
                    _brandingLogo = File.ReadAllBytes(brandingLogoFilePath);
                }
            }

            brandingLogo = _brandingLogo;

            return brandingLogo != null;
        }
    }
}
