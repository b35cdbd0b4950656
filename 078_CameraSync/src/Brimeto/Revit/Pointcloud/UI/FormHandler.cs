using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using CameraSync;
using SdeRevitPlugin;

namespace Brimeto.Revit.Pointcloud.UI
{
    /// <summary>
    /// Runs in API context when the panel raises its load event after the engine connected to a
    /// point cloud: the add-in's earlier point cloud instances in the active document are replaced
    /// by one of a new point cloud type of this engine, then the view zooms to its elements.
    /// </summary>
    public class FormHandler : IExternalEventHandler
    {
        public void Execute(UIApplication app)
        {
            Document document = app.ActiveUIDocument?.Document;
            if (document == null || document.IsReadOnly)
                return;

            RevitCloudManager.Instance.DeletePointCloudInstance(document);
            using (var transaction = new Transaction(document, GetName()))
            {
                transaction.Start();
                PointCloudType type = PointCloudType.Create(document, Constants.engineIdentifier, Guid.NewGuid().ToString());
                PointCloudInstance.Create(document, type.Id, Transform.Identity);
                transaction.Commit();
            }
            ZoomToElementsHandler.ZoomEvent.Raise();
        }

        public string GetName()
        {
            return nameof(FormHandler);
        }
    }
}
