using System;
using System.Linq;
using System.Text;
using Ascon.Pilot.BimConverters.Core;
using Ascon.Pilot.DataModifier;
using PilotFilesListener.Settings;
using Xunit;

namespace PilotFilesListener.Tests
{
    public class ListenerTests
    {
        [Fact]
        public void AddedModelIsConvertedUploadedWithItsRelationAndJournalledDone()
        {
            using (var farm = new Farm())
            {
                farm.Listen();
                var model = farm.Add("house.rnp", "a model of a house");
                var notes = farm.Add("notes.txt", "meeting notes");

                var operation = Assert.Single(farm.WaitForJournal());

                Assert.Equal(("house.rnp", ServerOperationStatus.Done, model.Id), (operation.FileName, operation.Status, operation.IfcObjectId));
                var ifc = farm.Child("house.ifc");
                var relation = Assert.Single(farm.Database.GetObject(model.Id).Relations);
                Assert.Equal(("IFC_SOURCE", ifc.Id), (relation.Name, relation.TargetId));
                var body = Encoding.UTF8.GetString(farm.Database.ReadFile(ifc.ActualFileSnapshot.Files.Single().Id));
                Assert.Contains("FILE_SCHEMA(('IFC4'));", body);
                Assert.Empty(farm.Database.GetObject(notes.Id).Relations);
                Assert.Equal(3, farm.Database.GetObject(farm.Project).Children.Count);
            }
        }

        [Fact]
        public void RepeatCommandConvertsTheFileAgainIntoANewVersionOfItsIfc()
        {
            using (var farm = new Farm())
            {
                farm.Listen();
                farm.Add("house.rnp", "model");
                var first = Assert.Single(farm.WaitForJournal());

                farm.Database.InvokeCommand("CAD Farm", nameof(ICadFarmOperationManager), nameof(ICadFarmOperationManager.RequestRepeatProcessing), first.Id);

                Assert.All(farm.WaitForJournal(2), o => Assert.Equal(ServerOperationStatus.Done, o.Status));
                Assert.Single(farm.Child("house.ifc").PreviousFileSnapshots);
                Assert.Equal("house.ifc", farm.Child("house.ifc").ActualFileSnapshot.Files.Single().Name);
                Assert.Equal(2, farm.Database.GetObject(farm.Project).Children.Count);
            }
        }

        [Fact]
        public void InMarkedModeOnlyMarkedFilesAreConverted()
        {
            using (var farm = new Farm(SourceFilesProcessingType.Marked))
            {
                farm.Listen();
                farm.Add("plain.rnp", "model");
                farm.Add("marked.rnp", "model", "pilot_bim_file_auto_processing");

                var operation = Assert.Single(farm.WaitForJournal());

                Assert.Equal(("marked.rnp", ServerOperationStatus.Done), (operation.FileName, operation.Status));
                Assert.Null(farm.Child("plain.ifc"));
            }
        }

        [Fact]
        public void FailedConversionIsJournalledWithItsErrorAndTheChangeAccepted()
        {
            using (var farm = new Farm())
            {
                farm.Listen();
                farm.Add("empty.rnp", "");

                var operation = Assert.Single(farm.WaitForJournal());

                Assert.Equal((ServerOperationStatus.CompletedWithError, "Failed to open source file in Renga"), (operation.Status, operation.Error));
                Assert.Null(farm.Child("empty.ifc"));
            }
        }

        [Theory]
        [InlineData(false, ServerOperationStatus.Done)]
        [InlineData(true, null)]
        public void ChangesMadeWhileAwayAreProcessedOnReconnectUnlessTheQueueIsCleared(bool clearQueue, ServerOperationStatus? expected)
        {
            using (var farm = new Farm())
            {
                farm.Listen().Dispose();
                farm.Add("house.rnp", "model");

                farm.Listen(clearQueue);
                var journal = farm.WaitForJournal();

                Assert.Equal(expected, journal.Select(o => (ServerOperationStatus?)o.Status).SingleOrDefault());
                Assert.Equal(expected != null, farm.Child("house.ifc") != null);
            }
        }

        [Fact]
        public void AfterTheConnectionDropsAndComesBackAddedModelsAreConvertedAgain()
        {
            using (var farm = new Farm())
            {
                farm.DropAndReconnect(farm.Listen());
                farm.Add("house.rnp", "model");

                var operation = Assert.Single(farm.WaitForJournal());

                Assert.Equal(("house.rnp", ServerOperationStatus.Done), (operation.FileName, operation.Status));
                Assert.NotNull(farm.Child("house.ifc"));
            }
        }

        [Fact]
        public void CoordinationModelSettingsOverrideTheGlobalOnesAndAreJournalledAsTheSource()
        {
            using (var farm = new Farm())
            {
                var coordinationModel = farm.Database.AddObject(farm.User, Guid.NewGuid(), farm.Project, "bim_coordinationModel", new System.Collections.Generic.Dictionary<string, string>
                {
                    ["rnp_LayerMapping"] = "<Setting><SettingsValue>{}</SettingsValue></Setting>"
                });
                farm.Listen();
                farm.Add("house.rnp", "model");

                var operation = Assert.Single(farm.WaitForJournal());

                Assert.Equal((ServerOperationStatus.Done, coordinationModel.Id), (operation.Status, operation.SettingsSource));
            }
        }
    }
}
