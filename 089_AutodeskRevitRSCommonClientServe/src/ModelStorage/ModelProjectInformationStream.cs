/*
 * Reads the project information stream of a stored model as an XmlDocument. The base class
 * supplies the path of the latest stream file in a model data folder; that file is decompressed
 * and parsed, and null is returned when it is missing or cannot be read.
 */
using System;
using System.IO;
using System.Xml;

using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;
using Autodesk.Revit.RS.Common.ClientServer.Helper.ModelStorage;
using Autodesk.Revit.RS.Common.ClientServer.Helper.Utils;
using Autodesk.Revit.RS.Common.ClientServer.Helper.Logging;

namespace Autodesk.Revit.RS.Common.ClientServer.Helper.ModelStorage
{
    public class ModelProjectInformationStream : ModelNonElementStreamBase
    {
        public ModelProjectInformationStream(DataFormatVersion dataFormatVersion)
            : base(dataFormatVersion, ModelDataStreamType.mdstProjectInformation)
        {
        }

        public XmlDocument ReadFromModelDataFolder(string modelDataFolderPath)
        {
            string streamFilename = getLastestStreamFileFromModelDataFolder(modelDataFolderPath);

            return ReadFromStreamFile(streamFilename);
        }

        protected XmlDocument ReadFromStreamFile(string streamFilename)
        {
            try
            {
                // A missing file yields null without anything being logged.
                if (!File.Exists(streamFilename))
                {
                    return null;
                }

                var rvitStream = ZipUtils.DecompressEntry(streamFilename, 0);

                using (rvitStream)
                {
                    var xDoc = new XmlDocument();
                    // No resolver is set, so external DTDs or entities are not fetched while
                    // parsing.
                    xDoc.XmlResolver = null;
                    xDoc.Load(rvitStream);
                    rvitStream.Close();
                    return xDoc;
                }
            }
            catch (Exception e)
            {
                // Decompression and parse errors are logged and turned into null, so callers
                // cannot tell them apart from a missing file.
                LogUtils.logException(e);
                return null;
            }
        }
    }
}
