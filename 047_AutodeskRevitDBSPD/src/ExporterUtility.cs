/*
 * Converts the rendering data of an Autodesk Revit 3D view into SPD scene elements: material,
 * decal and light assets, the sun and sky environment and background, the camera with its tonemap,
 * and solar study settings. Asset translation is recursive. translateAsset walks an asset's
 * properties through TranslateProperty, and a property connected to another asset makes
 * TranslateProperty call translateAsset on a texture element, so nested texture chains unfold
 * depth first. The SPDScene is the shared state: getMaterial, getTexture and getLight return
 * cached elements with an is-new flag, and elements fetched that way are filled only when newly
 * created. External files and missing textures found along the way are recorded on the scene, and
 * the remaining helpers compare geometry nodes, combine a transform stack, read per-view light
 * state and pick a mesh dump path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Autodesk.Revit.Utility;
using Asset = Autodesk.Revit.DB.Visual.Asset;
using AssetProperty = Autodesk.Revit.DB.Visual.AssetProperty;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB.SPD
{

   /// <summary>
   /// All members are static; apart from the culture field, which is never reassigned here, state
   /// lives in the scene and elements passed in and in the exporter's film size table read by
   /// getFilmSize.
   /// </summary>
   public static class ExporterUtility
    {

      /// <summary>
      /// Number format for floating points and double numbers.
      /// </summary>
      private static System.Globalization.CultureInfo s_numberCulture = new System.Globalization.CultureInfo("en-US");

      /// <summary>
      /// Get the asset category based on the asset's class definition file.
      /// </summary>
      /// <param name="pAsset">Asset to deal with.</param>
      /// <returns>The asset category.</returns>
      public static string GetAssetCategory(Asset pAsset)
        {
            // Returned unchanged when there is no string UIDefinition property, when its value is
            // empty, or when the path has fewer than two separators.
            string assetCategory = "__DEFAULT__";
            AssetProperty UIAsset = pAsset.Properties["UIDefinition"];
            if (UIAsset != null && UIAsset.Type == AssetPropertyType.APT_String)
            {
                string UIProtertyDefName = (UIAsset as AssetPropertyString).Value;
                if (string.IsNullOrEmpty(UIProtertyDefName))
                {
                    return assetCategory;
                }

                // Turning '/' into '\' lets both separator styles be cut the same way. The
                // category is the text between the first and last separator: for
                // "A/generic/B.xml", start is 2 and the last separator is at 9, so series is 7 and
                // the slice is "generic".
                UIProtertyDefName = UIProtertyDefName.Replace('/', '\\');
                int start = UIProtertyDefName.IndexOf("\\") + 1;
                int series = UIProtertyDefName.LastIndexOf("\\") - start;
                // With one separator at index i, start is i+1 and the last index is i, so series
                // is -1 and the default is kept. With no separator, start is 0 and series is -1.
                if (start < 0 || series <= 0)
                {
                    return assetCategory;
                }
                else
                {
                    assetCategory = UIProtertyDefName.Substring(start, series);
                    // If the middle segment itself carries the "UI.xml" suffix it is cut there,
                    // e.g. "DecalAppearanceUI.xml" becomes "DecalAppearance".
                    int end = assetCategory.IndexOf("UI.xml");
                    if (-1 != end) assetCategory = assetCategory.Substring(0, end);

                    // Only the first letter is upper-cased, so "generic" becomes "Generic"; this
                    // is the form translateDecal compares with "DecalAppearance" and the type
                    // handed to MappingTable.
                    assetCategory = assetCategory.Substring(0, 1).ToUpper() + assetCategory.Substring(1);
                }
            }

            return assetCategory;
        }

      /// <summary>
      /// Create one default generic preset.
      /// </summary>
        public static void CreatDefaultGenericPreset(SPDElement element)
        {
            // Overwrites the element type and adds a mid-grey diffuse of 0.31 on each colour
            // channel with alpha 1, plus a glossiness of 0.5. It is the fallback when a generic
            // asset cannot be exported as a library preset or a known category.
            element.Type = "Generic";
            SPDParameterValue.Vec4f colorPaintVect = new SPDParameterValue.Vec4f(0.31f, 0.31f, 0.31f, 1.0f);
            SPDParameterValue colorPaint = new SPDParameterValue(colorPaintVect);
            element.addParameter("generic_diffuse", colorPaint);
            element.addParameter("generic_glossiness", new SPDParameterValue(0.5f));
        }

      /// <summary>
      /// Translate and attach the asset to the element.
      /// </summary>
      public static void translateAsset(Asset pAsset, SPDElement element, SPDScene spdScene)
      {
         // k is the property count; it both selects the preset path below and bounds the property
         // loop.
         int k = pAsset.Properties.Size;

         //no properties, it should be a generic preset
         if (k <= 4 && pAsset.AssetType == AssetType.APT_Generic)
         {
            // The name is read through the asset's AssetProperty base. A name with a '-' such as
            // "Paint-Red" becomes a library preset URI, while one without, such as "MyPaint",
            // falls back to the grey default.
            string presetName = (pAsset as AssetProperty).Name;
            if (!presetName.Contains('-'))    // Not a library preset. It should be a hand-made preset.
            {
               CreatDefaultGenericPreset(element);
               return;
            }

            // Preset elements carry only a type and a preset name; none of the asset's properties
            // are translated for them.
            element.Type = "Preset";
            //get the preset material
            element.PresetName = "ProteinLibrary://" + presetName;
         }
         else
         {
            // Every other asset is typed by its UIDefinition category. An uncategorised generic
            // asset gets the grey default, while an uncategorised non-generic asset keeps
            // "__DEFAULT__" and has every property exported below.
            element.Type = GetAssetCategory(pAsset);
            if (element.Type == "__DEFAULT__" && pAsset.AssetType == AssetType.APT_Generic)
            {
               CreatDefaultGenericPreset(element);
               return;
            }

            for (int i = 0; i < k; i++)
            {
               AssetProperty property = pAsset.Properties[i];
               string parameterName = property.Name;

               // Reset for each property. The four shape-size names are preset to "length", which
               // TranslateProperty turns into a foot unit, and MappingTable.ParameterExists may
               // overwrite it by ref.
               string rhinoParameterUnits = string.Empty;
               if (parameterName == "rectangle_width" || parameterName == "rectangle_length" ||
                   parameterName == "disc_radius" || parameterName == "sphere_radius")
               {
                  rhinoParameterUnits = "length";
               }
               //these two parameters should not be exported, due to current runtime implementation
               if (parameterName == "lightProfileCacheData" || parameterName == "lightProfileFileName")
               {
                  // The skip runs before the mapping check, so these two are dropped even for
                  // "__DEFAULT__" elements; translateLight writes its own lightProfileFileName
                  // when it finds an IES file.
                  continue;
               }
               // Short-circuit order matters: for "__DEFAULT__" the mapping table is never
               // consulted, so rhinoParameterUnits keeps only the shape-size preset.
               if (element.Type == "__DEFAULT__" || MappingTable.ParameterExists(element.Type, parameterName, ref rhinoParameterUnits))
               {
                  TranslateProperty(property, rhinoParameterUnits, element, spdScene);
               }
            }
         }
      }

      /// <summary>
      /// translate a RPC asset.
      /// </summary>
      /// <param name="pAsset">The RPC asset</param>
      /// <param name="element">The SPDElement linked to the RPC asset</param>
      /// <param name="spdScene">The scene to which the element will be attached</param>
      public static void translateRPCAsset(Asset pAsset, SPDElement element, SPDScene spdScene)
      {
         // Only entity assets are accepted; any other type throws before anything is written to
         // the element.
         if (pAsset.AssetType != AssetType.APT_Entity)
         {
            throw new InvalidOperationException("Translate non-RPC asset using this method.");
         }

         for (int i = 0, n = pAsset.Properties.Size; i < n; i++)
         {
            AssetProperty property = pAsset.Properties[i];
            string rhinoParameterUnits = string.Empty;
            // Every property passes through unfiltered with no unit. isRPC is set, so string
            // values are written literally instead of being resolved as texture paths.
            TranslateProperty(property, rhinoParameterUnits, element, spdScene, true);
         }
      }


      /// <summary>
      /// Translate the property
      /// </summary>
      public static void TranslateProperty(AssetProperty pProperty, string unit, SPDElement parentElem, SPDScene pScene, bool isRPC = false)
      {
         // A null property is ignored, which lets callers such as translateDecal pass a lookup
         // result straight through.
         if (pProperty == null)
            return;

         SPDParameterValue parameter = new SPDParameterValue();
         // Only the unit string "length" tags the parameter as feet here; APT_Distance sets feet
         // itself, and other strings leave the unit as constructed.
         if (unit == "length")
         {
            parameter.ParamUnit = SPDParameterValue.Unit.UNIT_FOOT;
         }

         string name = pProperty.Name;
         // Spaces and slashes become underscores, so "bump map/amount" is written as
         // "bump_map_amount". The cleaned name is also used in the connected texture key and its
         // ELEM_ link below.
         name = name.Replace(" ", "_");
         name = name.Replace("/", "_");

         switch (pProperty.Type)
         {
            case AssetPropertyType.APT_Boolean:
               {
                  AssetPropertyBoolean boolProperty = pProperty as AssetPropertyBoolean;
                  parameter.Value = boolProperty.Value;

                  parentElem.addParameter(name, parameter);
                  break;
               }
            case AssetPropertyType.APT_Enum:
               {
                  AssetPropertyEnum enumProperty = pProperty as AssetPropertyEnum;
                  parameter.Value = enumProperty.Value;

                  parentElem.addParameter(name, parameter);
                  break;
               }
            case AssetPropertyType.APT_Integer:
               {
                  AssetPropertyInteger intProperty = pProperty as AssetPropertyInteger;
                  parameter.Value = intProperty.Value;

                  parentElem.addParameter(name, parameter);
                  break;
               }
            case AssetPropertyType.APT_UInt64:
               {
                  var bufferProperty = pProperty as AssetPropertyUInt64;
                  parameter.Value = bufferProperty.Value;

                  parentElem.addParameter(name, parameter);
                  break;
               }

            case AssetPropertyType.APT_Float:
               {
                  AssetPropertyFloat floatProperty = pProperty as AssetPropertyFloat;
                  parameter.Value = floatProperty.Value;

                  parentElem.addParameter(name, parameter);
                  break;
               }

            case AssetPropertyType.APT_Double:
               {
                  AssetPropertyDouble doubleProperty = pProperty as AssetPropertyDouble;
                  parameter.Value = doubleProperty.Value;

                  parentElem.addParameter(name, parameter);
                  break;
               }

            case AssetPropertyType.APT_DoubleArray2d:
               {
                  AssetPropertyDoubleArray2d doubleArray2Property = pProperty as AssetPropertyDoubleArray2d;
                  DoubleArray arr = doubleArray2Property.Value;
                  // The DoubleArray is read by index and each double is narrowed to float; only as
                  // many leading entries as the vector size are read, here and in the 3d and 4d
                  // cases.
                  SPDParameterValue.Vec2f vect = new SPDParameterValue.Vec2f((float)arr[0], (float)arr[1]);
                  parameter.Value = vect;

                  parentElem.addParameter(name, parameter);
                  break;
               }

            case AssetPropertyType.APT_DoubleArray3d:
               {
                  AssetPropertyDoubleArray3d doubleArray3Property = pProperty as AssetPropertyDoubleArray3d;
                  DoubleArray arr = doubleArray3Property.Value;
                  SPDParameterValue.Vec3f vect = new SPDParameterValue.Vec3f((float)arr[0], (float)arr[1], (float)arr[2]);
                  parameter.Value = vect;

                  parentElem.addParameter(name, parameter);
                  break;
               }

            case AssetPropertyType.APT_DoubleArray4d:
               {
                  AssetPropertyDoubleArray4d doubleArray4Property = pProperty as AssetPropertyDoubleArray4d;
                  DoubleArray arr = doubleArray4Property.Value;
                  SPDParameterValue.Vec4f vect = new SPDParameterValue.Vec4f((float)arr[0], (float)arr[1], (float)arr[2], (float)arr[3]);
                  parameter.Value = vect;

                  parentElem.addParameter(name, parameter);
                  break;
               }

            case AssetPropertyType.APT_DoubleMatrix44:
               {
                  AssetPropertyDoubleMatrix44 matrixProperty = pProperty as AssetPropertyDoubleMatrix44;
                  DoubleArray arr = matrixProperty.Value;
                  SPDParameterValue.Mat4x4f matrix = new SPDParameterValue.Mat4x4f();
                  // The flat array is read row by row, so element i*4+j fills Data[i, j]; for
                  // example entry 6 lands in row 1, column 2.
                  for (int i = 0; i < 4; i++)
                  {
                     for (int j = 0; j < 4; j++)
                     {
                        matrix.Data[i, j] = (float)arr[i * 4 + j];
                     }
                  }
                  parameter.Value = matrix;

                  parentElem.addParameter(name, parameter);
                  break;
               }

            case AssetPropertyType.APT_Distance:
               {
                  AssetPropertyDistance distanceProperty = pProperty as AssetPropertyDistance;
                  parameter.Value = distanceProperty.Value;
                  // The value is taken in its display unit and converted to decimal feet unless it
                  // already is. The parameter is tagged as feet either way.
                  if (distanceProperty.DisplayUnitType != DisplayUnitType.DUT_DECIMAL_FEET)
                  {
                     parameter.Value = UnitUtils.Convert(distanceProperty.Value, distanceProperty.DisplayUnitType, DisplayUnitType.DUT_DECIMAL_FEET);
                  }
                  parameter.ParamUnit = SPDParameterValue.Unit.UNIT_FOOT;

                  parentElem.addParameter(name, parameter);
                  break;
               }
            case AssetPropertyType.APT_String:
               {
                  AssetPropertyString stringProperty = pProperty as AssetPropertyString;
                  string val = stringProperty.Value;
                  string texactualPath = string.Empty;
                  string texAssetClassName = "";
                  // RPC properties and keyword or category text are treated as plain strings,
                  // never as file paths; an empty one is written as "__EMPTY__".
                  if (isRPC || name == "keyword" || name == "keywords" || name == "category" || name == "categories")
                  {
                     texactualPath = string.IsNullOrEmpty(val) ? "__EMPTY__" : val;
                     parameter.Value = texactualPath;
                     parentElem.addParameter(name, parameter);
                  }
                  else
                  {
                     //external texture??
                     if (!val.Contains("|") && System.IO.File.Exists(val))
                     {
                        texactualPath = "file://" + val;
                        // Every resolved file is registered on the scene as an external file so it
                        // travels with the export.
                        pScene.addExternalFile(texactualPath);
                     }
                     else if (SystemTextureManager.fileExistsAtAddtionalPath(val, ref texactualPath))
                     {
                        // texactualPath was filled through the ref argument by the lookup above.
                        pScene.addExternalFile(texactualPath);
                     }
                     else if (val.Contains(":\\"))
                     {
                        texactualPath = val;
                        // Only the file name is logged, e.g. "C:\maps\wood.jpg" records
                        // "wood.jpg", while the full path is still written to the parameter.
                        pScene.MissedTextures.Add(System.IO.Path.GetFileName(texactualPath));
                     }
                     else if (SystemTextureManager.isSystemTextureFile(val, ref texAssetClassName))
                     {
                        // The class name from the texture manager becomes a lower-case
                        // forward-slash path before the library prefix is added, e.g.
                        // "Textures\Wood" becomes "textures/wood".
                        texAssetClassName = texAssetClassName.Replace('\\', '/');
                        texAssetClassName = texAssetClassName.ToLower();

                        texactualPath = "ProteinLibrary://" + texAssetClassName;
                     }
                     else if (val.Contains("."))
                     {
                        // Unlike the ":\" case, the whole value is logged and the parameter is
                        // written as "__EMPTY__".
                        pScene.MissedTextures.Add(val);
                        texactualPath = "__EMPTY__";
                     }
                     else
                     {
                        // Text with no '.' that matched no file or system texture is kept as is;
                        // an empty value becomes "__EMPTY__".
                        texactualPath = string.IsNullOrEmpty(val) ? "__EMPTY__" : val;
                     }

                     parameter.Value = texactualPath; 
                     parentElem.addParameter(name, parameter);
                  }
                  
                  break;
               }
            case AssetPropertyType.APT_Reference:
               {
                  // Reference, asset and property-set types are only traced. A value is put on the
                  // parameter, but the parameter is never added to the element, so nothing is
                  // exported for them apart from a connected asset handled after the switch.
                  System.Diagnostics.Trace.WriteLine("PT_Reference: Unprocessed reference: " + pProperty.Name);
                  parameter.Value = "Unknown reference";
                  break;
               }
            case AssetPropertyType.APT_Asset:
               {
                  System.Diagnostics.Trace.WriteLine("PT_Asset: Unprocessed property: " + pProperty.Name);
                  parameter.Value = "Unknown Asset";
                  break;
               }
            case AssetPropertyType.APT_Properties:
               {
                  System.Diagnostics.Trace.WriteLine("PT_Properties: Unprocessed property: " + pProperty.Name);
                  parameter.Value = "Unknown Properties";
                  break;
               }
            case AssetPropertyType.APT_List:
               {
                     AssetPropertyList listProperty = pProperty as AssetPropertyList;
                     IList<AssetProperty> arr = listProperty.GetValue();
                     // An empty list adds no parameter, but connected properties are still handled
                     // after the switch.
                     if (arr.Count == 0)
                     {
                         break;
                     }
                     string value = string.Empty;
                     // The first entry's type decides how the whole list is read; every entry is
                     // then cast to that type.
                     switch (arr[0].Type)
                     {
                         case AssetPropertyType.APT_Integer:
                             {
                                 foreach (AssetProperty p in arr)
                                 {
                                     AssetPropertyInteger intProp = p as AssetPropertyInteger;
                                     // Integers use the default ToString: [1, 2, 3] builds "1 2 3
                                     // ", which the trim below turns into "1 2 3".
                                     value += intProp.Value.ToString() + " ";
                                 }
                                 break;
                             }
                         case AssetPropertyType.APT_Float:
                             {
                                 foreach (AssetProperty p in arr)
                                 {
                                     AssetPropertyFloat floatprop = p as AssetPropertyFloat;
                                     // Floats use the fixed culture, so [0.5, 1.25] gives "0.5
                                     // 1.25" after trimming.
                                     value += floatprop.Value.ToString(s_numberCulture) + " ";
                                 }
                                 break;
                             }
                         case AssetPropertyType.APT_DoubleArray4d:
                             {
                                 foreach (AssetProperty p in arr)
                                 {
                                     AssetPropertyDoubleArray4d arr4f = p as AssetPropertyDoubleArray4d;
                                     foreach (double dbl in arr4f.Value)
                                     {
                                         // Every component of every 4-vector is written with six
                                         // decimals into one flat string, so two vectors give
                                         // eight numbers such as "1.000000 0.500000 …" with
                                         // nothing marking where one vector ends.
                                         value += string.Format(s_numberCulture, "{0:F6} ", dbl);
                                     }
                                 }

                                 break;
                             }
                         default:
                             // A list of any other member type throws instead of being exported
                             // partially.
                             throw new System.NotSupportedException("New supported member types are found.");
                     }
                     // Removes the trailing space that the loops leave after the last value.
                     value = value.TrimEnd();
                     parameter.Value = value;
                     parentElem.addParameter(name, parameter);
                     break;
               }
            // Time values add no parameter; only the switch is left, and any connected property is
            // still followed.
            case AssetPropertyType.APT_Time:
               break;
            case AssetPropertyType.APT_Unknown:
            default:
               {
                  // Unknown types are traced under their original name and, like references, the
                  // parameter is never added.
                  System.Diagnostics.Trace.WriteLine("UNKNOWN property: " + pProperty.Name);
                  parameter.Value = "UNKNOWN";
                  break;
               }
         }

         //handle the connected properties 
         if (pProperty.NumberOfConnectedProperties > 0)
         {
            // Only the first connected property is followed, and nothing is linked unless it is an
            // Asset.
            AssetProperty connectedProperty = pProperty.GetConnectedProperty(0);

            Asset pAsset = connectedProperty as Asset;

            if (pAsset != null)
            {
               bool bIsNew = false;
               // The key joins the parent's unique name, the cleaned property name and
               // "Connected", e.g. "Mat1|generic_diffuse|Connected", so each slot of each parent
               // gets its own texture element.
               string assetUniqueName = parentElem.UniqueName + "|" + name + "|Connected";
               SPDElement texElem = pScene.getTexture(assetUniqueName, ref bIsNew);

               // getTexture returns the cached element when the key was seen before. Only a newly
               // created one is filled, so a texture reached again is not translated twice.
               if (bIsNew)
               {
                   translateAsset(pAsset, texElem, pScene);
               }

               // The link parameter is added on every call, cached texture or not. It is named
               // "ELEM_" plus the property name, has IsLink set, and holds the texture's unique
               // name as its value.
               SPDParameterValue texParam = new SPDParameterValue(assetUniqueName);
               texParam.IsLink = true;
               parentElem.addParameter("ELEM_" + name, texParam);
            }
         }
      }

      /// <summary>
      /// The environment settings, excluding background, are added.
      /// </summary>
     public static string translateEnvironment(View3D theView, SPDScene spdScene)
     {
         // The return value is a sun-and-sky preset name. "SunAndSky-002" is both the answer for
         // artificial-only lighting and the start value before a sky style picks one.
         RenderingSettings settings = theView.GetRenderingSettings();
         string presetName = "SunAndSky-002";

         // Exterior or interior artificial lighting exits here, before the environment element is
         // touched, so those views get no sun, sky or background parameters.
         bool bIsLightingOnlySource = settings.LightingSource == LightingSource.ExteriorArtificial || settings.LightingSource == LightingSource.InteriorArtificial;
         if (bIsLightingOnlySource)
         {
             return presetName;
         }

         SPDElement envElem = spdScene.getCurrentView().Environment;
         SPDElement bgElem = spdScene.getCurrentView().Background;

         // Past the early return bIsLightingOnlySource is always false, so illuminationOn and
         // hazeOn are both written as true, and backgroundOn is fixed to true as well.
         envElem.addParameter("illuminationOn", new SPDParameterValue(!bIsLightingOnlySource));
         bool bIsBackgroundOn = true;
         envElem.addParameter("backgroundOn", new SPDParameterValue(bIsBackgroundOn));

         // Colour and image backgrounds are handed to translateBackground; every other style is
         // treated as a sky and turned into a hemispherical sphere map on the background element.
         if (BackgroundStyle.Color == settings.BackgroundStyle || BackgroundStyle.Image == settings.BackgroundStyle)
         {
             translateBackground(theView, spdScene);
         }
         else
         {
             // The style is neither colour nor image, so its settings are read as sky settings and
             // their visibility distance goes on the environment.
             SkyBackgroundSettings skySet = settings.GetBackgroundSettings() as SkyBackgroundSettings;
             envElem.addParameter("visibility_distance", new SPDParameterValue(skySet.VisibilityDistance));
             
             #region hack the background
             bgElem.Type = "SphereMap";
             bgElem.addParameter("map_type", new SPDParameterValue("HemiLatLon"));
             // Each cloud style picks its own preset name and bundled EXR, and links the
             // background to the environment by unique name. None sets a preset name but adds no
             // image or link.
             switch (settings.BackgroundStyle)
             {
                 case BackgroundStyle.Sky_Cloudy:
                     presetName = "SunAndSky-001";
                     bgElem.addParameter("BIN_image", new SPDParameterValue("materials/textures/environments/sunandsky/presets/5/hemispherical_008_half_tiled.exr"));
                     envElem.addParameter("ELEM_background", new SPDParameterValue(bgElem.UniqueName));
                     break;

                case BackgroundStyle.Sky_Cloudy_Partly:
                     presetName = "SunAndSky-002";
                     bgElem.addParameter("BIN_image", new SPDParameterValue("materials/textures/environments/sunandsky/presets/5/hemispherical_003_half_tiled.exr"));
                     envElem.addParameter("ELEM_background", new SPDParameterValue(bgElem.UniqueName));
                    break;

                case BackgroundStyle.Sky_Hazy:
                    presetName = "SunAndSky-003";
                     bgElem.addParameter("BIN_image", new SPDParameterValue("materials/textures/environments/sunandsky/presets/5/hemispherical_002_half_tiled.exr"));
                    envElem.addParameter("ELEM_background", new SPDParameterValue(bgElem.UniqueName));
                    break;

                case BackgroundStyle.Sky_Clear:
                    presetName = "SunAndSky-004";
                    bgElem.addParameter("BIN_image", new SPDParameterValue("materials/textures/environments/sunandsky/presets/5/hemispherical_011_half_tiled.exr"));
                    envElem.addParameter("ELEM_background", new SPDParameterValue(bgElem.UniqueName));
                    break;

                case BackgroundStyle.None:
                    presetName = "SunAndSky-005"; //Undersky
                    break;

                default:
                    // A style not listed here throws instead of exporting an unmatched sky.
                    throw new InvalidOperationException("New Background style for sky cloudy is added.");
             }
             #endregion
         }

         envElem.addParameter("hazeOn", new SPDParameterValue(!bIsLightingOnlySource));

         SunAndShadowSettings sunShadow = theView.SunAndShadowSettings;
         // The Lighting sun type is exported as a fixed altitude and azimuth; any other type is
         // exported by place, date and time.
         bool bIsAltitudeAndAzimuth = sunShadow.SunAndShadowType == SunAndShadowType.Lighting;
         envElem.addParameter("use_altitude_azimuth", new SPDParameterValue(bIsAltitudeAndAzimuth));

         // The project position angle at the origin is in radians and is exported in degrees, e.g.
         // π/2 becomes 90.
         double northOffset = theView.Document.ActiveProjectLocation.get_ProjectPosition(XYZ.Zero).Angle;
         envElem.addParameter("north_offset_from_x", new SPDParameterValue((float)(northOffset / Math.PI) * 180.0f));

         if (bIsAltitudeAndAzimuth)
         {
            double solarAltitude = sunShadow.Altitude;
            double solarAzimuth = sunShadow.Azimuth;

            //handle the relative case
            if (sunShadow.RelativeToView)
            {
               // For a view-relative sun the direction is rebuilt in world space. The view
               // direction is turned about the view's up axis by minus the azimuth, then tilted by
               // the altitude about the axis perpendicular to up and that result.
               XYZ viewNorthInWorld = Autodesk.Revit.DB.Transform.CreateRotation(theView.UpDirection, -solarAzimuth).OfVector(theView.ViewDirection);
               XYZ rotationAxis = theView.UpDirection.CrossProduct(viewNorthInWorld);
               XYZ projNorthInWorld = Autodesk.Revit.DB.Transform.CreateRotation(rotationAxis, solarAltitude).OfVector(viewNorthInWorld);
               projNorthInWorld = projNorthInWorld.Normalize();
               // Azimuth is then measured on the XY plane from -Y about Z and reduced by the north
               // offset. Altitude is the angle to +Z minus π/2, so a horizontal direction gives 0
               // and one along +Z gives -90 degrees.
               solarAzimuth = projNorthInWorld.AngleOnPlaneTo(XYZ.BasisY.Negate(), XYZ.BasisZ) - northOffset;
               solarAltitude = projNorthInWorld.AngleTo(XYZ.BasisZ) - Math.PI / 2;
            }

            // Both angles, relative or not, are written in degrees.
            envElem.addParameter("Altitude", new SPDParameterValue((float)(solarAltitude / Math.PI) * 180.0f));
            envElem.addParameter("Azimuth", new SPDParameterValue((float)(solarAzimuth / Math.PI) * 180.0f));
         }
         else
         {
            envElem.addParameter("Location", new SPDParameterValue(sunShadow.ProjectLocationName));
            // Longitude and latitude come in radians and are converted to degrees.
            envElem.addParameter("Longitude", new SPDParameterValue((float)(sunShadow.Longitude * 180.0 / Math.PI)));
            envElem.addParameter("Latitude", new SPDParameterValue((float)(sunShadow.Latitude * 180.0 / Math.PI)));
            envElem.addParameter("Month", new SPDParameterValue(sunShadow.ActiveFrameTime.Month));
            envElem.addParameter("Day", new SPDParameterValue(sunShadow.ActiveFrameTime.Day));
            envElem.addParameter("TimeZoneOffset", new SPDParameterValue((float)sunShadow.TimeZone));
            envElem.addParameter("DST", new SPDParameterValue(sunShadow.UsesDST));
            // The frame time is converted to local time and the clock is written as fractional
            // hours, e.g. 14:30 becomes 14.5. Month and Day above are read from ActiveFrameTime
            // without that conversion.
            DateTime dt = sunShadow.ActiveFrameTime.ToLocalTime();
            float time = dt.Hour + dt.Minute / 60.0f;
            envElem.addParameter("Time", new SPDParameterValue(time));
         }

         return presetName;
     }

      /// <summary>
      /// translate the background info and add it to current scene
      /// </summary>
     public static void translateBackground(View3D theView, SPDScene spdScene)
     {

         // Writes into the current view's background element; styles other than colour and image
         // leave it untouched.
         SPDElement bgElem = spdScene.getCurrentView().Background;
         RenderingSettings settings = theView.GetRenderingSettings();

         if (BackgroundStyle.Color == settings.BackgroundStyle)
         {
             Autodesk.Revit.DB.ColorBackgroundSettings colorBG = settings.GetBackgroundSettings() as Autodesk.Revit.DB.ColorBackgroundSettings;
             Autodesk.Revit.DB.Color clr = colorBG.Color;
             // Colour channels are scaled from 0–255 to 0–1 with alpha 1, e.g. (255, 128, 0)
             // becomes (1.0, about 0.502, 0.0).
             SPDParameterValue.Vec4f val = new SPDParameterValue.Vec4f((float)(clr.Red / 255.0f), (float)(clr.Green / 255.0f), (float)(clr.Blue / 255.0f), 1.0f);
             SPDParameterValue clrParameter = new SPDParameterValue(val);
             bgElem.addParameter("color", clrParameter);

             bgElem.Type = "BackgroundColor";

         }
         else if (BackgroundStyle.Image == settings.BackgroundStyle)
         {
             bool bIsNew = false;
             // The bitmap is a texture element keyed by the background's unique name plus
             // "_bitmap" and reused through getTexture. It is typed before the file check, so a
             // missing file leaves a typed bitmap element with no image.
             SPDElement imgElem = spdScene.getTexture(bgElem.UniqueName + "_bitmap", ref bIsNew);
             imgElem.Type = "UnifiedBitmap";
             ImageBackgroundSettings imgBG = settings.GetBackgroundSettings() as ImageBackgroundSettings;
             string filePath = imgBG.FilePath;
             string texActualPath = "file://" + filePath;

             if (!System.IO.File.Exists(filePath) && !SystemTextureManager.fileExistsAtAddtionalPath(filePath, ref texActualPath))
             {
                 System.Diagnostics.Trace.WriteLine("Cannot find the environment mapping file.");
                 spdScene.MissedTextures.Add(filePath);
                 return;
             }

             spdScene.addExternalFile(texActualPath);

             imgElem.addParameter("unifiedbitmap_Bitmap", new SPDParameterValue(texActualPath));


             // Offsets and film size are all tagged with the foot unit.
             SPDParameterValue.Unit lengthUnit = SPDParameterValue.Unit.UNIT_FOOT;
             SPDParameterValue offsetWidth = new SPDParameterValue(imgBG.OffsetWidth, lengthUnit);
             SPDParameterValue offsetHeight = new SPDParameterValue(imgBG.OffsetHeight, lengthUnit);
             bgElem.addParameter("offset_width", offsetWidth);
             bgElem.addParameter("offset_height", offsetHeight);

             float width = 0, height = 0;
             // When no film size was recorded for the view, width and height stay 0 and are still
             // written.
             getFilmSize(theView, ref width, ref height);
             SPDParameterValue fWidth = new SPDParameterValue(width, lengthUnit);
             SPDParameterValue fHeight = new SPDParameterValue(height, lengthUnit);
             bgElem.addParameter("film_width", fWidth);
             bgElem.addParameter("film_height", fHeight);
             bgElem.addParameter("ELEM_bitmap", new SPDParameterValue(imgElem.UniqueName));

             // Fit modes map to scale_mode strings; Original and any unlisted mode give
             // "original".
             switch (imgBG.BackgroundImageFit)
             {
                 case BackgroundImageFit.Original:
                 default:
                     bgElem.addParameter("scale_mode", new SPDParameterValue("original"));
                     break;

                 case BackgroundImageFit.FitToHeight:
                     bgElem.addParameter("scale_mode", new SPDParameterValue("height"));
                     break;

                 case BackgroundImageFit.FitToWidth:
                     bgElem.addParameter("scale_mode", new SPDParameterValue("width"));
                     break;

                 case BackgroundImageFit.Stretch:
                     bgElem.addParameter("scale_mode", new SPDParameterValue("stretch"));
                     break;
             }
         }
     }

      /// <summary>
      /// Get the view film size in inches
      /// </summary>
      public static bool getFilmSize(View3D theView, ref float width, ref float height)
      {
         // Reads the exporter's shared film size table, keyed by view id. With no entry it returns
         // false and leaves width and height as the caller set them.
         if (!SPDExporter.s_viewFilmSize.ContainsKey(theView.Id))
         {
            return false;
         }

         // U becomes the width and V the height, narrowed to float.
         UV val = SPDExporter.s_viewFilmSize[theView.Id];
         width = (float)val.U;
         height = (float)val.V;
         return true;
     }

      /// <summary>
      /// Export the solar study info to the view element
      /// </summary>
      /// <param name="theView">The 3D view</param>
      /// <param name="spdElem">The view element</param>
      public static void exportSolarStudy(View3D theView, SPDElement spdElem)
      {

         SunAndShadowSettings sunShadowSettings = theView.SunAndShadowSettings;
         // A view without sun settings gets no solar study parameters.
         if (sunShadowSettings != null)
         {
            //solar study type
            spdElem.addParameter("solar_study_type", new SPDParameterValue((int)sunShadowSettings.SunAndShadowType));

            //start date and time
            DateTime startDateTime = sunShadowSettings.StartDateAndTime.ToLocalTime();
            // Start and end stamps are converted to local time, then split into year, month, day
            // and fractional hours, e.g. 09:15 becomes 9.25.
            spdElem.addParameter("start_year", new SPDParameterValue(startDateTime.Year));
            spdElem.addParameter("start_month", new SPDParameterValue(startDateTime.Month));
            spdElem.addParameter("start_day", new SPDParameterValue(startDateTime.Day));
            float floatTime = (float)startDateTime.Hour + (float)startDateTime.Minute / 60.0f;
            spdElem.addParameter("start_time", new SPDParameterValue(floatTime));

            //end date and time
            DateTime endDateTime = sunShadowSettings.EndDateAndTime.ToLocalTime();
            spdElem.addParameter("end_year", new SPDParameterValue(endDateTime.Year));
            spdElem.addParameter("end_month", new SPDParameterValue(endDateTime.Month));
            spdElem.addParameter("end_day", new SPDParameterValue(endDateTime.Day));
            floatTime = (float)endDateTime.Hour + (float)endDateTime.Minute / 60.0f;
            spdElem.addParameter("end_time", new SPDParameterValue(floatTime));

            // Ground plane height is written only when a ground plane is used.
            if (sunShadowSettings.UsesGroundPlane)
            {
               spdElem.addParameter("ground_plane_height", new SPDParameterValue(sunShadowSettings.GroundPlaneHeight));
            }

            //frame number
            spdElem.addParameter("frames", new SPDParameterValue(sunShadowSettings.NumberOfFrames));

            //Interval
            spdElem.addParameter("time_interval", new SPDParameterValue((int)sunShadowSettings.TimeInterval));
         }
      }

      /// <summary>
      /// Translate the view to the camera element and attach it to the scene
      /// </summary>
     public static void translateCamera(View3D theView, CameraInfo cameraInfo, SPDScene spdScene)
     {
         
 
         //Get the transform of view
         Autodesk.Revit.DB.Transform transformView = Autodesk.Revit.DB.Transform.Identity;
         // The view's right, up and view directions and its origin form the camera frame, which is
         // written as a 4x4 matrix.
         transformView.BasisX = theView.RightDirection;
         transformView.BasisY = theView.UpDirection;
         transformView.BasisZ = theView.ViewDirection;
         transformView.Origin = theView.Origin;


         double farDist = cameraInfo.FarDistance;
         double nearDist = cameraInfo.NearDistance;
         System.Diagnostics.Trace.WriteLine(string.Format("ViewName: {0}, near: {1}, far: {2}", theView.ViewName, nearDist, farDist));
         // For a negative near distance the origin moves along BasisZ by its magnitude. With near
         // = -10, origin -= BasisZ * -10 moves it 10 units along +BasisZ.
         if (nearDist < 0)
         {
             // Revit allow the points whose position are in the negative infinite place of view. This is not proper for PG.
             transformView.Origin -= transformView.BasisZ * nearDist;
         }

         //Add transform and the scene
         SPDParameterValue.Mat4x4f matrix = new SPDParameterValue.Mat4x4f(transformView);
         // The matrix is built from the adjusted transform, so the origin shift is part of the
         // exported camera.
         spdScene.getCurrentView().Camera.addParameter("transform", new SPDParameterValue(matrix));


         if ( cameraInfo == null )
         {
             throw new System.InvalidOperationException("The camera info data is null.");
         }
         //camera type and its specific information.
         if (theView.IsPerspective)
         {
             spdScene.getCurrentView().Camera.addParameter("is_ortho", new SPDParameterValue(false));
             // The field of view is twice the angle that half the horizontal extent subtends at
             // the target distance, in radians; extent 2 at distance 1 gives 2·atan(1) = π/2.
             double fov = System.Math.Atan(0.5 * cameraInfo.HorizontalExtent / cameraInfo.TargetDistance) * 2; // horizontal field of view
             spdScene.getCurrentView().Camera.addParameter("fov", new SPDParameterValue((float)fov));

         }
         else
         {
             spdScene.getCurrentView().Camera.addParameter("is_ortho", new SPDParameterValue(true));

             // The orthographic width is the horizontal extent scaled by 2.54, e.g. 10 becomes
             // 25.4.
             double horizontalScale = cameraInfo.HorizontalExtent;
             spdScene.getCurrentView().Camera.addParameter("width", new SPDParameterValue((float)horizontalScale * 2.54f));
         }
         // The display name comes from the scene's current view, not from theView.
         spdScene.getCurrentView().Camera.addParameter("user_defined_name", new SPDParameterValue(spdScene.getCurrentView().ViewName));

         // The offsets of the film plane along two direction. Two directions are normal of each other.
         double filmOffsetX = cameraInfo.RightOffset;
         double filmOffsetY = cameraInfo.UpOffset;
         // Film size and offsets are taken straight from the camera info and tagged as inches.
         double filmWidth = cameraInfo.HorizontalExtent;
         double filmHeight = cameraInfo.VerticalExtent;

         spdScene.getCurrentView().Camera.addParameter("film_width", new SPDParameterValue(filmWidth, SPDParameterValue.Unit.UNIT_INCH));
         spdScene.getCurrentView().Camera.addParameter("film_height", new SPDParameterValue(filmHeight, SPDParameterValue.Unit.UNIT_INCH));
         spdScene.getCurrentView().Camera.addParameter("film_x_offset", new SPDParameterValue(filmOffsetX, SPDParameterValue.Unit.UNIT_INCH));
         spdScene.getCurrentView().Camera.addParameter("film_y_offset", new SPDParameterValue(filmOffsetY, SPDParameterValue.Unit.UNIT_INCH));

         // The tonemap is in SPDExporter, but It's not proper to record it with view independent way.
         RenderingSettings rs = theView.GetRenderingSettings();
         // Exposure settings of this view go to the current view's tonemap element, each narrowed
         // to float.
         RenderingImageExposureSettings rimgexposure = rs.GetRenderingImageExposureSettings();
         spdScene.getCurrentView().Tonemap.addParameter("ExposureValue", new SPDParameterValue((float)rimgexposure.ExposureValue));
         spdScene.getCurrentView().Tonemap.addParameter("Highlights", new SPDParameterValue((float)rimgexposure.Highlights));
         spdScene.getCurrentView().Tonemap.addParameter("Midtones", new SPDParameterValue((float)rimgexposure.MidTones));
         spdScene.getCurrentView().Tonemap.addParameter("Shadows", new SPDParameterValue((float)rimgexposure.Shadows));
         spdScene.getCurrentView().Tonemap.addParameter("WhitePoint", new SPDParameterValue((float)rimgexposure.WhitePoint));
         spdScene.getCurrentView().Tonemap.addParameter("Saturation", new SPDParameterValue((float)rimgexposure.Saturation));
         // To handle the exposure calculation, the new tonemapper is used. Tonemapper type is added in Mars framework while  the data structure is the same.
         spdScene.getCurrentView().Tonemap.addParameter("type", new SPDParameterValue("Revit"));
      }

      /// <summary>
      /// Get the geometry that has the same geometry information
      /// </summary>
      public static SPDGeometryNode GetSameGeometry(List<SPDGeometryNode> cachedGeometryList,SPDGeometryNode currentGeometry)
      {
         // A linear scan that returns the first cached node IsSameGeometry accepts, in list order,
         // or null for an empty list or no match.
         foreach (var geo in cachedGeometryList)
         {
            if (IsSameGeometry(geo, currentGeometry))
            {
               return geo;
            }
         }

         return null;
      }

      /// <summary>
      /// Two nodes match on mesh when neither has a mesh, or both do and their material lists have
      /// equal length with entries equal position by position; [a, b] and [b, a] do not match.
      /// </summary>
      public static bool IsSameMesh(SPDGeometryNode spGeo1, SPDGeometryNode spGeo2)
      {
         if (spGeo1.HasMesh != spGeo2.HasMesh)
         {
            return false;
         }

         if (spGeo1.HasMesh)
         {
            if (spGeo1.Materials.Count != spGeo2.Materials.Count)
            {
               return false;
            }

            for (int i = 0; i < spGeo1.Materials.Count; i++)
            {
               if (spGeo1.Materials[i] != spGeo2.Materials[i])
               {
                  return false;
               }
            }
         }

         return true;
      }

      /// <summary>
      /// Sub-node lists match when they have equal length and the GeometryName of each linked
      /// element agrees position by position; no other field of the links is compared.
      /// </summary>
      public static bool IsSameSubNodes(SPDGeometryNode spGeo1, SPDGeometryNode spGeo2)
      {
         if (spGeo1.HasSubNodes != spGeo2.HasSubNodes)
         {
            return false;
         }

         if (spGeo1.HasSubNodes)
         {
            if (spGeo1.SubNodeLinkElements.Count != spGeo2.SubNodeLinkElements.Count)
            {
               return false;
            }

            for (int i = 0; i < spGeo1.SubNodeLinkElements.Count; i++)
            {
               if (spGeo1.SubNodeLinkElements[i].GeometryName != spGeo2.SubNodeLinkElements[i].GeometryName)
               {
                  return false;
               }
            }
         }

         return true;
      }

      /// <summary>
      /// This is predicate to judge whether the two geometries are the same. This function is far from rigorous, since there could be different transform, which is not checked here.
      /// </summary>
      public static bool IsSameGeometry(SPDGeometryNode spGeo1, SPDGeometryNode spGeo2)
      {
         // If the kind is die, there shouldn't be any mesh. If the kind is not die, the geometry would has mesh.
         // Or the geometry contains nothing!? If both has mesh or not, then it passes the check.
         // The condition that spGeo1 and spGeo2 both don't have sub nodes.
         if (spGeo1.HasMesh != spGeo2.HasMesh || spGeo1.HasSubNodes != spGeo2.HasSubNodes)
         {
            // This flag test repeats the first check of each helper, so a flag mismatch returns
            // before any list is walked.
            return false;
         }

         // Two nodes with neither a mesh nor sub nodes always count as the same.
         if (!IsSameMesh(spGeo1, spGeo2) || !IsSameSubNodes(spGeo1, spGeo2) )
         {
            return false;
         }

         return true;
      }

      /// <summary>
      /// translate the decal instnace
      /// </summary>
      public static void translateDecal(ElementId materialId, Asset pAsset, SPDDecalElement decalElement, SPDScene spdScene)
      {
         // Without an integer decalelementId the whole decal is skipped, including its surface
         // material.
         AssetPropertyInteger assetIndex = pAsset.Properties["decalelementId"] as AssetPropertyInteger;
         if (assetIndex != null)
         {
            int index = assetIndex.Value;
            // Decal elements are shared by index; index 42 gives the material key "42_decal",
            // which is filled only on first creation.
            string uniqueName = index.ToString() + "_decal";
            bool bNew = false;

            SPDElement decal = spdScene.getMaterial(uniqueName, ref bNew);
            if (bNew) // if the decal is new, then it should be translated
            {
               // The four corner properties are translated straight onto the decal element; a null
               // lookup result is ignored by TranslateProperty.
               TranslateProperty(pAsset.Properties["bottom_left-1"], string.Empty, decal, spdScene);
               TranslateProperty(pAsset.Properties["top_left-1"], string.Empty, decal, spdScene);
               TranslateProperty(pAsset.Properties["bottom_right-1"], string.Empty, decal, spdScene);
               TranslateProperty(pAsset.Properties["top_right-1"], string.Empty, decal, spdScene);

               AssetProperty pTexture = pAsset.Properties["decal-1"];
               if (pTexture != null && pTexture.NumberOfConnectedProperties > 0)
               {
                  // The first asset connected to decal-1 is translated into the same decal
                  // element, so its parameters sit beside the corners.
                  Asset textureSet = pTexture.GetAllConnectedProperties()[0] as Asset;
                  if (textureSet != null)
                  {
                     translateAsset(textureSet, decal, spdScene);
                  }
               }

            }
            // Set after translation so it replaces any type translateAsset gave the element. The
            // name is added to the instance's list on every call, whether the decal was new or
            // cached.
            decal.Type = "Decal";
            decalElement.Decals.Add(uniqueName);
         }
         else
         {
            return;
         }

         AssetProperty surfaceProp = pAsset.Properties["surface_material"];
         if (surfaceProp != null && surfaceProp.NumberOfConnectedProperties > 0)
         {
            Asset material = surfaceProp.GetAllConnectedProperties()[0] as Asset;
            if (material == null)
            {
               return;
            }

            // A surface material that is itself a decal appearance recurses, adding its own decal
            // to the same instance.
            if (GetAssetCategory(material) == "DecalAppearance")
            {
               translateDecal(materialId, material, decalElement, spdScene);
            }
            else
            {
               // Otherwise the material is keyed by material id and decal index, so ids 1234 and
               // 42 give "1234_42_material", and it is translated only when new.
               string materialName = materialId.IntegerValue.ToString() + "_" + assetIndex.Value.ToString() + "_material";
               bool bNew = false;
               SPDElement surfaceMat = spdScene.getMaterial(materialName, ref bNew);
               if (bNew)
               {
                  translateAsset(material, surfaceMat, spdScene);
               }

               // A preset material is referenced by library URI and asset name instead of by the
               // element key.
               if (surfaceMat.Type == "Preset")
               {
                  string matName = (material as AssetProperty).Name;
                  decalElement.Material = "ProteinLibrary://" + matName;
               }
               else
               {
                  decalElement.Material = materialName;
               }

            }
         }
      }

      /// <summary>
      /// translate the light
      /// </summary>
     public static bool translateLight(string lightName, Asset lightAsset, Document doc, ElementId viewId, ElementId lightId, SPDScene spdScene)
     {

         // On and full dimmer are kept as defaults when the light manager rejects the view or
         // light with an ArgumentException.
         bool isLightOn = true;
         double dimmer = 1.0;
         Autodesk.Revit.DB.Lighting.LightGroupManager lgm = Autodesk.Revit.DB.Lighting.LightGroupManager.GetLightGroupManager(doc);
         try
         {
             // If the dimmer read succeeds and the on-state read throws, the dimmer is kept. Light
             // groups are not consulted here, unlike in GetViewSpecificLightStatus.
             dimmer = lgm.GetLightDimmer(viewId, lightId);
             isLightOn = lgm.IsLightOn(viewId, lightId);
         }
         catch (Autodesk.Revit.Exceptions.ArgumentException)
         {
             // The argument exception might be because the void  viw is 3d view
         }

         

         bool bIsNew = false;
         // The light element is cached in the scene by name, and the asset and status are written
         // only on first creation. A later call with the same name keeps the first call's on and
         // dimmer values.
         SPDElement lightElem = spdScene.getLight(lightName,ref bIsNew);
         if (bIsNew)
         {
             translateAsset(lightAsset, lightElem, spdScene);
             lightElem.addParameter("on", new SPDParameterValue(isLightOn));
             lightElem.addParameter("dimmer", new SPDParameterValue(dimmer));
             // Set after translateAsset so it replaces the category type that translateAsset
             // assigned.
             lightElem.Type = "GenericPhotometricLight";

             // Distribution selects extra data. No property gives distribution 0. Value 3 looks
             // for a system and then a cached IES file, falling back to distribution 0 when
             // neither exists. Value 1 copies fallOff and hotSpot as falloff and spread, and other
             // values add nothing.
             AssetPropertyEnum distributionProperty = lightAsset.Properties["distribution"] as AssetPropertyEnum;
             if (distributionProperty == null)
             {
                 lightElem.addParameter("distribution", new SPDParameterValue(0));
             }
             else if (distributionProperty.Value == 3) //IES
             {
                 string sysIesFile = IESExtractor.extractSysIesFile(lightAsset);
                 if (string.IsNullOrEmpty(sysIesFile) || !System.IO.File.Exists(sysIesFile))
                 {
                     sysIesFile = IESExtractor.extractCachedIesFile(lightAsset);
                 }
                 if (string.IsNullOrEmpty(sysIesFile) || !System.IO.File.Exists(sysIesFile))
                 {
                     lightElem.addParameter("distribution", new SPDParameterValue(0));
                 }
                 else
                 {
                     lightElem.addParameter("lightProfileFileName", new SPDParameterValue("file://" + sysIesFile));

                     spdScene.addExternalFile("file://" + sysIesFile);
                 }
             }
             else if (distributionProperty.Value == 1) //spot
             {
                 AssetPropertyFloat falloff = lightAsset.Properties["fallOff"] as AssetPropertyFloat;
                 lightElem.addParameter("falloff", new SPDParameterValue(falloff.Value));
                 AssetPropertyFloat spread = lightAsset.Properties["hotSpot"] as AssetPropertyFloat;
                 lightElem.addParameter("spread", new SPDParameterValue(spread.Value));
             }
         }

         // A linked element is added to the current view on every call, even for a cached light;
         // GeometryName is the light name and LinkageName is the name plus "_link".
         LinkedElement linkedElement = new LinkedElement();
         linkedElement.LinkageName = linkedElement.GeometryName = lightName;
         linkedElement.LinkageName += "_link";
         spdScene.getCurrentView().LinkedElements.Add(linkedElement);
         // Returns true on every path that reaches here.
         return true;
     }

      /// <summary>
      /// Create SPDElement for a light in the docuement
      /// </summary>
      /// <param name="lightName">The unique light name</param>
      /// <param name="lightAsset">The light light</param>
      /// <param name="spdScene">The light channel of SPD</param>
     public static SPDElement translateLight(string lightName, Asset lightAsset, SPDScene spdScene)
     {
         // Unlike the overload above, the element is created fresh and not cached in the scene, is
         // always on at full dimmer, and gets no linked element. IES files and connected textures
         // are still registered on the scene.
         SPDElement lightElem = new SPDElement(lightName);
         translateAsset(lightAsset, lightElem, spdScene);
         lightElem.addParameter("on", new SPDParameterValue(true));
         lightElem.addParameter("dimmer", new SPDParameterValue(1.0));
         lightElem.Type = "GenericPhotometricLight";

         // Distribution is handled the same way as in the view-aware overload.
         AssetPropertyEnum distributionProperty = lightAsset.Properties["distribution"] as AssetPropertyEnum;
         if (distributionProperty == null)
         {
             lightElem.addParameter("distribution", new SPDParameterValue(0));
         }
         else if (distributionProperty.Value == 3) //IES
         {
             string sysIesFile = IESExtractor.extractSysIesFile(lightAsset);
             if (string.IsNullOrEmpty(sysIesFile) || !System.IO.File.Exists(sysIesFile))
             {
                 sysIesFile = IESExtractor.extractCachedIesFile(lightAsset);
             }
             if (string.IsNullOrEmpty(sysIesFile) || !System.IO.File.Exists(sysIesFile))
             {
                 lightElem.addParameter("distribution", new SPDParameterValue(0));
             }
             else
             {
                 lightElem.addParameter("lightProfileFileName", new SPDParameterValue("file://" + sysIesFile));
                 spdScene.addExternalFile("file://" + sysIesFile);
             }
         }
         else if (distributionProperty.Value == 1) //spot
         {
             AssetPropertyFloat falloff = lightAsset.Properties["fallOff"] as AssetPropertyFloat;
             lightElem.addParameter("falloff", new SPDParameterValue(falloff.Value));
             AssetPropertyFloat spread = lightAsset.Properties["hotSpot"] as AssetPropertyFloat;
             lightElem.addParameter("spread", new SPDParameterValue(spread.Value));
         }
         return lightElem;
     }

      /// <summary>
      /// Get the light's state information.
      /// </summary>
    public static void GetViewSpecificLightStatus(Document doc, ElementId viewId, ElementId lightId, ref bool isLightOn, ref double lightDimmer)
    {
        // Results go out through the ref arguments, starting from on and dimmer 1; an
        // ArgumentException keeps whatever was read before it.
        isLightOn = true;
        lightDimmer = 1;
        Autodesk.Revit.DB.Lighting.LightGroupManager lgm = Autodesk.Revit.DB.Lighting.LightGroupManager.GetLightGroupManager(doc);
        try
        {
             lightDimmer = lgm.GetLightDimmer(viewId, lightId);
             isLightOn = lgm.IsLightOn(viewId, lightId);

             // A light that is on is checked against the groups. The first group containing its id
             // decides the state, so a light in a switched-off group reports off, while a light
             // that is already off skips the group check.
             if (isLightOn)
             {
                 Autodesk.Revit.DB.Lighting.LightGroup[] groups = lgm.GetGroups();
                 foreach (var group in groups)
                 {
                     if (group.GetLights().Contains(lightId))
                     {
                         isLightOn = lgm.IsLightGroupOn(viewId, group.Id);
                         break;
                     }
                 }
             }
        }
        catch (Autodesk.Revit.Exceptions.ArgumentException)
        {
            // The argument exception might be because the void  viw is 3d view
        }
    }

      /// <summary>
      /// Get the directory of the SPDExporter
      /// </summary>
      public static string GetCurrentAssemblyDirectory()
      {
         // The directory of the assembly running this code, taken from its Location.
         return System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
      }

      /// <summary>
      /// Combine the transforms on the stack into one transform.
      /// </summary>
    public static Transform GetTransformByStack(Stack<Autodesk.Revit.DB.Transform> trfStack)
    {
        // A Stack enumerates from the item pushed last, so reversing puts the first-pushed
        // transform first. The product is bottom × … × top, so pushing P then C gives P·C, which
        // applies C to a point before P; an empty stack gives Identity.
        List<Autodesk.Revit.DB.Transform> listTransforms = trfStack.ToList();
        listTransforms.Reverse();
        Autodesk.Revit.DB.Transform result = Autodesk.Revit.DB.Transform.Identity;
        foreach (var trf in listTransforms)
        {
            result = result.Multiply(trf);
        }

        return result;
    }

      /// <summary>
      /// Get the file path which is used to dump the meshes
      /// </summary>
      public static string GetMeshDumpFilePath(Document doc)
      {
          // A document saved to an existing file gives its own path, so C:\proj\house.rvt becomes
          // C:\proj\house.txt. Otherwise the document title is placed in the user's Personal
          // folder.
          string meshFilePath = string.Empty;
          if (!string.IsNullOrEmpty(doc.PathName) && System.IO.File.Exists(doc.PathName))
          {
              meshFilePath = doc.PathName;
          }
          else
          {
              string strUserDir = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
              meshFilePath = System.IO.Path.Combine(strUserDir, doc.Title);
          }
          // ChangeExtension replaces anything after the last dot, so a title such as "plan.v2"
          // becomes "plan.txt".
          meshFilePath = System.IO.Path.ChangeExtension(meshFilePath, @".txt");
          return meshFilePath;
      }
   }

}
