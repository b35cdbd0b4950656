using System;

namespace Brimeto.CYVEVIA.Foundation.Geometry {

    /// <summary>
    /// Viewing space projections and related transformations.
    /// The projections take into account the actual viewport used for the rendering.
    /// 
    /// DEVEVELOPER NOTE: the projections has been possibly best way successfully tested with
    /// Direct3D rectangular clip space (X and Y in [-1; 1], Z in [0; 1]).
    ///
    /// Important develper notice because of the differences between viewing space in Direct3D (left-handed)
    /// and OpenGL (right-handed):
    /// -----------------------------------
    /// When peeking views using perspective transformation, in Direct3D, the drawing  plane is in point (x, y, -1),
    /// (x and y are in device coordinates), looking in -Z axis direction. In drawing, objects in (-Z direction) do not get drawn,
    /// so we effectively do the transformation only for Z &gt;= -1.
    /// 
    /// This is not true for OpenGL. In OpenGL the drawing plane is in point (x, y, 1), looking in +Z direction.
    /// Thus, for OpenGL objects with Z &lt;= 1 do not get drawn, so  we effectively do the transformation only for Z &lt;= 1.
    /// -----------------------------------
    /// </summary>
    public static class ViewingTransformations {

        /// <summary>The camera's projection matrix, taking also the viewport into account</summary>
        public static D3ProjectionTrans ProjectionMatrix
            (this D3Camera camera, in Box viewport, double nearZ, double farZ, bool rowWise) {
            if (camera == null) {
                throw new ArgumentNullException("camera", "camera must not be null");
            }
            if (!viewport.IsValid) {
                throw new ArgumentException("viewport must be valid", "viewport");
            }
            if (camera is D3OrthographicCamera) {
                var orthographicCamera = (D3OrthographicCamera)camera;
                // A width at or below epsilon yields null instead of throwing, unlike the direct
                // call, which throws for widths below epsilon.
                return orthographicCamera.ProjectionWidth <= Epsilon.SpaceEpsilon ? null :
                    OrthographicProjectionMatrix
                        (orthographicCamera.ProjectionWidth, viewport.SizeX, viewport.SizeY,
                        nearZ, farZ, rowWise);
            }
            if (camera is D3PerspectiveCamera) {
                var perspectiveCamera = (D3PerspectiveCamera)camera;
                return PerspectiveProjectionMatrix
                    (perspectiveCamera.FieldOfView, viewport.SizeX, viewport.SizeY,
                    nearZ, farZ, rowWise);
            }
            // Cameras that are neither orthographic nor perspective yield null, so callers must
            // handle a missing matrix.
            return null;
        }

        /// <summary> the orthographic projection matrix</summary>
        public static D3ProjectionTrans OrthographicProjectionMatrix
                (double projectionWidth, double viewportWidth, double viewportHeight,
                double nearZ, double farZ, bool rowWise) {
            if (projectionWidth < Epsilon.SpaceEpsilon) {
                throw new ArgumentException("projection width must be greater than epsilon", "projectionWidth");
            }
            if (viewportWidth < Epsilon.SpaceEpsilon) {
                throw new ArgumentException("viewport width must be greater than epsilon", "viewportWidth");
            }
            if (viewportHeight < Epsilon.SpaceEpsilon) {
                throw new ArgumentException("viewport height must be greater than epsilon", "viewportHeight");
            }
            if (nearZ > farZ - Epsilon.SpaceEpsilon) {
                throw new ArgumentException("near plane distance must be less than far plane distance");
            }
            // The aspect ratio scales Y, so with width 200 and viewport 800x400 (r = 2), m00 =
            // 0.01 and m11 = 0.02.
            double r = (double)viewportWidth / viewportHeight;
            double m00 = 2.0 / projectionWidth;
            double m11 = r * m00;
            // t is negative because nearZ < farZ; z = nearZ maps to 0 and z = farZ maps to -1
            // before any sign flip by the caller.
            double t = 1.0 / (nearZ - farZ);
            double m23 = nearZ * t;
            // Row-wise layout puts the translation m23 in the last row; column-wise layout puts it
            // in the last column, so the two arrays are transposes of each other.
            return rowWise ? new D3ProjectionTrans( new double[] {
                    m00, 0, 0, 0,
                    0, m11, 0, 0,
                    0, 0, t, 0,
                    0, 0, m23, 1}) :
                new D3ProjectionTrans( new double[] {
                    m00, 0, 0, 0,
                    0, m11, 0, 0,
                    0, 0, t, m23,
                    0, 0, 0, 1});
        }

