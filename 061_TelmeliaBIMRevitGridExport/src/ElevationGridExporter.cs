/*
 * Writes the export as a zip archive holding one entry, Export.xml, whose content comes from
 * ElevationXmlExporter for the given Revit elements. WriteToFile and WriteToStream only validate
 * their arguments and share WriteStream.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace Telmelia.BIM.Revit.GridExport
{
    /// <summary>
    /// Exporter for the grid model.
    /// </summary>
    public sealed class ElevationGridExporter
    {
        private readonly Autodesk.Revit.DB.Document _document;

        public ElevationGridExporter(Autodesk.Revit.DB.Document document)
        {
            _document = document ?? throw new ArgumentNullException(nameof(document));
        }
        
        public void WriteToFile(IReadOnlyList<Autodesk.Revit.DB.Element> exportElements, string filename)
        {
            if (exportElements == null)
            {
                throw new ArgumentNullException(nameof(exportElements));
            }

            if (filename == null)
            {
                throw new ArgumentNullException(nameof(filename));
            }
            
            // FileMode.Create replaces any existing file; the stream is disposed when WriteToFile
            // returns, after the archive is complete.
            using var fileStream = new FileStream(Path.Combine(filename), FileMode.Create);
            WriteStream(exportElements, fileStream);
        }
        
        public void WriteToStream(IReadOnlyList<Autodesk.Revit.DB.Element> exportElements, Stream stream)
        {
            if (exportElements == null)
            {
                throw new ArgumentNullException(nameof(exportElements));
            }

            if (stream == null)
            {
                throw new ArgumentNullException(nameof(stream));
            }
            
            WriteStream(exportElements, stream);
        }

        private void WriteStream(IReadOnlyList<Autodesk.Revit.DB.Element> exportElements, Stream stream)
        {
            // leaveOpen is true, so disposing the archive finishes the zip without closing the
            // caller's stream, which stays usable after WriteToStream.
            using var archive = new ZipArchive(stream, ZipArchiveMode.Create, true);

            var xmlEntry = archive
                .CreateEntry("Export.xml");

            // Using declarations dispose in reverse order, so the entry stream is closed before
            // the archive writes its final directory.
            using var entryStream = xmlEntry.Open();
            new ElevationXmlExporter(_document).WriteToStream(exportElements, entryStream);
        }
    }
}
