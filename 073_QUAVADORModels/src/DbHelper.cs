/*
 * Stores each model type as JSON files in the project's DB folder, one table per type, named from
 * TableNameAttribute or else the type's short name. Writing goes through GetTableNamePath with
 * isCreate true. That deletes the table's first existing file and hands back a fresh
 * "<name>-<timestamp>-new.json" path. Reading picks the first file matching the table, or the
 * plain "<name>.json" when timestamps are turned off. GetTimestamp and FormatDateTime turn the
 * digits in the chosen file name into readable date-time text. The folder is looked up again
 * through StaticData.DbDirectory on every access, so it follows the current project.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace QUAVADOR.Models
{
    public static class DbHelper
    {
        /// <summary>
        /// Because this property is named Path, System.IO.Path has to be written out in full inside
        /// this class. Each read goes through StaticData.DbDirectory, which rebuilds the path from
        /// the current project and creates the folder when it is missing.
        /// </summary>
        private static string Path => StaticData.DbDirectory;

        /// <summary>
        /// Runs once, before the first member is used. Later project switches are still covered
        /// because DbDirectory creates its own folder on each read.
        /// </summary>
        static DbHelper()
        {
            if (!Directory.Exists(Path))
            {
                Directory.CreateDirectory(Path);
            }
        }

        //清空database文件下的数据
        public static void ClearAllData()
        {
            // Directory.GetFiles lists only the top level, so subfolders and their files are kept.
            foreach (string f in Directory.GetFiles(Path))
            {
                File.Delete(f);
            }
        }
        //清空以tableName为文件名的数据
        public static void ClearData<T>(string fileName = "")
        {
            // An empty fileName falls back to the type's table name, e.g. ClearData<LogicNode>()
            // clears the "LogicNodes" files.
            var tableName = fileName == "" ? GetTableName(typeof(T)) : fileName;

            foreach (var f in Directory.GetFiles(Path))
            {
                // Only this table's plain or timestamped file name matches.
                if (IsTableFile(f, tableName)) File.Delete(f);
            }
        }

        // A table's files are named "<name>.json" or "<name>-<timestamp>[-new].json".
        private static bool IsTableFile(string file, string tableName)
        {
            // Escaping makes dots and other regex characters in the name literal. With table
            // "Wall", "Wall.json" and "Wall-<digits>-new.json" match, while "WallData.json" does
            // not.
            return Regex.IsMatch(System.IO.Path.GetFileName(file), "^" + Regex.Escape(tableName) + @"(-\d+(-new)?)?\.json$");
        }

        #region 文件Helper
        public static void SaveAsFile<T>(T t, string fileName = "")
        {
            // isCreate true with the default timestamp flag removes the table's first existing
            // file and yields a new "<name>-<yyyyMMddHHmmss>-new.json" path.
            var path = GetTableNamePath<T>(true, fileName);

            var setting = new JsonSerializerSettings();
            // Properties that would lead back to an object already being written are skipped
            // instead of raising an error.
            setting.ReferenceLoopHandling = ReferenceLoopHandling.Ignore;

            var re = JsonConvert.SerializeObject(t, setting);

            // AppendAllText creates the file when it is absent.
            File.AppendAllText(path, re);
        }

        public static List<T> FindAllByFile<T>()
        {
            // Only the plain "<name>.json" is read here; the timestamped files that SaveAsFile
            // writes are not looked at. No file gives an empty list.
            var path = System.IO.Path.Combine(Path, GetTableName(typeof(T)) + ".json");

            if (File.Exists(path))
            {
                return JsonConvert.DeserializeObject<List<T>>(File.ReadAllText(path));
            }
            else
            {
                return new List<T>();
            }
        }

        public static T FindOneByFile<T>(string tableName = "", bool isCreateTimestamp = true)
        {
            // With isCreateTimestamp false, the fixed "<name>.json" is read. Otherwise the first
            // file of the table, plain or timestamped, is read. A missing file gives an empty list for
            // List<T> and default(T) for other types.
            var path = GetTableNamePath<T>(false, tableName, isCreateTimestamp);

            if (File.Exists(path))
            {
                return JsonConvert.DeserializeObject<T>(File.ReadAllText(path));
            }
            else
            {
                var t = typeof(T);
                // A closed List<T> has the runtime name "List`1", so a missing file yields an
                // empty list that callers can iterate.
                if (t.IsGenericType && t.Name == "List`1")
                {
                    return (T)Activator.CreateInstance(t);
                }
                // Null for class types, which is what the DrawDataServer save methods test before
                // building a new container.
                return default(T);
            }
        }

        public static string GetFileNamePath(string tableName)
        {
            // Takes the first match in the order Directory.GetFiles returns, and gives null when
            // the table has no file.
            var oldFile = Directory.GetFiles(Path)
                .FirstOrDefault(f => IsTableFile(f, tableName));

            return oldFile;
        }

        public static string CreateFileNamePath(string tableName, bool isCreateTimeState = true)
        {
            var newFile = System.IO.Path.Combine(Path, tableName + ".json");

            // Local time to the second in yyyyMMddHHmmss form, followed by "-new".
            if (isCreateTimeState) newFile = System.IO.Path.Combine(Path, tableName + "-" + DateTime.Now.ToString("yyyyMMddHHmmss") + "-new.json");

            //移除旧文件
            var oldFile = GetFileNamePath(tableName);
            // File.Exists is false for a null path, so a table with no file yet passes through;
            // only the first matching file is deleted.
            if (File.Exists(oldFile)) File.Delete(oldFile);

            return newFile;
        }

        public static string GetTableNamePath<T>(bool isCreate, string tableName = "", bool isCreateTimestamp = true)
        {
            var t = typeof(T);
            // A list type is stored under its element's table, so List<LogicNode> and LogicNode
            // share the "LogicNodes" files.
            if (t.IsGenericType && t.Name == "List`1")
            {
                t = t.GetGenericArguments().FirstOrDefault();
            }

            var tn = tableName == "" ? GetTableName(t) : tableName;
            // With timestamps off, the plain name is returned for reading and writing alike, and
            // nothing is deleted.
            if (!isCreateTimestamp) return System.IO.Path.Combine(Path, tn + ".json");

            return isCreate ? CreateFileNamePath(tn, isCreateTimestamp) : GetFileNamePath(tn);
        }

        //获取文件的时间戳
        public static string GetTimestamp<T>(string tableName="")
        {
            //创建正则表达式
            var regexObj = new Regex(@"^\w+-(\d+)(-new)?.json$");

            //获取全路径
            var oldFile = GetTableNamePath<T>(false,tableName);

            //获取文件名称
            var fileName = System.IO.Path.GetFileName(oldFile);
            // No file for the table gives a null name and the method returns null. It also returns
            // null for a plain "<name>.json", whose name carries no digits.
            if (!string.IsNullOrEmpty(fileName))
            {
                var match = regexObj.Match(fileName);
                if (match.Success)
                {
                    //格式化时间戳
                    var timeStr = match.Groups[1].Value;
                    // The captured 14 digits become "yyyy-MM-dd HH:mm:ss" text.
                    return FormatDateTime(timeStr);
                }
            }
            return null;
        }

        //格式化时间字符串
        public static string FormatDateTime(string timeStr)
        {
            // Only the leading 14 digits are regrouped. Shorter input comes back unchanged, and
            // anything after the 14th digit stays as it was.
            var rg = new Regex(@"^(\d{4})(\d{2})(\d{2})(\d{2})(\d{2})(\d{2})");
            return rg.Replace(timeStr, "$1-$2-$3 $4:$5:$6");
        }
        #endregion

        private static string GetTableName(Type type)
        {
            string name;

            // For a generic type, the first type argument decides the name.
            if (type.IsGenericType)
            {
                var types = type.GetGenericArguments();
                type = types.FirstOrDefault();
            }
            // GetAttribute does not look at base classes, so a subclass of a named class falls
            // back to its own type name.
            name = type.GetAttribute<TableNameAttribute>()?.Name;

            // A class without the attribute uses its short type name; VerticalPipeData, which has
            // one, uses "VerticalPipeDatass".
            if (string.IsNullOrEmpty(name))
            {
                name = type.Name;
            }
            return name;
        }

    }
}
