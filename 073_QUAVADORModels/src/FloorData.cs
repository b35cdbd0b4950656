/*
 * Serializable per-floor geometry record. It holds polylines made of WPF points, connection
 * elements, a selection flag and a tree of SgElementTreeNode values for curve data. Every
 * collection starts empty rather than null, so callers can add to it straight away.
 */
using QUAVADOR.RevitUtils.CYVEVIA;
using System;
using System.Collections.Generic;
using System.Windows;

namespace QUAVADOR.Models
{
    [Serializable]
    public class FloorData : AbData
    {
        public string DataType { get; set; }
        /// <summary>
        /// 楼板、水系统、面积使用
        /// </summary>
        public List<List<Point>> Lines { get; set; } = new List<List<Point>>();

        public bool IsSelected { get; set; } = false;

        /// <summary>
        /// 连接点
        /// </summary>
        public List<SgElement> EndPoints { get; set; } = new List<SgElement>();

        /// <summary>
        /// 风系统、电线槽、电线管
        /// </summary>
        public List<List<Point>> VirLines { get; set; } = new List<List<Point>>();
        /// <summary>
        /// 风系统管道树
        /// </summary>
        public List<SgElementTreeNode> CYVEVIACurveData { get; set; } = new List<SgElementTreeNode>();
    }
}
