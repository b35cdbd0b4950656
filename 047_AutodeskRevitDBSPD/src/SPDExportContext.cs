/*
 * Translates a Revit custom-export traversal into an SPD scene file. The exporter calls the view,
 * element, instance, link, material, mesh, light and RPC callbacks, which build an in-memory
 * SPDScene of geometry nodes, lights and materials. Nodes are kept on a stack that each begin/end
 * pair pushes and pops, and repeated symbols are written once and referenced again through linked
 * elements with their own transforms. Per-view caches are reset in OnViewBegin, while geometry,
 * light and RPC caches last for the whole export. After the traversal, saveToSPD must be called
 * explicitly: it runs a second pass for instances recorded as missed, then writes textures, views,
 * elements and decals, and closes the file.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB;


namespace Autodesk.Revit.DB.SPD
{
    /// <summary>
    /// Export context whose callbacks fill m_scene during traversal; nothing is written to the view
    /// blocks until saveToSPD runs.
    /// </summary>
    public class SPDExportContext : IExportContext
    {
        //Memebers for Context
        private Document m_doc;                                                             //Document Instance
        /// <summary>
        /// Created in the constructor and closed only at the end of saveToSPD, so the context
        /// writes one file per instance.
        /// </summary>
        private SPDFile m_spdWriter;                                                       //SPD file instance
        private SPDScene m_scene;                                                           //Designed SPD Translator
        /// <summary>
        /// Holds one node for each open element, instance, link or RPC; the top is the node
        /// currently receiving meshes, and OnViewEnd requires it to be empty again.
        /// </summary>
        private Stack<SPDGeometryNode> m_nodesCache;                                        //Dynamic scene tree
        private TranslatorProfiler m_profiler;                                              //Time profiler
        private string m_currentViewName;                                                   //Current Rendering View Name
        /// <summary>
        /// Set by exportMaterial and read by OnPolymesh, both as the mesh's material name and as
        /// the suffix of its mesh name.
        /// </summary>
        private string m_currentMaterialIndex = string.Empty;                               //Material Index
        private ElementId m_currentMaterialID = ElementId.InvalidElementId;                 //Current material id for material override check
        private ElementId m_currentViewId = ElementId.InvalidElementId;                     //Current view for view specific check
        /// <summary>
        /// Assigned only at instance depth 0 in OnElementBegin, so inside nested instances it still
        /// names the top-level element; used in light names and view-level linkage names.
        /// </summary>
        private ElementId m_currentElementId = ElementId.InvalidElementId;
        /// <summary>
        /// When true, geometry caching is bypassed: every node gets a unique suffix, transforms are
        /// accumulated down the stack and links go straight into the view.
        /// </summary>
        private bool m_bSectionBox;                                                         //Section box flag
        /// <summary>
        /// Detail-level plus phase prefix of the current view; it is part of the geometry cache
        /// key, so cached geometry is reused only under the same prefix.
        /// </summary>
        private string m_viewSpecialPre = string.Empty;                                     //Manage levels of view
        /// <summary>
        /// False when the view is lit by the sun alone; OnLight and the light handling in the
        /// instance cache rules then do nothing.
        /// </summary>
        private bool m_needExportLight;                                                     //the flag to control the light exporting
        /// <summary>
        /// Only reset in the constructor, so light names stay unique across all views of one
        /// export.
        /// </summary>
        private int m_lightCount;                                                           //Store the number of lights
        /// <summary>
        /// Pushed for instances deeper than level 1 while lights are not cached, and popped in
        /// ApplyInstanceCacheRule_End under the same condition; OnLight combines it into a light's
        /// sub transform.
        /// </summary>
        private Stack<Transform> m_subTrfForLight = new Stack<Transform>();                 //Store the sub transformation for lights 
        /// <summary>
        /// Symbol of the level-1 instance being traversed, used as the key of m_cachedLightData;
        /// reset to invalid when that instance ends.
        /// </summary>
        private ElementId m_topSymbolId = ElementId.InvalidElementId;                       //Store the top level symbol id
        /// <summary>
        /// Set when the level-1 instance starts and stays fixed until it ends, so the push and pop
        /// conditions on m_subTrfForLight always match.
        /// </summary>
        private bool m_isLightCached = false;                                               //Flag showing if the light data is cached
        //Memebers for instance caching
        private Dictionary<ElementId, List<LightData>> m_cachedLightData;                   //Cache for light data
        /// <summary>
        /// Recreated per view; maps a level-1 symbol id to the geometry name written for it, so
        /// later instances of that symbol only add a link.
        /// </summary>
        private Dictionary<ElementId, string> m_topInstances;                               //Store the first level instances that has been exported
        /// <summary>
        /// One dictionary per link nesting level, with the bottom one for the host model;
        /// OnLinkBegin pushes and OnLinkEnd pops.
        /// </summary>
        private Stack<Dictionary<ElementId, string>> m_allInstances;                        //Store all the instances that has been exported for each level
        /// <summary>
        /// Accumulated name prefixes, one per open linked model; the top entry already includes the
        /// prefixes of the outer links.
        /// </summary>
        private Stack<string> m_prefix4LinkedModel;                                         //Store the name prefixes of the linked models
        /// <summary>
        /// One indicator per open instance or link; the bottom one, pushed in the constructor,
        /// serves callbacks at element level.
        /// </summary>
        private Stack<ExportIndicator> m_skipIndicator;                                     //Store export skip state
        /// <summary>
        /// RPC node ids whose geometry has already been added, so each is written only once.
        /// </summary>
        private List<string> m_rpcNodes;                                                    //Store all names of all RPCs that generated geometry, so as to avoid generating the duplicate RPCs
        /// <summary>
        /// Incremented in OnInstanceBegin and OnLinkBegin and decremented at their ends: 0 means
        /// element level, 1 a top-level instance or link.
        /// </summary>
        private int m_instanceDepth = 0;                                                    //Store instance depth
        //Memebers for geometry caching
        private int m_nameSuffixPending = 0;                                                //Counter for suffixes that keep names unique

        /// <summary>
        /// Bottom entry caches host geometry; each open link pushes the cache returned by
        /// GetLinkedGeometryCachedData for its symbol.
        /// </summary>
        private Stack<GeometryCachedData> m_cachedGeometry;                                 //Store cached geometry data
        /// <summary>
        /// Top-level elements already written in the current view; OnElementBegin skips them if
        /// they come again.
        /// </summary>
        private HashSet<ElementId> m_exportedElements;                                      //Store the elements that have been exported
        /// <summary>
        /// Nodes that kept their own mesh under a renamed id; ExportMissedData replays them in a
        /// second export pass.
        /// </summary>
        private List<MissedInstanceData> m_missedData;                                      //The missed instance info

        /// <summary>
        /// Per-view collections (m_topInstances, m_allInstances, m_exportedElements) are only
        /// created in OnViewBegin, so element callbacks need a view to have begun first.
        /// </summary>
        public SPDExportContext(Document document, string spdFileName)
        {
            m_doc = document;
            m_nodesCache = new Stack<SPDGeometryNode>();
            m_profiler = new TranslatorProfiler();
            m_nameSuffixPending = 0;
            m_lightCount = 0;
            m_scene = new SPDScene();
            m_cachedGeometry = new Stack<GeometryCachedData>();
            // Pushes the host-level cache so Peek works before any link is entered.
            m_cachedGeometry.Push(new GeometryCachedData());
            m_cachedLightData = new Dictionary<ElementId, List<LightData>>();
            m_rpcNodes = new List<string>();
            m_skipIndicator = new Stack<ExportIndicator>();
            // Gives element-level material, mesh and RPC callbacks an indicator to Peek at when no
            // instance is open.
            m_skipIndicator.Push(new ExportIndicator());
            m_prefix4LinkedModel = new Stack<string>();
            m_missedData = new List<MissedInstanceData>();

             // Make sure the texture path has been decided before writing SPD.
            SystemTextureManager.getSystemTexturePath();

            String message = string.Empty;
            // The message filled in by Create is traced whether or not creation reports a problem.
            m_spdWriter = SPDFile.Create(spdFileName, ExporterUtility.GetCurrentAssemblyDirectory(), "ProteinLibrary", ref message);
            Trace.WriteLine(message);
        }

        #region private functions
        private void exportMaterial(ElementId materialId, Autodesk.Revit.DB.Visual.Asset theAsset, bool hasOverridden)
        {
            // Peeked from the node stack but not used further in this method.
            SPDGeometryNode parentNode = m_nodesCache.Peek();

            //check whether is a decal
            bool isDecal = hasOverridden &&
                ExporterUtility.GetAssetCategory(theAsset) == "DecalAppearance";

            if (isDecal)
            {
                Autodesk.Revit.Utility.AssetPropertyInteger decalLinkProperty =
                    theAsset["decalelementId"] as Autodesk.Revit.Utility.AssetPropertyInteger;

                // For example, material 12 with decal element 34 gives "12_34_DecalApp"; inside a
                // link with prefix "L5_" it becomes "L5_12_34_DecalApp".
                String decalBlockName =
                    materialId.IntegerValue + "_" + decalLinkProperty.Value.ToString() + "_DecalApp";

                if (0 < m_prefix4LinkedModel.Count)
                {
                    decalBlockName = m_prefix4LinkedModel.Peek() + decalBlockName;
                }

                // The decal is translated only the first time its block name is seen, and every
                // later material call reuses the name.
                if (!m_scene.HasDecalElement(decalBlockName))
                {
                    SPDDecalElement decalElement = m_scene.creatDecalElement(decalBlockName);
                    ExporterUtility.translateDecal(materialId, theAsset, decalElement, m_scene);
                }

                m_currentMaterialIndex = decalBlockName;
                return;
            }

            // The material id alone is the block name, e.g. "12".
            String name = materialId.IntegerValue.ToString();
            String hostName = theAsset.Name;
            if (!m_spdWriter.BlockExists(name))
            {
                SPDElement element = new SPDElement(name);
                ExporterUtility.translateAsset(theAsset, element, m_scene);

                // Presets are not written as blocks; the mesh references the library asset by name
                // instead.
                if (element.Type != "Preset")
                {
                    saveElementToSPD(element);
                }
              
                if (element.Type == "Preset")
                {
                    // For a preset, the name stored for meshes is the asset name under the library
                    // scheme rather than the id.
                    m_currentMaterialIndex = "ProteinLibrary://" + hostName;
                    return;
                }

                // Use name instead of unique name
                m_currentMaterialIndex = name;
                return;
            }
            // The block was already written earlier, so only the name is set.
            m_currentMaterialIndex = name;
        }

        // View Detail Level
        // 0	Undefined
        // 1	Coarse
        // 2	Medium
        // 3	Fine
        private static string GetViewDetailLevelPrefixString(View3D theView)
        {
            string viewDLStr = string.Empty;
            // Returns a three-character tag; a detail level outside the four known values throws,
            // which aborts OnViewBegin.
            switch (theView.DetailLevel)
            {
                case ViewDetailLevel.Fine:
                    viewDLStr = "Fi_";
                    break;
                case ViewDetailLevel.Coarse:
                    viewDLStr = "Co_";
                    break;
                case ViewDetailLevel.Medium:
                    viewDLStr = "Me_";
                    break;
                case ViewDetailLevel.Undefined:
                    viewDLStr = "Un_";
                    break;
                default:
                    throw new InvalidOperationException("Unsupported view detail level is found.");
            }
            return viewDLStr;
        }

        /// <summary>
        /// Get a string to identify the view phase info.
        /// The geometry is view phase specific, for example, when the phase is set up to EXISTING-PHASE,
        /// some geometries could be changed because of the phase setting.
        /// </summary>
        private static String GetViewPhasePrefixString(View3D theView)
        {
            // Both the phase and the phase filter affect geometry, so both ids go into the prefix.
            ElementId phaseFilterId = theView.get_Parameter(BuiltInParameter.VIEW_PHASE_FILTER).AsElementId();
            ElementId phaseId = theView.get_Parameter(BuiltInParameter.VIEW_PHASE).AsElementId();
            // For example, phase 10 with filter 20 gives "10_20_"; OnViewBegin combines it into
            // m_viewSpecialPre such as "Fi__10_20_".
            return phaseId.IntegerValue.ToString() + "_" + phaseFilterId.IntegerValue.ToString() + "_";
        }

        /// <summary>
        /// Picks the node that should receive a child's linked element. Stack.ToList lists the top
        /// first, so index 0 is the current node, 1 the one below it and 2 the one below that. For
        /// instance, at depth 2 in the host (link depth 0), index 1 is used; at depth 2 inside one
        /// link (link depth 1), index 2 is used. The stack must hold at least three nodes in the
        /// index-2 cases.
        /// </summary>
        private SPDGeometryNode GetPreviousGeometryNode(int instanceDepth, int linkedDepth, NodeType theNodeType)
        {
            if (instanceDepth > 1)
            {
                if (instanceDepth - linkedDepth == 1 || theNodeType == NodeType.LinkedModel) // Two cases have the no built-in params node.
                {
                    return m_nodesCache.ToList()[2];
                }
            }
            return m_nodesCache.ToList()[1];
        }

        /// <summary>
        /// Adds a view-level link that reuses an existing geometry block under a new transform; the
        /// "_Cached" suffix keeps it apart from the first link made for that block.
        /// </summary>
        private void AddCachedTopInstance(string linkageName, string spdBlockIndex, Transform instTransform)
        {
            LinkedElement linkedElem = new LinkedElement();
            linkedElem.GeometryName = spdBlockIndex;
            linkedElem.LinkageName = linkageName + "_Cached";
            SPDParameterValue.Mat4x4f mixMatrix = new SPDParameterValue.Mat4x4f(instTransform);
            linkedElem.Transform = mixMatrix.ToString();
            m_scene.getCurrentView().LinkedElements.Add(linkedElem);
        }

        private void AddLightElementIntoSPD(LightData lightInfo, Transform topTrf)
        {
            // For example, view "View A", element 100 and counter 3 give "View A_100_light3"; the
            // counter is incremented after use.
            String lightName = m_currentViewName + "_" + m_currentElementId.IntegerValue.ToString() + "_light" + m_lightCount++;
            bool lightBlockExists = false;
            SPDElement lightElem = m_scene.getLight(lightName, ref lightBlockExists);

            // Copy the light property
            lightElem.CopyFrom(lightInfo.Property);

            bool lightStatusInView = true;
            double lightDimValue = 1.0;
            // View-specific on/off and dimmer are only queried for host elements; lights inside
            // linked models keep on = true and dimmer = 1.0.
            if (0 == m_prefix4LinkedModel.Count) // for host file
            {
                ExporterUtility.GetViewSpecificLightStatus(m_doc,
                    m_currentViewId,
                    m_currentElementId,
                    ref lightStatusInView,
                    ref lightDimValue);
            }
            //else light status and dimmer should use default value
            lightElem.addParameter("on", new SPDParameterValue(lightStatusInView));
            lightElem.addParameter("dimmer", new SPDParameterValue(lightDimValue));

            // Transform
            Transform subTrans = lightInfo.LightSourceTrf;
            // The world placement is the top-level instance transform applied after the light's
            // transform relative to that instance.
            Transform instanceTrans = topTrf.Multiply(subTrans);
            SPDParameterValue.Mat4x4f lightInstanceTrf = new SPDParameterValue.Mat4x4f(instanceTrans);
            lightElem.addParameter("transform", new SPDParameterValue(lightInstanceTrf));

            LinkedElement linkedElem = new LinkedElement();
            // The link carries no transform; placement lives in the light element's own transform
            // parameter set above.
            linkedElem.LinkageName = linkedElem.GeometryName = lightName;
            linkedElem.LinkageName += "_link";
            m_scene.getCurrentView().LinkedElements.Add(linkedElem);
        }

        /// <summary>
        /// Runs when an element, instance or link ends, and decides whether the current node's
        /// geometry is new or matches something already exported. New geometry is added to the
        /// scene, and reused geometry takes the existing node id and has its mesh cleared. In every
        /// case where the node has content, a linked element pointing to the geometry is placed
        /// under the parent node or directly in the view. The cache dictionaries are updated here,
        /// so later instance callbacks can skip repeated symbols.
        /// </summary>
        private void CollapseTransformStack_GRP(ElementId currentNodeElementId, NodeType theNodeType)
        {
            m_profiler.TransformCollapseTimer.Start();
            SPDGeometryNode currentNode = m_nodesCache.Peek();
            // Nodes with neither mesh nor children leave no trace in the output.
            if (!(currentNode.HasMesh || currentNode.HasSubNodes))
            {
                return; // nothing exported and no subNode, do nothing
            }

            bool completeNewGeometry = false;

            // Decide link element info
            LinkedElement linkedElem = new LinkedElement();
            SPDParameterValue.Mat4x4f matrix = new SPDParameterValue.Mat4x4f(currentNode.MeshTransform);
            linkedElem.Transform = matrix.ToString();
            if (m_bSectionBox)
            {
                // With a section box every node is its own geometry and gets a unique linkage such
                // as "100_GRP_4_link5".
                completeNewGeometry = true;
                linkedElem.GeometryName = linkedElem.LinkageName = currentNode.NodeID;
                linkedElem.LinkageName += ("_link" + (m_nameSuffixPending++));
            }
            else
            {
                GeometryCachedData lastCachedData = m_cachedGeometry.Peek();
                // Looks up a node cached for this id under the current view prefix; similarList
                // holds the nodes previously cached under the same id, or null if there are none.
                SPDGeometryNode cachedGeometryNode = lastCachedData.GetGeometry(currentNodeElementId, m_viewSpecialPre);
                List<SPDGeometryNode> similarList = lastCachedData.GetSimilarGeometryList(currentNodeElementId);
                if (null != cachedGeometryNode) // The mesh has been already exported.
                {
                    // Identical mesh: the existing block is referenced and nothing new is written.
                    if (ExporterUtility.IsSameGeometry(cachedGeometryNode, currentNode)) // Exactly the same mesh.
                    {
                        currentNode.NodeID = cachedGeometryNode.NodeID;
                    }
                    else // Mesh with the same Id is exported already, but anyway simple geoms do not have the hash value with Id
                    {
                        completeNewGeometry = false;
                        SPDGeometryNode sameGeomNode = ExporterUtility.GetSameGeometry(similarList, currentNode);
                        if (null == sameGeomNode) // Geometry with the same ID exported && there is actually no the same geometry
                        { 
                            // The id gets a count suffix so it does not clash, e.g. "7_GRP" with
                            // two similar nodes becomes "7_GRP_2"; this entry is cached under the
                            // view prefix plus the view id.
                            currentNode.NodeID = currentNode.NodeID + "_" + similarList.Count.ToString(); // Construct a different id based on the same id
                            string specialCachedLevel = m_viewSpecialPre + m_currentViewId.ToString();
                            lastCachedData.AddGeometry(currentNodeElementId, currentNode, specialCachedLevel);

                            // A node with only children is written now. A node with its own mesh
                            // stays unwritten here, because completeNewGeometry stays false and
                            // its mesh is cleared below. The data recorded for it lets
                            // ExportMissedData rebuild it in the second pass.
                            if (!currentNode.HasMesh)
                            {
                                completeNewGeometry = true; // Flag for reducing subnodes and write into SPD
                            }
                            else
                            {
                                // The SimpleSolid of curve elements has not been tessellated, so need to record for missed instances check.
                                MissedInstanceData instData = new MissedInstanceData();
                                instData.ViewId = m_currentViewId;
                                instData.ElemId = m_currentElementId;
                                instData.InstanceId = currentNodeElementId;
                                instData.SPDNodeName = currentNode.NodeID;
                                if (currentNode.HasSubNodes)
                                {
                                    instData.SubNodes = currentNode.SubNodeLinkElements;
                                }
                                else
                                {
                                    instData.SubNodes = new List<LinkedElement>();
                                }

                                m_missedData.Add(instData);
                            }
                        }
                        else // To find a same mesh by id and hash key
                        {
                            // Another node with the same id and matching geometry was found, so
                            // its block is reused.
                            currentNode.NodeID = sameGeomNode.NodeID;
                        }
                    }
                }
                else
                {
                    if (null == similarList)
                    {
                        // First time this id is seen: the node is new and becomes the cache entry
                        // under the current prefix.
                        completeNewGeometry = true;
                        lastCachedData.AddGeometry(currentNodeElementId, currentNode, m_viewSpecialPre);
                    }
                    else
                    {
                        completeNewGeometry = false;
                        // Same id was cached under a different prefix; geometry is compared to
                        // decide between reuse and a suffixed new node.
                        SPDGeometryNode sameGeomNode = ExporterUtility.GetSameGeometry(similarList, currentNode);
                        if (null == sameGeomNode)
                        {
                            currentNode.NodeID = currentNode.NodeID + "_" + similarList.Count.ToString();
                            lastCachedData.AddGeometry(currentNodeElementId, currentNode, m_viewSpecialPre);
                            completeNewGeometry = true;
                        }
                        else
                        {
                            currentNode.NodeID = sameGeomNode.NodeID;
                            // The matched node is cached under the current prefix as well, so the
                            // next lookup at this prefix finds it directly.
                            lastCachedData.AddGeometry(currentNodeElementId, sameGeomNode, m_viewSpecialPre);
                            completeNewGeometry = false;
                        }
                    }
                }

                // Linkage names derive from the geometry name, e.g. "7_GRP" gives "7_GRP_link".
                linkedElem.GeometryName = linkedElem.LinkageName = currentNode.NodeID;
                linkedElem.LinkageName += "_link";

                if (null != similarList)
                {
                    // When nodes with the same id exist, a counter is appended, e.g.
                    // "7_GRP_link_3", because several links may point at the same block.
                    linkedElem.LinkageName += "_" + (m_nameSuffixPending++);
                }

                // Records a top-level symbol and its element for reuse. Dictionary.Add is reached
                // only for absent keys, because ApplyInstanceCacheRule_End sends known ids to the
                // cached branch instead.
                if (1 == m_instanceDepth && NodeType.LinkedModel != theNodeType && ElementId.InvalidElementId != currentNodeElementId)
                {
                    m_topInstances.Add(currentNodeElementId, linkedElem.GeometryName);
                    m_exportedElements.Add(m_currentElementId);
                }

                // Nested symbols are remembered per link level, so repeats under any parent reuse
                // the block.
                if (1 < m_instanceDepth && NodeType.LinkedModel != theNodeType && ElementId.InvalidElementId != currentNodeElementId)
                {
                    m_allInstances.Peek().Add(currentNodeElementId, linkedElem.GeometryName);
                }

            }

            if (m_bSectionBox) // Decide write into the link elements into which block
            {
                m_scene.getCurrentView().LinkedElements.Add(linkedElem);
            }
            else
            {
                int currentLinkedModelDepth = m_prefix4LinkedModel.Count;
                // Nested instances attach their link to the parent node, which is written later
                // with the parent.
                if (1 < m_instanceDepth)
                {
                    GetPreviousGeometryNode(m_instanceDepth, currentLinkedModelDepth, theNodeType).SubNodeLinkElements.Add(linkedElem);
                }
                else if (1 == m_instanceDepth && NodeType.LinkedModel == theNodeType) // Linked Model
                {
                    GetPreviousGeometryNode(m_instanceDepth, currentLinkedModelDepth, theNodeType).SubNodeLinkElements.Add(linkedElem);
                }
                else
                {
                    // Elements and top-level instances get a deterministic view-level name, e.g.
                    // view 3, element 100 and symbol 7 give "3_100_7_GRP_link", prefixed inside
                    // links.
                    linkedElem.LinkageName = m_currentViewId.ToString() + "_" + m_currentElementId.ToString() + "_" + currentNodeElementId.ToString() + "_GRP_link";
                    if (0 < m_prefix4LinkedModel.Count)
                    {
                        linkedElem.LinkageName = m_prefix4LinkedModel.Peek() + linkedElem.LinkageName;
                    }
                    m_scene.getCurrentView().LinkedElements.Add(linkedElem);
                }
            }

            if (completeNewGeometry) // Add geometry node into scene
            {
                // New geometry is handed to the scene together with the writer.
                m_scene.addGeometry(currentNode, m_spdWriter);
            }
            else // reduce the mesh
            {
                // Reused geometry is already written, so the triangle data of this copy is
                // dropped.
                currentNode.clearMesh();
            }

            m_profiler.TransformCollapseTimer.Stop();
        }

        /// <summary>
        /// Once an RPC node is reached, infomation about 
        /// it is saved and pushed onto the node stack, 
        /// after all other primitives have been translated.
        /// </summary>
        private void collapseTransformStack_RPC()
        {
            // Writes an RPC node's geometry once per node id and always adds a new link with a
            // unique suffix, so every occurrence is placed with its own transform. The caller must
            // have pushed the RPC node onto the stack above its owner.
            m_profiler.TransformCollapseTimer.Start();
            SPDGeometryNode currentNode = m_nodesCache.Peek();
            if (!currentNode.HasRPC)
            {
                return; // nothing exported
            }

            bool newNodeFlag = true;
            if (m_rpcNodes.Contains(currentNode.NodeID))
            {
                newNodeFlag = false;
            }

            // Decide link element info
            LinkedElement linkedElem = new LinkedElement();
            linkedElem.GeometryName = linkedElem.LinkageName = currentNode.NodeID;
            linkedElem.LinkageName += ("_link" + (m_nameSuffixPending++));
            SPDParameterValue.Mat4x4f matrix = new SPDParameterValue.Mat4x4f(currentNode.MeshTransform);
            linkedElem.Transform = matrix.ToString();

            // Export the link as before
            if (m_bSectionBox)
            {
                m_scene.getCurrentView().LinkedElements.Add(linkedElem);
            }
            else
            {
                // The parent is chosen with the Instance rule, since the RPC node sits on the
                // stack above the node that owns it.
                GetPreviousGeometryNode(
                    m_instanceDepth,
                    m_prefix4LinkedModel.Count,
                    NodeType.Instance).SubNodeLinkElements.Add(linkedElem);
            }

            // Export the geometry, but only if it hasn't already been exported
            if (newNodeFlag)
            {
                m_rpcNodes.Add(currentNode.NodeID);
                m_scene.addGeometry(currentNode, m_spdWriter);
            }

            m_profiler.TransformCollapseTimer.Stop();
        }

        private void ExportMissedData()
        {
            // Collects each distinct view that has missed instances, so the second pass visits
            // only those views.
            List<ElementId> exportList = new List<ElementId>();
            foreach (MissedInstanceData instData in m_missedData)
            {
                if (!exportList.Contains(instData.ViewId))
                {
                    exportList.Add(instData.ViewId);
                }
            }

            // The second pass writes into the same scene and writer, so its nodes are serialized
            // with everything else in saveToSPD.
            ExportMissedContext context = new ExportMissedContext(m_missedData, m_scene, m_spdWriter);
            CustomExporter missedInstExporter = new CustomExporter(m_doc, context);
            // Face callbacks are not needed for the second pass.
            missedInstExporter.IncludeFaces = false;
            missedInstExporter.Export(exportList);
        }

        /// <summary>
        /// Writes an element as a block of its type and unique name, and returns the block. Each
        /// parameter is routed by the prefix of its value first and then by the prefix of its name:
        /// external file references, library references, "ELEM_" element links, "BIN_" binary
        /// placeholders, or plain typed values with units.
        /// </summary>
        private SPDBlock saveElementToSPD(SPDElement element)
        {
            SPDBlock theBlock = m_spdWriter.AddBlock(element.Type, element.UniqueName);
            foreach (var paramPair in element.Parameters)
            {
                string paramName = paramPair.Key;
                SPDParameterValue paramVal = paramPair.Value;
                string paramValStr = paramVal.ToString();
                string paramUnit = paramVal.ParamUnitString;

                if (paramValStr.StartsWith("file://"))
                {
                    // The ExternalFileManager value is the stored data path only after saveToSPD
                    // has replaced it, so textures must be added before elements are saved.
                    theBlock.AddBinaryLink(paramName, m_scene.ExternalFileManager[paramValStr], string.Empty);
                }
                else if (paramValStr.StartsWith("ProteinLibrary://"))
                {
                    // Library references that contain the shared folder segment become library
                    // links to the rest of the path.
                    int occurIndex = paramValStr.IndexOf("autodesk shared/");
                    bool shouldAdopt = -1 == occurIndex;
                    if (!shouldAdopt)
                    {
                        try
                        {
                            // Skips the matched 16-character segment, so "…autodesk
                            // shared/Folder/tex.png" links to "Folder/tex.png". If the writer
                            // rejects the link, the file is embedded instead.
                            theBlock.AddBinaryLink(paramName, paramValStr.Substring(occurIndex + 16), "ProteinLibrary");
                        }
                        catch (InvalidOperationException ex)
                        {
                            Trace.WriteLine(ex.Message);
                            shouldAdopt = true;
                        }
                    }

                    if(shouldAdopt)
                    {
                        string fileName = paramValStr.Substring(17);
                        theBlock.AddBinaryLinkWithData(paramName, fileName, fileName);
                    }
                }
                else if (paramName.StartsWith("ELEM_"))
                {
                    // For example, "ELEM_environment" becomes a link named "environment" to the
                    // element whose name is the value.
                    theBlock.AddLink(paramName.Substring(5), paramValStr);
                }
                else if (paramName.StartsWith("BIN_"))
                {
                    // temporarily store prerequisite texture names,
                    // the real file path will be added later.
                    theBlock.AddBinaryLink(paramName.Substring(4), paramValStr, "ProteinLibrary");
                }
                else
                {
                    theBlock.AddParameter(paramName, paramVal.ValueTypeString, paramValStr, paramUnit);
                }
            }
            return theBlock;
        }
        #endregion

        /// <summary>
        /// Store the saving work before the function Finish() is called.
        /// This function is called in explicitly.
        /// </summary>
        internal bool saveToSPD()
        {
            // Any exception during serialization turns the result false, but the scene is still
            // cleared and the file closed afterwards.
            bool ret = true;
            // Runs before serialization so that geometry added by the second pass is included.
            ExportMissedData();
            try
            {
                // Textures
                List<String> exFileNames = new List<string>(m_scene.ExternalFileManager.Keys);
                foreach (String path in exFileNames)
                {
                    String filename = path.Substring(7);
                    try
                    {
                        String dataFilePath = m_spdWriter.AddBinaryData(filename, filename);
                        // Replaces the key's value with the path returned by the writer;
                        // saveElementToSPD later links to that value.
                        m_scene.ExternalFileManager[path] = dataFilePath;
                    }
                    catch (Exception)
                    {
                        // A texture that cannot be added is recorded for GetMissedTexturesMessage
                        // and does not stop the export.
                        m_scene.MissedTextures.Add(filename);
                    }
                }

                //Views
                foreach (var savedView in m_scene.Views)
                {
                    // Each view becomes a Root block that links an object group, its camera and a
                    // post-process block.
                    var theBlock = m_spdWriter.AddBlock("Root", savedView.ViewName);
                    // Add unit is foot and defined to engine.
                    theBlock.AddExtraAttribute("unit", "foot");
                    String groupName = savedView.Camera.UniqueName + "_ObjectGroup";
                    SPDBlock theGroup = m_spdWriter.AddBlock("Group", groupName);
                    theBlock.AddLink("Element", groupName);
                    int nameIndex = 0;
                    foreach (var theLinkedEle in savedView.LinkedElements)
                    {
                        // Pay more attention to the unique names and keep them as unique as possible.
                        try
                        {
                            // Each linked element becomes a group holding its transform and a link
                            // to the shared geometry block.
                            theGroup.AddLink("Element", theLinkedEle.LinkageName);

                            SPDBlock geomGroup = m_spdWriter.AddBlock("Group", theLinkedEle.LinkageName);
                            geomGroup.AddParameter("transform", "double16", theLinkedEle.Transform);
                            geomGroup.AddLink("Element", theLinkedEle.GeometryName);
                        }
                        catch (Exception)
                        {
                            // On failure, the running index is appended to the linkage name and
                            // the steps are retried once; a second failure reaches the outer
                            // catch.
                            theLinkedEle.LinkageName = theLinkedEle.LinkageName + (nameIndex++);
                            theGroup.AddLink("Element", theLinkedEle.LinkageName);

                            SPDBlock geomGroup = m_spdWriter.AddBlock("Group", theLinkedEle.LinkageName);
                            geomGroup.AddParameter("transform", "double16", theLinkedEle.Transform);
                            geomGroup.AddLink("Element", theLinkedEle.GeometryName);
                        }
                    }

                    //Camera
                    theBlock.AddLink("Element", savedView.Camera.UniqueName);

                    //PostProcess
                    theBlock.AddLink("Element", savedView.ViewName + "_postprocess");
                    SPDBlock postProcessBlock = m_spdWriter.AddBlock("PostProcess", savedView.ViewName + "_postprocess");

                    // Refine
                    postProcessBlock.AddLink("tonemap", savedView.Tonemap.UniqueName);
                    saveElementToSPD(savedView.Tonemap);

                    // Background
                    saveElementToSPD(savedView.Background);
                    // A SphereMap background is still written but is not linked from the
                    // post-process block.
                    if ("SphereMap" != savedView.Background.Type)
                    {
                        postProcessBlock.AddLink("background", savedView.Background.UniqueName);
                    }

                    saveElementToSPD(savedView.Camera);

                    // The environment has a name only when OnViewBegin translated one, i.e. for
                    // views without artificial-only lighting.
                    if (!string.IsNullOrEmpty(savedView.Environment.UniqueName))
                    {
                        saveElementToSPD(savedView.Environment);
                    }
                }

                // Elements
                foreach (var elemPair in m_scene.ElementManager)
                {
                    var elemList = elemPair.Value;
                    var indexBaseOnZero = elemList.Key;
                    // Each entry holds a list plus an index into it, and only the element at that
                    // index is written.
                    var element = elemList.Value[indexBaseOnZero];

                    // Add preset parameters' description must follow the search find of SPD engine.
                    if ("Preset" != element.Type)
                    {
                        saveElementToSPD(element);
                    }
                }

                //Decal Elements
                foreach (var decalElem in m_scene.Decals.Values)
                {
                    var decalBlock = m_spdWriter.AddBlock("DecalAppearance", decalElem.Name);
                    if (decalElem.Material.StartsWith("ProteinLibrary://"))
                    {
                        // Library materials are linked into the library with the 17-character
                        // scheme removed.
                        decalBlock.AddLink("Material", decalElem.Material.Substring(17), "ProteinLibrary");
                    }
                    else
                    {
                        decalBlock.AddLink("Material", decalElem.Material);
                    }

                    foreach (string decal in decalElem.Decals)
                    {
                        decalBlock.AddLink("Decal", decal);
                    }
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine("Exporter_ERROR: unknown exception thrown during SPD serialization.");
                Trace.WriteLine(ex.ToString());
                ret = false;
            }

            // Runs after the try block so the writer is closed and the scene emptied on failure as
            // well.
            m_scene.Clear();
            m_spdWriter.CloseFile();

            m_profiler.Print();
            m_profiler.Reset();

            return ret;
        }

        /// <summary>
        /// Get textures that are missed when serializing SPD.
        /// </summary>
        /// <returns>A string that shows which textures are missed.</returns>
        public string GetMissedTexturesMessage()
        {
            // Returns empty when every texture was stored.
            if (0 == m_scene.MissedTextures.Count)
            {
                return string.Empty;
            }

            string ret = string.Empty;
            int index = 0;
            foreach (string missedTexture in m_scene.MissedTextures)
            {
                // The index is incremented before the test, so at most nine names are listed and a
                // tenth texture adds "......" and ends the list.
                index++;
                if (index < 10)
                {
                    ret += missedTexture + Environment.NewLine;
                }
                else
                {
                    ret += "......";
                    break;
                }
            }

            // The result always ends with a newline when any texture is missing.
            ret += Environment.NewLine;
            return ret;
        }

        #region implement IExportContext virtual functions

        public bool Start()
        {
            // Always lets the export start.
            return true;
        }

        /// <summary>
        /// Nothing is written here; saveToSPD must be called after the export instead.
        /// </summary>
        public void Finish()
        {
        }

        public bool IsCanceled()
        {
            // The export is never cancelled from this side.
            return false;
        }

        /// <summary>
        /// Daylight portals are not exported.
        /// </summary>
        public void OnDaylightPortal(DaylightPortalNode node)
        {
        }

        #region Sub Level Operations
        /// <summary>
        /// Prepares a view for export. It resets the per-view caches, derives the cache prefix,
        /// adds the view and camera to the scene, and decides between exporting lights and an
        /// environment or a background. Geometry, light and RPC caches are left as they are, so
        /// later views reuse them.
        /// </summary>
        public RenderNodeAction OnViewBegin(Autodesk.Revit.DB.ViewNode node)
        {
            // Create cache
            m_topInstances = new Dictionary<ElementId, string>();
            m_allInstances = new Stack<Dictionary<ElementId, string>>();
            // The bottom dictionary serves the host model; OnLinkBegin adds one per link level.
            m_allInstances.Push(new Dictionary<ElementId, string>());
            m_exportedElements = new HashSet<ElementId>();
            m_instanceDepth = 0;
            m_prefix4LinkedModel.Clear();

            // Get current view
            View3D view = m_doc.GetElement(node.ViewId) as View3D;

            // Determine if section box is activated
            m_bSectionBox = view.GetSectionBox().Enabled;

            //  Determine current rendering view name
            m_currentViewName = view.ViewName;
            // The view is assumed to be a View3D; the section box and rendering settings below
            // require it.
            m_currentViewId = view.Id;

            // Prefix for current rendering view
            m_viewSpecialPre = GetViewDetailLevelPrefixString(view) + "_" + GetViewPhasePrefixString(view);

            Trace.WriteLine("SPDExporter: RootName: " + m_currentViewName);

            // Add Render Group
            m_scene.addView(m_currentViewName);

            // Translate Camera
            ExporterUtility.translateCamera(view, node.GetCameraInfo(), m_scene);

            // Determine whether skip the exporting of light
            RenderingSettings settings = view.GetRenderingSettings();
            // Lights are skipped only for the two sun-only sources.
            m_needExportLight =
                settings.LightingSource != LightingSource.InteriorSun &&
                settings.LightingSource != LightingSource.ExteriorSun;
            // Only the two artificial-only sources count; sun-and-artificial sources export both
            // lights and an environment.
            bool hasExportableLighting =
                settings.LightingSource == LightingSource.ExteriorArtificial ||
                settings.LightingSource == LightingSource.InteriorArtificial;

            if (!hasExportableLighting)
            {
                // Translate Environment
                string envName = ExporterUtility.translateEnvironment(view, m_scene);
                ExporterUtility.exportSolarStudy(view, m_scene.getCurrentView().Environment);
                // The environment name is prefixed with the view name so each view gets its own
                // environment block.
                m_scene.getCurrentView().Environment.UniqueName = m_currentViewName + envName;

                // Attach the exported environment to its render view group.
                m_scene.getCurrentView().Camera.addParameter("ELEM_environment", new SPDParameterValue(m_currentViewName + envName));
            }
            else
            {
                // Translate Background
                ExporterUtility.translateBackground(view, m_scene);
            }

            return RenderNodeAction.Proceed;
        }

        public void OnViewEnd(ElementId elementId)
        {
            // Every begin callback must have been matched by its end callback; an imbalance throws
            // here instead of corrupting the next view.
            if (0 != m_instanceDepth)
            {
                throw new InvalidOperationException("The instance depth member is in incorrect status.");
            }
            if (0 != m_prefix4LinkedModel.Count)
            {
                throw new InvalidOperationException("The link model depth member is in incorrect status.");
            }
            if (0 != m_nodesCache.Count)
            {
                throw new InvalidOperationException("The node stack is in incorrect status.");
            }
            if (0 != m_subTrfForLight.Count)
            {
                throw new InvalidOperationException("The light sub transform stack is in incorrect status.");
            }
        }

        /// <summary>
        /// Starts a node for an element. At depth 0 the element also becomes the current top-level
        /// element. Outside a section box it returns Skip when the element was already exported in
        /// this view, or when its id is already a known instance at this level. The node is pushed
        /// whatever action is returned, to match the unconditional pop in OnElementEnd.
        /// </summary>
        public RenderNodeAction OnElementBegin(ElementId elementId)
        {
            RenderNodeAction nodeAction = RenderNodeAction.Proceed;

            m_profiler.NodePreprocessTimer.Start();

            if (0 == m_instanceDepth) // 0 is an invalid number for light. Get the first element in elements
            {
                m_currentElementId = elementId;
            }

            // Build Current Node
            string newNodeName = elementId.IntegerValue.ToString() + "_GRP";
            // Inside a link the prefix keeps ids apart, e.g. "L5_100_GRP".
            if (0 < m_prefix4LinkedModel.Count)
            {
                newNodeName = m_prefix4LinkedModel.Peek() + newNodeName;
            }
            SPDGeometryNode newNode = new SPDGeometryNode { NodeID = newNodeName, MeshTransform = Transform.Identity };
            if (m_bSectionBox)
            {
                newNode.NodeID += ("_" + (m_nameSuffixPending++));
                // A nested node inherits the accumulated transform of the node below it, since
                // section box links go straight into the view.
                newNode.MeshTransform = (m_nodesCache.Count == 0) ? Transform.Identity : m_nodesCache.Peek().MeshTransform;
            }
            else
            {
                if (0 == m_instanceDepth && m_exportedElements.Contains(elementId))
                {
                    nodeAction = RenderNodeAction.Skip;
                }

                // The top-instance check applies only outside links; inside a link, only that link
                // level's instance dictionary counts.
                if ((0 == m_prefix4LinkedModel.Count && m_topInstances.ContainsKey(elementId)) || m_allInstances.Peek().ContainsKey(elementId))
                {
                    nodeAction = RenderNodeAction.Skip;
                }
            }
            m_nodesCache.Push(newNode);

            m_profiler.NodePreprocessTimer.Stop();

            return nodeAction;
        }

        public void OnElementEnd(ElementId elementId)
        {
            // Must run before the pop, because collapsing reads the node on top of the stack.
            CollapseTransformStack_GRP(elementId, NodeType.Element);
            m_nodesCache.Pop();
        }

        /// <summary>
        /// Applies the caching rules when an instance or link starts; the caller has already
        /// incremented the depth. It names and places the new node and pushes a skip indicator,
        /// which always happens before any early return so ApplyInstanceCacheRule_End can pop it.
        /// The returned action can skip the whole subtree, and the indicator can limit it to lights
        /// or to materials without triangles.
        /// </summary>
        public RenderNodeAction ApplyInstanceCacheRule_Start(ElementId instanceId, Transform instanceTrf, SPDGeometryNode spGeometry)
        {
            // Light export
            if (m_needExportLight)
            {
                if (1 == m_instanceDepth)
                {
                    // The level-1 symbol keys the light cache; whether it already has cached
                    // lights decides if lights are collected below it.
                    m_topSymbolId = instanceId;
                    m_isLightCached = m_cachedLightData.ContainsKey(instanceId);
                }

                if (1 < m_instanceDepth && /*no cached light*/!m_isLightCached)
                {
                    // Deeper transforms are needed only while lights are still being collected.
                    m_subTrfForLight.Push(instanceTrf);
                }
            }

            // Geometry cache
            string newNodeName = instanceId.IntegerValue.ToString() + "_GRP";
            if (0 < m_prefix4LinkedModel.Count)
            {
                newNodeName = m_prefix4LinkedModel.Peek() + newNodeName;
            }
            spGeometry.NodeID = newNodeName;
            spGeometry.MeshTransform = instanceTrf;

            m_skipIndicator.Push(new ExportIndicator());
            if (m_bSectionBox)
            {
                spGeometry.NodeID += ("_" + (m_nameSuffixPending++));
                // With a section box the transform is accumulated, since links go straight into
                // the view.
                spGeometry.MeshTransform = m_nodesCache.Peek().MeshTransform.Multiply(instanceTrf);
            }
            else
            {
                if ((1 == m_instanceDepth && m_topInstances.ContainsKey(instanceId)))
                {
                    // Known top-level symbols are skipped entirely; ApplyInstanceCacheRule_End
                    // adds a link to the existing block and any cached lights.
                    return RenderNodeAction.Skip; // Reduce the instances with the same ID in the first level.
                }

                if (1 < m_instanceDepth && m_allInstances.Peek().ContainsKey(instanceId))
                {
                    // A known nested symbol is still traversed when lights are missing, but with
                    // ExportLightOnly, so material, mesh and RPC callbacks return early.
                    if (m_isLightCached)
                    {
                        return RenderNodeAction.Skip;
                    }
                    else
                    {
                        m_skipIndicator.Peek().ExportLightOnly = true;
                    }
                }
                else if (null != m_cachedGeometry.Peek().GetGeometry(instanceId, m_viewSpecialPre))
                {
                    // Geometry already cached under this view prefix: materials are still
                    // recorded, but triangles are not added.
                    m_skipIndicator.Peek().SkipMesh = true;
                }
            }

            return RenderNodeAction.Proceed;
        }

        public RenderNodeAction OnInstanceBegin(InstanceNode node)
        {
            RenderNodeAction nodeAction = RenderNodeAction.Proceed;

            m_profiler.NodePreprocessTimer.Start();
            // Incremented first, so the first instance below an element is depth 1.
            m_instanceDepth++;

            ElementId symbolId = node.GetSymbolId();
            Transform instanceTrans = node.GetTransform();

            SPDGeometryNode spGeometry = new SPDGeometryNode();
            // The node is created here and filled in by the rule, then pushed whatever action was
            // returned.
            nodeAction = ApplyInstanceCacheRule_Start(symbolId, instanceTrans, spGeometry);

            m_nodesCache.Push(spGeometry);

            m_profiler.NodePreprocessTimer.Stop();

            return nodeAction;
        }        

        /// <summary>
        /// Mirrors ApplyInstanceCacheRule_Start while the depth is still unchanged. At level 1 it
        /// emits the lights cached for the symbol, including those OnLight collected during this
        /// traversal. It then pops the indicator and either collapses the node, links to the cached
        /// top-level block, or links to the cached nested block.
        /// </summary>
        public void ApplyInstanceCacheRule_End(ElementId instanceId, Transform instanceTrf, NodeType theNodeType)
        {
            if (m_needExportLight)
            {
                if (1 == m_instanceDepth)
                {
                    if (m_cachedLightData.ContainsKey(instanceId))
                    {
                        // Every light emitted for a top-level instance comes from the cache,
                        // placed by this instance's transform.
                        foreach (LightData lightInfo in m_cachedLightData[instanceId])
                        {
                            AddLightElementIntoSPD(lightInfo, instanceTrf);
                        }
                    }

                    m_topSymbolId = ElementId.InvalidElementId;
                    m_isLightCached = false;
                }
                if (1 < m_instanceDepth && /*no cached light*/!m_isLightCached)
                {
                    // Pops under the same condition as the push, since m_isLightCached does not
                    // change within the level-1 instance.
                    m_subTrfForLight.Pop();
                }
            }

            m_skipIndicator.Pop();
            if (m_bSectionBox)
            {
                CollapseTransformStack_GRP(instanceId, theNodeType);
            }
            else if (1 == m_instanceDepth && m_topInstances.ContainsKey(instanceId))
            {
                // Marks the top-level element as exported, so it is skipped if it comes up again
                // in this view.
                if (!m_exportedElements.Contains(m_currentElementId))
                {
                    m_exportedElements.Add(m_currentElementId);
                }

                string repeatedBlockID = m_topInstances[instanceId];
                // For example, view 3, element 100 and symbol 7 give "3_100_7_GRP_link", with the
                // link prefix added inside links.
                string linkageName = m_currentViewId.ToString() + "_" + m_currentElementId.ToString() + "_" + instanceId.ToString() + "_GRP_link";

                if (0 < m_prefix4LinkedModel.Count)
                {
                    linkageName = m_prefix4LinkedModel.Peek() + linkageName;
                }

                AddCachedTopInstance(linkageName, repeatedBlockID, instanceTrf);
            }
            else if (1 < m_instanceDepth && m_allInstances.Peek().ContainsKey(instanceId))
            {
                LinkedElement linkedElem = new LinkedElement();
                linkedElem.GeometryName = linkedElem.LinkageName = m_allInstances.Peek()[instanceId];
                // The counter keeps each reuse of the nested block distinct, e.g. "7_GRP_link_12".
                linkedElem.LinkageName += ("_link_" + (m_nameSuffixPending++));

                SPDParameterValue.Mat4x4f matrix = new SPDParameterValue.Mat4x4f(instanceTrf);
                linkedElem.Transform = matrix.ToString();

                GetPreviousGeometryNode(m_instanceDepth, m_prefix4LinkedModel.Count, theNodeType).SubNodeLinkElements.Add(linkedElem);
            }
            else
            {
                CollapseTransformStack_GRP(instanceId, theNodeType);
            }

            
        }

        public void OnInstanceEnd(InstanceNode node)
        {
            ElementId symbolId = node.GetSymbolId();
            Transform instanceTrans = node.GetTransform();
            // Runs before the pop and the decrement, so collapsing sees the node on top and the
            // same depth as the start.
            ApplyInstanceCacheRule_End(symbolId, instanceTrans, NodeType.Instance);

            m_nodesCache.Pop();
            m_instanceDepth--;
        }

        /// <summary>
        /// Enters a linked model like an instance, then pushes link-level state: a name prefix, an
        /// instance dictionary and the linked geometry cache. All three are popped in OnLinkEnd.
        /// </summary>
        public RenderNodeAction OnLinkBegin(LinkNode node)
        {
            RenderNodeAction nodeAction = RenderNodeAction.Proceed;

            m_profiler.NodePreprocessTimer.Start();
            m_instanceDepth++;

            ElementId symbolId = node.GetSymbolId();
            Transform instanceTrans = node.GetTransform();

            SPDGeometryNode spGeometry = new SPDGeometryNode();
            // Called before the prefix push, so the link's own node is named with the outer
            // prefix.
            nodeAction = ApplyInstanceCacheRule_Start(symbolId, instanceTrans, spGeometry);
            m_nodesCache.Push(spGeometry);

            // For example, symbol 5 in the host gives "L5_", and a link 9 inside it gives
            // "L5_L9_".
            string linkedPrefix = "L" + symbolId.ToString() + "_";
            if (0 == m_prefix4LinkedModel.Count)
            {
                m_prefix4LinkedModel.Push(linkedPrefix);
            }
            else
            {
                m_prefix4LinkedModel.Push(m_prefix4LinkedModel.Peek() + linkedPrefix);
            }
            m_allInstances.Push(new Dictionary<ElementId, string>());
            m_cachedGeometry.Push(m_cachedGeometry.Peek().GetLinkedGeometryCachedData(symbolId));

            m_profiler.NodePreprocessTimer.Stop();

            return nodeAction;
        }

        public void OnLinkEnd(LinkNode node)
        {
            ElementId symbolId = node.GetSymbolId();
            Transform instanceTrans = node.GetTransform();
            // The prefix and caches are still in place while collapsing and are popped only
            // afterwards.
            ApplyInstanceCacheRule_End(symbolId, instanceTrans, NodeType.LinkedModel);

            m_nodesCache.Pop();
            m_instanceDepth--;

            m_prefix4LinkedModel.Pop();
            m_allInstances.Pop();
            m_cachedGeometry.Pop();
        }
        #endregion
        public RenderNodeAction OnFaceBegin(FaceNode node)
        {
            // Faces are allowed so their meshes reach OnPolymesh; nothing is recorded per face.
            return RenderNodeAction.Proceed;
        }

        public void OnFaceEnd(FaceNode node)
        {
        }

        /// <summary>
        /// Collects a light under the current level-1 symbol instead of writing it directly;
        /// ApplyInstanceCacheRule_End emits it when that instance ends. It returns early when
        /// lights are not exported or the symbol's lights are already cached.
        /// </summary>
        public void OnLight(LightNode node)
        {
            m_profiler.AssetTranslationTimer.Start();

            if (!m_needExportLight || m_isLightCached) // has exported light source for the SymbolId, but continue to accumulate transformation.
            {
                return;
            }

            string lightID = m_currentElementId.IntegerValue.ToString() + "_light";
            SPDElement lightElement = ExporterUtility.translateLight(lightID, node.GetAsset(), m_scene);

            // Get sub transform from transformation stack
            Transform lightSourceTrf = ExporterUtility.GetTransformByStack(m_subTrfForLight);

            // NodeTransform is defined in Y Axis, so a transformation is added to convert light source coordinate to X Axis.
            Transform adjustTrf = Transform.Identity;
            // These bases turn local X into Y and local Y into minus X, a 90-degree turn about Z.
            adjustTrf.BasisX = new XYZ(0, 1, 0);
            adjustTrf.BasisY = new XYZ(-1, 0, 0);

            // Compose the light source transform
            Transform lastTransform = node.GetTransform().Multiply(adjustTrf);

            // Add into light source
            lightSourceTrf = lightSourceTrf.Multiply(lastTransform);

            if (!m_cachedLightData.ContainsKey(m_topSymbolId))
            {
                m_cachedLightData.Add(m_topSymbolId, new List<LightData>());
            }
            // Several lights under one symbol accumulate in the same list.
            m_cachedLightData[m_topSymbolId].Add(new LightData(lightElement, lightSourceTrf));

            m_profiler.AssetTranslationTimer.Stop();
        }

        /// <summary>
        /// Adds an RPC as its own node named after the owning node and the asset, writes its asset
        /// block once, then collapses and pops the node before returning. Returns at once when the
        /// enclosing instance is only traversed for lights.
        /// </summary>
        public void OnRPC(RPCNode node)
        {
            if (m_skipIndicator.Peek().ExportLightOnly)
            {
                return;
            }

            m_profiler.AssetTranslationTimer.Start();

            SPDGeometryNode locNode = m_nodesCache.Peek();
            Autodesk.Revit.DB.Visual.Asset currentAsset = node.GetAsset();
            string instanceName = currentAsset.Name;
            string newNodeName = locNode.NodeID + instanceName;
            SPDGeometryNode newNode = new SPDGeometryNode();
            newNode.NodeID = newNodeName;
            if (m_bSectionBox)
            {
                // With a section box the transform is accumulated from the owning node.
                newNode.MeshTransform = locNode.MeshTransform.Multiply(node.GetTransform());
            }
            else
            {
                newNode.MeshTransform = node.GetTransform();
            }
            m_nodesCache.Push(newNode);

            // Create a new block for the RPC asset
            string rpcAssetBlockName = newNodeName + "_RPC_Asset";
            // The asset block is written only for the first occurrence of this node name.
            if (!m_spdWriter.BlockExists(rpcAssetBlockName))
            {
                SPDElement currentRpcElement = new SPDElement(rpcAssetBlockName);

                // Save the property values into a Element asset template
                ExporterUtility.translateRPCAsset(currentAsset, currentRpcElement, m_scene);

                // Set type name to RPC
                // NOTE: layering on RPC attributes here
                currentRpcElement.Type = "RPC";
                currentRpcElement.addParameter("identifier", new SPDParameterValue(instanceName));

                SPDBlock newBlock = saveElementToSPD(currentRpcElement);

                // Add reference to bin file for normal data if properties exist
                int num_bytes;
                IntPtr ptr_to_bin_data = IntPtr.Zero;
                // The returned buffer is freed here, so it belongs to this method.
                ptr_to_bin_data = ValteVioInternalAcess.GetPropertyBlobBuffer(currentAsset, out num_bytes);

                // The blob is attached only when it has content.
                if ( (0 != num_bytes) && (System.IntPtr.Zero != ptr_to_bin_data) )
                {
                    newBlock.AddBinaryLinkWithData("RPC_PropertyBlob", rpcAssetBlockName + ".bin", ptr_to_bin_data, num_bytes);
                }

                // Freed whenever a pointer came back, even if its size was zero.
                if (System.IntPtr.Zero != ptr_to_bin_data)
                {
                    Marshal.FreeHGlobal(ptr_to_bin_data);
                    ptr_to_bin_data = IntPtr.Zero;
                }
            }

            // we continue with the translation of the RPC, which progresses back to the "Start"
            // function in the SPD translator
            newNode.Rpcs.Add(rpcAssetBlockName);
            // The node must still be on the stack here, because collapsing peeks at it and picks
            // its parent.
            collapseTransformStack_RPC();
            m_nodesCache.Pop();

            m_profiler.AssetTranslationTimer.Stop();
        }

        /// <summary>
        /// Sets the material that following OnPolymesh calls use; the override is preferred when
        /// present.
        /// </summary>
        public void OnMaterial(MaterialNode node)
        {
            // Skipped when the instance is only traversed for lights.
            if (m_skipIndicator.Peek().ExportLightOnly)
            {
                return;
            }
            m_profiler.AssetTranslationTimer.Start();

            ElementId materialId = node.MaterialId;
            Autodesk.Revit.DB.Visual.Asset currentAsset = null;
            if (node.HasOverriddenAppearance) // Check for material override
            {
                currentAsset = node.GetAppearanceOverride();
            }
            else
            {
                currentAsset = node.GetAppearance();
            }

            // The override flag also decides whether the decal check runs.
            exportMaterial(materialId, currentAsset, node.HasOverriddenAppearance);
            
            m_profiler.AssetTranslationTimer.Stop();
        }

        /// <summary>
        /// Adds triangles to the current node in a mesh keyed by node id and material. Calls with
        /// the same material fall into one mesh, e.g. "100_GRP_12". Under SkipMesh the mesh and
        /// material are still recorded, but no triangles are added.
        /// </summary>
        public void OnPolymesh(PolymeshTopology node)
        {
            if (m_skipIndicator.Peek().ExportLightOnly)
            {
                return;
            }
            m_profiler.MeshRetrievingTimer.Start();

            SPDGeometryNode locNode = m_nodesCache.Peek();

            // Relies on OnMaterial having set the material for this mesh; before any material it
            // is the empty string.
            string spTriMeshName = locNode.NodeID + "_" + m_currentMaterialIndex;
            SPDTriangleMesh spdMesh = locNode.getSPDMesh(spTriMeshName);  // The translator will check whether exist automatically.
            spdMesh.MaterialName = m_currentMaterialIndex;
            locNode.Materials.Add(m_currentMaterialIndex);

            if (!m_skipIndicator.Peek().SkipMesh)
            {
                spdMesh.Add(node);
            }

            m_profiler.MeshRetrievingTimer.Stop();
        }

        #endregion
    }// End of class
}// End of namespace
