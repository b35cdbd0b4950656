/*
 * Assembles one OLE structured-storage file from separately stored model data. Each non-element
 * data file is imported as a stream, placed in the root or in a named sub-storage according to its
 * stream identifier. Element data files go into a single element sub-storage, one stream per
 * element id. The range of non-element streams written depends on the data format version. Once
 * the file has been created, any error closes it, deletes it and rethrows the exception; only
 * invalid inputs or a failed create return false.
 */
using System.Collections.Generic;
using System.IO;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;
using Autodesk.Revit.RS.Common.ClientServer.Helper.Logging;
using Autodesk.Revit.RS.Common.ClientServer.Helper.OleFile;
using System;
using Autodesk.Revit.RS.Common.ClientServer.Helper.ModelStorage;

namespace Autodesk.Revit.RS.Common.ClientServer.Helper.ModelStorage
{
    public class RvtFile
    {
        public static bool GenerateRvtFileFromModelFolder(IDictionary<string, string> nonElemDataFiles, IDictionary<int, string> elemDataFiles, DataFormatVersion dataFormatVersion, string strRvtFilePath)
        {
            // Empty input maps or a missing output path return false before any file is created.
            if (nonElemDataFiles.Count == 0 || elemDataFiles.Count == 0 || String.IsNullOrEmpty(strRvtFilePath))
            {
                return false;
            }

            var rootStorage = new OleRootStorage();
            if (!rootStorage.Create(strRvtFilePath))
            {
                return false;
            }

            try
            {
                IDictionary<string, OleStorage> subStorages = new Dictionary<string, OleStorage>();
                ModelDataStreamType toModelDataStreamType = ModelDataStreamType.mdstProjectInformation;
                // Picks the last non-element stream type to write; the loop below writes every
                // type from mdstGlobalData up to it, so it relies on enum order, and DFV2012, for
                // example, stops earlier at mdstBasicFileInfo.
                switch (dataFormatVersion)
                {
                    case DataFormatVersion.DFV2012:
                        toModelDataStreamType = ModelDataStreamType.mdstBasicFileInfo;
                        break;
                    case DataFormatVersion.DFV2013:
                    case DataFormatVersion.DFV2013R2:
                        toModelDataStreamType = ModelDataStreamType.mdstTransmissionData;
                        break;
                    case DataFormatVersion.DFV2013R3:
                        toModelDataStreamType = ModelDataStreamType.mdstProjectInformation;
                        break;
                    default:
                        toModelDataStreamType = ModelDataStreamType.mdstProjectInformation;
                        break;
                }
                for (var nonElemStreamType = ModelDataStreamType.mdstGlobalData; nonElemStreamType <= toModelDataStreamType; ++nonElemStreamType)
                {
                    var nonElemDataFileIden = new ModelDataStreamIdentifier(nonElemStreamType);

                    var subStorageName = nonElemDataFileIden.SubStorage;
                    OleStorage subStorage;

                    // An empty sub-storage name puts the stream in the root; named sub-storages
                    // are created once and reused through the dictionary when several streams
                    // share them.
                    if (String.IsNullOrEmpty(subStorageName))
                    {
                        subStorage = rootStorage;
                    }
                    else if (subStorages.ContainsKey(subStorageName))
                    {
                        subStorage = subStorages[subStorageName];
                    }
                    else
                    {
                        subStorage = rootStorage.CreateSubStorage(subStorageName);
                        subStorages.Add(subStorageName, subStorage);
                    }
                    var fileName = nonElemDataFileIden.DataName;

                    // A missing map entry or missing file is tolerated only for the preview
                    // stream, which is logged and skipped; any other gap throws, and the partial
                    // file is discarded.
                    if (!nonElemDataFiles.ContainsKey(fileName) || !File.Exists(nonElemDataFiles[fileName]))
                    {//Preview data may be missing 
                        if (nonElemStreamType == ModelDataStreamType.mdstPreview)
                        {
                            LogUtils.logComment(String.Format("The model has no preview stream, which might be created by ValteVio."));
                        }
                        else
                        {
                            throw new FileNotFoundException("Not found data file.", fileName);
                        }
                    }
                    else
                    {
                        subStorage.ImportStream(nonElemDataFileIden.StreamName, nonElemDataFiles[fileName]);
                    }
                }

                //Handle element data streams
                var elemStreamIden = new ModelDataStreamIdentifier(ModelDataStreamType.mdstElementStream);
                OleStorage elemStorage = rootStorage.CreateSubStorage(elemStreamIden.SubStorage);

                foreach (var elemId in elemDataFiles.Keys)
                {
                    // Each element's stream is named by its id in decimal, so id 42 becomes stream
                    // "42".
                    var streamName = elemId.ToString();
                    elemStorage.ImportStream(streamName, elemDataFiles[elemId]);
                }
                rootStorage.Close(true);
            }
            catch (Exception)
            {
                rootStorage.Close(false);
                try
                {
                    // Errors while deleting the partial file are swallowed so that the rethrow
                    // below carries the original exception and its stack trace.
                    File.Delete(rootStorage.StoragePath);
                }
                catch (Exception)
                {
                }
                throw;
            }
            return true;
        }
    }
}
