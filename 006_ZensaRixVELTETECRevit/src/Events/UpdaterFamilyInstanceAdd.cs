/*
 * Runs when family instances are added. It first passes three guards: an accessories block flag,
 * the fitting-edit switch and the cable-tray status. It then claims both the switch and the
 * status, calls ResetIdCableTray on the added ids, and restores both in finally.
 */
using Autodesk.Revit.DB;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Revit.Logic.CableTrayTools;
using ZensaRix.VELTETEC.Revit.Tools;

namespace ZensaRix.VELTETEC.Revit.Events;

internal class UpdaterFamilyInstanceAdd : IUpdater
{
	private readonly UpdaterId _updaterId = null;

	internal UpdaterFamilyInstanceAdd(AddInId id)
	{
		_updaterId = new UpdaterId(id, new Guid("89CD4D99-F4CC-4925-9A87-9D6DE1AB45C4"));
	}

	public void Execute(UpdaterData data)
	{
		try
		{
			if (CableTrayAccessories.IsBlockModifyCableTrayFittings) return;

			if (!FlagAllow.EditCableTrayFitting) return;  // Without it, running forever

			if (EventStatus.CableTray == Status.IsModified) return;

			EventStatus.CableTray = Status.IsModified;

			FlagAllow.EditCableTrayFitting = false;

			try
			{
				Document doc = data.GetDocument();
				ICollection<ElementId> idsAdded = data.GetAddedElementIds();

				// There is no catch here. An exception runs finally first, so both flags are
				// restored, and then reaches the outer catch to be logged.
				CableTrayAccessories.ResetIdCableTray(doc, idsAdded);
			}
			finally
			{
				FlagAllow.EditCableTrayFitting = true;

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
		return ChangePriority.DoorsOpeningsWindows;
	}

	public UpdaterId GetUpdaterId()
	{
		return this._updaterId;
	}

	public string GetUpdaterName()
	{
		return "Updater Tray Connector Add";
	}
}