        /// <summary> the perspective projection matrix </summary>
        public static D3ProjectionTrans PerspectiveProjectionMatrix
                (double fieldOfView, double viewportWidth, double viewportHeight, double nearZ,
                double farZ, bool rowWise) {
            if (fieldOfView <= Epsilon.AngleRadianEpsilon) {
                throw new ArgumentException("field of view must be greater than epsilon", "fieldOfView");
            }
            // The upper bound stays slightly below pi, because tan(fov/2) grows without limit as
            // fov approaches pi.
            if (fieldOfView >= 3.1384510609362035) {
                throw new ArgumentException("field of view must be less than pi", "fieldOfView");
            }
            if (viewportWidth < Epsilon.SpaceEpsilon) {
                throw new ArgumentException("viewport width must be greater than epsilon", "viewportWidth");
            }
            if (viewportHeight < Epsilon.SpaceEpsilon) {
                throw new ArgumentException("viewport height must be greater than epsilon", "viewportHeight");
            }
            if (nearZ > farZ - Epsilon.SpaceEpsilon) {
                throw new ArgumentException("near plane distance must be less than far plane distance", "nearZ");
            }
            double r = viewportWidth / viewportHeight;
            // With a 90-degree field of view, cot = 1, so m00 = 1 and m11 = r.
            double cot = 1.0 / Math.Tan(0.5 * fieldOfView);
            double m00 = cot;
            double m11 = r * cot;
            // When farZ is infinite, farZ / (nearZ - farZ) tends to -1, so the limit is used
            // directly to avoid infinity divided by infinity.
            double t = double.IsPositiveInfinity(farZ) ? -1.0 : farZ / (nearZ - farZ);
            double m23 = nearZ * t;
            // The -1 in the w column copies -z into w, which produces the perspective divide; the
            // row-wise and column-wise arrays are transposes.
            return rowWise ? new D3ProjectionTrans( new double[] {
                    m00, 0, 0, 0,
                    0, m11, 0, 0,
                    0, 0, t, -1,
                    0, 0, m23, 0}) :
                new D3ProjectionTrans( new double[] {
                    m00, 0, 0, 0,
                    0, m11, 0, 0,
                    0, 0, t, m23,
                    0, 0, -1, 0});
        }

        /// <summary>
        /// The viewing frustum (box in device space, often in [-1, 1] and [0, 1] ic DirectXrange)
        /// corresponding to given camera.
        /// </summary>
        public static ViewportVisibleSpace GetViewingFrustum(this D3OrthographicCamera camera, double worldWidth,
                double heightToWidthRatio, Interval depthRange) {
            return ViewportVisibleSpace.CreateOrthographic(camera, worldWidth, heightToWidthRatio, depthRange);
        }

        /// <summary>
        /// The viewing frustum (box in device space, often in [-1, 1] and [0, 1] ic DirectXrange)
        /// corresponding to given camera.
        /// </summary>
        public static ViewportVisibleSpace GetViewingFrustum(this D3PerspectiveCamera camera, double heightToWidthRatio,
                Interval depthRange) {
            return ViewportVisibleSpace.CreatePerspective(camera, heightToWidthRatio, depthRange);
        }
    }
}
