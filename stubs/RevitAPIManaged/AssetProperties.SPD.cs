// Stands in for the CAD host's rendering-asset API as the scene exporters read it
// (Autodesk.Revit.Utility: the property kinds, the asset kinds, the properties of an asset and
// their values, the RPC blob of an asset): values are kept as the host set them.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.Utility
{
    using AssetProperty = global::Autodesk.Revit.DB.Visual.AssetProperty;

    public enum AssetPropertyType
    {
        APT_Unknown, APT_Properties, APT_Boolean, APT_Enum, APT_Integer, APT_Float, APT_Double,
        APT_DoubleArray2d, APT_DoubleArray3d, APT_DoubleArray4d, APT_DoubleMatrix44, APT_String,
        APT_Time, APT_Distance, APT_Asset, APT_Reference, APT_Int64, APT_UInt64, APT_List, APT_FloatArray
    }

    public enum AssetType
    {
        APT_Generic = 1,
        APT_Entity = 2
    }

    public partial class AssetProperties
    {
        private readonly List<KeyValuePair<string, AssetProperty>> m_items = new List<KeyValuePair<string, AssetProperty>>();

        public int Size { get { return m_items.Count; } }

        public AssetProperty this[int index] { get { return m_items[index].Value; } }

        /// <summary>The property of that name; null when there is none.</summary>
        public AssetProperty this[string name]
        {
            get
            {
                foreach (KeyValuePair<string, AssetProperty> item in m_items)
                    if (item.Key == name) return item.Value;
                return null;
            }
        }

        internal void Add(string name, AssetProperty property)
        {
            m_items.Add(new KeyValuePair<string, AssetProperty>(name, property));
        }
    }

    public static class AssetUtils
    {
        /// <summary>
        /// Copies the RPC blob of the asset into buffer when it fits; returns the blob's size (0
        /// when the asset has none).
        /// </summary>
        public static int ExtractRPCBlobFromAsset(global::Autodesk.Revit.DB.Visual.Asset asset, IntPtr buffer, int bufferSize)
        {
            byte[] blob = asset.RpcBlob;
            if (blob == null) return 0;
            if (blob.Length <= bufferSize)
                System.Runtime.InteropServices.Marshal.Copy(blob, 0, buffer, blob.Length);
            return blob.Length;
        }
    }

    public partial class AssetPropertyBoolean { public bool Value { get; internal set; } }
    public partial class AssetPropertyEnum { public int Value { get; internal set; } }
    public partial class AssetPropertyInteger { public int Value { get; internal set; } }
    public partial class AssetPropertyInt64 { public long Value { get; internal set; } }
    public partial class AssetPropertyUInt64 { public ulong Value { get; internal set; } }
    public partial class AssetPropertyFloat { public float Value { get; internal set; } }
    public partial class AssetPropertyDouble { public double Value { get; internal set; } }
    public partial class AssetPropertyString { public string Value { get; internal set; } }
    public partial class AssetPropertyTime { public DateTime Value { get; internal set; } }
    public partial class AssetPropertyDoubleArray2d { public global::Autodesk.Revit.DB.DoubleArray Value { get; internal set; } }
    public partial class AssetPropertyDoubleArray3d { public global::Autodesk.Revit.DB.DoubleArray Value { get; internal set; } }
    public partial class AssetPropertyDoubleArray4d { public global::Autodesk.Revit.DB.DoubleArray Value { get; internal set; } }
    public partial class AssetPropertyDoubleMatrix44 { public global::Autodesk.Revit.DB.DoubleArray Value { get; internal set; } }

    public partial class AssetPropertyDistance
    {
        public double Value { get; internal set; }

        public global::Autodesk.Revit.DB.DisplayUnitType DisplayUnitType { get; internal set; }
    }

    public partial class AssetPropertyFloatArray
    {
        private IList<float> m_value = new List<float>();

        public IList<float> GetValue() { return m_value; }
    }

    public partial class AssetPropertyList
    {
        private IList<AssetProperty> m_value = new List<AssetProperty>();

        public IList<AssetProperty> GetValue() { return m_value; }
    }
}
