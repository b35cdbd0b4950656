/*
 * Deletion updater for cable trays. It returns at once while EventStatus.CableTray is IsModified;
 * otherwise it reads the document and the deleted ids.
 */
using Autodesk.Revit.DB;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Revit.Tools;

namespace ZensaRix.VELTETEC.Revit.Events;

internal class UpdaterCableTrayDeletion : IUpdater
{
	private readonly UpdaterId _updaterId = null;

	internal UpdaterCableTrayDeletion(AddInId id)
	{
		_updaterId = new UpdaterId(id, new Guid("D753D80D-3722-48F1-AD0F-99CE9805C3A2"));
	}

	public void Execute(UpdaterData data)
	{
		try
		{
			// Deleted elements no longer exist in the document, so only their ids are available
			// here.
			if (EventStatus.CableTray == Status.IsModified) return;

			Document doc = data.GetDocument();
			ICollection<ElementId> idsDeleted = data.GetDeletedElementIds();
		}
		catch (Exception e)
		{
			Logger.Error(e);
		}
	}

	public string GetAdditionalInformation()
	{
		return "Additional Information.";
	}

	public ChangePriority GetChangePriority()
	{
		return ChangePriority.DoorsOpeningsWindows;
	}

	public UpdaterId GetUpdaterId()
	{
		return this._updaterId;
	}

	public string GetUpdaterName()
	{
		return "Updater Tray Deletion";
	}
}
