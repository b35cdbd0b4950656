using System;

using Autodesk.Revit;
using Autodesk.Revit.Utility;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Represents the leader line or polyline assoiated with an annotation element such as a tag, dimension, angular dimension, spot elevation, or detail item.
    /// </summary>
    /// <remarks>
    /// Known subclasses of Leader are: BoundSideLeader, ElbowLeader, FreeLeader, TangentLeader. 
    /// No new Leaders can be created. Existing ones can be queried and their visibility modified.
    /// Leaders are owned by the associated annotation element and cannot exist without it.
    /// </remarks>
    public class Leader : APIObject
    {
        #region Class Implementation
        /// <summary>
        /// A Leader may never be created as owned: bakedIn=true always ends in an exception after
        /// the base has been set up.
        /// </summary>
        internal unsafe Leader(global::Leader* leader, bool bakedIn)
			: base(0, bakedIn)
		{
            m_pLeader = leader;
            bool constructed = false;
            try
            {
                if (bakedIn)
                {
                    string msgError = "Illegal use of owned=true for the construction of the API object.";
                    throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\APILeader.cpp", 44, "Autodesk::Revit::DB::Leader::Leader"), msgError);
                }
                // Set only when no exception was thrown; the finally reads it to decide on
                // cleanup.
                constructed = true;
            }
            finally
            {
                // Releases the half-built base object, because a throwing constructor leaves no
                // instance for the caller to dispose.
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        internal unsafe Leader(global::Leader* leader)
			: base(0)
        {
            m_pLeader = leader;
        }

		/// <summary>
		/// Nothing in this class assigns m_pDocument or m_pElement, so both properties return null
		/// unless set elsewhere in the class.
		/// </summary>
		private Document Document
		{
			get
			{
				return m_pDocument;
			}
		}

        private Element Element
        {
            get
            {
                return m_pElement;
            }
        }
		internal unsafe global::Leader* getNativeObjectAsLeader()
        {
            return m_pLeader;
        }
		#endregion

		#region Class Attributes
		private unsafe global::Leader* m_pLeader;
		private Document m_pDocument;
		private Element m_pElement;
		#endregion

    }
}
