// Stands in for the CAD host's cable tray type and size members (Autodesk.Revit.DB.Electrical:
// CableTrayType, CableTraySizes; Autodesk.Revit.DB: CYVEVIASize, ImageType) that the cable-tray suite's
// type panel calls: a document's tray sizes are kept per document; a type's preview image is kept as the
// host gave it (sub-transactions are in Transaction.Telmelia.cs).
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB.Electrical
{
    public partial class CableTrayType
    {
        /// <summary> Whether trays of this type are drawn with fittings. </summary>
        public bool IsWithFitting { get; set; }
    }

    public partial class CableTraySizes
    {
        private static readonly Dictionary<Document, CableTraySizes> SizesOfDocuments = new Dictionary<Document, CableTraySizes>();
        private readonly List<CYVEVIASize> _sizes = new List<CYVEVIASize>();

        /// <summary> The document's cable tray sizes. </summary>
        public static CableTraySizes GetCableTraySizes(Document document)
        {
            if (document == null)
                throw new System.ArgumentNullException(nameof(document));
            if (!SizesOfDocuments.TryGetValue(document, out var sizes))
                SizesOfDocuments[document] = sizes = new CableTraySizes((object)null);
            return sizes;
        }

        /// <summary> Adds the size; a size with the same nominal diameter is not added twice. </summary>
        public void AddSize(CYVEVIASize size)
        {
            if (size == null)
                throw new System.ArgumentNullException(nameof(size));
            if (!_sizes.Exists(existing => Math.Abs(existing.NominalDiameter - size.NominalDiameter) < 1e-9))
                _sizes.Add(size);
        }

        internal IEnumerator<CYVEVIASize> GetCableTraySizesIterator() => new List<CYVEVIASize>(_sizes).GetEnumerator();
    }
}

namespace Autodesk.Revit.DB
{
    public partial class CYVEVIASize
    {
        private readonly double _innerDiameter;
        private readonly double _outerDiameter;
        private readonly bool _usedInSizeLists;
        private readonly bool _usedInSizing;

        public CYVEVIASize(double nominalDiameter, double innerDiameter, double outerDiameter, bool usedInSizeLists, bool usedInSizing)
        {
            NominalDiameter = nominalDiameter;
            _innerDiameter = innerDiameter;
            _outerDiameter = outerDiameter;
            _usedInSizeLists = usedInSizeLists;
            _usedInSizing = usedInSizing;
        }

        public double NominalDiameter { get; }
    }

    public partial class ImageType : ElementType
    {
        private System.Drawing.Bitmap _image;

        /// <summary> The type's preview image; null while the host has given it none. </summary>
        public System.Drawing.Bitmap GetImage() => _image;
    }
}
