// Stands in for the CAD host's document members that the model exchange add-in (029) calls
// (Autodesk.Revit.DB.Document): a family document's family, manager and item factory are kept as the
// host set them; writing a document to a file and loading a family document are the native core's. Its
// creation factory (Autodesk.Revit.Creation.Document) keeps each new element in the document with what it was made of.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public partial class Document
    {
        /// <summary>The family a family document defines; null in a project.</summary>
        public Family OwnerFamily { get; internal set; }

        /// <summary>The family document's types and parameters; null in a project.</summary>
        public FamilyManager FamilyManager { get; internal set; }

        public Autodesk.Revit.Creation.FamilyItemFactory FamilyCreate
        {
            get { return new Autodesk.Revit.Creation.FamilyItemFactory(Create); }
        }

        public void SaveAs(string path, SaveAsOptions options)
        {
            throw new NotSupportedException("Documents are written to files by the host's native core, which is absent.");
        }

        public Family LoadFamily(Document targetDocument)
        {
            throw new NotSupportedException("Family documents are loaded into projects by the host's native core, which is absent.");
        }
    }
}

namespace Autodesk.Revit.Creation
{
    using Autodesk.Revit.DB;

    public partial class Document
    {
        public Group NewGroup(ICollection<ElementId> elementIds)
        {
            Group group = NewElement<Group>();
            group.m_memberIds.AddRange(elementIds);
            return group;
        }

        public ReferencePlane NewReferencePlane2(XYZ bubbleEnd, XYZ freeEnd, XYZ thirdPnt, View pView)
        {
            ReferencePlane plane = NewElement<ReferencePlane>();
            plane.BubbleEnd = bubbleEnd;
            plane.FreeEnd = freeEnd;
            plane.ThirdPoint = thirdPnt;
            plane.OwnerViewId = pView?.Id;
            return plane;
        }

        /// <summary>An instance of the symbol placed on the reference at the location, its hand along the direction.</summary>
        public FamilyInstance NewFamilyInstance(Reference reference, XYZ location, XYZ referenceDirection, FamilySymbol symbol)
        {
            FamilyInstance instance = NewElement<FamilyInstance>();
            instance.m_typeId = symbol.Id;
            instance.Category = symbol.Category;
            instance.Location = new LocationPoint(location);
            instance.HostReference = reference;
            XYZ hand = referenceDirection.Normalize();
            instance.HandOrientation = hand;
            instance.FacingOrientation = XYZ.BasisZ.CrossProduct(hand);
            return instance;
        }
    }
}
