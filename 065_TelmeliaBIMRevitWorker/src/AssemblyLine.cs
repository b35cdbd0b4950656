/*
 * Runs an ordered list of work units as one composite unit against the same target and
 * configuration. Setting WorkLoad passes it on to every child, DetermineWork adds up the
 * children's predicted step counts, and DoWork runs the children in sequence. Between children it
 * checks for cancellation, stops at the first result that is not Succeeded, and checks that each
 * child moved the shared stepper by exactly the number of steps it predicted.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Telmelia.BIM.Revit.Worker
{
	public sealed class AssemblyLine<TWorkLoad, TWorkTarget> : WorkUnit<TWorkLoad, TWorkTarget>
		where TWorkLoad : WorkLoad
		where TWorkTarget : WorkTarget
	{
		public AssemblyLine(IReadOnlyList<WorkUnit<TWorkLoad, TWorkTarget>> workUnits)
		{
			if (workUnits is null) {
				throw new ArgumentNullException( nameof( workUnits ) );
			}

			for (int i = 0; i < workUnits.Count; ++i)
			{
				var workUnit = workUnits[ i ];

				if (workUnit is null) {
					// The message names the list position, so a null element is reported with its
					// index.
					throw new ArgumentNullException( $"{nameof( workUnit )}[{i}]" );
				}

				_workUnits.Add( workUnit );
			}
		}

		private readonly List<WorkUnit<TWorkLoad, TWorkTarget>> _workUnits = new List<WorkUnit<TWorkLoad, TWorkTarget>>();

		public override int DetermineWork() => _workUnits.Sum( workUnit => workUnit.DetermineWork() );

		public override WorkResult DoWork(TWorkTarget workTarget, WorkUnitConfiguration workUnitConfiguration)
		{
			if (workTarget is null) {
				throw new ArgumentNullException( nameof( workTarget ) );
			}

			if (workUnitConfiguration is null) {
				throw new ArgumentNullException( nameof( workUnitConfiguration ) );
			}

			foreach (var workUnit in _workUnits)
			{
				// Cancellation is only checked before each child starts, not while a child is
				// running.
				if (workUnitConfiguration.Cancellation.AbortedWork) {
					return WorkResult.Aborted;
				}

				// Both values are read before DoWork so the stepper movement caused by this child
				// alone can be measured.
				var workDetermined = workUnit.DetermineWork();
				var stepped = workUnitConfiguration.Stepper.CurrentStep;

				var result = workUnit.DoWork( workTarget, workUnitConfiguration );
				if (result != WorkResult.Succeeded) {
					return result;
				}

				var steps = workUnitConfiguration.Stepper.CurrentStep - stepped;

				// For example, if a child predicts 3 steps and the stepper goes from 5 to 7, steps
				// is 2 and the line throws.
				if (workDetermined != steps) {
					throw new ArgumentException( $"{workDetermined} steps expected but {steps} steps done in {workUnit.WorkLoad}" );
				}
			}

			return WorkResult.Succeeded;
		}

		public override bool IsWorkPrepared()
		{
			foreach (var workUnit in _workUnits)
			{
				if (!workUnit.IsWorkPrepared()) {
					return false;
				}
			}

			return true;
		}

		protected override void PrepareWork()
		{
			foreach (var workUnit in _workUnits)
			{
				// Each assignment runs that child's own PrepareWork through the WorkLoad setter.
				workUnit.WorkLoad = WorkLoad;
			}
		}
	}
}
