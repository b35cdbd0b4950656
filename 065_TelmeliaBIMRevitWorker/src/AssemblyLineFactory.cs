/*
 * Records a parameterless constructor for each registered work unit type, in registration order.
 * Each CreateAssemblyLine call builds a new AssemblyLine from freshly created instances, so lines
 * made by one factory share no unit objects.
 */
using System;
using System.Collections.Generic;

namespace Telmelia.BIM.Revit.Worker
{
	public sealed class AssemblyLineFactory<TWorkLoad, TWorkTarget>
		where TWorkLoad : WorkLoad
		where TWorkTarget : WorkTarget
	{
		public void AddWorkUnit<TWorkUnit>()
			where TWorkUnit : WorkUnit<TWorkLoad, TWorkTarget>, new()
		{
			_workUnitFactories.Add( () => new TWorkUnit() );
		}

		public void ClearWorkUnits()
		{
			// Lines that were already created keep their units.
			_workUnitFactories.Clear();
		}

		public AssemblyLine<TWorkLoad, TWorkTarget> CreateAssemblyLine()
		{
			var workUnits = new List<WorkUnit<TWorkLoad, TWorkTarget>>();

			foreach (var workUnitFactory in _workUnitFactories)
			{
				var workUnit = workUnitFactory();
				workUnits.Add( workUnit );
			}

			return new AssemblyLine<TWorkLoad, TWorkTarget>( workUnits );
		}

		private readonly List<Func<WorkUnit<TWorkLoad, TWorkTarget>>> _workUnitFactories = new List<Func<WorkUnit<TWorkLoad, TWorkTarget>>>();
	}
}
