using System.IO;

namespace QUAVADOR.DotNetUtils
{
    public static class AppBaseInfo
    {
        /// <summary>
        /// 程序运行目录: the folder this library was loaded from, where the program's resources
        /// and its INI file sit.
        /// </summary>
        public static string AppRunPath { get; } = Path.GetDirectoryName(typeof(AppBaseInfo).Assembly.Location);
    }
}
