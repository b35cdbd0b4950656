/*
 * Resolves the folders the models use: a per-project folder under the system temp directory named
 * from the current project ID in the ini settings, and its DB subfolder. It also holds fixed
 * config spreadsheet paths under the application's run folder.
 */
using QUAVADOR.DotNetUtils;
using QUAVADOR.DotNetUtils.Utilities;
using System.IO;

namespace QUAVADOR.Models
{
    public static class StaticData
    {
        public static string ProjectsRoot
        {
            get
            {
                // Read again on every access, so switching the current project moves every DB path
                // with it.
                var ProID = IniOperator.Instance().GetData("CurProject", "ID");
                return System.IO.Path.Combine(System.IO.Path.GetTempPath(), "Revit",ProID);
            }
        }

        public static string ProjectDirectory
        {
            get
            {
                return ProjectsRoot;
            }
        }

        public static string DbDirectory
        {
            get
            {
                var dbDirectory = Path.Combine(ProjectDirectory, "DB");

                // Created on demand, so callers can write straight into the returned folder.
                if (!Directory.Exists(dbDirectory))
                {
                    Directory.CreateDirectory(dbDirectory);
                }

                return dbDirectory;
            }
        }

        /// <summary>
        /// Readonly statics, computed once when the class is first used.
        /// </summary>
        public static readonly string MBIResourcePath = Path.Combine(AppBaseInfo.AppRunPath, "MBIResource");
        public static readonly string ChangesRelationship = Path.Combine(MBIResourcePath, @"Config\物理世界关系定义列表.xlsx");
        public static readonly string GdRelationship = Path.Combine(MBIResourcePath, @"Config\物理世界关系定义列表-2019-1.xlsx");
    }
}
