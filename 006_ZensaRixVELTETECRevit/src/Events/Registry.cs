/*
 * Hooks the add-in's dynamic updaters into Revit for the session. On startup six updaters are
 * registered. Three are triggered by family-instance changes and three by the cable tray category,
 * covering addition, any change and deletion. Each updater id is kept in a static set, and on
 * shutdown that set drives the removal of triggers and the unregistration. Each registration runs
 * in its own try, so a failing updater is logged and the rest still register.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using ZensaRix.VELTETEC.Logic.SDK;

namespace ZensaRix.VELTETEC.Revit.Events;

/// <inheritdoc />
[Transaction(TransactionMode.Manual)]
internal class Registry : IExternalApplication
{
	/// <summary>
	/// Define fast access filters.
	/// </summary>
	private static readonly ElementCategoryFilter FilterCableTray = new(BuiltInCategory.OST_CableTray);
	private static readonly ElementCategoryFilter FilterCableTrayFitting = new(BuiltInCategory.OST_CableTrayFitting);
	/// <summary>
	/// Matches every FamilyInstance by class, not only tray fittings, so the three family-instance
	/// updaters are called for any family instance.
	/// </summary>
	private static readonly ElementClassFilter FilterFamilyInstance = new(typeof(FamilyInstance));

	/// <summary>
	/// Global Ids updaters
	/// </summary>
	private static readonly HashSet<UpdaterId> IdsUpdaters = new ();

	/// <inheritdoc />
	/// <summary>
	/// Startup of Extension
	/// </summary>
	public Result OnStartup(UIControlledApplication app)
	{
		RegisterUpdaters(app);
		return Result.Succeeded;
	}

	/// <inheritdoc />
	/// <summary>
	/// Shutdown of Extension
	/// </summary>
	public Result OnShutdown(UIControlledApplication app)
	{
		UnregisterUpdaters();
		return Result.Succeeded;
	}

	/// <summary>
	/// Register updaters
	/// </summary>
	private static void RegisterUpdaters(UIControlledApplication app)
	{
		RegisterUpdaterFamilyInstanceAdd(app);
		RegisterUpdaterFamilyInstanceModified(app);
		RegisterUpdaterFamilyInstanceDeletion(app);
		RegisterUpdaterCableTrayAdd(app);
		RegisterUpdaterCableTrayModified(app);
		RegisterUpdaterCableTrayDeletion(app);
	}

	/// <summary>
	/// Register updater add fitting
	/// </summary>
	private static void RegisterUpdaterFamilyInstanceAdd(UIControlledApplication app)
	{
		try
		{
			var updater = new UpdaterFamilyInstanceAdd(app.ActiveAddInId);
			// The second argument registers the updater as optional, so a document it changed can
			// later be opened without this add-in without an updater warning.
			UpdaterRegistry.RegisterUpdater(updater, true);
			// Triggers on additions only. The id is recorded only after both the registration call
			// and the trigger call succeed.
			UpdaterRegistry.AddTrigger(updater.GetUpdaterId(), FilterFamilyInstance, Element.GetChangeTypeElementAddition());
			IdsUpdaters.Add(updater.GetUpdaterId());
		}
		catch (Exception e)
		{
			Logger.Error(e);
		}
	}
	
	/// <summary>
	/// Register updater modified fitting
	/// </summary>
	private static void RegisterUpdaterFamilyInstanceModified(UIControlledApplication app)
	{
		try
		{
			var updater = new UpdaterFamilyInstanceModified(app.ActiveAddInId);
			UpdaterRegistry.RegisterUpdater(updater, true);
			// Uses the any-change type, which is broader than the addition and deletion triggers
			// of its two sibling updaters.
			UpdaterRegistry.AddTrigger(updater.GetUpdaterId(), FilterFamilyInstance, Element.GetChangeTypeAny());
			IdsUpdaters.Add(updater.GetUpdaterId());
		}
		catch (Exception e)
		{
			Logger.Error(e);
		}
	}

	/// <summary>
	/// Register updater deleted fitting
	/// </summary>
	private static void RegisterUpdaterFamilyInstanceDeletion(UIControlledApplication app)
	{
		try
		{
			var updater = new UpdaterFamilyInstanceDeletion(app.ActiveAddInId);
			UpdaterRegistry.RegisterUpdater(updater, true);
			// Deletion trigger. Updaters called this way only get the ids of the deleted elements,
			// because the elements themselves are gone.
			UpdaterRegistry.AddTrigger(updater.GetUpdaterId(), FilterFamilyInstance, Element.GetChangeTypeElementDeletion());
			IdsUpdaters.Add(updater.GetUpdaterId());
		}
		catch (Exception e)
		{
			Logger.Error(e);
		}
	}
	
	/// <summary>
	/// Register updater add tray
	/// </summary>
	private static void RegisterUpdaterCableTrayAdd(UIControlledApplication app)
	{
		try
		{
			var updater = new UpdaterCableTrayAdd(app.ActiveAddInId);
			UpdaterRegistry.RegisterUpdater(updater, true);
			// Same pattern as the family-instance updaters, but filtered by the cable tray
			// category.
			UpdaterRegistry.AddTrigger(updater.GetUpdaterId(), FilterCableTray, Element.GetChangeTypeElementAddition());
			IdsUpdaters.Add(updater.GetUpdaterId());
		}
		catch (Exception e)
		{
			Logger.Error(e);
		}
	}

	/// <summary>
	/// Register updater modified tray
	/// </summary>
	private static void RegisterUpdaterCableTrayModified(UIControlledApplication app)
	{
		try
		{
			var updater = new UpdaterCableTrayModified(app.ActiveAddInId);
			UpdaterRegistry.RegisterUpdater(updater, true);
			UpdaterRegistry.AddTrigger(updater.GetUpdaterId(), FilterCableTray, Element.GetChangeTypeAny());
			IdsUpdaters.Add(updater.GetUpdaterId());
		}
		catch (Exception e)
		{
			Logger.Error(e);
		}
	}

	/// <summary>
	/// Register updater deleted tray
	/// </summary>
	private static void RegisterUpdaterCableTrayDeletion(UIControlledApplication app)
	{
		try
		{
			var updater = new UpdaterCableTrayDeletion(app.ActiveAddInId);
			UpdaterRegistry.RegisterUpdater(updater, true);
			UpdaterRegistry.AddTrigger(updater.GetUpdaterId(), FilterCableTray, Element.GetChangeTypeElementDeletion());
			IdsUpdaters.Add(updater.GetUpdaterId());
		}
		catch (Exception e)
		{
			Logger.Error(e);
		}
	}

	/// <summary>
	/// Unregister updaters
	/// </summary>
	private static void UnregisterUpdaters()
	{
		// One try wraps the whole loop, so an exception ends the loop and the remaining ids are
		// not processed.
		try
		{
			foreach (UpdaterId id in IdsUpdaters)
			{
				// Skips ids that Revit no longer reports as registered. For the rest, the triggers
				// are removed before the updater itself is unregistered.
				if (!UpdaterRegistry.IsUpdaterRegistered(id)) continue;

				UpdaterRegistry.RemoveAllTriggers(id);
				UpdaterRegistry.UnregisterUpdater(id);
			}
		}
		catch (Exception e)
		{
			Logger.Error(e);
		}
	}
}
