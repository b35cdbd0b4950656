/*
 * Keeps per-floor drawing data in container records through DbHelper: WallData, AcWater for water,
 * AcWater under the "DuctData" table for ducts, and SpaceData. Each save method loads the current
 * container, or creates a named one when none is stored, and strips ".rvt" from the incoming floor
 * names. It then removes the stored floors the new ones replace, appends the new ones and writes
 * the whole container back. Readers return what DbHelper finds, null when nothing is stored.
 * GetSpaceData also trims each space's adjacency lists to the requested relation flags.
 */
using QUAVADOR.DotNetUtils.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;

namespace QUAVADOR.Models
{
    public static class DrawDataServer
    {
        static DrawDataServer()
        {
        }

        /// <summary>
        /// 把绘制好的图形保存起来
        /// </summary>
        /// <param name="t"></param>
        /// <param name="fileName"></param>
        public static void SaveAsFile<T>(T t, string fileName = "")
        {
            DbHelper.SaveAsFile(t, fileName);
        }

        /// <summary>
        /// isDefaultName is passed on as the timestamp flag. True reads the table's first file of
        /// either name form; false reads only the plain "&lt;name&gt;.json".
        /// </summary>
        public static T GetData<T>(string fileName = "", bool isDefaultName = true)
        {
            return DbHelper.FindOneByFile<T>(fileName, isDefaultName);
        }

        public static void ClearData<T>(string fileName = "")
        {
            DbHelper.ClearData<T>(fileName);
        }

        //保存墙信息
        public static void SaveWallFloorData(FloorData fd)
        {
            // Reads the first file of WallData's table; null when none exists yet.
            var wallData = DbHelper.FindOneByFile<WallData>();
            if (wallData == null)
            {
                wallData = new WallData();
                wallData.Name = "Wall";
            }

            // Replace drops ".rvt" wherever it appears, e.g. "Level 1.rvt" becomes "Level 1".
            fd.Name = fd.Name.Replace(".rvt", "");

            // ToList copies the matches first, since removing from FloorDatas while enumerating it
            // would throw. Every stored entry with the same name is removed.
            wallData.FloorDatas.Where(t => t.Name == fd.Name)
                .ToList()
                .ForEach(t => wallData.FloorDatas.Remove(t));
            // The floor's Id is its cleaned name.
            fd.Id = fd.Name;
            wallData.FloorDatas.Add(fd);
            // Writing the whole container makes DbHelper delete the table's first existing file
            // and write a new timestamped one.
            DbHelper.SaveAsFile(wallData);
        }

        //保存水管数据
        public static void SaveWaterFloorData(FloorData fd)
        {
            // Null or line-less floors are ignored, so they never replace stored data.
            if (fd == null || fd.Lines.Count == 0) return;

            //去除后缀
            fd.Name = fd.Name.Replace(".rvt", "");

            var waterData = DbHelper.FindOneByFile<AcWater>();
            if (waterData == null)
            {
                waterData = new AcWater();
                waterData.Name = "Water";
            }

            // Water floors are matched on both name and DataType, so several data types of one
            // floor are kept side by side.
            waterData.FloorDatas.Where(t => t.Name == fd.Name && t.DataType == fd.DataType)
                .ToList()
                .ForEach(t => waterData.FloorDatas.Remove(t));
            waterData.FloorDatas.Add(fd);
            DbHelper.SaveAsFile(waterData);
        }

        public static void SaveDuctFloorData(FloorData fd)
        {
            if (fd == null || fd.Lines.Count == 0) return;
            // A single floor goes through the list version so both share one load-and-save.
            SaveDuctFloorDatas(new List<FloorData>() { fd });
        }

