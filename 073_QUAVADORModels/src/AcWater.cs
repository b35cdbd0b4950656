/*
 * Serializable record stored under the "AcWaters" table name, holding per-floor FloorData entries
 * and a creation time taken when the object is constructed.
 */
using System;
using System.Collections.Generic;

namespace QUAVADOR.Models
{
    /// <summary>
    /// 给排水
    /// </summary>
    [Serializable]
    [TableName("AcWaters")]
    public class AcWater : AbData
    {
        public List<FloorData> FloorDatas { get; set; } = new List<FloorData>();

        public DateTime CreateDate { get; set; } = DateTime.Now;
    }
}
