/*
 * Collects what is exported for one geometry node: its id, material names, RPC names, child link
 * elements, a transform, and triangle meshes keyed by mesh id. Each collection is created on the
 * first read of its property. The Has flags read the backing fields directly, so checking them
 * never allocates, and they stay false until something has been added.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB.SPD
{
    public class SPDGeometryNode
    {
        private IList<string> m_materials;
        public IList<string> Materials
        {
            get
            {
                if (m_materials == null)
                {
                    m_materials = new List<string>();
                }
                return m_materials;
            }
        }
        /// <summary>
        /// Becomes true once a material name has been added, which OnPolymesh does for each mesh it
        /// fills.
        /// </summary>
        public bool HasMesh { get { return m_materials != null && m_materials.Count != 0; } }

        private IList<string> m_rpcs;
        public IList<string> Rpcs
        {
            get
            {
                if (m_rpcs == null)
                {
                    m_rpcs = new List<string>();
                }
                return m_rpcs;
            }
        }
        public bool HasRPC { get { return m_rpcs != null && m_rpcs.Count != 0; } }

        private IList<LinkedElement> m_subNodeLinkElements;
        public IList<LinkedElement> SubNodeLinkElements
        {
            get
            {
                if (m_subNodeLinkElements == null)
                {
                    m_subNodeLinkElements = new List<LinkedElement>();
                }
                return m_subNodeLinkElements;
            }
        }
        public bool HasSubNodes { get { return m_subNodeLinkElements != null && m_subNodeLinkElements.Count != 0; } }

        private Transform m_transform;
        public Transform MeshTransform
        {
            get
            {
                return m_transform;
            }
            set
            {
                m_transform = value;
            }
        }
        //this one (containing meshes indexed by a string(blockname)), then enables the use of a common
        //struct. (e.g. meshmanager[0]) meshmanager[1]...
        private IDictionary<String, SPDTriangleMesh> m_meshManager;
        public IDictionary<String, SPDTriangleMesh> MeshManager
        {
            get
            {
                if (m_meshManager == null)
                {
                    m_meshManager = new Dictionary<string, SPDTriangleMesh>();
                }
                return m_meshManager;
            }
        }

        /// <summary>
        /// Null until assigned, so callers test it with String.IsNullOrEmpty rather than comparing
        /// to empty.
        /// </summary>
        private string m_nodeID;
        /// <summary>
        /// this function is not nullsafe!
        /// </summary>
        public string NodeID
        {
            get { return m_nodeID; }
            set { m_nodeID = value;  }
        }

        public SPDGeometryNode()
        {
        }

        /// <summary>
        /// Returns the mesh for the id, creating and storing an empty one on the first request, so
        /// repeated calls with the same id accumulate into one mesh. The assert fires only in debug
        /// builds.
        /// </summary>
        public SPDTriangleMesh getSPDMesh(string sMeshID)
        {   //enforce null-safety
            Debug.Assert(!String.IsNullOrEmpty(sMeshID));
            if (m_meshManager == null)
            {
                m_meshManager = new Dictionary<string, SPDTriangleMesh>();
            }
            if (!m_meshManager.ContainsKey(sMeshID))
            {
                m_meshManager.Add(sMeshID, new SPDTriangleMesh());
            }
            return m_meshManager[sMeshID];
        }
        /// <summary>
        /// Empties each mesh before dropping the map entries, so any mesh reference a caller still
        /// holds is cleared as well.
        /// </summary>
        public void clearMesh()
        {
            if (m_meshManager != null)
            {
                foreach (var mesh in m_meshManager.Values)
                {
                    mesh.Clear();
                }
                m_meshManager.Clear();
            }
        }
    }
}