        public static void SaveDuctFloorDatas(List<FloorData> fds)
        {
            if (fds == null || fds.Count == 0) return;

            //去除后缀
            var ductData = DbHelper.FindOneByFile<AcWater>("DuctData");
            // A null result means no "DuctData" file exists yet.
            if (ductData == null)
            {
                ductData = new AcWater();
                ductData.Name = "Duct";
            }

            fds.ForEach(fd =>
            {
                fd.Name = fd.Name.Replace(".rvt", "");
                // Only the first stored floor with the same name is removed, and DataType is not
                // compared here.
                var temp = ductData.FloorDatas.FirstOrDefault(t => t.Name == fd.Name);
                if (temp != null)
                {
                    ductData.FloorDatas.Remove(temp);
                }
            });

            // Added after all old matches are removed, so two incoming floors with one name are
            // both kept.
            ductData.FloorDatas.AddRange(fds);
            // Ducts use the AcWater type but are stored under the "DuctData" table, so they never
            // mix with the water file.
            DbHelper.SaveAsFile(ductData, "DuctData");
        }

        //返回墙信息
        public static WallData GetWallData()
        {
            return DbHelper.FindOneByFile<WallData>();
        }

        //返回水管信息
        public static AcWater GetWaterData()
        {
            return DbHelper.FindOneByFile<AcWater>();
        }

        public static AcWater GetDuctData()
        {
            return DbHelper.FindOneByFile<AcWater>("DuctData");
        }

        public static DataNode GetDataNode()
        {
            return DbHelper.FindOneByFile<DataNode>();
        }

        public static LogicNode GetLogicNode()
        {
            return DbHelper.FindOneByFile<LogicNode>();
        }

        public static void SaveSpaceFloorData(List<FloorSpaceData> fds, List<string> levelNames = null)
        {
            if (fds == null || fds.Count == 0) return;

            //去除后缀
            var spaceData = DbHelper.FindOneByFile<SpaceData>();
            if (spaceData == null)
            {
                spaceData = new SpaceData();
                spaceData.Name = "SpaceDatas";
                spaceData.CreateDate = DateTime.Now;
                // CreateDate and LevelNames are set only when a new container is made. An existing
                // container keeps its own values, and levelNames is then ignored.
                spaceData.LevelNames = levelNames;
            }

            fds.ForEach(fd =>
            {
                fd.Name = fd.Name.Replace(".rvt", "");
                var temp = spaceData.FloorDatas.FirstOrDefault(t => t.Name == fd.Name);
                if (temp != null)
                {
                    spaceData.FloorDatas.Remove(temp);
                }
            });
            spaceData.FloorDatas.AddRange(fds);
            DbHelper.SaveAsFile(spaceData);
        }

        public static SpaceData GetSpaceData(SpaceRelatedEnum spaceRelated)
        {
            var spaceData = DbHelper.FindOneByFile<SpaceData>();
            // No stored space data gives null.
            if (spaceData == null) return null;

            foreach (var t in spaceData.FloorDatas)
            {
                foreach (var se in t.EndPoints)
                {
                    // Only SgSpace endpoints are filtered; other elements stay untouched.
                    var temp = se as SgSpace;
                    if (temp != null)
                    {
                        // Keeps non-null entries that share at least one bit with spaceRelated. A
                        // request of A|B keeps entries flagged A, B or both and drops those with
                        // neither. The trimmed lists are not saved back.
                        temp.AdjacentSpaces =
                            temp.AdjacentSpaces.Where(ap => ap != null && (ap.RelatedEnum & spaceRelated) != 0).ToList();
                        temp.UpElements = temp.UpElements.Where(ap => ap != null && (ap.RelatedEnum & spaceRelated) != 0).ToList();
                    }
                }
            }
            return spaceData;
        }

        public static List<List<Point>> GetWallData(string pathName, bool isAVmWall = false)
        {
            return new List<List<Point>>();
        }

        //读取文件里的数据（Excel）
        private static void GetWallDataFromExcel(string path, List<List<Point>> allLines)
        {
            throw new Exception("未能实现导出数据");
        }
    }
}
