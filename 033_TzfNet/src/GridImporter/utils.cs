using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace GridImporter
{
    /// <summary>
    /// Reads the layout of structured (gridded) scan files, so that each scan in a file can be
    /// converted on its own.
    /// </summary>
    public static class utils
    {
        /// <summary>
        /// Byte offset of each scan in a PTX file. A scan is a header of ten lines (columns, rows,
        /// scanner position, its three axes, the four rows of the transform) and then one line per
        /// point (columns x rows).
        /// </summary>
        public static List<long> GetPTXFileOffset(string fileName)
        {
            var offsets = new List<long>();
            using (var stream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                while (true)
                {
                    long start = stream.Position;
                    string columns = ReadLine(stream);
                    while (columns != null && columns.Trim().Length == 0)
                    {
                        start = stream.Position;
                        columns = ReadLine(stream);
                    }
                    if (columns == null)
                        break;
                    string rows = ReadLine(stream);
                    if (rows == null)
                        throw new InvalidDataException("The PTX scan at " + start + " has no row count.");
                    long points = long.Parse(columns.Trim()) * long.Parse(rows.Trim());
                    offsets.Add(start);
                    for (long i = 0; i < 8 + points; i++)
                    {
                        if (!SkipLine(stream))
                            throw new InvalidDataException("The PTX scan at " + start + " is cut short.");
                    }
                }
            }
            return offsets;
        }

        /// <summary>
        /// Number of scans (children of data3D) in an E57 file, read from the file's XML section.
        /// </summary>
        public static int GetNumberOfScan(string fileName)
        {
            using (var stream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            using (var reader = new BinaryReader(stream))
            {
                if (Encoding.ASCII.GetString(reader.ReadBytes(8)) != "ASTM-E57")
                    throw new InvalidDataException(fileName + " is not an E57 file.");
                reader.ReadUInt32(); // major version
                reader.ReadUInt32(); // minor version
                reader.ReadUInt64(); // physical length
                long xmlOffset = (long)reader.ReadUInt64();
                long xmlLength = (long)reader.ReadUInt64();
                long pageSize = (long)reader.ReadUInt64();

                // Each page ends with a 4-byte checksum that is not part of the logical data.
                long pageData = pageSize - 4;
                var xml = new byte[xmlLength];
                long physical = xmlOffset;
                for (long done = 0; done < xmlLength;)
                {
                    long inPage = pageData - physical % pageSize;
                    int count = (int)Math.Min(inPage, xmlLength - done);
                    stream.Position = physical;
                    if (stream.Read(xml, (int)done, count) != count)
                        throw new InvalidDataException(fileName + " is cut short.");
                    done += count;
                    physical += count + 4;
                }

                XElement root = XElement.Parse(Encoding.UTF8.GetString(xml));
                XElement data3D = root.Elements().FirstOrDefault(e => e.Name.LocalName == "data3D");
                return data3D == null ? 0 : data3D.Elements().Count();
            }
        }

        /// <summary>
        /// The scans' RSP files of a project (a folder, or a project file and its folder): those in
        /// the project folder and below, the project file itself left out, in path order.
        /// </summary>
        public static List<string> GetRSPFileList(string projectPath)
        {
            string project = Path.GetFullPath(projectPath);
            string folder = Directory.Exists(project) ? project : Path.GetDirectoryName(project);
            return Directory.GetFiles(folder, "*.rsp", SearchOption.AllDirectories)
                .Where(f => Path.GetFullPath(f) != project)
                .OrderBy(f => f, StringComparer.Ordinal).ToList();
        }

        /// <summary> The scan's name: the RSP file's name without its extension. </summary>
        public static string GetRSPFileScanName(string rspFile)
        {
            return Path.GetFileNameWithoutExtension(rspFile);
        }

        /// <summary> Skips one line of bytes; false at the end of the stream. </summary>
        private static bool SkipLine(Stream stream)
        {
            int b = stream.ReadByte();
            if (b < 0)
                return false;
            while (b >= 0 && b != '\n')
                b = stream.ReadByte();
            return true;
        }

        /// <summary> Reads one line of bytes (LF or CR LF ended); null at the end of the stream. </summary>
        private static string ReadLine(Stream stream)
        {
            var line = new StringBuilder();
            int b = stream.ReadByte();
            if (b < 0)
                return null;
            while (b >= 0 && b != '\n')
            {
                if (b != '\r')
                    line.Append((char)b);
                b = stream.ReadByte();
            }
            return line.ToString();
        }
    }
}
