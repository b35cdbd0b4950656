/*
 * Groups three required size boxes named inner, outer and total; ElevationModel keeps two of them,
 * FrameSize and ElevationSize.
 */
using System;

namespace Telmelia.BIM.Revit.Elevation.Model
{
    public sealed class ElevationBounds
    {
        public ElevationSubBounds InnerSize { get; }

        public ElevationSubBounds OuterSize { get; }

        public ElevationSubBounds TotalSize { get; }

        /// <summary>
        /// A null for any of the three parts throws, so every instance has all three.
        /// </summary>
        public ElevationBounds(ElevationSubBounds innerSize, ElevationSubBounds outerSize, ElevationSubBounds totalSize)
        {
            InnerSize = innerSize ?? throw new ArgumentNullException(nameof(innerSize));
            OuterSize = outerSize ?? throw new ArgumentNullException(nameof(outerSize));
            TotalSize = totalSize ?? throw new ArgumentNullException(nameof(totalSize));
        }


    }
}
