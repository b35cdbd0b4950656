using System;
using System.Windows;

namespace QUAVADOR.Models
{
    /// <summary>
    /// 通用的元素结构类,基本的转构件类
    /// </summary>
    [Serializable]
    public class SgElement
    {
        /// <summary>
        /// id
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 所在level层的id
        /// </summary>
        public string LevelId { get; set; }

        /// <summary>
        /// 名字
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 编码
        /// </summary>
        public string Sno { get; set; }

        /// <summary>
        /// 族的名字
        /// </summary>
        public string FamilyName { get; set; }

        /// <summary>
        /// Can point back into the same graph. DbHelper's save ignores the loops this creates.
        /// </summary>
        public SgElement RelatedElement { get; set; }

        public string ElementType { get; set; }

        /// <summary>
        /// Point is a WPF struct, so it is (0,0) until set.
        /// </summary>
        public Point Point { get; set; }

        /// <summary>
        /// 排水专用
        /// </summary>
        public bool IsSpace { get; set; }

        public SgElement()
        {

        }

        public SgElement(string id, string name)
        {
            Id = id;
            Name = name;
        }

        /// <summary>
        /// 数据来源：1-ArchIcos(2019年) 2-EcPlatForm
        /// </summary>
        public string PlatformId { get; set; }
    }
}
