/*
 * Turns a rendered colour buffer and depth buffer into Revit cloud points. Each row-major pixel
 * with nonzero depth is unprojected through SdeIntrinsics into camera space, moved into world
 * space by the given transform, given an opaque ARGB colour and appended to PointCache. The cache
 * is not cleared here, so repeated builds accumulate. FromSdeCamera builds such a transform from
 * camera axes and position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.PointClouds;

namespace SdeRevitPlugin
{
	/// <summary>
	/// Builds Revit CloudPoint from
	/// Sde RenderSnapshot buffers + SlidingWindowFetch conventions
	/// </summary>
	public class SdePointCloudBuilder
	{
		private readonly List<CloudPoint> m_dbPointCache
			= new List<CloudPoint>();

		public IReadOnlyList<CloudPoint> PointCache
			=> m_dbPointCache;

		/// <summary>
		/// Build CloudPoints from color + depth buffer
		/// </summary>
		public void BuildFromBuffers(
			int[] colorBuffer,
			int[] depthBuffer,
			int width,
			int height,
			SdeIntrinsics intr,
			Transform cameraToWorld)
		{
			int count = Math.Min(colorBuffer.Length, depthBuffer.Length);

			for (int y = 0; y < height; y++)
			{
				for (int x = 0; x < width; x++)
				{
					int i = y * width + x;
					// Pixels past the end of the shorter of the two buffers are skipped rather
					// than read.
					if (i >= count) continue;

					int depth = depthBuffer[i];
					int colorRGBA = colorBuffer[i];

					if (depth == 0) continue; // THIS IS NOISE

					// Unproject depth → camera space
					XYZ pCam = Unproject(x, y, depth, intr);

					// Camera → world
					XYZ pWorld = cameraToWorld.OfPoint(pCam);

					byte a = 255;
					byte r = (byte)((colorRGBA >> 16) & 0xFF);
					byte g = (byte)((colorRGBA >> 8) & 0xFF);
					byte b = (byte)(colorRGBA & 0xFF);

					// The grey 0x3F3F3F becomes white; every other colour keeps its channels, and
					// alpha ends up 255 in both branches.
					if (r == 0x3F && g == 0x3F && b == 0x3F)
					{
						r = 0xFF;
						g = 0xFF;
						b = 0xFF;
						a = 255;
					}
					else
					{
						// -- DEBUG : force alpha, to show sparse scan visuals we need to keep alpha in Revit
						a = 0xFF;
					}
					int argb = (a << 24) | (r << 16) | (g << 8) | b;
					m_dbPointCache.Add(new CloudPoint(
						(float)(pWorld.X / 300000.0),
						(float)(pWorld.Y / 300000.0),
						(float)(pWorld.Z / 300000.0),
						argb
					));
				}
			}
		}

		private static XYZ Unproject(
			int u,
			int v,
			float depthMm,
			SdeIntrinsics intr)
		{
			// Pinhole model: e.g. with Cx 320, Fx 525 and Scale 1000, pixel u 845 at depth 2000
			// gives Z 2 and X (845-320)*2/525 = 2.
			float Z = depthMm / intr.Scale;

			float X = (u - intr.Cx) * Z / intr.Fx;
			float Y = (v - intr.Cy) * Z / intr.Fy;

			return new XYZ(X, Y, Z);
		}

		public static Transform FromSdeCamera(
	Vector3 axisRight,
	Vector3 axisUp,
	Vector3 axisView,
	Vector3 positionInMeter)
		{
			var t = Transform.Identity;

			t.BasisX = new XYZ(axisRight.X, axisRight.Y, axisRight.Z);
			t.BasisY = new XYZ(axisUp.X, axisUp.Y, axisUp.Z);
			// The view axis is negated, so the camera looks along its local -Z.
			t.BasisZ = new XYZ(-axisView.X, -axisView.Y, -axisView.Z);

			t.Origin = new XYZ(
				positionInMeter.X,
				positionInMeter.Y,
				positionInMeter.Z
			);

			return t;
		}
	}
}
