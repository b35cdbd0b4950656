/*
 * Builds an in-memory export scene and writes its geometry as named, linked blocks through
 * SPDFile. Textures, materials, lights and RPCs become SPDElement objects shared through one name
 * index, beside views, decals, external file names and geometry nodes. Static helpers find texture
 * and IES light-profile files from the registry, the ini file and the executable folder, and
 * flatten Revit points and UVs into float lists. GeometryCachedData caches nodes per element id
 * and per view key, with one nested cache per linked instance.
 * SystemTextureManager.getSystemTexturePath must run before its lookup methods, which read the
 * static paths it fills.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.Utility;
using Asset = Autodesk.Revit.DB.Visual.Asset;
using AssetProperty = Autodesk.Revit.DB.Visual.AssetProperty;
using Microsoft.Win32;
using System.IO;
using System.Diagnostics;
using System.Linq;

namespace Autodesk.Revit.DB.SPD
{

   /// <summary>
   /// A named set of parameters with a type and a preset name; UniqueName identifies it, and
   /// parameters are keyed by name, so a later value for the same name replaces the earlier one.
   /// </summary>
   public class SPDElement
   {

      #region Class Member Variables
      private string m_type;
      private string m_uniqueName;
      private string m_presetName;
      private IDictionary<string, SPDParameterValue> m_params;
      #endregion

      #region Class Properties

      /// <summary>
      /// The element type. It can be "Material", "Component", "Light" etc.
      /// </summary>
      public string Type
      {
         get
         {
            return m_type;
         }
         set
         {
            m_type = value;
         }
      }
      /// <summary>
      /// The unique identifier for the element.
      /// </summary>
      public string UniqueName
      {
         get
         {
            return m_uniqueName;
         }
         set
         {
            m_uniqueName = value;
         }
      }
      /// <summary>
      /// The preset name of the element.
      /// </summary>
      public string PresetName
      {
         get
         {
            return m_presetName;
         }
         set
         {
            m_presetName = value;
         }
      }
      public IDictionary<string, SPDParameterValue> Parameters
      {
         get
         {
            return m_params;
         }
      }
      #endregion

      #region Class Methods
      /// <summary>
      /// Type and preset start as empty strings rather than null, and the parameter map starts
      /// empty.
      /// </summary>
      public SPDElement(string name)
      {
         m_uniqueName = name;
         m_type = string.Empty;
         m_presetName = string.Empty;
         m_params = new Dictionary<string, SPDParameterValue>();
      }

      /// <summary>
      /// Reset the type and cleanup all the parameter mappings.
      /// </summary>
      public void Reset()
      {
         // UniqueName and PresetName are kept, so the element can be refilled under the same name
         // and preset.
         m_type = string.Empty;
         m_params.Clear();
      }

      /// <summary>
      /// Calls ConvertToUnit with the same target unit on every stored parameter value.
      /// </summary>
      public void convertToUnits(SPDParameterValue.Unit destUnit)
      {
         foreach (KeyValuePair<string, SPDParameterValue> it in m_params)
         {
            it.Value.ConvertToUnit(destUnit);
         }
      }

      /// <summary>
      /// Returns the parameter's Value, or null when the name is absent, so a missing name and a
      /// stored null value look the same to callers.
      /// </summary>
      public Object getParameter(string name)
      {
         if (m_params.ContainsKey(name))
         {
            return (m_params[name].Value);
         }
         return null;
      }

      /// <summary>
      /// Insert-or-replace: a duplicate name overwrites the old value instead of throwing as
      /// Dictionary.Add would.
      /// </summary>
      public void addParameter(string name, SPDParameterValue value)
      {
         if (m_params.ContainsKey(name))
         {
            m_params[name] = value;
         }
         else
         {
            m_params.Add(name, value);
         }
      }

      /// <summary>
      /// Copies preset and type, then merges parameters: names in theElem overwrite matching names
      /// here, and names only present here survive; UniqueName is not copied.
      /// </summary>
      public void CopyFrom(SPDElement theElem)
      {
         PresetName = theElem.PresetName;
         Type = theElem.Type;
         foreach (KeyValuePair<string, SPDParameterValue> param in theElem.Parameters)
         {
            addParameter(param.Key, param.Value);
         }
      }
      #endregion
   }

   /// <summary>
   /// Pairs a light's property element with the transform that places the light source; both are
   /// set only in the constructor and exposed read-only.
   /// </summary>
   public class LightData
   {
      #region Class Member Variables
      SPDElement m_prop;
      Transform m_trf;
      #endregion

      #region Class Properties
      public SPDElement Property
      {
         get
         {
            return m_prop;
         }
      }
      public Transform LightSourceTrf
      {
         get
         {
            return m_trf;
         }
      }
      #endregion

      public LightData(SPDElement prop, Transform transfrom)
      {
         m_prop = prop;
         m_trf = transfrom;
      }
   }

   /// <summary>
   /// Plain record of view, element and instance ids, a node name and sub-node links, collected in
   /// GeometryCachedData.MissedData.
   /// </summary>
   public class MissedInstanceData
   {
      public ElementId ViewId
      {
         get;
         set;
      }

      public ElementId ElemId
      {
         get;
         set;
      }

      public ElementId InstanceId
      {
         get;
         set;
      }

      public string SPDNodeName
      {
         get;
         set;
      }

      public IList<LinkedElement> SubNodes
      {
         get;
         set;
      }
   }

   /// <summary>
   /// Two-level cache: element id, then a view-specific key, gives one geometry node; linked
   /// instances get their own nested GeometryCachedData so their element ids cannot collide with
   /// host ids.
   /// </summary>
   public class GeometryCachedData
   {
      #region Class Member Variables
      /// <summary>
      /// Outer key is the element id, inner key the viewSpecialPre string; each pair maps to
      /// exactly one node.
      /// </summary>
      private Dictionary<ElementId, Dictionary<string, SPDGeometryNode>> m_allGeometryNodes;
      private Dictionary<ElementId, GeometryCachedData> m_linkedGeometryNodes; // linked instance id
      private List<MissedInstanceData> m_missedData;
      #endregion

      #region Class Member Methods

      /// <summary>
      /// Returns null when either the element id or the view key is missing.
      /// </summary>
      public SPDGeometryNode GetGeometry(ElementId elemId, string viewSpecialPre)
      {
         if (m_allGeometryNodes.ContainsKey(elemId))
         {
            Dictionary<string, SPDGeometryNode> specialPreDatas = m_allGeometryNodes[elemId];
            if (specialPreDatas.ContainsKey(viewSpecialPre))
            {
               return specialPreDatas[viewSpecialPre];
            }
         }
         return null;
      }

      /// <summary>
      /// Returns a new list of the element's nodes under every view key, so changing the list does
      /// not change the cache; an unknown element gives null, not an empty list.
      /// </summary>
      public List<SPDGeometryNode> GetSimilarGeometryList(ElementId elemId)
      {
         if (m_allGeometryNodes.ContainsKey(elemId))
         {
            Dictionary<string, SPDGeometryNode> specialPreDatas = m_allGeometryNodes[elemId];
            return new List<SPDGeometryNode>(specialPreDatas.Values);
         }
         return null;
      }
      /// <summary>
      /// First write wins: after AddGeometry(id, A, "v1"), a later AddGeometry(id, B, "v1") is
      /// ignored and A stays cached.
      /// </summary>
      public void AddGeometry(ElementId elemId, SPDGeometryNode spGeometry, string viewSpecialPre)
      {
         if (!m_allGeometryNodes.ContainsKey(elemId))
         {
            m_allGeometryNodes.Add(elemId, new Dictionary<string, SPDGeometryNode>());
         }
         if (m_allGeometryNodes[elemId].ContainsKey(viewSpecialPre))
         {
            return;
         }
         m_allGeometryNodes[elemId].Add(viewSpecialPre, spGeometry);
      }

      /// <summary>
      /// Only reads: an unknown linked id gives null and no nested cache is created.
      /// </summary>
      public SPDGeometryNode GetLinkedGeometry(ElementId linkedId, ElementId elemId, string viewSpecialPre)
      {
         if (m_linkedGeometryNodes.ContainsKey(linkedId))
         {
            return m_linkedGeometryNodes[linkedId].GetGeometry(elemId, viewSpecialPre);
         }
         return null;
      }

      /// <summary>
      /// Get-or-create: unlike GetLinkedGeometry, this adds an empty nested cache for an unseen
      /// linked id, so callers can fill it directly.
      /// </summary>
      public GeometryCachedData GetLinkedGeometryCachedData(ElementId linkedId)
      {
         if (!m_linkedGeometryNodes.ContainsKey(linkedId))
         {
            m_linkedGeometryNodes.Add(linkedId, new GeometryCachedData());
         }
         return m_linkedGeometryNodes[linkedId];
      }

      /// <summary>
      /// Null when either the linked id or the element id is unknown.
      /// </summary>
      public List<SPDGeometryNode> GetLinkedSimilarGeometryList(ElementId linkedId, ElementId elemId)
      {
         if (m_linkedGeometryNodes.ContainsKey(linkedId))
         {
            return m_linkedGeometryNodes[linkedId].GetSimilarGeometryList(elemId);
         }
         return null;
      }

      /// <summary>
      /// Creates the nested cache on demand, then applies the same first-write-wins rule as
      /// AddGeometry.
      /// </summary>
      public void AddLinkedGeometry(ElementId linkedId, ElementId elemId, SPDGeometryNode spGeometry, string viewSpecialPre)
      {
         if (!m_linkedGeometryNodes.ContainsKey(linkedId))
         {
            m_linkedGeometryNodes.Add(linkedId, new GeometryCachedData());
         }
         m_linkedGeometryNodes[linkedId].AddGeometry(elemId, spGeometry, viewSpecialPre);
      }
      /// <summary>
      /// Returns the live list, so callers add missed instances to it directly.
      /// </summary>
      public List<MissedInstanceData> MissedData
      {
         get
         {
            return m_missedData;
         }
      }
      #endregion

      public GeometryCachedData()
      {
         m_allGeometryNodes = new Dictionary<ElementId, Dictionary<string, SPDGeometryNode>>();
         m_linkedGeometryNodes = new Dictionary<ElementId, GeometryCachedData>();
         m_missedData = new List<MissedInstanceData>();
      }
   }

   /// <summary>
   /// Reads values from Revit.ini through the Win32 GetPrivateProfileString call; the ini path is
   /// located lazily and cached in s_IniFullName.
   /// </summary>
   public static class RevitConfigReader
   {
      /// <summary>
      /// Capacity, in characters, of the buffer each read receives.
      /// </summary>
      const int BufferSize = 65536;
      /// <summary>
      /// Empty means the ini file has not been found yet, so every getter retries the search until
      /// a path is stored.
      /// </summary>
      static string s_IniFullName = String.Empty;
      const string IniShortName = "Revit.ini";
      [System.Runtime.InteropServices.DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
      static extern int GetPrivateProfileString(string section, string key, string def, System.Text.StringBuilder retVal, int size, string filePath);

      /// <summary>
      /// Returns the value from the Ini file
      /// </summary>
      /// <param name="section"></param>
      /// <param name="key"></param>
      /// <returns></returns>
      public static string ReadValue(string section, string key, string iniFilePath)
      {
         var builder = new System.Text.StringBuilder(BufferSize);
         // The empty default makes a missing section or key come back as an empty string; the
         // returned character count is not used.
         GetPrivateProfileString(section, key, "", builder, BufferSize, iniFilePath);
         return builder.ToString();
      }

      /// <summary>
      /// Looks first for Revit.ini beside the running executable. Otherwise it climbs from the
      /// executable folder to the first folder whose name contains "revit" in any case, and uses
      /// that folder name to build a path under the user's roaming application data. If neither
      /// file exists, s_IniFullName stays empty.
      /// </summary>
      private static void GetIniFilePath()
      {
         if (!string.IsNullOrEmpty(s_IniFullName))
         {
            return;
         }

         string cmdPath = System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName;
         string path = Path.GetDirectoryName(cmdPath) + Path.DirectorySeparatorChar + IniShortName;
         if (File.Exists(path))
         {
            s_IniFullName = path;
            return;
         }
         DirectoryInfo dirInfo = new DirectoryInfo(Path.GetDirectoryName(cmdPath));
         // The test starts with the executable's own folder, so an executable inside a folder
         // named like "Revit X" stops at once and yields "Autodesk Revit X" in the built path.
         while (!dirInfo.Name.ToLower().Contains("revit"))
         {
            dirInfo = dirInfo.Parent;
         }
         string strVersion = dirInfo.Name; // something like "Revit 2012"
         path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + Path.DirectorySeparatorChar + "Autodesk" + Path.DirectorySeparatorChar + "Revit" + Path.DirectorySeparatorChar + "Autodesk " + strVersion + Path.DirectorySeparatorChar + IniShortName;
         if (File.Exists(path))
         {
            s_IniFullName = path;
         }
      }

      /// <summary>
      /// Returns an empty string when no ini file was found; otherwise the raw '|'-separated value
      /// of AdditionalRenderAppearancePaths in [Directories].
      /// </summary>
      public static string GetAdditionalRenderAppPaths()
      {
         if (string.IsNullOrEmpty(s_IniFullName))
         {
            GetIniFilePath();
         }

         if (string.IsNullOrEmpty(s_IniFullName))
         {
            return String.Empty;
         }

         return ReadValue("Directories", "AdditionalRenderAppearancePaths", s_IniFullName);
      }

      /// <summary>
      /// Same lazy lookup as GetAdditionalRenderAppPaths, reading IESFileLocation; the value may be
      /// relative and is resolved by IESExtractor.
      /// </summary>
      public static string GetIesLibraryFolder()
      {
         if (string.IsNullOrEmpty(s_IniFullName))
         {
            GetIniFilePath();
         }

         if (string.IsNullOrEmpty(s_IniFullName))
         {
            return String.Empty;
         }

         return ReadValue("Directories", "IESFileLocation", s_IniFullName);
      }
   }

   /// <summary>
   /// Resolves texture file names against a library root read from the registry and against extra
   /// folders listed in the ini file; both live in static fields filled by getSystemTexturePath.
   /// </summary>
   public static class SystemTextureManager
   {
      /// <summary>
      /// Takes the text before the first '|', turns '/' into '\\' and keeps the part after the last
      /// backslash. It then probes the library subfolders 3, 2 and 1 under "Mats", then an asset
      /// folder two levels above the root using the whole strValue. Example: "Folder/Wood.png|x"
      /// gives "Wood.png", tried first as root + "3\\Mats\\Wood.png"; the first existing file wins.
      /// </summary>
      public static bool isSystemTextureFile(string strValue, ref string textureFile)
      {
         // Without a library root from the registry, no probing is done.
         if (String.IsNullOrEmpty(s_systemTexturePath))
         {
            Trace.WriteLine("We need to install protein library to render scene via SPDExporter.");
            return false;
         }

         string cmdPath = strValue;

         IList<String> nameArray = new List<String>(cmdPath.Split('|'));
         if (0 == nameArray.Count)
            return false;

         nameArray[0] = nameArray[0].Replace('/', '\\');
         // With no backslash, pos is -1 and Substring(0) keeps the whole name.
         int pos = nameArray[0].LastIndexOf('\\');
         string materialName = nameArray[0].Substring(pos + 1);

         string materialFile3 = s_systemTexturePath + "3\\Mats\\" + materialName;
         string materialFile2 = s_systemTexturePath + "2\\Mats\\" + materialName;
         string materialFile1 = s_systemTexturePath + "1\\Mats\\" + materialName;

         // Cuts the root at its last two backslashes: a root "C:\\Lib\\Tex\\" becomes
         // "C:\\Lib\\Tex" and then "C:\\Lib", so the root needs at least two backslashes.
         string tmpStr = s_systemTexturePath.Substring(0, s_systemTexturePath.LastIndexOf('\\'));
         tmpStr = tmpStr.Substring(0, tmpStr.LastIndexOf('\\'));
         string assetFile = tmpStr + "\\2014\\assetlibrary_base.fbm\\" + strValue;

         if (File.Exists(materialFile3))
         {
            textureFile = materialFile3;
            return true;
         }
         else if (File.Exists(materialFile2))
         {
            textureFile = materialFile2;
            return true;
         }
         else if (File.Exists(materialFile1))
         {
            textureFile = materialFile1;
            return true;
         }
         else if (File.Exists(assetFile))
         {
            textureFile = assetFile;
            return true;
         }
         // On failure textureFile keeps whatever the caller passed in.
         Trace.WriteLine(string.Format("Failed to access the texture file named: {0}--->{1}", strValue, materialName));
         return false;
      }


      // revit.ini is an ini file found by RevitConfigReader
      // it has "Directories/AdditionalRenderAppearancePaths=XXX"
      // because we can't expect users to install special textures always outside of Revit directory and revit.ini contains outside Revit direcoty paths
      // if intended thing happens, we need look the file in those places too
      // file format in revit.ini: C:/aa/|c:/bb/|c:/cc/..., seperator is '|'.
      public static bool fileExistsAtAddtionalPath(string origFileName, ref string retFileName)
      {
         // Names holding a '|' return false without searching any folder.
         if (origFileName.Contains("|"))
            return false;

         string localFileName = Path.GetFileName(origFileName);
         for (int i = 0; i < s_customTexturePaths.Count; i++)
         {
            string someFileName = s_customTexturePaths[i] + localFileName;
            if (File.Exists(someFileName))
            {

               retFileName = "file://" + someFileName;
               return true;
            }
         }
         return false;
      }

      /// <summary>
      /// Must run before the lookups above. It reads the LibraryPaths value from HKLM under the
      /// texture library key plus "\\1" into s_systemTexturePath, then splits the ini's additional
      /// paths on '|'. Each entry is resolved against the executable folder and given a trailing
      /// separator.
      /// </summary>
      public static void getSystemTexturePath()
      {
         RegistryKey key;
         object value;
         string path;

         //open the key
         key = Registry.LocalMachine.OpenSubKey(getTextureLibraryRegistryPath() + "\\1");
         if (key != null)
         {
            //get the path
            value = key.GetValue(getMaterialLibraryRegistryKey());
            path = value as String;
            if (path == null)
            {
               System.Diagnostics.Trace.WriteLine(string.Format("Failed to retrieve value with key: {0}", getMaterialLibraryRegistryKey()));
            }

            // Stored even when null, so a missing registry value later makes isSystemTextureFile
            // return false.
            s_systemTexturePath = path;

         }
         else
         {
            System.Diagnostics.Trace.WriteLine(string.Format("Failed to open registry with: {0}", getTextureLibraryRegistryPath()));
         }

         // Fill custom texture paths
         string customPath = getAdditionalRenderAppPaths();
         // With no ini value the previous custom path list, empty by default, is kept.
         if (!string.IsNullOrEmpty(customPath))
         {
            s_customTexturePaths = new List<String>(customPath.Split('|'));
            for (int i = 0; i < s_customTexturePaths.Count; ++i)
            {
               // Path.Combine returns a rooted entry unchanged, so only relative entries land
               // under the executable folder: "Textures" becomes "<exe folder>\\Textures".
               s_customTexturePaths[i] = Path.Combine(RevitDirectory, s_customTexturePaths[i]);
               // A backslash is added unless the entry already ends with '\\' or '/', so "D:/Tex/"
               // stays as it is and fileExistsAtAddtionalPath can append a file name directly.
               if ((s_customTexturePaths[i].LastIndexOf('\\') != s_customTexturePaths[i].Length - 1)
                  &&
                   (s_customTexturePaths[i].LastIndexOf('/') != s_customTexturePaths[i].Length - 1))
               {
                  s_customTexturePaths[i] = s_customTexturePaths[i] + '\\';
               }
               System.Diagnostics.Trace.WriteLine("customTexturePaths: " + s_customTexturePaths[i]);
            }
         }
      }

      public static string getMaterialLibraryRegistryKey()
      {
         const string materialLibraryRegistryKey = "LibraryPaths";
         return (materialLibraryRegistryKey);
      }

      public static string getAdditionalRenderAppPaths()
      {
         return RevitConfigReader.GetAdditionalRenderAppPaths();
      }

      static string getTextureLibraryRegistryPath()
      {
         return ((getDefaultOrWow6432RegistryRootPath()) + "\\Autodesk\\ADSKTextureLibrary");
      }

      static string getMaterialLibraryRegistryPath()
      {
         return ((getDefaultOrWow6432RegistryRootPath()) + "\\Autodesk\\ADSKAssetLibrary\\2013");
      }

      /// <summary>
      /// A 4-byte IntPtr means a 32-bit process, whose "Software" reads are redirected by Windows;
      /// a 64-bit process names the Wow6432Node branch itself, so both read the 32-bit registry
      /// view.
      /// </summary>
      static string getDefaultOrWow6432RegistryRootPath()
      {
         if (IntPtr.Size == 4)
         {
            return "Software";
         }
         return "Software\\Wow6432Node";
      }

      /// <summary>
      /// Starts empty, so fileExistsAtAddtionalPath finds nothing before getSystemTexturePath has
      /// filled it.
      /// </summary>
      static IList<string> s_customTexturePaths = new List<String>();
      /// <summary>
      /// Computed once, when the class is first used, from the current process's main module.
      /// </summary>
      static string RevitDirectory = System.IO.Path.GetDirectoryName(System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName);
      static string s_systemTexturePath;
   }


   public static class MarshalUtility
   {
      /// <summary>
      /// Interleaves X, Y, Z for each point, giving 3 floats per point; the doubles are narrowed to
      /// float and lose precision.
      /// </summary>
      public static IList<float> ToFloatArray(IList<XYZ> pointArray)
      {
         IList<float> pointFlts = new List<float>();
         foreach (XYZ point in pointArray)
         {
            pointFlts.Add((float)point.X);
            pointFlts.Add((float)point.Y);
            pointFlts.Add((float)point.Z);
         }
         return (pointFlts);
      }
      /// <summary>
      /// Interleaves U, V, giving 2 floats per UV.
      /// </summary>
      public static IList<float> ToFloatArray(IList<UV> uvArray)
      {
         IList<float> uvFlts = new List<float>();
         foreach (UV uv in uvArray)
         {
            uvFlts.Add((float)uv.U);
            uvFlts.Add((float)uv.V);
         }
         return (uvFlts);
      }

      /// <summary>
      /// Concatenates the inner lists in order, so [[0,1,2],[2,3,0]] becomes [0,1,2,2,3,0]; inner
      /// boundaries are lost and callers must know each group's length.
      /// </summary>
      public static IList<int> ToIntArray(IList<IList<int>> intArrayArray)
      {
         List<int> intArray = new List<int>();
         foreach (IList<int> someIntArray in intArrayArray)
            intArray.AddRange(someIntArray);
         return (intArray);
      }
   }


   /// <summary>
   /// Owns one unmanaged block from AllocHGlobal, grown by doubling and released in the finalizer;
   /// a pointer from RequireBuffer must not be kept after a later call, since reallocation may move
   /// the block.
   /// </summary>
   public class MarshalBufferManager
   {
      public MarshalBufferManager()
      {
         currentBufferSize = InitialBufferSize;
         buffer = System.Runtime.InteropServices.Marshal.AllocHGlobal(currentBufferSize);
      }

      /// <summary>
      /// Never shrinks. From 4 MiB, a request for 10 MiB doubles to 8 and then 16 MiB;
      /// ReAllocHGlobal keeps the existing contents.
      /// </summary>
      public IntPtr RequireBuffer(int requireBufferSize)
      {
         if (currentBufferSize >= requireBufferSize)
         {
            return (buffer);
         }
         while (requireBufferSize > currentBufferSize)
         {
            currentBufferSize *= 2;
         }
         buffer = System.Runtime.InteropServices.Marshal.ReAllocHGlobal(buffer, (IntPtr)currentBufferSize);
         return (buffer);
      }

      /// <summary>
      /// With no Dispose method, the block is freed only when the garbage collector finalizes the
      /// object.
      /// </summary>
      ~MarshalBufferManager()
      {
         if (System.IntPtr.Zero != buffer)
         {
            System.Runtime.InteropServices.Marshal.FreeHGlobal(buffer);
            buffer = System.IntPtr.Zero;
         }
      }

      const int InitialBufferSize = 4 * 1024 * 1024;
      int currentBufferSize;
      IntPtr buffer = IntPtr.Zero;
   }
   /// <summary>
   /// Provide function to extract IES files from Revit library element
   /// To get the current Revit IES folder location, it should read the master Revit.ini file, which is the first preference location,
   /// IESFileLocation, in the \[Directories\] Section.
   /// </summary>
   public static class IESExtractor
   {
      /// <summary>
      /// Extracts the ies file that is in the library path
      /// lightAsset will have a property lightProfileFileName
      /// </summary>
      public static string extractSysIesFile(Asset lightAsset)
      {
         AssetProperties lightProperties = lightAsset as AssetProperties;
         // Returns an empty string when the asset has no lightProfileFileName or it is empty.
         AssetPropertyString lightFileName = lightProperties["lightProfileFileName"] as AssetPropertyString;
         if (null == lightFileName || string.IsNullOrEmpty(lightFileName.Value))
         {
            return String.Empty;
         }

         string iesName = lightFileName.Value;

         // A name that already exists as a path, absolute or relative to the current directory, is
         // returned unchanged.
         if (File.Exists(iesName))
         {
            return iesName;
         }
         // The library folder is looked up once; the joined result is not checked for existence.
         if (!s_initialized)
         {
            GetIesLibraryPath();
         }
         return s_IesLibraryPath + Path.DirectorySeparatorChar + iesName;
      }

      /// <summary>
      /// Writes the asset's cached profile text to a new numbered file in the temp folder and
      /// returns its path; files written here are not deleted here.
      /// </summary>
      public static string extractCachedIesFile(Asset lightAsset)
      {
         // Save the ies cache data to a temp file

         string tempPath = Path.GetTempPath() + @"RevitIES.ies";
         // The numbered name is chosen before the cache data is checked; nothing is created on
         // disk until the FileStream opens.
         tempPath = UniqueFileStringByVersionNumber(tempPath);


         AssetProperties lightProperties = lightAsset as AssetProperties;
         AssetPropertyString lightCacheData = lightProperties["lightProfileCacheData"] as AssetPropertyString;
         if (null == lightCacheData || string.IsNullOrEmpty(lightCacheData.Value))
            return String.Empty;

         FileStream fs = new FileStream(tempPath, FileMode.Create);
         // Encoding.Unicode is UTF-16 little-endian, two bytes per character; if the last encoded
         // byte is zero, that one byte is left out of the file.
         Byte[] dataVal = System.Text.Encoding.Unicode.GetBytes(lightCacheData.Value);

         // We have to check the termination character to ensure the ies file is correctly written out.

         if (dataVal[dataVal.Length - 1] == 0)
            fs.Write(dataVal, 0, dataVal.Length - 1);
         else
            fs.Write(dataVal, 0, dataVal.Length);
         fs.Flush();
         fs.Close();

         return tempPath;
      }


      /// <summary>
      /// Lists files matching "name.*.ext" and returns "name.0000.ext" when there are none.
      /// Otherwise it parses the text after the first dot of each match's base name as an integer
      /// and returns the largest plus one, zero-padded to four digits. Example: RevitIES.0000.ies
      /// and RevitIES.0003.ies give RevitIES.0004.ies.
      /// </summary>
      static string UniqueFileStringByVersionNumber(string fileName)
      {
         DirectoryInfo dirInfo = new DirectoryInfo(Path.GetDirectoryName(fileName));
         string dirStr = Path.GetDirectoryName(fileName);
         string fileBaseStr = Path.GetFileNameWithoutExtension(fileName) + ".*" + Path.GetExtension(fileName);

         string[] allSameMatchFiles = Directory.GetFiles(dirStr, fileBaseStr);
         if (0 == allSameMatchFiles.Length)
         {
            return (dirStr + Path.DirectorySeparatorChar + Path.GetFileNameWithoutExtension(fileName) + ".0000" + Path.GetExtension(fileName));
         }
         List<int> versionNumbers = new List<int>();

         foreach (string stringFileName in allSameMatchFiles)
         {
            string matchedFileString = Path.GetFileNameWithoutExtension(stringFileName);
            string versionString = matchedFileString.Substring(matchedFileString.IndexOf('.') + 1);
            versionNumbers.Add(Int32.Parse(versionString));
         }

         versionNumbers.Sort();
         int maxValue = versionNumbers.Last();
         maxValue++;
         return (dirStr + Path.DirectorySeparatorChar + Path.GetFileNameWithoutExtension(fileName) + "." + maxValue.ToString("D4") + Path.GetExtension(fileName));
      }

      /// <summary>
      /// Uses the ini's IESFileLocation when that folder exists; otherwise resolves it against the
      /// executable folder. An empty ini value fails the first test and Path.Combine then yields
      /// the executable folder itself.
      /// </summary>
      static void GetIesLibraryPath()
      {
         string iesLibraryPath = RevitConfigReader.GetIesLibraryFolder();
         if (Directory.Exists(iesLibraryPath))
         {
            s_IesLibraryPath = iesLibraryPath;
         }
         else
         {
            string cmdPath = System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName;
            iesLibraryPath = Path.Combine(Path.GetDirectoryName(cmdPath), iesLibraryPath);
            if (Directory.Exists(iesLibraryPath))
            {
               s_IesLibraryPath = iesLibraryPath;
            }
         }
         // Set even when no folder was found, so the search is not repeated and later joins use an
         // empty folder.
         s_initialized = true;
      }

      static string s_IesLibraryPath = String.Empty;
      static bool s_initialized = false;
   }

   /// <summary>
   /// Central container for one export; elements are created through getElement, views must be
   /// added before getCurrentView, and addGeometry writes nodes into an SPDFile and caches them by
   /// NodeID.
   /// </summary>
   public class SPDScene
   {
      // An inner buffer shared among SPD geometry data, big enough for the transition between Revit and SPD internally.
      MarshalBufferManager m_nativeBuffer;

      #region Class Member Variables
      IList<SPDView> m_views;
      /// <summary>
      /// NodeID to node, filled only by addGeometry, after a node's blocks are written.
      /// </summary>
      IDictionary<string, SPDGeometryNode> m_geometryManager;
      /// <summary>
      /// A sorted set, so names are deduplicated and kept in order; callers fill it through
      /// MissedTextures.
      /// </summary>
      ISet<string> m_missedTextures;
      IList<SPDElement> m_textures;
      IList<SPDElement> m_materials;
      IList<SPDElement> m_lights;
      IList<SPDElement> m_rpcs;
      IDictionary<string, SPDDecalElement> m_decals;
      /// <summary>
      /// Key and value are the same file name; the map serves as a set of external files.
      /// </summary>
      IDictionary<string, string> m_externalFileManager;
      /// <summary>
      /// Name to (index, owning list), one index shared by textures, materials, lights and RPCs, so
      /// each name yields one element across all kinds.
      /// </summary>
      IDictionary<string, KeyValuePair<int, IList<SPDElement>>> m_elementManager;
      #endregion

      #region Class Properties
      public IList<SPDView> Views
      {
         get
         {
            return m_views;
         }
      }

      public ISet<string> MissedTextures
      {
         get
         {
            return m_missedTextures;
         }
      }

      public IDictionary<string, SPDDecalElement> Decals
      {
         get
         {
            return m_decals;
         }
      }
      public IDictionary<string, string> ExternalFileManager
      {
         get
         {
            return m_externalFileManager;
         }
      }
      public IDictionary<string, KeyValuePair<int, IList<SPDElement>>> ElementManager
      {
         get
         {
            return m_elementManager;
         }
      }
      #endregion

      #region Generic Methods
      public SPDScene()
      {
         m_missedTextures = new SortedSet<string>();
         m_textures = new List<SPDElement>();
         m_materials = new List<SPDElement>();
         m_lights = new List<SPDElement>();
         m_rpcs = new List<SPDElement>();
         m_decals = new Dictionary<string, SPDDecalElement>();
         m_views = new List<SPDView>();
         m_geometryManager = new Dictionary<string, SPDGeometryNode>();
         m_externalFileManager = new Dictionary<string, string>();
         m_elementManager = new Dictionary<string, KeyValuePair<int, IList<SPDElement>>>();
         // One 4 MiB buffer per scene, reused for every mesh written by addGeometry.
         m_nativeBuffer = new MarshalBufferManager();
      }

      /// <summary>
      /// Because the name index is shared, asking for a texture under a name already used by a
      /// material returns that material with newCreated false, and nothing is added to the texture
      /// list.
      /// </summary>
      public SPDElement getTexture(string name, ref bool newCreated)
      {
         return (getElement(m_textures, name, ref newCreated));
      }

      public SPDElement getMaterial(string name, ref bool newCreated)
      {
         return (getElement(m_materials, name, ref newCreated));
      }

      public SPDElement getLight(string name, ref bool newCreated)
      {
         return (getElement(m_lights, name, ref newCreated));
      }

      public SPDElement getRPC(string name, ref bool newCreated)
      {
         return (getElement(m_rpcs, name, ref newCreated));
      }

      /// <summary>
      /// Decals and missed texture names are not cleared here; the index is cleared with the lists
      /// so no stored position can outlive its list.
      /// </summary>
      public void Clear()
      {
         m_views.Clear();
         m_textures.Clear();
         m_materials.Clear();
         m_lights.Clear();
         m_rpcs.Clear();
         m_elementManager.Clear();
         m_externalFileManager.Clear();
         m_geometryManager.Clear();
      }

      /// <summary>
      /// Returns the existing element for a known name and sets newCreated false; otherwise appends
      /// a new element to elemList, records its position and sets newCreated true.
      /// </summary>
      public SPDElement getElement(IList<SPDElement> elemList, string name, ref bool newCreated)
      {
         if (m_elementManager.Keys.Contains(name))
         {
            KeyValuePair<int, IList<SPDElement>> docIDAndList = m_elementManager[name];
            // Valid because the lists only grow between Clear calls, so a recorded position keeps
            // pointing at its element.
            SPDElement elem = (docIDAndList.Value[docIDAndList.Key]);
            newCreated = false;
            return (elem);
         }

         SPDElement newElem = new SPDElement(name);
         elemList.Add(newElem);
         // Count - 1 right after Add is the new element's position.
         KeyValuePair<int, IList<SPDElement>> outputPair = new KeyValuePair<int, IList<SPDElement>>(elemList.Count - 1, elemList);
         m_elementManager.Add(name, outputPair);
         newCreated = true;
         return (newElem);
      }

      /// <summary>
      /// Get-or-create by name; a second call with the same name returns the first element.
      /// </summary>
      public SPDDecalElement creatDecalElement(string name)
      {
         if (!HasDecalElement(name))
         {
            SPDDecalElement elem = new SPDDecalElement();
            elem.Name = name;
            m_decals.Add(name, elem);
         }
         return (m_decals[name]);
      }

      public bool HasDecalElement(string name)
      {
         return (m_decals.ContainsKey(name));
      }

      /// <summary>
      /// Returns null for an unknown id, including nodes addGeometry skipped because they had
      /// nothing to write.
      /// </summary>
      public SPDGeometryNode getGeometry(string sGeometryID)
      {
         if (m_geometryManager.ContainsKey(sGeometryID))
         {
            return (m_geometryManager[sGeometryID]);
         }
         return null;
      }

      /// <summary>
      /// A repeated file name is ignored.
      /// </summary>
      public void addExternalFile(string externalFileName)
      {
         if (m_externalFileManager.ContainsKey(externalFileName))
         {
            return;
         }
         m_externalFileManager.Add(externalFileName, externalFileName);
      }

      /// <summary>
      /// Views are appended without a name check, so duplicate camera names give separate views.
      /// </summary>
      public SPDView addView(string cameraName)
      {
         SPDView newView = new SPDView(cameraName);
         m_views.Add(newView);
         return (newView);
      }

      /// <summary>
      /// Last() throws InvalidOperationException when no view has been added, so addView must come
      /// first.
      /// </summary>
      public SPDView getCurrentView()
      {
         return m_views.Last();
      }

      /// <summary>
      /// Writes a "Group" block named NodeID linking every piece of the node. Each RPC gets a
      /// "Geometry" block, each sub-node a transform "Group" pointing at its geometry, and each
      /// non-empty mesh a "Geometry" block linking a material and an "IndexedTriangleMesh" block.
      /// The node is then stored under NodeID.
      /// </summary>
      public void addGeometry(SPDGeometryNode spGeometry, SPDFile fileWriter)
      {
         // Nodes with no mesh, RPC or sub-node write nothing and are not stored in the geometry
         // map.
         if ((!spGeometry.HasMesh) && (!spGeometry.HasRPC) && (!spGeometry.HasSubNodes))
         {
            return;
         }
         SPDBlock spGeomID = fileWriter.AddBlock("Group", spGeometry.NodeID);
         if (spGeometry.HasRPC)
         {
            for (int i = 0; i < spGeometry.Rpcs.Count; i++)
            {
               string geometryBlockName = spGeometry.Rpcs[i] + "_Geometry";
               if (fileWriter.BlockExists(geometryBlockName))
               {
                  // Example: RPCs ["Tree", "Tree"] give "Tree_Geometry" first, then
                  // "Tree_Geometry_1" because the first name now exists.
                  geometryBlockName = geometryBlockName + "_" + i.ToString();
               }
               SPDBlock spGeomRpcBlock = fileWriter.AddBlock("Geometry", geometryBlockName);
               spGeomRpcBlock.AddLink("RPC", spGeometry.Rpcs[i]);
               spGeomID.AddLink("Element", geometryBlockName);
            }
         }
         if (spGeometry.HasSubNodes)
         {
            foreach (LinkedElement linkedElem in spGeometry.SubNodeLinkElements)
            {
               spGeomID.AddLink("Element", linkedElem.LinkageName);
               SPDBlock spLinkage = fileWriter.AddBlock("Group", linkedElem.LinkageName);
               // The linkage group carries the placement transform as a "double16" parameter, then
               // links to the shared geometry block by name.
               spLinkage.AddParameter("transform", "double16", linkedElem.Transform);
               spLinkage.AddLink("Element", linkedElem.GeometryName);
            }
         }
         //Find all referenced TriangleMesh objects and output them into the block file:
         if (spGeometry.HasMesh)
         {
            foreach (KeyValuePair<string, SPDTriangleMesh> meshity in spGeometry.MeshManager)
            {
               //Check to make sure that this mesh isn't empty:
               SPDTriangleMesh mesh = meshity.Value;
               // Meshes with no vertices or no triangles write no blocks and get no link from the
               // group.
               if (mesh.NumVertices == 0 || mesh.NumTriangles == 0)
               {
                  continue;
               }
               // The material name is part of the block ids, so a node with two materials gets two
               // geometry and two mesh blocks.
               string geometryID = spGeometry.NodeID + mesh.MaterialName + "_Geometry";
               SPDBlock spGeomMeshBlock = fileWriter.AddBlock("Geometry", geometryID);
               string meshID = spGeometry.NodeID + mesh.MaterialName;
               if (mesh.MaterialName.StartsWith("ProteinLibrary://"))
               {
                  try
                  {
                     spGeomMeshBlock.AddLink("Material", mesh.MaterialName.Substring(17/*Get around the "ProteinLibrary://" bit when writing out the link*/), "ProteinLibrary");
                  }
                  catch (InvalidOperationException)
                  {
                     // can not found the block, so use default material
                     string default_material = "__default_material__";
                     // The default material block is created once per file; later meshes whose
                     // library material is missing link to the same block.
                     if (false == fileWriter.BlockExists(default_material))
                     {
                        SPDBlock default_material_block = fileWriter.AddBlock("Generic", default_material);
                        default_material_block.AddParameter("generic_glossiness", 0.5f);
                        var default_generic_diffuse = new SPDParameterValue.Vec4f(0.31f, 0.31f, 0.31f, 1.0f);
                        // Mid-grey diffuse, 0.31 in each colour channel with alpha 1, and
                        // glossiness 0.5.
                        default_material_block.AddParameter("generic_diffuse", default_generic_diffuse.ToString());
                     }
                     spGeomMeshBlock.AddLink("Material", default_material);
                  }
               }
               else
               {
                  spGeomMeshBlock.AddLink("Material", mesh.MaterialName);
               }
               spGeomMeshBlock.AddLink("Mesh", meshID);
               SPDBlock triangleMeshBlock = fileWriter.AddBlock("IndexedTriangleMesh", meshID);

               // Mesh data goes out as floats through the scene's shared native buffer.
               mesh.WriteToSPD_FloatFormat(triangleMeshBlock, meshID, m_nativeBuffer);

               spGeomID.AddLink("Element", geometryID);
            }
         }
         // Mesh data is already in the file, so only the node's links stay useful in the cache.
         spGeometry.clearMesh();
         // The indexer replaces any earlier node with the same NodeID instead of throwing.
         m_geometryManager[spGeometry.NodeID] = spGeometry;
      }
   }
    #endregion
}
