/*
 * Finds the node list file RSN.ini and reads it into a list of server names. It prefers the
 * machine-wide Revit Server config folder and falls back to a folder the caller gives. The
 * constructor fixes the path once. Each call to Nodes rereads the file, skips comment and blank
 * lines, drops duplicates and malformed names, and logs each entry it rejects.
 */
using System;
using System.Collections;
using System.IO;

using Autodesk.Revit.RS.Common.ClientServer.Helper.Logging;
using Autodesk.Revit.RS.Common.ClientServer.Helper.Utils;

namespace Autodesk.Revit.RS.Common.ClientServer.Helper
{
    public class NodeInfoIniFileHandler : INodeInfoIniFileHandler, IDisposable
    {
        private const String iniFileName = "RSN.ini";
        /// <summary>
        /// Set once by the constructor. When neither candidate file exists it keeps the primary
        /// path, so Nodes reports that path as missing.
        /// </summary>
        private String iniFileFullPath;

        public NodeInfoIniFileHandler()
        {
            this.locateIniFile(null);
        }

        public NodeInfoIniFileHandler(String secondaryFolder)
        {
            this.locateIniFile(secondaryFolder);
        }

        /// <summary>
        /// The secondary folder is consulted only when the primary file is absent and the secondary
        /// file exists. A null or empty folder means there is no fallback.
        /// </summary>
        private void locateIniFile(String secondaryFolder)
        {
            // The default location of "RSN.ini" is common config folder.
            String primaryFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            String primaryRelativePath = String.Format("Autodesk\\Revit Server {0}\\Config", "2014");
            this.iniFileFullPath = Path.Combine(primaryFolder, primaryRelativePath, NodeInfoIniFileHandler.iniFileName);
            if (!File.Exists(this.iniFileFullPath))
            {
                if (!String.IsNullOrEmpty(secondaryFolder))
                {
                    String secondaryFullPath = Path.Combine(secondaryFolder, NodeInfoIniFileHandler.iniFileName);
                    if (File.Exists(secondaryFullPath))
                    {
                        this.iniFileFullPath = secondaryFullPath;
                    }
                }
            }
        }

        /// <summary>
        /// Returns an empty list when the file is missing. Otherwise entries keep the order of
        /// their first appearance.
        /// </summary>
        public ArrayList Nodes()
        {
            ArrayList nodes = new ArrayList();
            if (File.Exists(this.iniFileFullPath))
            {
                int lineNo = 0;
                String[] lines = File.ReadAllLines(this.iniFileFullPath);
                foreach (String line in lines)
                {
                    // Comment markers count only at the start of the trimmed line, so "a ; b" is
                    // kept as one entry.
                    if ((!(line.Trim()).StartsWith(";")) &&
                        (!(line.Trim()).StartsWith("//")))
                    {
                        if (!String.IsNullOrWhiteSpace(line))
                        {
                            String lineContent = line.Trim();
                            // ArrayList.Contains compares strings exactly, so "Srv" and "srv" are
                            // both kept.
                            if (!nodes.Contains(lineContent))
                            {
                                if (SharedUtils.isWellFormedServerName(lineContent))
                                {
                                    nodes.Add(lineContent);
                                }
                                else
                                {
                                    LogUtils.LogMessage(String.Format("Entry \"{0}\" found on line {1} in node info file \"{2}\" is not a valid server name.", lineContent, lineNo, this.iniFileFullPath));
                                }
                            }
                            else
                            {
                                LogUtils.LogMessage(String.Format("Duplicate entry \"{0}\" found on line {1} in node info file \"{2}\".", lineContent, lineNo, this.iniFileFullPath));
                            }
                        }
                        lineNo++;
                    }
                }
            }
            else
            {
                LogUtils.LogMessage(String.Format("Failed to find node info file \"{0}\".", this.iniFileFullPath));
            }
            return nodes;
        }

        /// <summary>
        /// The handler holds only a path string, so Dispose just suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
}
