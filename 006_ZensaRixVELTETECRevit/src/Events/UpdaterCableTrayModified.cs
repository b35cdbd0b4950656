/*
 * Runs on any change to a cable tray. It claims EventStatus.CableTray, rewrites identity data and
 * accessories for the modified ids, then releases the status.
 */
using Autodesk.Revit.DB;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Revit.Logic.CableTrayTools;
using ZensaRix.VELTETEC.Revit.Tools;

namespace ZensaRix.VELTETEC.Revit.Events;

internal class UpdaterCableTrayModified : IUpdater
{
	private readonly UpdaterId _updaterId = null;

	internal UpdaterCableTrayModified(AddInId id)
	{
		_updaterId = new UpdaterId(id, new Guid("557E6A1E-809B-46B7-A15E-0B7B7891D0AA"));
	}

	public void Execute(UpdaterData data)
	{
		try
		{
			if (EventStatus.CableTray == Status.IsModified) return;

			// Claimed before the tools run, so every updater that checks this status returns early
			// until finally resets it.
			EventStatus.CableTray = Status.IsModified;

			Document doc = data.GetDocument();
			ICollection<ElementId> idsModif = data.GetModifiedElementIds();

			try
			{
				// Identity data is set before accessories. An exception in either call is logged
				// by the inner catch and skips any step after it.
				CableTrayParameters.SetDataIdentity(doc, idsModif);
				CableTrayAccessories.SetAccessories(doc, idsModif);
			}
			catch (Exception e)
			{
				Logger.Error(e);
			}
			finally
			{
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
		return "Updater Tray Modified";
	}
}
