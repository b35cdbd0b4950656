using System;

namespace QUAVADOR.DotNetUtils.NPOI
{
    /// <summary>
    /// The sheet a spreadsheet row model is read from, and the row index its data starts at.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class SheetInfoAttribute : Attribute
    {
        public string SheetName { get; set; }

        public int RowStartIndex { get; set; }
    }
}
