/*
 * A GElement with type string "FillRegion" that holds a polygon of 3D points plus optional
 * image-fill settings.
 */
using System.Collections.Generic;
using System.Windows.Media.Media3D;

namespace QUAVADOR.Models.Graphs
{
    public class GFillRegion : GElement
    {
        public GFillRegion()
        {
            UseImage = false;   //bool默认不需要实例化
            Region = new List<Point3D>();
        }

        /// <summary>
        /// GElementConverter maps this string to GFillRegion, so changing it stops stored elements
        /// with the old string from reading back as this class.
        /// </summary>
        protected override string GetElementType()
        {
            return "FillRegion";
        }

        /// <summary>
        /// 填充区域
        /// </summary>
        public List<Point3D> Region { get; set; }

        /// <summary>
        /// 是否使用图片填充
        /// </summary>
        public bool UseImage { get; set; }


        /// <summary>
        /// 图片来源标识：有path/url等类型
        /// </summary>
        public string ImageSourceType { get; set; }

        /// <summary>
        /// 图片来源标识：类型为path时前者用作文件路径
        /// </summary>
        public string ImageSource { get; set; }
    }
}
