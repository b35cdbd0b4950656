/*
 * Serializable record stored under the "WallDatas" table name, holding per-floor FloorData entries
 * and a creation date set at construction.
 */
using System;
using System.Collections.Generic;

namespace QUAVADOR.Models
{
    [Serializable]
    [TableName("WallDatas")]
    public class WallData : AbData
    {
        public List<FloorData> FloorDatas { get; set; } = new List<FloorData>();

        public DateTime CreateDate { get; set; } = DateTime.Now;
    }
}
