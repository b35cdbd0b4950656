/*
 * Defines import elements: a base GImport with an ImportType label, and two subclasses that record
 * a file key or hold a whole GraphDB. ImportType has a protected setter, so only subclasses assign
 * it, in their constructors. Each class overrides GetElementType with its own label.
 */
using QUAVADOR.DotNetUtils.Extend;

namespace QUAVADOR.Models.Graphs
{
    public class GImport : GElement
    {
        protected override string GetElementType() { return "Import"; }

        public string ImportType { get;protected set; }
    }

    public class GFileImport:GImport
    {
        
        public GFileImport()
        {
            this.ImportType = "文件";
        }
        protected override string GetElementType() { return "导入文件"; }
        public string FileKey { get; set; }
    }

    public class GDbImport:GImport
    {
        public GDbImport()
        {
            this.ImportType = "文件";
        }
        protected override string GetElementType() { return "导入数据"; }
        public GraphDB Db { get; set; }
    }
    
}
