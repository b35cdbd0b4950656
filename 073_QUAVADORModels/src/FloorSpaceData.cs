/*
 * Per-level space record pairing a level name with polylines of WPF points and a list of SgSpace
 * entries, all starting empty.
 */
using System.Collections.Generic;
using System.Windows;

namespace QUAVADOR.Models
{
    public class FloorSpaceData : AbData
    {
        public string LevelName { get; set; }

        public List<List<Point>> Lines { get; set; } = new List<List<Point>>();

        public List<SgSpace> EndPoints { get; set; } = new List<SgSpace>();
    }
}
