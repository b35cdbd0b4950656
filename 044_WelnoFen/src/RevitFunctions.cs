using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using QuaroRo;

namespace WelnoFen
{
    /// <summary>
    /// Helpers the import and export commands share: transactions, element queries, parameter
    /// values and the conversion between host points (feet) and TORTERIO points (metres).
    /// </summary>
    public static class RevitFunctions
    {
        /// <summary>
        /// Starts a new transaction under the name.
        /// </summary>
        public static void StartTransaction(Document doc, ref Transaction t, string name)
        {
            t = new Transaction(doc, name);
            t.Start();
        }

        /// <summary>
        /// Commits or rolls back the open transaction in t and clears t, so a second call does nothing.
        /// </summary>
        public static void FinishTransaction(ref Transaction t, bool commit = true)
        {
            if (t == null) return;
            if (t.GetStatus() == TransactionStatus.Started)
            {
                if (commit) t.Commit();
                else t.RollBack();
            }
            t = null;
        }

        public static List<Element> GetElementsOfCategory(Document doc, BuiltInCategory category, View view = null)
        {
            FilteredElementCollector collector = view == null ? new FilteredElementCollector(doc) : new FilteredElementCollector(doc, view.Id);
            return collector.OfCategory(category).ToElements().ToList();
        }

        public static List<Element> GetElementsOfClass(Document doc, Type type)
        {
            return new FilteredElementCollector(doc).OfClass(type).ToElements().ToList();
        }

        public static void SetParamValue(Parameter parameter, string value)
        {
            parameter.Set(value);
        }

        /// <summary>
        /// Turns the view's crop box by the angle (radians) about its own vertical axis, in its own transaction.
        /// </summary>
        public static void RotateCroppedView(Document doc, View view, double rotation)
        {
            Transaction t = null;
            StartTransaction(doc, ref t, "RotateCroppedView");
            BoundingBoxXYZ cropBox = view.CropBox;
            cropBox.Transform = cropBox.Transform.Multiply(Transform.CreateRotation(XYZ.BasisZ, rotation));
            view.CropBox = cropBox;
            FinishTransaction(ref t, true);
        }

        public static TorterioPoint XYZToIshPoint(XYZ point)
        {
            return new TorterioPoint(point.X, point.Y);
        }

        /// <summary>From the host's feet to the metres the TORTERIO model holds.</summary>
        public static TorterioPoint CorrectPoint(this TorterioPoint point)
        {
            return point.CorrectPoint(TORTERIOMath.FaktorFeetToMeter);
        }

        public static XYZ TorterioPointToXYZ(this TorterioPoint point)
        {
            return new XYZ(point.X, point.Y, 0);
        }
    }
}
