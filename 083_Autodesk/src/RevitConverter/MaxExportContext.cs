/*
 * Collects a Revit view's export traversal into in-memory lists, then streams the result to 3ds
 * Max through Util.IEDB_* calls on a native channel handle. During traversal, the IExportContext
 * callbacks keep parallel stacks of transforms, documents, geometry ids, skip flags and link
 * flags. Each mesh, light and RPC is stamped with the geometry id and accumulated transform of the
 * node above it. After traversal the caller runs the public export methods:
 * ExportGeometryWithNoCombined or ExportGeometryWithCombined, plus ExportLights, ExportRPCs and
 * ExportDayLight. The looping ones report progress and stop once a report returns 1. The combined
 * path flattens instances into world-space meshes grouped by a chosen category, type, material or
 * whole document; the other path sends each shared mesh once and places it per geometry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Autodesk.Revit.DB;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Autodesk.Revit.Utility;
using ParameterType = Autodesk.Revit.Parameters.ParameterType;
using Asset = Autodesk.Revit.DB.Visual.Asset;
using AssetProperty = Autodesk.Revit.DB.Visual.AssetProperty;
using System.IO;

namespace RevitConverter
{
    /// <summary>
    /// Revit calls these members in tree order. Pushes made on entering an element, instance or
    /// link are popped on leaving it, and OnPolymesh, OnLight and OnRPC read only the stack tops,
    /// so the stacks must stay in step for meshes and lights to land on the right geometry.
    /// </summary>
    class MaxExportContext : IExportContext
    {
        Document mDoc;
        Stack<Document> mDocStack;
        string mName;
        bool mCancelled;
        bool mSectionBoxEnabled;
        BoundingBoxXYZ mSectionBox;
        /// <summary>
        /// Accumulated transform from the root to the current node, seeded with identity. Each
        /// instance or link pushes the parent transform times its own, with the child origin
        /// already scaled by Revit2MaxScaleFactor.
        /// </summary>
        Stack<Transform> mTransformStack;
        /// <summary>
        /// Materials keyed by the name chosen in OnMaterial; the first node seen for a name decides
        /// whether it carries an appearance asset or a plain color.
        /// </summary>
        Dictionary<string, RevitMaterial> mMaterialDict;
        /// <summary>
        /// Light assets keyed by the geometry id that was current when the light was met; only the
        /// first asset per id is kept and later lights with that id reuse it.
        /// </summary>
        Dictionary<int, Asset> mLightDict;
        string IesFolder;
        /// <summary>
        /// Name of the material most recently reported by OnMaterial; OnPolymesh stamps it on each
        /// mesh it collects.
        /// </summary>
        string mCurMatId;
        IntPtr mCommChannel = IntPtr.Zero;
        /// <summary>
        /// Result of the section box test for the current element; OnInstanceBegin reads it to
        /// choose between the shared symbol id and a unique negative id.
        /// </summary>
        bool mInSectionBox = true;
        /// <summary>
        /// Counter pre-decremented for each instance outside the section box, so the first such
        /// instance gets -10000001 and the next -10000002, giving ids no other instance shares.
        /// </summary>
        int mCollusionId = -10000000;
        Options mGeomOption = new Options();
        string mCurElementName = string.Empty;
        /// <summary>
        /// One flag per open element or instance; true means its geometry was already collected,
        /// and OnFaceBegin, OnMaterial and OnLinkBegin bail out while the top flag is true.
        /// </summary>
        Stack<bool> mSkipActionStack = new Stack<bool>();
        /// <summary>
        /// Non-empty while the traversal is inside a linked document; linked elements then add
        /// their geometry to the host element on mCurElementStack instead of becoming elements of
        /// their own.
        /// </summary>
        Stack<bool> mIfLinkDoc = new Stack<bool>();
        int mCancellable = 1;
        /// <summary>
        /// Id that meshes, lights and RPCs are filed under: the element id, the symbol id of an
        /// enclosing instance, or a negative id from mCollusionId.
        /// </summary>
        Stack<int> mGeometryIdStack = new Stack<int>();
        /// <summary>
        /// Element ids already entered, used to flag repeated elements so their meshes are not
        /// gathered twice.
        /// </summary>
        IList<ElementId> mElementIdList = new List<ElementId>();
        IList<RevitElement> mElementList = new List<RevitElement>();
        IList<RevitRPC> mRPCList = new List<RevitRPC>();
        IList<RevitLight> mLightList = new List<RevitLight>();
        Stack<RevitElement> mCurElementStack = new Stack<RevitElement>();
        IList<string> mCategoryList = new List<string>();
        IList<string> mFamilyList = new List<string>();
        /// <summary>
        /// Symbol ids whose geometry has already been collected once inside the section box.
        /// </summary>
        IList<ElementId> mInstanceList = new List<ElementId>();
        /// <summary>
        /// Applied to vertex positions, UVs, transform origins, camera eye position and far
        /// distance, but never to basis vectors or normals.
        /// </summary>
        float Revit2MaxScaleFactor = 1f / Util.RevitImportOption.unitScaleFator;
        IList<RevitMesh> mMeshList = new List<RevitMesh>();
        /// <summary>
        /// Geometry ids whose mesh data AppendSubGeometry has already sent, mapped to the offset
        /// used at that send, so later geometries with the same id only reference the sent mesh.
        /// </summary>
        Dictionary<string, double[]> mInstanceIdList = new Dictionary<string, double[]>();

        #region public section
        // Construct
        public MaxExportContext(Document doc, string name, IntPtr hCommCh)
        {
            mDoc = doc;
            mDocStack = new Stack<Document>();
            // The host document is the base of mDocStack; OnLinkBegin pushes linked documents
            // above it, and element lookups during traversal use the top.
            mDocStack.Push(mDoc);  
            mName = name;
            mCommChannel = hCommCh;

            mTransformStack = new Stack<Transform>();
            // initialize with identity transform
            mTransformStack.Push(Transform.Identity);
            mMaterialDict = new Dictionary<string, RevitMaterial>();
            mLightDict = new Dictionary<int, Asset>();

            // cache the ies file to the folder of <max project folder>/sceneassets/photometric
            // specified by user from import dialog
            try
            {
                // Any exception while building the project path falls back to the system temp
                // folder, so ExtractCachedIesFile has a folder to combine profile names with.
                IesFolder = Path.Combine(Util.MaxProjectFolder.Trim(),
                    "sceneassets", "photometric");
            }
            catch (Exception exc)
            {
                IesFolder = Path.GetTempPath();
                Console.WriteLine(exc.StackTrace);
            }
        }

        // public method
        // override from IExportConext
        public void Finish() { }
        public bool IsCanceled()
        {
            // Within this class mCancelled is set only by progress reports in the export methods
            // and by an empty filter selection, so the traversal itself is not cancelled from
            // here.
            return mCancelled;
        }

        // Convert Transform object to a float array (contains 12 elements)
        float[] ConvertMatrix(Transform revitTrans)
        {
            // Layout is the X, Y and Z basis vectors, three floats each, at indices 0-8, then the
            // origin at 9-11; identity gives 1,0,0, 0,1,0, 0,0,1, 0,0,0. A null transform falls
            // back to identity through a recursive call.
            if (revitTrans != null)
            {
                float[] matrix = new float[12];
                for (int i = 0; i < 3; i++)
                {
                    //Transform basis in row-major order
                    matrix[i * 3] = (float)(revitTrans.get_Basis(i).X);
                    matrix[i * 3 + 1] = (float)(revitTrans.get_Basis(i).Y);
                    matrix[i * 3 + 2] = (float)(revitTrans.get_Basis(i).Z);
                    //origin
                    matrix[9 + i] = (float)revitTrans.Origin[i];
                }
                return matrix;
            }
            else //if Transform is null, return identity
            {
                return ConvertMatrix(Transform.Identity);
            }
        }

        // test inclusion of element's bounding box within view's bounding box
        bool TestInclusion(BoundingBoxXYZ elementBoundingBox, BoundingBoxXYZ viewBoundingBox)
        {
            // True only when the element box lies strictly inside, so an element touching a
            // boundary counts as outside. The section box Min and Max are shifted by the box
            // transform's origin alone. Example: Min (0,0,0), Max (10,10,10), origin (5,0,0) gives
            // an X range of 5 to 15, and an element spanning X 4 to 8 fails.
            return (elementBoundingBox.Max.X < viewBoundingBox.Max.X + viewBoundingBox.Transform.Origin.X &&
                                elementBoundingBox.Max.Y < viewBoundingBox.Max.Y + viewBoundingBox.Transform.Origin.Y &&
                                elementBoundingBox.Max.Z < viewBoundingBox.Max.Z + viewBoundingBox.Transform.Origin.Z &&
                                elementBoundingBox.Min.X > viewBoundingBox.Min.X + viewBoundingBox.Transform.Origin.X &&
                                elementBoundingBox.Min.Y > viewBoundingBox.Min.Y + viewBoundingBox.Transform.Origin.Y &&
                                elementBoundingBox.Min.Z > viewBoundingBox.Min.Z + viewBoundingBox.Transform.Origin.Z);
        }

        // Called when an element is first encountered during export traversal
        // If more geometry for the element needs to be exported, this method should return RenderNodeAction.Proceed.
        // If this method returns RenderNodeAction.Skip, this element should be skip including its geometry child. 
        // If RenderNodeAction.Proceed is returned, then OnElementEnd() is guaranteed to be called for this element.
        public Autodesk.Revit.DB.RenderNodeAction OnElementBegin(ElementId elementId)
        {
            //nore export element associated with ViewFamilyType.
            Document doc = mDocStack.Peek();
            Element element = doc.GetElement(elementId);
            // Elements whose type is a ViewFamilyType are skipped before any element, geometry or
            // id state is built; only a skip flag is pushed for them.
            if (doc.GetElement(element.GetTypeId()) as ViewFamilyType != null)
            {
                mSkipActionStack.Push(true);
                return RenderNodeAction.Skip;
            }

            // Family and type name start as the category name and are replaced only when the
            // element has an ElementType.
            string category = element.Category.Name;
            string familyName = element.Category.Name;
            string typeName = element.Category.Name;
            ElementType type = doc.GetElement(element.GetTypeId()) as ElementType;
            if(type != null)
            {
                familyName = type.FamilyName;
                typeName = type.Name;
            }
            string name = element.Name;
            int elemId = elementId.IntegerValue;

            RevitElement revitElemt = new RevitElement();
            revitElemt.id = elemId;
            // Display name is family name, element name and id; for example family "Basic Wall",
            // name "Generic 200", id 345 gives "Basic Wall Generic 200 [345]".
            string elemName = string.Format("{0} {1} [{2}]", familyName, name, elemId);
            revitElemt.name = elemName;
            revitElemt.category = element.Category.Name;
            // The familyName field holds the type name, which is what mFamilyList and the family
            // filter compare against.
            revitElemt.familyName = typeName;

            // save category information
            if (mIfLinkDoc.Count() == 0)
            {
                // Filter choices are built from host elements only; categories and types of
                // elements inside a link are never offered.
                if (!mCategoryList.Contains(category))
                {
                    mCategoryList.Add(category);
                }
                if (!mFamilyList.Contains(typeName))
                {
                    mFamilyList.Add(typeName);
                }
            }

            mCurElementName = elemName;
            // Meshes reached directly under the element, without an enclosing instance, are filed
            // under the element id.
            mGeometryIdStack.Push(elemId);

            RevitGeometry geometry = new RevitGeometry();
            geometry.id = elemId;
            geometry.name = elemName;
            // At top level this is identity; inside a link it is the link's scaled transform.
            geometry.transform = mTransformStack.Peek();
            
            // Inside a link the geometry joins the host element currently on mCurElementStack and
            // no new element is pushed, so the linked content becomes part of that element.
            if (mIfLinkDoc.Count() != 0 && mIfLinkDoc.Peek())
            {
                mCurElementStack.Peek().geometries.Add(geometry);
            }
            else
            {
                revitElemt.geometries.Add(geometry);
                mCurElementStack.Push(revitElemt);
            }

            //clip the element by section box
            if (mSectionBoxEnabled)
            {
                // A null geometry leaves mInSectionBox as the previous element left it.
                GeometryElement geometryElement = element.get_Geometry(mGeomOption);
                if (null != geometryElement)
                {
                    if(TestInclusion(geometryElement.GetBoundingBox(), mSectionBox))
                    {
                        mInSectionBox = true;
                    }
                    else
                    {
                        mInSectionBox = false;
                    }
                }
            }
            else
            {
                mInSectionBox = true;
            }

            // A repeated element id still proceeds but pushes true, which makes OnFaceBegin skip
            // faces reached while this flag is on top, so its meshes are not collected again.
            if (mElementIdList.Contains(elementId))
            {
                mSkipActionStack.Push(true);
            }
            else
            {
                mElementIdList.Add(elementId);
                mSkipActionStack.Push(false);
            }
            return RenderNodeAction.Proceed;
        }
            
        // Called when the processing of an element is finished.
        public void OnElementEnd(ElementId elementId)
        {
            // The flag pushed in OnElementBegin is popped first. A top-level element with a true
            // flag returns here; otherwise a top-level element moves from mCurElementStack into
            // mElementList. Elements inside a link never pushed onto mCurElementStack, so for them
            // only the geometry id is popped.
            if (mSkipActionStack.Pop() && mIfLinkDoc.Count() == 0)
            {
                return;
            }

            if (mIfLinkDoc.Count() == 0)
            {
                mElementList.Add(mCurElementStack.Pop());
            }
            mGeometryIdStack.Pop();
        }
            
        // When a family instance is encountered, we could choose to skip the rest of its graphics and instead use the graphics of the symbol (which may be shared between multiple instance).
	    // For this reason, if this method returns RenderNodeAction.Skip, then no OnElementEnd() will be called for this element.
        // override from IExportContext
        public Autodesk.Revit.DB.RenderNodeAction OnInstanceBegin(Autodesk.Revit.DB.InstanceNode node)
        {
            Transform transform;
            transform = node.GetTransform();
            // Only the origin is scaled; the basis is kept, so rotation in the instance transform
            // passes through and every nested level's translation ends up in the same scaled
            // units.
            transform.Origin *= Revit2MaxScaleFactor;
            mTransformStack.Push(mTransformStack.Peek() * transform);

            ElementId symbolId = node.GetSymbolId();
            
            RevitGeometry geometry = new RevitGeometry();
            // Inside the section box, instances of one symbol share the symbol id and so share one
            // collected mesh set; outside it, each instance gets a fresh negative id so its meshes
            // are collected separately.
            if (mInSectionBox)
            {
                geometry.id = symbolId.IntegerValue;
            }
            else
            {
                geometry.id = --mCollusionId;
            }
            geometry.name = mCurElementName;
            geometry.transform = mTransformStack.Peek();
            // Meshes, lights and RPCs below this instance are filed under this id until
            // OnInstanceEnd pops it.
            mGeometryIdStack.Push(geometry.id);

            // The placement is recorded on the enclosing element even when the symbol's meshes
            // were collected earlier, so each instance still appears with its own transform.
            mCurElementStack.Peek().geometries.Add(geometry);
            
            if (mInSectionBox)
            {
                //skip exporting the geometry of its current symbol.
                if (mInstanceList.Contains(symbolId))
                {
                    mSkipActionStack.Push(true);
                }
                else
                {
                    mSkipActionStack.Push(false) ;
                    mInstanceList.Add(symbolId);
                }
            }
            else
            {
                // Instances outside the section box collect their geometry without consulting
                // mInstanceList.
                mSkipActionStack.Push(false);
            }
            return RenderNodeAction.Proceed;
        }
        
        // Called when a family instance has finished its processing.
        // override from IExportContext	
        public void OnInstanceEnd(InstanceNode node)
        {
            // Pops the three stacks OnInstanceBegin pushed, restoring the parent's transform,
            // geometry id and skip flag.
            mTransformStack.Pop();
            mGeometryIdStack.Pop();
            mSkipActionStack.Pop();
        }

        void ExtractAssetProps(Asset todoAsset, string assetName, bool isLight)
        {
            try
            {
                string cacheFile = string.Empty;
                // Light assets first resolve an on-disk profile path, which later replaces the
                // lightProfileFileName property value.
                if (isLight)
                {
                    cacheFile = ExtractCachedIesFile(todoAsset);
                }
                
                AssetPropertyExtractor apExtractor = new AssetPropertyExtractor(todoAsset, assetName);
                // Each RevitAsset yielded by the extractor becomes one native asset with its
                // properties, definition id and modified flag, and is sent on the channel before
                // the next one is built.
                foreach (AssetPropertyExtractor.RevitAsset asset in apExtractor)
                {
                    IntPtr pAsset = Util.IEDB_CreateAsset(asset.name);

                    IList<AssetPropertyExtractor.Property> properties = asset.properties;
                    foreach (AssetPropertyExtractor.Property property in properties)
                    {
                        string name = property.name;
                        string value = property.value;
                        if (isLight && name.Equals("lightProfileFileName")) //if light
                        {
                            // An empty cacheFile is sent when no profile could be resolved.
                            value = cacheFile;
                        }
                        Util.IEDB_Asset_AddProperty(pAsset, name, value, property.isConnected, property.connectedAssetId);
                    }
                    Util.IEDB_SetAsset_DefinitionID(pAsset, asset.definitionId, asset.isModified);
                    Util.IEDB_SendAsset(mCommChannel, pAsset);
                }

            }
            catch (Exception exception)
            {
                // An exception stops the remaining assets of this call but is only logged, so the
                // callers' loops go on with the next material, light or RPC.
                Console.WriteLine(string.Format("Caught exception when parsing material: {0} ", assetName));
                Console.WriteLine(exception.StackTrace);
            }
        }

        public void OnLight(LightNode node)
        {
            RevitLight light = new RevitLight();
            // light instance doesn't have meanful name, then we use this tmp name
            light.name = mCurElementName;
            // The light is tied to the geometry id on top of the stack; ExportLights sends the
            // matching asset under this same id string so the two can be paired.
            int tmpId = mGeometryIdStack.Peek();
            light.referringName = tmpId.ToString();

            Transform t = node.GetTransform();
            t.Origin *= Revit2MaxScaleFactor;
            // Placement is the accumulated parent transform times the light's own, with the light
            // origin scaled first.
            light.transform = mTransformStack.Peek() * t;
            // Every light under the same geometry id reuses the first asset stored for that id, so
            // each asset is sent once in ExportLights.
            if (mLightDict.ContainsKey(tmpId))
            {
                light.asset = mLightDict[tmpId];
            }
            else
            {
                light.asset = node.GetAsset();
                mLightDict[tmpId] = light.asset;
            }

            mLightList.Add(light);
        }

        public void OnDaylightPortal(DaylightPortalNode node)
        {
        }

        public Autodesk.Revit.DB.RenderNodeAction OnLinkBegin(LinkNode node)
        {
            // Links under an element or instance whose geometry was already collected are skipped.
            if (mSkipActionStack.Peek())
            {
                return RenderNodeAction.Skip;
            }
            // we don't check cancel act here to get all file completed.
            Transform transform = node.GetTransform();
            // As for instances, only the origin is scaled before composing with the parent
            // transform.
            transform.Origin = transform.Origin.Multiply(Revit2MaxScaleFactor);
            mTransformStack.Push(mTransformStack.Peek().Multiply(transform));
            // Element lookups in OnElementBegin, OnMaterial and OnViewBegin use the top document,
            // so they resolve against the link while inside it.
            mDocStack.Push(node.GetDocument());
            mIfLinkDoc.Push(true);
            return RenderNodeAction.Proceed;
        }

        public void OnLinkEnd(LinkNode node)
        {
            // Uses the same flag test as OnLinkBegin so the pops happen only when the matching
            // pushes did.
            if (mSkipActionStack.Peek())
            {
                return;
            }

            mTransformStack.Pop();
            mDocStack.Pop();
            mIfLinkDoc.Pop();
        }

        public void OnMaterial(MaterialNode node)
        {
            // The skip check comes before mCurMatId is set, so a skipped node leaves the previous
            // material current.
            if (mSkipActionStack.Peek())
            {
                return;
            }

            ElementId matId = node.MaterialId;
            // Material key is "Generic" for an invalid id, the id text when the element is not in
            // the current document, otherwise the material name; materials from different
            // documents with the same name share one entry.
            if (matId == ElementId.InvalidElementId)
            {
                mCurMatId = "Generic";
            }
            else
            {
                Element element = mDocStack.Peek().GetElement(matId);
                if (null == element)
                {
                    mCurMatId = matId.ToString();
                }
                else
                {
                    mCurMatId = element.Name;
                }
            }

            // Only the first node for a key defines the material; later nodes just make it current
            // again.
            if (mMaterialDict.ContainsKey(mCurMatId))
            {
                return;
            }

            RevitMaterial rMaterial = new RevitMaterial();
            rMaterial.name = mCurMatId;
            if (node.HasOverriddenAppearance)
                rMaterial.asset = node.GetAppearanceOverride();
            else
                rMaterial.asset = node.GetAppearance();
            // A color is stored only when no appearance asset exists; ExportMaterials uses a null
            // color to choose the asset path.
            if (rMaterial.asset == null)
            {
                rMaterial.color = node.Color;
            }

            mMaterialDict[mCurMatId] = rMaterial;
        }

        public Autodesk.Revit.DB.RenderNodeAction OnFaceBegin(FaceNode node)
        {
            // A true flag on top makes faces skip, and their polymesh callbacks with them, which
            // is how repeated elements and already-collected symbols avoid collecting meshes
            // twice.
            if (mSkipActionStack.Peek())
            {
                return Autodesk.Revit.DB.RenderNodeAction.Skip;
            }
            return RenderNodeAction.Proceed;
        }

        public void OnFaceEnd(FaceNode node)
        {
        }

        public double[] TransformPoint(double[] point, Transform transform)
        {
            double x = point[0];
            double y = point[1];
            double z = point[2];

            XYZ b0 = transform.get_Basis(0);
            XYZ b1 = transform.get_Basis(1);
            XYZ b2 = transform.get_Basis(2);
            XYZ o = transform.Origin;

            // Treats the point as a row vector: x times basis 0 plus y times basis 1 plus z times
            // basis 2 plus origin. Example: identity basis with origin (10,0,0) maps (1,2,3) to
            // (11,2,3).
            return new double[3] {
                x * b0.X + y*b1.X + z*b2.X + o.X,
			    x * b0.Y + y*b1.Y + z*b2.Y + o.Y,
    			x * b0.Z + y*b1.Z + z*b2.Z + o.Z
            };
        }

        // Called for each primitive that do not have specific nodes 
        // Extra geometry such as pipe end caps, or curtain wall "parts" 
	    // This callback function will not be called if any node handlers (such as OnInstance or OnElement or OnMesh ...) return RenderNodeAction.Skip.	
        // override from IExportContext
        public void OnPolymesh(PolymeshTopology node)
        {
            // face indexes
            int nfaces = node.NumberOfFacets;
            // Three vertex indices per facet, in facet order.
            int[] indexArray = new int[nfaces * 3];

            int facecount = 0;
            for (int i = 0; i < nfaces; i++)
            {
                PolymeshFacet facet = node.GetFacet(i);
                indexArray[facecount * 3] = facet.V1;
                indexArray[facecount * 3 + 1] = facet.V2;
                indexArray[facecount * 3 + 2] = facet.V3;
                facecount++;
            }

            // vertex array
            int nvertices = node.NumberOfPoints;
            double[] vertexArray = new double[nvertices * 3];
            int pointcount = 0, vertexcount = 0;
            while (pointcount < nvertices)
            {
                XYZ point = node.GetPoint(pointcount);
                // Positions are scaled here, matching the scaled origins pushed on
                // mTransformStack, so TransformPoint can combine them directly.
                vertexArray[vertexcount * 3] = point.X * Revit2MaxScaleFactor;
                vertexArray[vertexcount * 3 + 1] = point.Y * Revit2MaxScaleFactor;
                vertexArray[vertexcount * 3 + 2] = point.Z * Revit2MaxScaleFactor;
                pointcount++;
                vertexcount++;
            }

            // normal array
            int nnormals = node.NumberOfNormals;
            float[] normalxArray = new float[nnormals * 3];
            for (int i = 0; i < nnormals; i++)
            {
                XYZ normal = node.GetNormal(i);
                normalxArray[i * 3] = (float)normal.X;
                normalxArray[i * 3 + 1] = (float)normal.Y;
                normalxArray[i * 3 + 2] = (float)normal.Z;
            }

            // One normal index per facet corner, shaped like indexArray.
            int[] normalFaceIndex = new int[nfaces * 3];
            // distribution of normal types (DistributionOfNormals.AtEachPoint, DistributionOfNormals.OnEachFacet)
            switch (node.DistributionOfNormals)
            {
                // Per-point normals share the vertex indices.
                case Autodesk.Revit.DB.DistributionOfNormals.AtEachPoint:
                {
                    for (int i = 0; i < nfaces; i++)
                    {
                        PolymeshFacet facet = node.GetFacet(i);
                        normalFaceIndex[i * 3] = facet.V1;
                        normalFaceIndex[i * 3 + 1] = facet.V2;
                        normalFaceIndex[i * 3 + 2] = facet.V3;
                    }
                    break;
                }
                // One normal per facet; facet 2 writes 2,2,2 at positions 6 to 8.
                case Autodesk.Revit.DB.DistributionOfNormals.OnEachFacet:
                {
                    for (int i = 0; i < nfaces; i++)
                    {
                        PolymeshFacet facet = node.GetFacet(i);
                        normalFaceIndex[i * 3] = i;
                        normalFaceIndex[i * 3 + 1] = i;
                        normalFaceIndex[i * 3 + 2] = i;
                    }
                    break;
                }
                // Any other distribution points every corner at normal 0.
                case Autodesk.Revit.DB.DistributionOfNormals.OnePerFace:
                default:
                {
                    for (int i = 0; i < nfaces; i++)
                    {
                        PolymeshFacet facet = node.GetFacet(i);
                        normalFaceIndex[i * 3] = 0;
                        normalFaceIndex[i * 3 + 1] = 0;
                        normalFaceIndex[i * 3 + 2] = 0;
                    }
                    break;
                }
            }

            // uv array
            int nuvs = node.NumberOfUVs;

            // UVs reuse the same array object as the face indices, so UV i always belongs to
            // vertex i.
            int[] uvFaceIndex = indexArray;
            // Sized for the larger count; when nuvs exceeds nvertices the fallback branch fills
            // only the first nvertices pairs and the rest stay zero.
            float[] uvArray = new float[Math.Max(nuvs, nvertices) * 2];

            // Revit UVs are used only when there is exactly one per vertex; otherwise each
            // vertex's X and Y position is taken as its UV. Both branches scale like positions.
            if (nuvs == nvertices)
            {
                for (int i = 0; i < nuvs; i++)
                {
                    UV uv = node.GetUV(i);
                    uvArray[i * 2] = ((float)uv.U) * Revit2MaxScaleFactor;
                    uvArray[i * 2 + 1] = ((float)uv.V) * Revit2MaxScaleFactor;
                 }
             }
            else //when point is taken as uv
            {
                for (int i = 0; i < nvertices; i++)
                {
                    XYZ xyz = node.GetPoint(i);
                    uvArray[i * 2] = ((float)xyz.X) * Revit2MaxScaleFactor;
                    uvArray[i * 2 + 1] = ((float)xyz.Y) * Revit2MaxScaleFactor;
                 }
             }

            // now we got all data, we don't distinguish big view and small view 
            RevitMesh colladaMesh = new RevitMesh();           

            // The mesh is filed under the current geometry id and material; TransformMesh and
            // AppendSubGeometry find it by that id.
            colladaMesh.geoId = mGeometryIdStack.Peek();

            colladaMesh.matId = mCurMatId;

            colladaMesh.numberOfPoints = nvertices;
            colladaMesh.faceIdxArray = indexArray;
            colladaMesh.vertexArray = vertexArray;
            colladaMesh.normalFaceIndex = normalFaceIndex;

            colladaMesh.numberOfFacet = nfaces;

            colladaMesh.uvArray = uvArray;
            // numberOfUVs matches the size of uvArray, not nuvs.
            colladaMesh.numberOfUVs = Math.Max(nuvs, nvertices);
            colladaMesh.uvFaceIndex = uvFaceIndex;

            colladaMesh.normalxArray = normalxArray;
            colladaMesh.numberOfNormals = nnormals;

            mMeshList.Add(colladaMesh);
        }
            
        // Notifies a child rpc node of a geometry element that are represented by an external file.
        // override from IExportContext
        public void OnRPC(RPCNode node)
        {
            RevitRPC rpc = new RevitRPC();

            // the id of rpc referred geometry, use the geometry ID of previous instance or mesh as referred id
            // this id should be equal to original referred instance
            rpc.name = mGeometryIdStack.Peek().ToString();
            // get asset of RPC
            rpc.asset = node.GetAsset(); 
            // get the last transform of the RPC object
            Transform rpcTrans = node.GetTransform();
            // Origin is scaled and then composed with the parent transform, as for instances.
            rpcTrans.Origin *= Revit2MaxScaleFactor;
            rpc.transform = mTransformStack.Peek().Multiply(rpcTrans);                            
            // ExportRPCs later matches rpc.name against geometry ids to find the owning elements.
            mRPCList.Add(rpc);
        }

        public void ExportDayLight(View3D view)
        {
            LightingSource lightSrc = view.GetRenderingSettings().LightingSource;
            // Returns without sending anything when the lighting source is ExteriorSun or
            // InteriorSun; daylight is sent for every other source.
            if (lightSrc == LightingSource.ExteriorSun || lightSrc == LightingSource.InteriorSun)
            {
                return;
            }

            RenderingSettings renderSetting = view.GetRenderingSettings();
            string assetName;
            // The asset name depends only on the background style; unlisted styles use the same
            // name as Sky.
            switch (renderSetting.BackgroundStyle)
            {
                case BackgroundStyle.Custom:
                    assetName = "SunAndSky-003";
                    break;
                case BackgroundStyle.Image:
                    assetName = "SunAndSky-002";
                    break;
                case BackgroundStyle.None:
                    assetName = "SunAndSky-005";
                    break;
                case BackgroundStyle.Sky:
                    assetName = "SunAndSky-004";
                    break;
                case BackgroundStyle.Sun_Sky:
                    assetName = "SunAndSky-001";
                    break;
                default:
                    assetName = "SunAndSky-004";
                    break;
            }
            IntPtr assetPtr = Util.IEDB_CreateAsset(assetName);
            // The asset name doubles as its definition id, flagged as modified with 1.
            Util.IEDB_SetAsset_DefinitionID(assetPtr, assetName, 1);
            SunAndShadowSettings sasSetting = view.SunAndShadowSettings;
            // 1 when the sun settings type is Lighting, otherwise 0.
            int usealtaz = sasSetting.SunAndShadowType == SunAndShadowType.Lighting ? 1 : 0;
            Util.IEDB_Asset_AddProperty(assetPtr, "use_altitude_azimuth", usealtaz.ToString(), 0, string.Empty);
            Util.IEDB_Asset_AddProperty(assetPtr, "Altitude", sasSetting.Altitude.ToString(), 0, string.Empty);
            Util.IEDB_Asset_AddProperty(assetPtr, "Azimuth", sasSetting.Azimuth.ToString(), 0, string.Empty);
            Util.IEDB_Asset_AddProperty(assetPtr, "Latitude", sasSetting.Latitude.ToString(), 0, string.Empty);
            Util.IEDB_Asset_AddProperty(assetPtr, "Longitude", sasSetting.Longitude.ToString(), 0, string.Empty);
            // Only the date part of StartDateAndTime is sent: year, month and day.
            Util.IEDB_Asset_AddProperty(assetPtr, "Year", sasSetting.StartDateAndTime.Year.ToString(), 0, string.Empty);
            Util.IEDB_Asset_AddProperty(assetPtr, "Month", sasSetting.StartDateAndTime.Month.ToString(), 0, string.Empty);
            Util.IEDB_Asset_AddProperty(assetPtr, "Day", sasSetting.StartDateAndTime.Day.ToString(), 0, string.Empty);
            Util.IEDB_Asset_AddProperty(assetPtr, "DST", sasSetting.UsesDST.ToString(), 0, string.Empty);
            // The sun asset is sent before the daylight object is created and sent.
            Util.IEDB_SendAsset(mCommChannel, assetPtr);

            IntPtr lightPtr = Util.IEDB_CreateDayLight();
            Util.IEDB_SendDayLight(mCommChannel, lightPtr);
        }

        public Autodesk.Revit.DB.RenderNodeAction OnViewBegin(ViewNode node)
        {
            // Detail level comes from the import options before the view's content is traversed.
            node.LevelOfDetail = Util.RevitImportOption.detailLevel;

            ElementId viewId = node.ViewId;
            View3D view = mDocStack.Peek().GetElement(viewId) as View3D;

            // mSectionBoxEnabled keeps its prior value when the view returns no section box, and
            // OnElementBegin skips the box test while it is false.
            mSectionBox = view.GetSectionBox();
            if (mSectionBox != null)
            {
                mSectionBoxEnabled = mSectionBox.Enabled;
            }
            if(1 == Util.RevitImportOption.importCamera)
            {
                CameraInfo cameraInfo = node.GetCameraInfo();                
                double ffdist = cameraInfo.FarDistance;
                int isPerspective = cameraInfo.IsPespective ? 1 : 0; // view is a perspective view
                string camName = view.Name;

                ViewOrientation3D view3ori = view.GetOrientation();

                XYZ vRight = view.RightDirection;
                XYZ vUp = view.UpDirection;
                XYZ vView = view.ViewDirection;

                XYZ eyePos = view3ori.EyePosition;
                
                // Same 12-float layout as ConvertMatrix: right, up and view direction, then the
                // eye position, with only the position scaled.
                float[] camValues = new float[]{
                    (float)vRight.X, (float)vRight.Y, (float)vRight.Z,
                    (float)vUp.X, (float)vUp.Y, (float)vUp.Z,
                    (float)vView.X, (float)vView.Y, (float)vView.Z,
                    (float)eyePos.X * Revit2MaxScaleFactor, (float)eyePos.Y * Revit2MaxScaleFactor, (float)eyePos.Z * Revit2MaxScaleFactor};
                // The camera name joins the view's category name and view name with a colon.
                IntPtr cameraPtr = Util.IEDB_CreateCamera(string.Format("{0}: {1}", view.Category.Name, camName), isPerspective, (float)ffdist * Revit2MaxScaleFactor, camValues);
                Util.IEDB_SendCamera(mCommChannel, cameraPtr);
            }

            
            return RenderNodeAction.Proceed;
        }

        public void OnViewEnd(ElementId elementId)
        {
        }
            
        // Notifies the context that the export has started
	    // This method should return false if elements should not be exported. 
	    // For example, if the implemented export context wants to export only faces, it can return false here.
        // override from IExportContext
        public bool Start()
        {
            return true;
        }

        void ExportMaterials(IList<string> filterList)
        {
            if (mCancelled)
            {
                return;
            }
            // A null list sends nothing.
            if (null == filterList)
            {
                return;
            }

            int nmat = filterList.Count;
            int matcount = 0;

            foreach (string elemname in filterList)
            {
                // Progress is the integer percent of materials reached; the 3rd of 4 reports 75. A
                // return of 1 marks the export cancelled, which also stops the later export
                // methods.
                int bRet = Util.ReportProgressStatus(mCommChannel,
                    mCancellable, ++matcount * 100 / nmat);
                mCancelled = (bRet == 1) ? true : false;
                if (mCancelled)
                {
                    return;
                }

                // Every name in filterList must be a key of mMaterialDict, or the lookup throws.
                RevitMaterial material = mMaterialDict[elemname];
                // A null color means OnMaterial found an appearance asset, which is sent property
                // by property; otherwise only the color is sent.
                if (material.color == null)
                {
                    ExtractAssetProps(material.asset, material.name, false);
                }
                else
                {
                    IntPtr assetPtr = Util.IEDB_CreateAsset(material.name);
                    Autodesk.Revit.DB.Color color = material.color;
                    // Byte channels become 0-1 floats: 255 gives 1.0 and 51 gives 0.2.
                    float[] colorValue = new float[3]{color.Red/255.0f, 
                            color.Green/255.0f, color.Blue/255.0f};
                    Util.IEDB_SetAsset_Color(assetPtr, colorValue);
                    Util.IEDB_SendAsset(mCommChannel, assetPtr);
                }
            }
        }

        string ExtractCachedIesFile(Asset lightAsset)
        {
            AssetPropertyString fileNameProperty =
                                  lightAsset["lightProfileFileName"] as AssetPropertyString;
            // Returns an empty path when the asset has no profile file name, and further down when
            // it has no cache data to write.
            if (fileNameProperty == null || string.IsNullOrEmpty(fileNameProperty.Value))
            {
                return string.Empty;
            }

            // Only the file name part is kept, so the profile lands directly in IesFolder; empty,
            // "." and ".." names are rejected.
            string fileName = Path.GetFileName(fileNameProperty.Value);
            if (string.IsNullOrEmpty(fileName) || fileName == "." || fileName == "..")
            {
                return string.Empty;
            }

            string filePath = Path.Combine(IesFolder, fileName);
            // An existing file of that name is reused as is and not rewritten.
            if (File.Exists
               (filePath))
            {
                return filePath;
            }

            AssetPropertyString cacheDataProperty =
                                  lightAsset["lightProfileCacheData"] as AssetPropertyString;
            if (cacheDataProperty == null || string.IsNullOrEmpty(cacheDataProperty.Value))
            {
                return string.Empty;
            }

            FileStream fs = new FileStream(filePath, FileMode.Create);
            // The cached text is written as UTF-16 little-endian bytes, leaving out a final byte
            // when it is zero.
            Byte[] cacheDataCharArray = System.Text.Encoding.Unicode.GetBytes(cacheDataProperty.Value);
            if (cacheDataCharArray[cacheDataCharArray.Length - 1] == 0)
            {
                fs.Write(cacheDataCharArray, 0, cacheDataCharArray.Length - 1);
            }
            else
            {
                fs.Write(cacheDataCharArray, 0, cacheDataCharArray.Length);
            }
            fs.Flush();
            fs.Close();
            return filePath;
        }

        public void ExportLights()
        {
            if (mCancelled)
            {
                return;
            }

            // One progress range spans both loops; 2 assets and 6 lights give 8, so the first
            // asset reports 12 and the last light 100.
            int nlights = mLightDict.Count + mLightList.Count;
            int lightcount = 0;

            foreach (var lightPair in mLightDict)
            {
                int bRet = Util.ReportProgressStatus(mCommChannel, 
                    mCancellable, ++lightcount * 100 / nlights);
                mCancelled = (bRet == 1) ? true : false;
                if (mCancelled)
                {
                    return;
                }

                // Each distinct light asset is sent under its geometry id text, the same string
                // OnLight put in referringName.
                ExtractAssetProps(lightPair.Value, lightPair.Key.ToString(), true);
            }

            foreach (RevitLight rlight in mLightList)
            {
                int bRet = Util.ReportProgressStatus(mCommChannel, 
                    mCancellable, ++lightcount  *100 / nlights);
                mCancelled = (bRet == 1) ? true : false;
                if (mCancelled)
                {
                    return;
                }
                // Each light instance is sent with its element name, the id of its asset and its
                // 12-float placement.
                IntPtr lightPtr = Util.IEDB_CreateLight(rlight.name, rlight.referringName, ConvertMatrix(rlight.transform));
                Util.IEDB_SendLight(mCommChannel, lightPtr);
            }
            
        }
            
        public void ExportRPCs()
        {
            if (mCancelled)
            {
                return;
            }

            int objCount = mRPCList.Count;
            int objIndex = 0;

            // first, extract assets and send to 3ds Max
            foreach (RevitRPC rpc in mRPCList)
            {
                // The asset is sent under rpc.name, the geometry id text recorded in OnRPC.
                ExtractAssetProps(rpc.asset, rpc.name, false);
                
                // second iterate all geometry in element 
                // to match RPC's referred geometry with searching name string
                foreach (RevitElement element in mElementList)
                {
                    int bRet = Util.ReportProgressStatus(mCommChannel,
                        mCancellable, ++objIndex * 100 / objCount);

                    mCancelled = (bRet == 1) ? true : false;
                    if (mCancelled)
                    {
                        return;
                    }
                    foreach (RevitGeometry geometry in element.geometries)
                    {
                        // Each geometry whose id text equals rpc.name yields one RPC object named
                        // after its element, so an id shared by several elements sends one object
                        // per match, all with this RPC's transform.
                        if (geometry.id.ToString() == rpc.name)
                        {
                            IntPtr deprecatedRpcPtr = Util.IEDB_CreateRPC(element.name, rpc.name, ConvertMatrix(rpc.transform));
                            Util.IEDB_SendRPC(mCommChannel, deprecatedRpcPtr);
                        }
                    }
                }// end of comparison between rpc and geometry
            }// end of rpc list iteration
        }//end of function

        IList<CombinedData> TransformMesh( IList<RevitElement> todoElemList,
                                                                    IList<RevitMesh> todoMeshList)
        {
            if (mCancelled)
            {
                return null;
            }
            // Returns null when cancelled or given a null list; the caller checks mCancelled right
            // after.
            if (null == todoElemList || null == todoMeshList)
            {
                return null;
            }

            IList<CombinedData> results = new List<CombinedData>();

            // transform all vertex in todoMeshList to get the real position
            int nelems = mElementList.Count;
            int elemnum = 0;
            foreach (RevitElement element in todoElemList)
            {
                int bRet = Util.ReportProgressStatus(mCommChannel,
                    mCancellable, ++elemnum * 100 / nelems);
                mCancelled = (bRet == 1) ? true : false;
                if (mCancelled)
                {
                    return null;
                }

                foreach (RevitGeometry subGeometry in element.geometries)
                {
                    // Because instances of one symbol share an id, one collected mesh yields a
                    // separately transformed copy for each geometry record that refers to it.
                    var rMeshes = todoMeshList.Where(RevitMesh => RevitMesh.geoId == subGeometry.id);
                    foreach(RevitMesh rMesh in rMeshes)
                    {
                        // the transform should be child's transform postmultiply parent's
                        RevitMesh combinedMesh = (RevitMesh)rMesh.Clone();
                        for (int idx = 0; idx < rMesh.numberOfPoints; idx++)
                        {
                            double[] point = new double[3] { 
                                rMesh.vertexArray[idx * 3], 
                                rMesh.vertexArray[idx * 3 + 1], 
                                rMesh.vertexArray[idx * 3 + 2], 
                            };
                            // Positions were scaled in OnPolymesh and geometry transforms carry
                            // scaled origins, so the results are in the same scaled world units.
                            double[] transPoint = TransformPoint(point, subGeometry.transform);
                            combinedMesh.vertexArray[idx * 3] = transPoint[0];
                            combinedMesh.vertexArray[idx * 3 + 1] = transPoint[1];
                            combinedMesh.vertexArray[idx * 3 + 2] = transPoint[2];
                        }
                        CombinedData combinedData = new CombinedData();
                        // Category and type name travel with each mesh so GetFilterMeshList can
                        // group them by preset.
                        combinedData.category = element.category;
                        combinedData.familyName = element.familyName;
                        combinedData.polymesh = combinedMesh;
                        results.Add(combinedData);
                    }//end of subgeometry mesh loop
                }//end of subgeometry loop
            }//end of RevitElement loop
            return results;
        }

        bool AppendSubGeometry(IntPtr pGeometry, RevitElement element)
        {
            // Result is true only when at least one geometry of the element refers to a mesh sent
            // earlier.
            bool bRet = false;
            foreach (RevitGeometry subGeometry in element.geometries)
            {
                string sGeoId = subGeometry.id.ToString();
                // A geometry id sent before gets only a placement reusing the stored offset, so
                // shared symbol meshes cross the channel once.
                if (mInstanceIdList.ContainsKey(sGeoId))
                {
                    // preprocessing: geom id is required to be exists in MeshList, and transformation MUST be applied
                    // to local geom and all children geoms!
                    double[] loc = new double[3];
                    mInstanceIdList.TryGetValue(sGeoId, out loc);
                    Transform subMeshTrans = Transform.Identity;
                    subMeshTrans.Origin -= new XYZ(loc[0], loc[1], loc[2]);
                    // subMeshTrans translates by minus the stored offset, which is the mesh
                    // center, giving the same placement the first send used.
                    Util.IEDB_AppendSubGeometry(pGeometry, sGeoId, subGeometry.name, string.Empty, ConvertMatrix(subGeometry.transform * subMeshTrans));
                    bRet = true;
                }
                else
                {
                    // Geometries with no collected meshes and no earlier send are not appended at
                    // all.
                    var revitMeshs = mMeshList.Where(RevitMesh => RevitMesh.geoId == subGeometry.id);

                    if (revitMeshs.Count() > 0)
                    {
                        // 1. create mapping structure from geometry id to mesh datas
                        IntPtr pMesh = Util.IEDB_CreateMeshData(sGeoId);

                        // 2. calculate local transformation of mesh in geometry
                        BoundingBox localBBox = new BoundingBox();
                        foreach (RevitMesh revitMesh in revitMeshs)
                        {
                            localBBox.IncludePoints(revitMesh.vertexArray, revitMesh.numberOfPoints);
                        }
                        double[] localOrigin = new double[3];
                        for(int i=0; i<3; i++)
                        {
                            // localOrigin is minus the center of the meshes' combined bounding
                            // box; min (0,0,0) and max (4,2,6) give (-2,-1,-3).
                            localOrigin[i] = localBBox.min[i] + localBBox.max[i];
                            localOrigin[i] *= 0.5f;
                            localOrigin[i] = -localOrigin[i];
                        }
                        
                        // preprocessing， to let transformed meshes start at origin in FabriCore
                        double[] locationInFabriCore = new double[3] { localOrigin[0], localOrigin[1], localOrigin[2] };
                        Transform subMeshTrans = Transform.Identity;
                        // Origin becomes minus localOrigin, that is the center, (2,1,3) in the
                        // example; it is applied before the geometry transform.
                        subMeshTrans.Origin -= new XYZ(localOrigin[0], localOrigin[1], localOrigin[2]);

                        // 3. append vertex information to mesh
                        foreach (RevitMesh revitMesh in revitMeshs)
                        {
                            // localOrigin goes to Util.ToFloatArray with each mesh's positions,
                            // and all meshes of this id go into one mesh data object sent once.
                            Util.IEDB_AppendMeshData(pMesh, Util.ToFloatArray(revitMesh.vertexArray, revitMesh.numberOfPoints, localOrigin), revitMesh.numberOfPoints, revitMesh.faceIdxArray, revitMesh.numberOfFacet, revitMesh.normalxArray, revitMesh.numberOfNormals, revitMesh.normalFaceIndex, revitMesh.uvArray, revitMesh.numberOfUVs, revitMesh.uvFaceIndex, revitMesh.matId);
                        }
                        // 4. send mesh data to 3dsmax
                        Util.IEDB_SendMeshData(mCommChannel, pMesh);

                        // 5. append transformation information to geometry instance
                        Util.IEDB_AppendSubGeometry(pGeometry, sGeoId, subGeometry.name,
                            string.Empty, ConvertMatrix(subGeometry.transform * subMeshTrans));
                        // Recording the offset sends later geometries with this id down the reuse
                        // branch.
                        mInstanceIdList.Add(sGeoId, locationInFabriCore);
                    }
                }
            }
            return bRet;
        }

        string GetParameterValue(Autodesk.Revit.DB.Parameter param)
        {
            string value;
            // Yes/No integers become "True" for any non-zero value and "False" for 0; other stored
            // values use Revit's display string, and parameters with no storage get a fixed text.
            switch (param.StorageType)
            {
                case StorageType.Double:
                case StorageType.ElementId:
                case StorageType.String:
                    value = param.AsValueString();
                    break;
                case StorageType.Integer:
                    if (ParameterType.YesNo == param.Definition.ParameterType)
                    {                        
                        if (param.AsInteger() == 0)
                        {
                            value = "False";
                        }
                        else
                        {
                            value = "True";
                        }
                     }
                    else
                    {
                        value =  param.AsValueString();
                    }
                    break;
                case StorageType.None:
                default:
                    value = "Unexposed parameter.";
                    break;
            }
            return value;
        }

        public void ExportGeometryWithNoCombined()
        {
            // In this path every collected material is sent, whether or not an exported mesh uses
            // it.
            if (Util.RevitImportOption.importMaterial == 1)
            {
                // export materials
                Util.ReportProgressStage(mCommChannel, "Exporting materials");
                ExportMaterials(mMaterialDict.Keys.ToList());
            }

            if (mCancelled)
            {
                return;
            }

            Util.ReportProgressStage(mCommChannel, "Exporting Geometries");
            // One instance and one geometry object are made per collected element, both keyed by
            // the element id text.
            int nelems = mElementList.Count;
            int elemnum = 0;
            foreach (RevitElement element in mElementList)
            {
                int bRet = Util.ReportProgressStatus(mCommChannel,
                    mCancellable, ++elemnum * 100 / nelems);
                mCancelled = (bRet == 1) ? true : false;
                if (mCancelled)
                {
                    return;
                }

                // create a new instance, reusing geometry
                IntPtr pInstance = Util.IEDB_CreateInstance
                    (
                         element.name,
                         ConvertMatrix(Transform.Identity), // all geometry already in transformed world coordinate
                         System.Convert.ToString(element.id),
                        string.Empty
                    );
                
                // create id mapping structure and append sub geometry
                string sGeoId = System.Convert.ToString(element.id);
                // All placement lives in the sub-geometry transforms, which is why the instance
                // matrix is identity.
                IntPtr pGeometry = Util.IEDB_CreateGeomObject(sGeoId);

                // append local transformed geometry to geometry node and send to 3dsmax
                bool bRet1 = AppendSubGeometry(pGeometry, element);
                Util.IEDB_SendGeomObject(mCommChannel, pGeometry);

                // if bim data required, send the parameters to 3dsmax
                if (1 == Util.RevitImportOption.importBIM)
                {
                    // Parameters are added only when no sub-geometry of the element reused an
                    // earlier mesh.
                    if (!bRet1)
                    {
                        // The element is looked up in the host document, so ids are resolved
                        // there.
                        Element revitElement = mDoc.GetElement(new ElementId(element.id));
                        IList<string> insertedParams = new List<string>();
                        foreach (Autodesk.Revit.DB.Parameter param in revitElement.GetOrderedParameters())
                        {
                            string sDefName = param.Definition.Name;
                            // Names are compared upper-cased, so of two parameters differing only
                            // in case the first wins and the other is logged.
                            if (!insertedParams.Contains(sDefName.ToUpper()))
                            {
                                insertedParams.Add(sDefName.ToUpper());
                                Util.IEDB_Instance_AddParam(pInstance, sDefName, GetParameterValue(param));
                            }
                            else
                            {
                                Console.WriteLine(string.Format("duplicated parameter: {0} found in element: {1}", sDefName, element.name));
                            }
                        }
                    }
                }
                // finally send instance
                Util.IEDB_SendInstance(mCommChannel, pInstance);
            }//end geometry extraction
        }//function end

        IList<string> GetFilterList()
        {
            IList<string> filterList = null;
            // Preset 1 offers categories, 2 type names from mFamilyList, 3 material names, 4 a
            // single entry holding the export name; other values give null.
            switch (Util.RevitImportOption.presetToUse)
            {
                case 1:
                    filterList = mCategoryList;
                    break;
                case 2:
                    filterList = mFamilyList;
                    break;
                case 3:
                    filterList = mMaterialDict.Keys.ToList();
                    break;
                case 4:
                    filterList = new List<string>();
                    filterList.Add(mName); //use document name as unique id.
                    break;
                default:
                    break;
            }
            return filterList;
        }

        IList<string> GetSelectFilterList(IList<string> filterList)
        {
            IList<string> selectFilterList = new List<string>();
            // Sends the offered names and receives one int per name back; a 1 at position i
            // selects the i-th name.
            IntPtr pFilterList = Util.IEDB_CreateRevitImportFilters();
            string filterName;
            foreach (string filter in filterList)
            {
                filterName = filter;
                Util.IEDB_AddFilterItem(pFilterList, filterName);
            }

            //Send filter list to 3ds max and show
            IntPtr pSelectedFilterList = Util.IEDB_SendRevitImportFilters(mCommChannel, pFilterList);
            int[] selectedFilteredList = new int[filterList.Count];
            // Reads exactly filterList.Count ints from the returned pointer, so the reply must
            // hold one flag per sent item, in the same order.
            Marshal.Copy(pSelectedFilterList, selectedFilteredList, 0, filterList.Count);

            int i = 0;
            foreach (string filter in filterList)
            {
                if (1 == selectedFilteredList[i++])
                {
                    selectFilterList.Add(filter);
                }
            }
            // Selecting nothing marks the export cancelled, so the caller stops after
            // TransformMesh.
            if (selectFilterList.Count == 0)
            {
                mCancelled = true;
            }

            return selectFilterList;
        }
            
        IList<RevitElement> GetFilterElementList(IList<string> filterList)
        {
            IList<RevitElement> filteredList = null;
            // Preset 1 keeps elements whose category was selected and preset 2 those whose type
            // name was; any other preset returns null.
            if (1 == Util.RevitImportOption.presetToUse)
            {
                var filterEle = from RevitElement in mElementList
                                where (filterList.Contains(RevitElement.category))
                                select RevitElement;
                filteredList = filterEle.ToList();
                return filteredList;

            }
            if (2 == Util.RevitImportOption.presetToUse)
            {
                var filterEle = from RevitElement in mElementList
                              where (filterList.Contains(RevitElement.familyName))
                              select RevitElement;
                filteredList = filterEle.ToList();
                return filteredList;
            }
            return filteredList;
        }

        IList<RevitMesh> GetFilterMeshList(IList<string> filterList)
        {
            IList<RevitMesh> filteredList = null;
            // Keeps meshes whose material name was selected; used by the material preset, where
            // elements stay unfiltered.
            var filterEle = from RevitMesh in mMeshList
                            where (filterList.Contains(RevitMesh.matId))
                            select RevitMesh;
            filteredList = filterEle.ToList();
            return filteredList;
        }

        IList<RevitMesh> GetFilterMeshList(IList<CombinedData> combinedDataList, string queryStr)
        {
            IList<RevitMesh> filteredList = null;
            // Picks the meshes of one output group: matching category, type name or material for
            // presets 1-3, every mesh for preset 4, null otherwise.
            switch (Util.RevitImportOption.presetToUse)
            {
                case 1:
                    {
                        var filterEle = from CombinedData in combinedDataList
                                        where (CombinedData.category == queryStr)
                                        select CombinedData.polymesh;
                        filteredList = filterEle.ToList();
                        break;
                    }
                case 2:
                    {
                        var filterEle = from CombinedData in combinedDataList
                                        where (CombinedData.familyName == queryStr)
                                        select CombinedData.polymesh;
                        filteredList = filterEle.ToList();
                        break;
                    }
                case 3:
                    {
                        var filterEle = from CombinedData in combinedDataList
                                        where (CombinedData.polymesh.matId == queryStr)
                                        select CombinedData.polymesh;
                        filteredList = filterEle.ToList();
                        break;
                    }
                case 4:
                    {
                        var mesheList = from CombinedData in combinedDataList
                                        select CombinedData.polymesh;
                        filteredList = mesheList.ToList();
                        break;
                    }
                default:
                    break;
            }
            return filteredList;
        }

        public void ExportGeometryWithCombined()
        {
            if (mCancelled)
            {
                return;
            }

            IList<string> filterList = GetFilterList();

            // final result
            IList<RevitElement> filterElementList = mElementList;
            // Defaults keep every element, every mesh and the unprompted filter list, which is
            // what preset 4 uses.
            IList<string> selectFilterList = filterList;
            IList<RevitMesh> filterMeshList = mMeshList;

            int presetToUse = Util.RevitImportOption.presetToUse;
            if (1 == presetToUse || // category
                2 == presetToUse)//family
            {
                // Category and family presets filter whole elements by the user's choice, while
                // the material preset below filters meshes and keeps every element.
                selectFilterList = GetSelectFilterList(filterList);
                filterElementList = GetFilterElementList(selectFilterList);
            }
            else if (3 == presetToUse) //material
            {
                selectFilterList = GetSelectFilterList(filterList);
                filterMeshList = GetFilterMeshList(selectFilterList);
            }// end of all kinds of convering

            // step 4: 
            Util.ReportProgressStage(mCommChannel, "Transforming mesh");
            // Produces world-space copies of the chosen meshes; it returns null only when
            // cancelled or given a null list.
            IList<CombinedData> combinedDataList = TransformMesh(filterElementList, filterMeshList);
            if (mCancelled)
            {
                return;
            }

            // step 5: 
            // * export materials (result)
            // * set assets in combined data
            if (Util.RevitImportOption.importMaterial == 1)
            {
                // export materials
                Util.ReportProgressStage(mCommChannel, "Exporting materials");
                // Except for preset 4, only materials used by the combined meshes are sent, each
                // once.
                if (4 != presetToUse)
                {
                    var filteredMatId = from CombinedData in combinedDataList
                                        select CombinedData.polymesh.matId; // mat id = mat name in DirectDWF context
                    IEnumerable<string> distinctMatId = filteredMatId.Distinct();
                    ExportMaterials(distinctMatId.ToList());
                }
                else
                {
                    ExportMaterials(mMaterialDict.Keys.ToList());
                }
            }

            // Progress counts meshes across all groups, so with preset 4 the single group covers
            // the whole range.
            int ncombined = combinedDataList.Count;
            int combinedCount = 0;
            
            // step 6: export combined meshes
            Util.ReportProgressStage(mCommChannel, "Exporting Geometries");
            // Each selected name becomes one instance, one geometry object and one mesh data
            // object, all named after it and holding every matching world-space mesh.
            foreach (string queryStr in selectFilterList)
            {
                // source of geometry name
                string geomName = queryStr;

                // create a new instance, reusing geometry
                IntPtr pInstance = Util.IEDB_CreateInstance(geomName,
                    ConvertMatrix(Transform.Identity), // all geometry already in transformed world coordinate
                    geomName,
                    string.Empty
                );
                
                // geometry indentity (createmeshfrompoints requires exactly same name)
                IntPtr pGeometry = Util.IEDB_CreateGeomObject(geomName);

                // append local transformed geometry to geometry node and send to 3dsmax
                Util.IEDB_AppendSubGeometry(pGeometry, geomName, geomName, string.Empty, ConvertMatrix(Transform.Identity));
                
                // append all mesh data to geometry
                IntPtr pMesh = Util.IEDB_CreateMeshData(geomName);
                // With preset 4 the single name collects every combined mesh.
                IList<RevitMesh> mList = GetFilterMeshList(combinedDataList, queryStr);
                foreach (RevitMesh mesh in mList)
                {
                    int bRet1 = Util.ReportProgressStatus(mCommChannel,
                        mCancellable, ++combinedCount * 100 / ncombined);
                    mCancelled = (bRet1 == 1) ? true : false;
                    if (mCancelled)
                    {
                        return;
                    }
                    // No offset is passed because the positions are already in world space.
                    Util.IEDB_AppendMeshData(pMesh, Util.ToFloatArray(mesh.vertexArray, mesh.numberOfPoints, null),
                                             mesh.numberOfPoints, mesh.faceIdxArray, mesh.numberOfFacet,
                                             mesh.normalxArray, mesh.numberOfNormals, mesh.normalFaceIndex,
                                             mesh.uvArray, mesh.numberOfUVs, mesh.uvFaceIndex, mesh.matId);                                             
                }
                Util.IEDB_SendMeshData(mCommChannel, pMesh);
                
                // finally send geometry and instance
                Util.IEDB_SendGeomObject(mCommChannel, pGeometry);
                // For each group the mesh data, geometry and instance are sent in that order.
                Util.IEDB_SendInstance(mCommChannel, pInstance);
            }// end of combined loop

        }//end of combined geometry
            
        #endregion
        }// end of MaxExportConext
    }
