/*
 * Flattens a Revit visual Asset into a list of RevitAsset records, each holding a name, a
 * definition id, a modified flag and its properties as name and string-value pairs. The
 * constructor reads the root asset through ReadAsset, which calls ReadAssetProperty for each
 * property. A property that is itself an asset, or that has connected properties, recurses back
 * through these two methods, so nested assets are appended to the same list. Callers enumerate the
 * records; a static counter numbers the names given to nested assets.
 */
using Autodesk.Revit.Utility;
using Asset = Autodesk.Revit.DB.Visual.Asset;
using AssetProperty = Autodesk.Revit.DB.Visual.AssetProperty;
using Autodesk.Revit.DB;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace RevitConverter
{
    internal class AssetPropertyExtractor : IEnumerable
    {
        private IList<RevitAsset> mAssets;
        /// <summary>
        /// Static, so it is shared by every instance and only ever incremented; generated nested
        /// names depend on all extraction done before.
        /// </summary>
        private static int ConnectedPropertyCount = 0;

        public AssetPropertyExtractor(Asset asset, string name)
        {
            mAssets = new List<RevitAsset>();
            ReadAsset(asset, name);
        }

        /// <summary>
        /// The record is appended only after its properties are read, so any nested asset found by
        /// ReadAssetProperty lands in mAssets before its parent. A null or invalid asset still
        /// yields a record identified by assetName, with isModified left at 0 and no properties.
        /// </summary>
        private void ReadAsset(Asset asset, string assetName)
        {
            RevitAsset ra = new RevitAsset();
            ra.name = assetName;
            IList<Property> properties = new List<Property>();

            if (null == asset || !asset.IsValidObject)
            {
                ra.definitionId = assetName;
            }
            else
            {
                ra.definitionId = asset.Name;
                // Keeps the word characters before Schema, e.g. "GenericSchema" gives "Generic"; a
                // name with no match keeps the full asset name.
                Match m = Regex.Match(asset.Name, @"(\w+)Schema");
                if (m.Success)
                {
                    ra.definitionId = m.Groups[1].Value;
                }

                int nProperty = asset.Size;
                if (nProperty > 0)
                {
                    ra.isModified = 1;
                }
                else
                {
                    ra.isModified = 0;
                }

                // With neither material nor light import on, the record keeps its id and flag but
                // gets an empty property list and no nested assets.
                if ((Util.RevitImportOption.importMaterial == 1) || (Util.RevitImportOption.importLight == 1))
                {
                    for (int nProp = 0; nProp < nProperty; nProp++)
                    {
                        AssetProperty prop = asset[nProp];
                        properties.Add(this.ReadAssetProperty(prop, assetName));
                    }
                }
            }

            ra.properties = properties;
            mAssets.Add(ra);
        }

        public struct Property
        {
            public string name;
            public string value;
            public int isConnected;
            public string connectedAssetId;
        }
        //! Temp structure class to hold RevitAsset related info
        public struct RevitAsset
        {
            public string name;
            public string definitionId;
            public int isModified;
            public IList<Property> properties;
        }

        /// <summary>
        /// Prefix is the owning asset's name, used only to build names for nested assets; types not
        /// handled by the switch keep an empty value.
        /// </summary>
        private Property ReadAssetProperty(AssetProperty prop, string prefix)
        {
            Property p = new Property();
            p.name = prop.Name;
            p.value = string.Empty;
            p.isConnected = 0;
            p.connectedAssetId = string.Empty;

            object val = null;
            switch (prop.Type)
            {
                case AssetPropertyType.APT_Boolean:
                    // Stored as 1 or 0, so the value string is "1" or "0".
                    val = (prop as AssetPropertyBoolean).Value ? 1 : 0;
                    break;
                case AssetPropertyType.APT_Enum:
                    val = (prop as AssetPropertyEnum).Value;
                    break;
                case AssetPropertyType.APT_Double:
                    val = (prop as AssetPropertyDouble).Value;
                    break;
                case AssetPropertyType.APT_Float:
                    val = (prop as AssetPropertyFloat).Value;
                    break;
                case AssetPropertyType.APT_Integer:
                    val = (prop as AssetPropertyInteger).Value;
                    break;
                case AssetPropertyType.APT_Int64:
                    val = (prop as AssetPropertyInt64).Value;
                    break;
                case AssetPropertyType.APT_UInt64:
                    val = (prop as AssetPropertyUInt64).Value;
                    break;
                case AssetPropertyType.APT_Distance:
                    AssetPropertyDistance apd = (prop as AssetPropertyDistance);
                    // Factor from the display unit to inches; for feet it is 12, so a value of 2.5
                    // becomes 30.
                    double unitize = UnitUtils.Convert(1.0, apd.DisplayUnitType,
                                                        DisplayUnitType.DUT_FRACTIONAL_INCHES);
                    val = apd.Value * unitize;
                    break;
                case AssetPropertyType.APT_DoubleArray2d:
                    val = (prop as AssetPropertyDoubleArray2d).Value;
                    break;
                case AssetPropertyType.APT_DoubleArray3d:
                    val = (prop as AssetPropertyDoubleArray3d).Value;
                    break;
                case AssetPropertyType.APT_DoubleArray4d:
                    val = (prop as AssetPropertyDoubleArray4d).Value;
                    break;
                case AssetPropertyType.APT_FloatArray:
                    val = (prop as AssetPropertyFloatArray).GetValue();
                    break;
                case AssetPropertyType.APT_List:
                    val = (prop as AssetPropertyList).GetValue();
                    break;
                case AssetPropertyType.APT_DoubleMatrix44:
                    val = (prop as AssetPropertyDoubleMatrix44).Value;
                    break;
                case AssetPropertyType.APT_Time:
                    val = (prop as AssetPropertyTime).Value;
                    break;
                case AssetPropertyType.APT_String:
                    val = (prop as AssetPropertyString).Value;
                    break;
                case AssetPropertyType.APT_Asset:
                    Asset a = prop as Asset;
                    // The counter value is appended, e.g. prefix "Brick", asset "Bump" and count 3
                    // give "Brick_Bump3"; the same string names the record ReadAsset creates.
                    p.name = string.Format("{0}_{1}{2}", prefix, a.Name, ConnectedPropertyCount);
                    val = "Connected to an Asset";
                    this.ReadAsset(a, p.name);
                    break;
                default:
                    break;
            }
            //Can current Element property be connected to another Material; if so we recursively extract the connected properties
            foreach (AssetProperty pp in prop.GetAllConnectedProperties())
            {
                // The break means only the first connected property is followed; the counter rises
                // before the recursive call, so a connected asset's generated name uses the new
                // count and becomes connectedAssetId.
                ConnectedPropertyCount++;
                Property textureProp = ReadAssetProperty(pp, prefix);
                p.connectedAssetId = textureProp.name;
                p.isConnected = 1;
                break;
            }

            if (val != null)
            {
                // Strings are enumerable, so they are excluded here; other collections get "|"
                // after every element, e.g. 1, 2, 3 gives "1|2|3|".
                if (!(val is string) && val is IEnumerable)
                {
                    var e = val as IEnumerable;
                    foreach (var v in e)
                        p.value += (v.ToString() + "|");
                }
                else
                    p.value = val.ToString();
            }
            return p;
        }

        /// <summary>
        /// Records come in insertion order, so nested assets precede their container and the root
        /// asset is last.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return this.mAssets.GetEnumerator();
        }
    }
}
