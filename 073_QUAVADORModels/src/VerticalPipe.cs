/*
 * Plain records for vertical pipes: each pipe's top and bottom 3D points, level and display text,
 * grouped with level data in VerticalPipeData. The TableName values set the file names DbHelper
 * uses.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media.Media3D;

namespace QUAVADOR.Models
{
    [TableName("VerticalPipes")]
    public class VerticalPipe
    {
        public string Id { get; set; }

        public Point3D UpPoint3D { get; set; }

        public Point3D DownPoint3D { get; set; }

        public double LevelElevation { get; set; }

        public string LevelName { get; set; }

        public Point CPoint { get; set; }

        public string PipeSytemType { get; set; }
        public string Display { get; set; }
        public string DisplayTip { get; set; }
    }

    /// <summary>
    /// DbHelper looks for files named exactly "VerticalPipeDatass", so changing this string points
    /// it at different files.
    /// </summary>
    [TableName("VerticalPipeDatass")]
    public class VerticalPipeData
    {
        public List<LevelData> Levels { get; set; } = new List<LevelData>();

        public List<VerticalPipe> Datas { get; set; } = new List<VerticalPipe>();
    }

    public class LevelData
    {
        public string Id { get; set; }

        public double Elevation { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Revit中楼层的关键字
        /// </summary>
        public string FloorId { get; set; }
    }
}
