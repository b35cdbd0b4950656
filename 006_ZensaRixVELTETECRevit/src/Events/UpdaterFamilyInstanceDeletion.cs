/*
 * Deletion updater for family instances. It passes the same three guards as the add and modified
 * updaters, then reads the document and the deleted ids.
 */
using Autodesk.Revit.DB;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Revit.Logic.CableTrayTools;
using ZensaRix.VELTETEC.Revit.Tools;

namespace ZensaRix.VELTETEC.Revit.Events;

internal class UpdaterFamilyInstanceDeletion : IUpdater
{
	private readonly UpdaterId _updaterId = null;

	internal UpdaterFamilyInstanceDeletion(AddInId id)
	{
		_updaterId = new UpdaterId(id, new Guid("6B562235-B209-4FB6-BC0A-0F222F7227ED"));
	}

	public void Execute(UpdaterData data)
	{
		try
		{
			if (CableTrayAccessories.IsBlockModifyCableTrayFittings) return;
			// Unlike the add and modified updaters, this one never clears EditCableTrayFitting or
			// claims EventStatus.CableTray, so it does not hold back other updaters.
			if (!FlagAllow.EditCableTrayFitting) return;
			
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
		return "Updater Tray Fitting Deletion";
	}
}
