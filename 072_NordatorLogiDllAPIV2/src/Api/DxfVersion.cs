namespace Nordator.LogiDll.API.V2.Api
{
    /// <summary>
    /// Defines the DXF version.
    /// <para>Requires LOGIKAL V11.0.204 or higher</para>
    /// </summary>
    public enum DxfVersion : byte
    {
        /// <summary>
        /// The file stream is a DXF R9 (AutoCAD R9).
        /// </summary>
        R9 = 1,
        /// <summary>
        /// The file stream is a DXF R10 (AutoCAD R10).
        /// </summary>
        R10 = 2,
        /// <summary>
        /// The file stream is a DXF R11 (AutoCAD R11).
        /// </summary>
        R11 = 3,
        /// <summary>
        /// The file stream is a DXF R12 (AutoCAD R12).
        /// </summary>
        R12 = 4,
        /// <summary>
        /// The file stream is a DXF R13 (AutoCAD R13).
        /// </summary>
        R13 = 5,
        /// <summary>
        /// The file stream is a DXF R14 (AutoCAD R14).
        /// </summary>
        R14 = 6,
        /// <summary>
        /// The file stream is a DXF AC1015 (AutoCAD2000).
        /// </summary>
        Acad2000 = 8,
        /// <summary>
        /// The file stream is a DXF AC1021 (AutoCAD2002).
        /// </summary>
        Acad2002 = 9,
        /// <summary>
        /// The file stream is a DXF AC1024 (AutoCAD2004).
        /// </summary>
        Acad2004 = 10,
        /// <summary>
        /// The file stream is a DXF AC1027 (AutoCAD2005).
        /// </summary>
        Acad2005 = 11,
        /// <summary>
        /// The file stream is a DXF AC1027 (AutoCAD2006).
        /// </summary>
        Acad2006 = 12,
        /// <summary>
        /// The file stream is a DXF AC1027 (AutoCAD2007).
        /// </summary>
        Acad2007 = 13,
        /// <summary>
        /// The file stream is a DXF AC1027 (AutoCAD2010).
        /// </summary>
        Acad2010 = 14,
        /// <summary>
        /// The file stream is a DXF AC1027 (AutoCAD2013).
        /// </summary>
        Acad2013 = 15
    }
}
