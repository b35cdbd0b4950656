using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;
using ZensaRix.VELTETEC.Revit.Logic.Reports;
using Guids = ZensaRix.VELTETEC.Revit.Logic.SDK.Parameters.Guids;
using ReportFamily = ZensaRix.VELTETEC.Revit.Logic.Reports.Proxy.FamilyProxy;
using ZensaRix.VELTETEC.Revit.Logic.Reports.Proxy;
using ZensaRix.VELTETEC.Revit.Logic.Reports.ReportFactories;
using ZensaRix.VELTETEC.Revit.Logic.Settings;

public class RevitLogicTests
{
    static RevitLogicTests()
    {
        // The settings file goes to the user's roaming folder: point it at a fresh folder.
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Path.GetTempPath(), "veltetec-settings-" + Path.GetRandomFileName()));
    }

    [Fact]
    public void Settings_DefaultsUntilSaved_ThenReadBack()
    {
        var defaults = VeltetecSettings.Load();
        Assert.Equal(4000, defaults.CeilingHeightDefault * 304.8, 6);
        Assert.True(defaults.IsMoveToBase);

        VeltetecSettings.Save(s => { s.GroupingMode = GroupingMode.Single; s.ReserveParts = 7; });

        var saved = VeltetecSettings.Load();
        Assert.Equal(GroupingMode.Single, saved.GroupingMode);
        Assert.Equal(7, saved.ReserveParts);
        Assert.True(saved.IsMoveToBase);
    }

    [Fact]
    public void BillOfMaterials_GroupsByPartNumber_AndAppliesReserveAndPacking()
    {
        var instances = new[]
        {
            new Item { PartNr = "A-1", Type = "b", CountTrue = 2 },
            new Item { PartNr = "B-2", Type = "a", CountTrue = 10, Packing = 4 },
            new Item { PartNr = "A-1", Type = "b", CountTrue = 3 },
            new Item { PartNr = " ", CountTrue = 9 },
        };

        var items = SpecificationTools.GetCountedItems(instances);

        Assert.Equal(new[] { "B-2", "A-1" }, items.Select(n => n.PartNr));
        Assert.Equal(5, items[1].CountResult);

        var b = items[0];
        b.Reserve = 10;
        Assert.Equal(11, b.CountResult);
        b.IsMultipleOfPacking = true;
        Assert.Equal(12, b.CountResult);
    }

    [Fact]
    public unsafe void Item_OfAnInstance_TakesWeightAndCountFromItsType()
    {
        var doc = new Autodesk.Revit.DB.Document((global::ADocument*)null);
        var type = doc.AddNewElement(new Autodesk.Revit.DB.FamilySymbol((global::FamilySymbol*)null));
        type.m_builtInParameters[Autodesk.Revit.DB.BuiltInParameter.ALL_MODEL_MANUFACTURER] = Value(Guid.Empty, "VELTETEC");
        type.Parameters.Insert(Value(Guids.Adsk_Weight, 2.5));
        type.Parameters.Insert(Value(Guids.Adsk_Count, 4.0));
        var instance = doc.AddNewElement(new Autodesk.Revit.DB.FamilyInstance((global::FamilyInstance*)null) { Document = doc, m_typeId = type.Id });

        var item = new Item(instance);
        Assert.Equal(2.5, item.Weight);
        Assert.Equal(4, item.CountTrue);
    }

    private static unsafe Autodesk.Revit.DB.Parameter Value(Guid guid, object value)
    {
        var parameter = new Autodesk.Revit.DB.Parameter((global::ADocument*)null, (global::ElementId*)null) { GUID = guid };
        parameter.setValue(value);
        return parameter;
    }

    [Fact]
    public void BillOfMaterials_BecomesReportRows_OnceAfterStashing()
    {
        VeltetecScheduleReportFactory.StashItems(new[] { new Item { Position = "1", Name = "Tray", PartNr = "A-1", Unit = "m", CountTrue = 2.5, Weight = 0 } });

        var row = Assert.Single(new VeltetecScheduleReportFactory(new ScheduleProxy(9, "Spec")).GetReportItems());

        Assert.Equal(new[] { "1", "Tray", "", "A-1", "", "m", "3", "" }, row.Values);
        Assert.Null(VeltetecScheduleReportFactory.PopItems());
    }

    [Fact]
    public void ReportDefinition_DefaultTitleBlock_IsTheBestNameMatch_ElseTheFirst()
    {
        var families = new List<ReportFamily>
        {
            new ReportFamily(1, "Logo", new List<SymbolProxy>()),
            new ReportFamily(2, "Sheet A3 next", new List<SymbolProxy>()),
            new ReportFamily(3, "Sheet A3 first, form 1", new List<SymbolProxy>()),
        };

        Assert.Equal(3, BimEdElementFilter<ReportFamily>.GetFirstFilteredElement(families, FilterMode.Or, ReportDefinition.FirstA3FilterStrings).Id);
        Assert.Equal(1, BimEdElementFilter<ReportFamily>.GetFirstFilteredElement(families, FilterMode.And, "A4").Id);

        // A symbol chosen before the list was read again stays chosen; a vanished one gives the first.
        var symbols = new List<SymbolProxy> { new SymbolProxy(7, "Row", "Report", "ReportScheduleData"), new SymbolProxy(8, "Row 2", "Report", "ReportScheduleData") };
        Assert.Equal(8, ZensaRix.VELTETEC.Revit.Logic.Reports.Helpers.ReportHelper.GetValidSymbol(symbols, new SymbolProxy(8, "Row 2", "Report", "ReportScheduleData")).Id);
        Assert.Equal(7, ZensaRix.VELTETEC.Revit.Logic.Reports.Helpers.ReportHelper.GetValidSymbol(symbols, new SymbolProxy(3, "Old", "Report", "ReportScheduleData")).Id);
    }
}
