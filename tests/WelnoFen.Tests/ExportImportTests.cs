using Autodesk.Revit.DB;
using QuaroRo;
using Xunit;

namespace WelnoFen.Tests
{
    public class ExportImportTests
    {
        [Fact]
        public void A_crop_box_exported_in_metres_is_imported_back_in_feet()
        {
            // Export: host points (feet) become TORTERIO points in metres, as Ish_Export writes a viewport.
            var exported = new TorterioViewPort
            {
                LL = RevitFunctions.XYZToIshPoint(new XYZ(10, -20, 3)).CorrectPoint(),
                UR = RevitFunctions.XYZToIshPoint(new XYZ(32.8083989501, 65.6167979002, 0)).CorrectPoint(),
            };
            Assert.Equal(10, exported.UR.X, 6);

            // Import: the viewport read from its XML goes back to feet, as Torterio_Import sets the crop box.
            var imported = (TorterioViewPort)TorterioBase.GetElementFromXML(exported.GetXML());
            XYZ min = imported.LL.CorrectPoint(3.280839895).TorterioPointToXYZ();
            XYZ max = imported.UR.CorrectPoint(3.280839895).TorterioPointToXYZ();

            Assert.Equal(10, min.X, 6);
            Assert.Equal(-20, min.Y, 6);
            Assert.Equal(0, min.Z);
            Assert.Equal(32.8083989501, max.X, 6);
        }
    }
}

namespace WelnoFen.Tests
{
    using Autodesk.Revit.DB;

    public class TransactionRuleTests
    {
        [Fact]
        public void A_finished_transaction_is_committed_once_and_a_new_one_commits_the_open_one()
        {
            Transaction t = null;
            RevitFunctions.StartTransaction(null, ref t, "Export");
            Transaction first = t;
            RevitFunctions.StartTransaction(null, ref t, "CreateSheets");
            Assert.Equal(TransactionStatus.Committed, first.GetStatus());

            Transaction second = t;
            RevitFunctions.FinishTransaction(ref t, true);
            RevitFunctions.FinishTransaction(ref t, false);
            Assert.Null(t);
            Assert.Equal(TransactionStatus.Committed, second.GetStatus());

            RevitFunctions.StartTransaction(null, ref t, "Export");
            Transaction failed = t;
            RevitFunctions.FinishTransaction(ref t, false);
            Assert.Equal(TransactionStatus.RolledBack, failed.GetStatus());
        }
    }
}
