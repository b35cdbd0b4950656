/*
 * Serializable pair of integer u and v grid indices that can be copied into a native GridNode on
 * demand.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit;

namespace Autodesk.Revit.Elements
{
    [Guid("207b7262-fe8e-4852-957c-d3f6d3b4af6e")]
    [Serializable]
    public partial struct GridNode
    {
        int m_uIndex;
        int m_vIndex;

        public GridNode(int uIndex, int vIndex)
        {
            m_uIndex = uIndex;
            m_vIndex = vIndex;
        }

        /// <summary>
        /// Setters accept any int, negatives included; no range check is made here or in the
        /// constructor.
        /// </summary>
        public int UIndex
        {
            get { return m_uIndex; } 
            set { m_uIndex = value; } 
        }
        public int VIndex 
        { 
            get { return m_vIndex; }
            set { m_vIndex = value; } 
        }
    
        /// <summary>
        /// Writes both indices into the caller's native struct and returns that same pointer, not a
        /// new one.
        /// </summary>
        internal unsafe global::GridNode* getGridNode(global::GridNode* p)
        {
            setGridNode(p, m_uIndex, m_vIndex);
            return p;
        }
    }
}
