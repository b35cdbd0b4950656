/*
 * Immutable result of a point pick: a found flag and, when found, the picked point's normal,
 * colour, luminance, coordinates and scan.
 */
using Brimeto.Sde.Ext;

namespace Brimeto.Sde
{
    public class PickingResult
    {
        private readonly SdePointInfo _pointInfo;
        /// <summary>
        /// _pointInfo keeps its default value here, so the point properties hold no picked data.
        /// Check IsPickingFound first.
        /// </summary>
        internal PickingResult()
        {
            IsPickingFound = false;
        }

        internal PickingResult( SdePointInfo pointInfo, bool isPickingFound = true)
        {
            IsPickingFound = isPickingFound;
            _pointInfo = pointInfo;
        }

        public bool IsPickingFound { get; }

        public Vector3D Normal => _pointInfo.Normal;

        public Color Color => _pointInfo.Color;

        public float Luminance => _pointInfo.Lum;

        public Point3D Point3D => _pointInfo.Coordinates;

        public ScanId Scan => _pointInfo.Scan;
    }
}
