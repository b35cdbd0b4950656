using System;

namespace QUAVADOR.DotNetUtils.NPOI
{
    /// <summary>
    /// The column a spreadsheet row model's property is read from.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class CellIndexAttribute : Attribute
    {
        public CellIndexAttribute(int index)
        {
            Index = index;
        }

        public int Index { get; }
    }
}
