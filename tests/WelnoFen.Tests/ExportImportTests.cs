using System.Collections.Generic;
using System.Linq;
using QuaroRo;
using Xunit;

namespace WelnoFen.Tests
{
    using Autodesk.Revit.DB;
    using XYZ = Autodesk.Revit.DB.XYZ;
    using Document = Autodesk.Revit.DB.Document;
    using ViewPlan = Autodesk.Revit.DB.ViewPlan;
    using ViewSheet = Autodesk.Revit.DB.ViewSheet;

    public class ExportImportTests
    {
        [Fact]
        public unsafe void A_plan_view_is_exported_as_a_viewport_in_metres_and_imported_back_as_a_plan_in_feet()
        {
            var view = new ViewPlan((global::DBViewPlan*)null, true)
            {
                Name = "EG",
                Scale = 100,
                CropBox = new BoundingBoxXYZ { Min = new XYZ(10, -20, 3), Max = new XYZ(32.8083989501, 65.6167979002, 0) },
            };
            var doc = new Document((global::ADocument*)null);
            doc.AddNewElement(view);

            TorterioViewPort exported = new Ish_Export().GetViewPort(doc, null, view);

            Assert.Equal("EG", exported.Name);
            Assert.Equal(10, exported.Massstab);
            Assert.Equal(3.048, exported.LL.X, 6);
            Assert.Equal(-6.096, exported.LL.Y, 6);
            Assert.Equal(10, exported.UR.X, 6);
            Assert.Equal((10 - 3.048) * 10, exported.PaperWidth, 6);

            // Import: the viewport read from its XML becomes a copy of the active plan on the sheet.
            exported.Position = new TorterioPoint(0, 0);
            var imported = (TorterioViewPort)TorterioBase.GetElementFromXML(exported.GetXML());
            var sheet = new ViewSheet((global::DBViewDrafting*)null, true);
            doc.AddNewElement(sheet);
            doc.ActiveView = view;
            var layout = new TorterioLayout { Name = "L", ViewPorts = new List<TorterioViewPort> { imported } };

            ViewPlan plan = new Torterio_Import().CreateViewPlans(doc, layout, sheet).Keys.Single();

            Assert.Equal("L_1", plan.Name);
            Assert.Equal(100, plan.Scale);
            Assert.Equal(10, plan.CropBox.Min.X, 6);
            Assert.Equal(-20, plan.CropBox.Min.Y, 6);
            Assert.Equal(32.8083989501, plan.CropBox.Max.X, 6);
            Assert.Single(sheet.GetAllViewports());
        }

        [Fact]
        public unsafe void A_viewport_off_the_sheet_origin_is_exported_and_imported_with_one_scale_for_both_axes()
        {
            var view = new ViewPlan((global::DBViewPlan*)null, true)
            {
                Scale = 100,
                CropBox = new BoundingBoxXYZ { Min = new XYZ(0, 0, 0), Max = new XYZ(10, 10, 0) },
            };
            var doc = new Document((global::ADocument*)null);
            doc.AddNewElement(view);
            var sheet = new ViewSheet((global::DBViewDrafting*)null, true);
            doc.AddNewElement(sheet);
            Viewport.Create(doc, sheet.Id, view.Id, new XYZ(1, 1, 0));

            TorterioViewPort exported = new Ish_Export().GetViewPorts(doc, null, sheet).Single();

            Assert.Equal(303.0303, exported.Position.X, 4);
            Assert.Equal(exported.Position.X, exported.Position.Y, 6);

            var target = new ViewSheet((global::DBViewDrafting*)null, true);
            doc.AddNewElement(target);
            doc.ActiveView = view;
            new Torterio_Import().CreateViewPlans(doc, new TorterioLayout { Name = "L", ViewPorts = new List<TorterioViewPort> { exported } }, target);

            XYZ center = ((Viewport)doc.GetElement(target.GetAllViewports().Single())).GetBoxCenter();
            Assert.Equal(1, center.X, 6);
            Assert.Equal(1, center.Y, 6);
        }

        [Fact]
        public unsafe void A_second_import_names_its_plans_after_those_of_the_first()
        {
            var doc = new Document((global::ADocument*)null);
            doc.ActiveView = doc.AddNewElement(new ViewPlan((global::DBViewPlan*)null, true) { Name = "EG", CropBox = new BoundingBoxXYZ() });
            var viewPort = new TorterioViewPort { Massstab = 10, LL = new TorterioPoint(0, 0), UR = new TorterioPoint(1, 1), Position = new TorterioPoint(0, 0) };
            var layout = new TorterioLayout { Name = "L", ViewPorts = new List<TorterioViewPort> { viewPort } };

            ViewPlan first = new Torterio_Import().CreateViewPlans(doc, layout, doc.AddNewElement(new ViewSheet((global::DBViewDrafting*)null, true))).Keys.Single();
            ViewPlan second = new Torterio_Import().CreateViewPlans(doc, layout, doc.AddNewElement(new ViewSheet((global::DBViewDrafting*)null, true))).Keys.Single();

            Assert.Equal(new[] { "L_1", "L_2" }, new[] { first.Name, second.Name });
        }

        [Fact]
        public unsafe void A_second_import_takes_over_the_text_type_of_the_first()
        {
            var doc = new Document((global::ADocument*)null);
            var baseType = doc.AddNewElement(new TextNoteType((global::TextNoteAttributes*)null, true) { Name = "T" });
            foreach (string name in new[] { "Textgröße", "Farbe" })
                baseType.Parameters.Insert(new Parameter((global::ADocument*)null, (global::ElementId*)null) { Definition = new ExternalDefinition((global::ExternalParam*)null) { m_name = name } });
            doc.SetDefaultElementTypeId(ElementTypeGroup.TextNoteType, baseType.Id);
            var plan = doc.AddNewElement(new ViewPlan((global::DBViewPlan*)null, true));
            var viewPort = new TorterioViewPort { Texts = new List<TorterioAttribut> { new TorterioAttribut { Text = "A", Height = 3, Position = new TorterioPoint(0, 0) } } };

            new Torterio_Import().CreateTexts(doc, viewPort, plan);
            new Torterio_Import().CreateTexts(doc, viewPort, plan);

            Assert.Single(doc.Elements.OfType<TextNoteType>(), t => t.Name == "T_3_0");
        }

        [Fact]
        public unsafe void Sheets_that_share_a_name_are_all_exported()
        {
            var doc = new Document((global::ADocument*)null);
            foreach (string name in new[] { "Grundriss", "Grundriss", "Schnitt" })
                doc.AddNewElement(new ViewSheet((global::DBViewDrafting*)null, true) { Name = name });

            var layouts = new Ish_Export().GetLayouts(doc, null);

            Assert.Equal(new[] { "Grundriss", "Grundriss", "Schnitt" }, layouts.Values.Select(l => l.Name));
        }
    }
}
