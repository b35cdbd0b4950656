// Stands in for ExplorerManagement.IExplorerIO and INIExplorerIO of the 3D-content host: storage
// of an explorer layout. INIExplorerIO keeps it as key=value lines under one section of an INI
// file.
using System.Collections.Generic;
using System.IO;
using System.Text;
using MaxCustomControls;

namespace ExplorerManagement
{
    public interface IExplorerIO
    {
        bool ReadCustomizationState(ICustomizationState explorerState);

        bool WriteCustomizationState(ICustomizationState aStateToPersist);
    }

    public class INIExplorerIO : IExplorerIO
    {
        private const string Section = "[Explorer]";
        private readonly string mFileName;

        public INIExplorerIO(string fileName)
        {
            mFileName = fileName;
        }

        /// <summary>False when the file is missing or holds no property.</summary>
        public bool ReadCustomizationState(ICustomizationState explorerState)
        {
            if (explorerState == null || !File.Exists(mFileName))
            {
                return false;
            }
            Dictionary<string, string> properties = new Dictionary<string, string>();
            bool inSection = false;
            foreach (string line in File.ReadAllLines(mFileName, Encoding.Unicode))
            {
                string text = line.Trim();
                if (text.StartsWith("["))
                {
                    inSection = text == Section;
                    continue;
                }
                int equals = text.IndexOf('=');
                if (inSection && equals > 0)
                {
                    properties[text.Substring(0, equals)] = text.Substring(equals + 1);
                }
            }
            if (properties.Count == 0)
            {
                return false;
            }
            explorerState.LoadProperties(properties);
            return true;
        }

        public bool WriteCustomizationState(ICustomizationState aStateToPersist)
        {
            if (aStateToPersist == null)
            {
                return false;
            }
            StringBuilder text = new StringBuilder(Section).AppendLine();
            foreach (KeyValuePair<string, string> property in aStateToPersist.SaveProperties())
            {
                text.Append(property.Key).Append('=').AppendLine(property.Value);
            }
            try
            {
                File.WriteAllText(mFileName, text.ToString(), Encoding.Unicode);
                return true;
            }
            catch (IOException)
            {
                return false;
            }
            catch (System.UnauthorizedAccessException)
            {
                return false;
            }
        }
    }
}
