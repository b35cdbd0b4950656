/*
 * Runs on any change to family instances. It blocks further fitting edits through FlagAllow,
 * claims EventStatus.CableTray and calls SetCableTrayAccessories on the modified ids, then
 * restores both flags in finally.
 */
using Autodesk.Revit.DB;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Revit.Logic.CableTrayTools;
using ZensaRix.VELTETEC.Revit.Tools;

namespace ZensaRix.VELTETEC.Revit.Events;

internal class UpdaterFamilyInstanceModified : IUpdater
{
	private readonly UpdaterId _updaterId = null;

	internal UpdaterFamilyInstanceModified(AddInId id)
	{
		_updaterId = new UpdaterId(id, new Guid("ABC81514-23BA-47D3-88E3-B98BCEE8FD8B"));
	}

	public void Execute(UpdaterData data)
	{
		try
		{
			if (CableTrayAccessories.IsBlockModifyCableTrayFittings) return;

			if (!FlagAllow.EditCableTrayFitting) return;  // Without it, running forever

			// The switch is cleared before the status check, so the early return below must set it
			// back. Otherwise it would stay false, and the add, modified and deletion fitting
			// updaters would all return at their switch check from then on.
			FlagAllow.EditCableTrayFitting = false;
			
			if (EventStatus.CableTray == Status.IsModified) { FlagAllow.EditCableTrayFitting = true; return; }

			EventStatus.CableTray = Status.IsModified;

			try
			{
				Document doc = data.GetDocument();
				ICollection<ElementId> idsModif = data.GetModifiedElementIds();

				CableTrayAccessories.SetCableTrayAccessories(doc, idsModif);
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
		return "Updater Tray Connector Modified";
	}
}
