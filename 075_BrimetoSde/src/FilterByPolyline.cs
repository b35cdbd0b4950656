/*
 * Builds native filters that keep measurements inside a corridor around a polyline, using either a
 * circular or a rectangular cross-section. Each constructor copies the polyline vertices into an
 * SdeXYZ array. It then creates a temporary native section object and passes the vertices, their
 * count and the section to the native filter constructor. The section handle is deleted after that
 * call, and the filter is registered last. Only construction is exposed, with no properties to
 * read the corridor back.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

using Brimeto.Sde.Ext;

namespace Brimeto.Sde
{
    //! Filter that removes any measurement outside a tubular fence defining a corridor about a polyline.
    public class FilterByPolyline : Filter
    {
        
        #region imports

        private const string SDE_API_DLL = "SDE_API_x64.dll";

        #region creation imports

        /// <summary>
        /// The vertex array is marshalled with its length taken from parameter index 1, so count
        /// must match the number of filled elements.
        /// </summary>
        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern long sde_filterByPolyline_Create(
         [In][MarshalAs( UnmanagedType.LPArray, SizeParamIndex = 1 )] SdeXYZ[] vertices,
             long count,
             SdeOpaquePtr section,
         ref SdeOpaquePtr filter );

        #endregion

        #region sections imports

        //! Creates a circular fence from a specified circular radius.
        [DllImport( SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl )]
		static extern long sde_circularSection_Create(
		  double radius, 
			out SdeOpaquePtr obj);

        //! Creates a rectangular fence from specified half-width and half-height.
        [DllImport( SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl )]
		static extern long sde_rectangularSection_Create( 
    	  double hw, 
    	  double hh, 
			out SdeOpaquePtr obj);

        /// <summary>
        /// Frees a section handle taken by reference, so the native side may update the caller's
        /// handle.
        /// </summary>
        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern long sde_section_Delete(ref SdeOpaquePtr param);

        #endregion

        #endregion

        #region construction/destruction

        //! Creates a circular corridor surrounding the polyline.
        public FilterByPolyline( IList<Point3D> polyline, double radius )
        {
			// Copies each vertex in enumeration order; for three points, count ends at 3, the same
			// as the array length.
			SdeXYZ[] vertices = new SdeXYZ[polyline.Count];
			int count = 0;
			foreach ( Point3D v in polyline )
			{
				SdeXYZ vtx = new SdeXYZ();
				vtx.X = v.X;
				vtx.Y = v.Y;
				vtx.Z = v.Z;
				vertices[count++] = vtx;
			}

			SdeOpaquePtr circularsec = new SdeOpaquePtr();
			// The radius sets the circular cross-section of the corridor around every segment.
			sde_circularSection_Create( radius, out circularsec );

            // The filter is built from the vertices, the count and the section, and the native
            // side writes the new handle into opaque through ref.
            SdeResult result = (SdeResult)sde_filterByPolyline_Create( vertices, count, circularsec, ref opaque );
            if ( result != SdeResult.SdeSuccess )
                throw SdeException.Get( result );

			// The temporary section is released once the filter has been created from it.
			sde_section_Delete( ref circularsec );

            Register();
        }

		//! Creates a rectangular corridor surrounding the polyline.
		public FilterByPolyline( IList<Point3D> polyline, double halfWidth, double halfHeight )
		{
			// Vertices are copied the same way as in the circular constructor.
			SdeXYZ[] vertices = new SdeXYZ[polyline.Count];
			int count = 0;
			foreach ( Point3D v in polyline )
			{
				SdeXYZ vtx = new SdeXYZ();
				vtx.X = v.X;
				vtx.Y = v.Y;
				vtx.Z = v.Z;
				vertices[count++] = vtx;
			}

			SdeOpaquePtr rectangularsec = new SdeOpaquePtr();
            // The values are half extents, so a halfWidth of 0.5 and a halfHeight of 1 describe a
            // section 1 wide and 2 high.
            sde_rectangularSection_Create( halfWidth, halfHeight, out rectangularsec );

			// This uses the same filter-creation call as the circular case, with only the section
			// changed.
			SdeResult result = (SdeResult)sde_filterByPolyline_Create( vertices, count, rectangularsec, ref opaque );
			if ( result != SdeResult.SdeSuccess )
				throw SdeException.Get( result );

			sde_section_Delete( ref rectangularsec );

			Register();
		}

        #endregion

        #region helper methods

        /// <summary>
        /// Wraps an existing SdeObject without building a section or calling Register.
        /// </summary>
        internal FilterByPolyline(SdeObject obj)
            : base ( obj )
        {
        }

        #endregion
    }
}
