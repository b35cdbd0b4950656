/*
 * Re-exports only the instances recorded in a list of MissedInstanceData, acting as the callback
 * context for a Revit custom export traversal. The constructor files each record under its view
 * id, element id and instance id. The view, element and instance callbacks then skip any branch
 * the index does not name, so only recorded geometry is walked. Each instance begin pushes an
 * SPDGeometryNode onto a stack, and the material and polymesh callbacks fill the top node. Each
 * instance end hands a node with meshes to the SPD scene and writer, then drops that instance's
 * entry, so OnViewEnd can trace any entries left over.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.Utility;
using Asset = Autodesk.Revit.DB.Visual.Asset;
using AssetProperty = Autodesk.Revit.DB.Visual.AssetProperty;


namespace Autodesk.Revit.DB.SPD
{
    /// <summary>
    /// Is designed to handle the secondary exporting task.
    /// It save the transformation and material info during the SPD geometry building process,
    /// which is unrelated with the current transformation & material info in Revit.
    /// </summary>
    public class ExportMissedContext : IExportContext
    {
        /// <summary>
        /// Lookup from view id to element id to instance symbol id to the recorded data. Instance
        /// entries are removed as they are exported, so whatever remains at view end was not
        /// reached.
        /// </summary>
        private Dictionary<ElementId, Dictionary<ElementId, Dictionary<ElementId, MissedInstanceData>>> m_searchIndex;
        private SPDScene m_scene;
        private SPDFile m_spdWriter;
        private Stack<string> m_prefix4LinkedModel;
        /// <summary>
        /// Geometry nodes of the instances currently open, innermost on top. OnMaterial and
        /// OnPolymesh always write to the top node.
        /// </summary>
        private Stack<SPDGeometryNode> m_nodesCache;

        public ExportMissedContext(List<MissedInstanceData> missedDataList, SPDScene scene, SPDFile spdWriter)
        {
            m_searchIndex = new Dictionary<ElementId, Dictionary<ElementId, Dictionary<ElementId, MissedInstanceData>>>();
            m_scene = scene;
            m_spdWriter = spdWriter;
            m_prefix4LinkedModel = new Stack<string>();
            m_nodesCache = new Stack<SPDGeometryNode>();
            // A repeated view, element and instance id combination makes Dictionary.Add throw, so
            // each record in the list must be unique.
            foreach (MissedInstanceData data in missedDataList)
            {
                ElementId viewId = data.ViewId;
                ElementId elemId = data.ElemId;
                if (!m_searchIndex.ContainsKey(viewId))
                {
                    m_searchIndex.Add(viewId, new Dictionary<ElementId, Dictionary<ElementId, MissedInstanceData>>());
                }
                if (!m_searchIndex[viewId].ContainsKey(elemId))
                {
                    m_searchIndex[viewId].Add(elemId, new Dictionary<ElementId, MissedInstanceData>());
                }
                m_searchIndex[viewId][elemId].Add(data.InstanceId, data);
            }
        }

        /// <summary>
        /// Hands the top node to the scene only when OnPolymesh has recorded at least one material
        /// for it, because HasMesh is true only for a non-empty material list. The caller pops the
        /// node afterwards.
        /// </summary>
        private void collapseTransformStack()
        {
            SPDGeometryNode curNode = m_nodesCache.Peek();
            if (!curNode.HasMesh)
            {
                return;
            }
            m_scene.addGeometry(curNode, m_spdWriter);
        }

        public bool Start()
        {
            return true;
        }

        public void Finish()
        {
        }

        public bool IsCanceled()
        {
            return false;
        }

        /// <summary>
        /// Current view and element, set by the begin callbacks and used as index keys by the
        /// nested element and instance callbacks.
        /// </summary>
        ElementId m_viewId = ElementId.InvalidElementId;
        ElementId m_elemId = ElementId.InvalidElementId;
        ElementId m_instId = ElementId.InvalidElementId;

        public RenderNodeAction OnViewBegin(ViewNode node)
        {
            m_viewId = node.ViewId;
            if (!m_searchIndex.ContainsKey(m_viewId))
            {
                // Skipping an unindexed view is what lets OnElementBegin and the instance
                // callbacks read m_searchIndex[m_viewId] without a key check.
                return RenderNodeAction.Skip;
            }
            return RenderNodeAction.Proceed;
        }

        public void OnViewEnd(ElementId elementId)
        {
            ElementId id = elementId;
            if (!m_searchIndex.ContainsKey(id))
            {
                return;
            }
            foreach (Dictionary<ElementId, MissedInstanceData> item in m_searchIndex[id].Values)
            {
                // An element that still holds instance entries here had those instances never
                // ended during the traversal.
                if (item.Count != 0)
                {
                    System.Diagnostics.Trace.WriteLine("Some missed geometry are not exported successfully.");
                }
            }
        }

        public RenderNodeAction OnElementBegin(ElementId elementId)
        {
            m_elemId = elementId;
            // Elements with no recorded instances in this view are skipped together with all their
            // geometry.
            if (!m_searchIndex[m_viewId].ContainsKey(m_elemId))
            {
                return RenderNodeAction.Skip;
            }
            return RenderNodeAction.Proceed;
        }

        public void OnElementEnd(ElementId elementId)
        {
        }

        public RenderNodeAction OnLinkBegin(LinkNode node)
        {
            ElementId symId = node.GetSymbolId();
            // Builds this link's prefix from its symbol id, and a nested link appends its prefix
            // to the outer one. For example, a link L7_ containing link 12 gives L7_L12_.
            string idStr4ThisModel = "L" + symId.ToString() + "_";
            if (m_prefix4LinkedModel.Count == 0)
            {
                m_prefix4LinkedModel.Push(idStr4ThisModel);
            }
            else
            {
                m_prefix4LinkedModel.Push(m_prefix4LinkedModel.Peek() + idStr4ThisModel);
            }
            return RenderNodeAction.Proceed;
        }

        public void OnLinkEnd(LinkNode node)
        {
            m_prefix4LinkedModel.Pop();
        }

        public RenderNodeAction OnFaceBegin(FaceNode node)
        {
            return RenderNodeAction.Proceed;
        }

        public void OnFaceEnd(FaceNode node)
        {
        }

        public RenderNodeAction OnInstanceBegin(InstanceNode node)
        {
            ElementId symId = node.GetSymbolId();
            Transform instTransform = node.GetTransform();

            //bypass unneeded geometry
            if (m_searchIndex[m_viewId][m_elemId].Count == 0)
            {
                // Once every recorded instance of the element has been exported, further instances
                // are skipped without pushing a node.
                return RenderNodeAction.Skip;
            }
            SPDGeometryNode spdNode = new SPDGeometryNode();
            spdNode.NodeID = String.Empty;
            // The node is pushed even when the symbol is not recorded, so nested callbacks always
            // find a top node. Its empty NodeID makes OnMaterial and OnPolymesh ignore it.
            m_nodesCache.Push(spdNode);
            
            if (!m_searchIndex[m_viewId][m_elemId].ContainsKey(symId))
            {
                return RenderNodeAction.Proceed;
            }

            // For a recorded instance, the node takes the stored SPD node name, the child link
            // elements and the instance transform.
            MissedInstanceData missedNode = m_searchIndex[m_viewId][m_elemId][symId];
            spdNode.NodeID = missedNode.SPDNodeName;
            if (missedNode.SubNodes.Count > 0)
            {
                (spdNode.SubNodeLinkElements as List<LinkedElement>).AddRange(missedNode.SubNodes);
            }
            spdNode.MeshTransform = node.GetTransform();

            return RenderNodeAction.Proceed;
        }

        public void OnInstanceEnd(InstanceNode node)
        {
            if (m_searchIndex[m_viewId][m_elemId].Count == 0)
            {
                return;
            }
            // Collapse reads the top node, so it must run before Pop removes it.
            collapseTransformStack();
            m_nodesCache.Pop();

            ElementId symId = node.GetSymbolId();
            // Removing the entry marks the instance as exported. Removing an id that is absent
            // does nothing.
            m_searchIndex[m_viewId][m_elemId].Remove(symId);
        }

        public void OnDaylightPortal(DaylightPortalNode node)
        {
        }

        public void OnLight(LightNode node)
        {
        }

        private void exportMaterial(ElementId materialId, Asset theAsset, bool hasOverridden)
        {
            // Only an overridden appearance whose asset category is DecalAppearance is treated as
            // a decal.
            bool isValidDecalAsset = hasOverridden && ExporterUtility.GetAssetCategory(theAsset) == "DecalAppearance";

            #region Export Decals.
            if (isValidDecalAsset)
            {
                AssetProperty elementIdProperty = theAsset["decalelementId"];
                //Note:
                //The actual type of Decal appearance isn't exposed. I have to convert forcedly.
                int decalId = (elementIdProperty as AssetPropertyInteger).Value;
                // The decal name is the decal element id plus _DecalApp, so 305 gives
                // 305_DecalApp, or L7_305_DecalApp inside a linked model. This name becomes the
                // current material without writing any block.
                string decalName = decalId.ToString() + "_DecalApp";

                if (m_prefix4LinkedModel.Count > 0)
                {
                    decalName = m_prefix4LinkedModel.Peek() + decalName;
                }
                m_currentMaterialIndex = decalName;
                return;
            }
            #endregion

            #region Export material.
            // Materials are keyed by the integer value of their id as text, which is also the
            // block name checked below.
            string entityID = materialId.IntegerValue.ToString();
            string assetCategory = theAsset.Name;

            if (!m_spdWriter.BlockExists(entityID))
            {
                SPDElement element = new SPDElement(entityID);
                //get into the asset tree traverse process, Note this call isn't thread safe
                ExporterUtility.translateAsset(theAsset, element, m_scene);

                //assert all non-preset materials are exported beforehand.
                if (element.Type != "Preset")
                {
                    throw new InvalidOperationException("the non-preset material should be exported already.");
                }

                if (element.Type == "Preset")
                {
                    //Predefined material, which is handled specially.
                    //hack some specific resourceReference tag
                    m_currentMaterialIndex = "ProteinLibrary://" + assetCategory;
                }
                else
                {
                    m_currentMaterialIndex = entityID;
                }
                return;
            }
            else
            {
                m_currentMaterialIndex = entityID;
            }
            #endregion
        }

        /// <summary>
        /// Material name set by the last OnMaterial call. OnPolymesh stamps it on every following
        /// mesh until the next material arrives.
        /// </summary>
        private string m_currentMaterialIndex = String.Empty;
        public void OnMaterial(MaterialNode node)
        {
            // Materials apply only to a node that stands for a recorded instance; nodes with an
            // empty NodeID are passed over.
            SPDGeometryNode spdNode = m_nodesCache.Peek();
            //the material is assigned to the parent 3d instance node
            if (String.IsNullOrEmpty(spdNode.NodeID))
            {
                return;
            }

            ElementId materialId = node.MaterialId;
            Asset theAsset = null;

            // The override is chosen when present, and the same flag tells exportMaterial whether
            // the decal check applies.
            if (node.HasOverriddenAppearance)
            {
                theAsset = node.GetAppearanceOverride();
            }
            else
            {
                theAsset = node.GetAppearance();
            }
            exportMaterial(materialId, theAsset, node.HasOverriddenAppearance);
        }

        public void OnPolymesh(PolymeshTopology node)
        {
            SPDGeometryNode spdNode = m_nodesCache.Peek();

            if (String.IsNullOrEmpty(spdNode.NodeID))
            {
                return;
            }

            // Meshes are grouped by node and material. Node N1 with material 42 uses mesh N1_42,
            // so several polymeshes with that material append to the same SPDTriangleMesh.
            string meshId = spdNode.NodeID + "_" + m_currentMaterialIndex;
            SPDTriangleMesh currentMesh = spdNode.getSPDMesh(meshId);
            currentMesh.MaterialName = m_currentMaterialIndex;
            // Adding to Materials is what makes HasMesh true, so the node is exported when its
            // instance ends. The list gains one entry per polymesh, repeats included.
            spdNode.Materials.Add(m_currentMaterialIndex);
            currentMesh.Add(node);
        }

        public void OnRPC(RPCNode node)
        {
        }
    }
}
