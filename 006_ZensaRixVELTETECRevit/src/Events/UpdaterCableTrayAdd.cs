/*
 * Runs when cable trays are added, unless a cable-tray pass is already in progress. It marks
 * EventStatus.CableTray busy, deletes temporary elements, resets accessories, writes identity data
 * and pushes the new tray's offset to the ribbon, then frees the status.
 */
using Autodesk.Revit.DB;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Revit.Logic.CableTrayTools;
using ZensaRix.VELTETEC.Revit.Tools;

namespace ZensaRix.VELTETEC.Revit.Events;

internal class UpdaterCableTrayAdd : IUpdater
{
	private readonly UpdaterId _updaterId = null;

	internal UpdaterCableTrayAdd(AddInId id)
	{
		// The fixed GUID combined with the add-in id gives the same UpdaterId in every session,
		// and Registry uses that id for triggers and unregistration.
		_updaterId = new UpdaterId(id, new Guid("C034ACF2-304B-475C-B9B3-6676D1729451"));
	}

	public void Execute(UpdaterData data)
	{
		try
		{
			if (EventStatus.CableTray == Status.IsModified) return;

			Document doc = data.GetDocument();
			ICollection<ElementId> idsAdded = data.GetAddedElementIds();

			EventStatus.CableTray = Status.IsModified;

			try
			{
				TempElement.Delete(doc, idsAdded);
				CableTrayAccessories.ResetAccessories(doc, idsAdded);
				CableTrayParameters.SetDataIdentity(doc, idsAdded);
				CableTrayOffset.SetValue(doc, idsAdded);
			}
			catch (Exception e)
			{
				Logger.Error(e);
			}
			finally
			{
				// Runs even when a step throws. Without it the status would stay IsModified, and
				// every updater that checks it would return early from then on.
				EventStatus.CableTray = Status.IsFree;
			}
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
		return ChangePriority.CYVEVIASystems;
	}

	public UpdaterId GetUpdaterId()
	{
		return this._updaterId;
	}

	public string GetUpdaterName()
	{
		return "Updater Tray Add";
	}
}
