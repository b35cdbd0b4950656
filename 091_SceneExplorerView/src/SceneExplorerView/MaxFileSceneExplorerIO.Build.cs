using System.Collections.Generic;

namespace SceneExplorerView
{
    /// <summary>
    /// The layout in the scene file: the number of properties, then each name and value as its
    /// length followed by its characters.
    /// </summary>
    unsafe public partial class MaxFileSceneExplorerIO
    {
        /// <summary>The properties read, or null when nothing can be read.</summary>
        private IDictionary<string, string> ReadCustomizationProperties()
        {
            if (null == mILoad)
            {
                return null;
            }

            int count = 0;
            if (!ReadValue(&count, sizeof(int)))
            {
                return null;
            }

            var properties = new Dictionary<string, string>();
            for (int i = 0; i < count; i++)
            {
                string name = ReadString();
                string value = ReadString();
                if (null == name || null == value)
                {
                    return null;
                }
                properties[name] = value;
            }
            return properties;
        }

        private bool WriteCustomizationProperties(IDictionary<string, string> properties)
        {
            if (null == mISave || null == properties)
            {
                return false;
            }

            int count = properties.Count;
            if (!WriteValue(&count, sizeof(int)))
            {
                return false;
            }

            foreach (var property in properties)
            {
                if (!WriteString(property.Key) || !WriteString(property.Value ?? string.Empty))
                {
                    return false;
                }
            }
            return true;
        }

        private bool ReadValue(void* buffer, int size)
        {
            uint read = 0;
            return IOResult.IO_OK == Module1.ReadChunkValue(mILoad, (int*)buffer, (uint)size, &read) && read == size;
        }

        private bool WriteValue(void* buffer, int size)
        {
            uint written = 0;
            return IOResult.IO_OK == Module1.WriteChunkValue(mISave, (int*)buffer, (uint)size, &written) && written == size;
        }

        private string ReadString()
        {
            int length = 0;
            if (!ReadValue(&length, sizeof(int)) || length < 0)
            {
                return null;
            }
            var chars = new char[length];
            fixed (char* buffer = chars)
            {
                if (length > 0 && !ReadValue(buffer, length * sizeof(char)))
                {
                    return null;
                }
            }
            return new string(chars);
        }

        private bool WriteString(string text)
        {
            int length = text.Length;
            if (!WriteValue(&length, sizeof(int)))
            {
                return false;
            }
            fixed (char* buffer = text)
            {
                return length == 0 || WriteValue(buffer, length * sizeof(char));
            }
        }
    }
}
