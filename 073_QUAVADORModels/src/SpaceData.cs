/*
 * Serializable record stored under the "SpaceDatas" table name. It groups per-level space data
 * with the level names and a creation time set at construction.
 */
using System;
using System.Collections.Generic;

namespace QUAVADOR.Models
{
    [TableName("SpaceDatas")]
    [Serializable]
    public class SpaceData : AbData
    {
        public List<FloorSpaceData> FloorDatas { get; set; } = new List<FloorSpaceData>();

        public DateTime CreateDate { get; set; } = DateTime.Now;

        public List<string> LevelNames { get; set; } = new List<string>();
    }
}
