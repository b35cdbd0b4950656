#pragma warning disable 1591

namespace Autodesk.Revit.DB
{ /// <summary>
  /// Represents the m position and n position index number of a Dot
  /// or Divider on a DividedSurface.
  /// </summary>
    public struct GridNode
    {
        /// <summary>
        /// Indexes are stored exactly as given; no range or sign check is made.
        /// </summary>
        private int m_uIndex;
        private int m_vIndex;

        /// <summary>
        /// A constructor which sets the properties of the GridNode structure to the specified indexes.
        /// </summary>
        /// <param name="uIndex">The first positional index of a Dot or Divider on a DividedSurface.</param>
        /// <param name="vIndex">The second positional index of a Dot or Divider on a DividedSurface.</param>
        /// <returns>A GridNode structure with the specified index values.</returns>
        public GridNode(int uIndex, int vIndex)
        {
            m_uIndex = uIndex;
            m_vIndex = vIndex;
        }

        /// <summary>
        /// The first index number of a grid location on a DividedSurface.
        /// </summary>
        public int UIndex
      {
            get
            {
                return m_uIndex;
            }

            set
            {
                m_uIndex = value;
            }
        }

        /// <summary>
        /// The second index number of a grid location on a DividedSurface.
        /// </summary>
        public int VIndex
      {
            get
            {
                return m_vIndex;
            }

            set
            {
                m_vIndex = value;
            }
        }

        unsafe internal global::GridNode * getGridNode(global::GridNode * returnValue)
        {
            // Fills memory supplied by the caller and returns that same pointer; it allocates
            // nothing.
            global::GridNode.ctor( returnValue, m_uIndex, m_vIndex);
            return returnValue;
        }

#pragma warning restore 1591
    }
}
