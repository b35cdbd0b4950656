using System;
using System.Collections.Generic;
using Xunit;

namespace Telmelia.BIM.Revit.Worker.Tests
{
    public class AssemblyLineTests
    {
        private sealed class Load : WorkLoad
        {
            public int Steps;
        }

        private sealed class Target : WorkTarget
        {
            public readonly List<string> Done = new List<string>();
        }

        /// <summary>
        /// Announces the load's steps and takes one more than announced when Steps is negative.
        /// </summary>
        private sealed class Unit : WorkUnit<Load, Target>
        {
            private int _steps;
            protected override void PrepareWork() => _steps = WorkLoad.Steps;
            public override bool IsWorkPrepared() => WorkLoad != null;
            public override int DetermineWork() => Math.Abs(_steps);

            public override WorkResult DoWork(Target workTarget, WorkUnitConfiguration workUnitConfiguration)
            {
                for (int i = 0; i < Math.Abs(_steps) + (_steps < 0 ? 1 : 0); i++)
                    workUnitConfiguration.Stepper.NextWorkStep("step");
                workTarget.Done.Add("unit");
                return WorkResult.Succeeded;
            }
        }

        private sealed class Progress : IObserver<WorkUnitStepperEventArgs>
        {
            public readonly List<int> Steps = new List<int>();
            public void OnNext(WorkUnitStepperEventArgs value) => Steps.Add(value.CurrentStep);
            public void OnError(Exception error) { }
            public void OnCompleted() { }
        }

        private static AssemblyLine<Load, Target> CreateLine(int steps)
        {
            var factory = new AssemblyLineFactory<Load, Target>();
            factory.AddWorkUnit<Unit>();
            factory.AddWorkUnit<Unit>();
            var line = factory.CreateAssemblyLine();
            line.WorkLoad = new Load { Steps = steps };
            return line;
        }

        [Fact]
        public void AssemblyLine_RunsEveryUnitAndReportsEachStep()
        {
            var line = CreateLine(2);
            var stepper = new WorkUnitStepper(line.DetermineWork());
            var progress = new Progress();
            stepper.Subscribe(progress);
            var target = new Target();

            Assert.True(line.IsWorkPrepared());
            Assert.Equal(WorkResult.Succeeded, line.DoWork(target, new WorkUnitConfiguration(stepper, new WorkUnitCancellation())));
            Assert.Equal(new[] { "unit", "unit" }, target.Done);
            Assert.Equal(new[] { 1, 2, 3, 4 }, progress.Steps);
            Assert.True(stepper.Finished);
        }

        [Fact]
        public void AssemblyLine_StopsWhenCancelled_AndRejectsMiscountedSteps()
        {
            var cancellation = new WorkUnitCancellation();
            cancellation.AbortWork();
            var target = new Target();
            Assert.Equal(WorkResult.Aborted, CreateLine(2).DoWork(target, new WorkUnitConfiguration(new WorkUnitStepper(4), cancellation)));
            Assert.Empty(target.Done);

            Assert.Throws<ArgumentException>(() =>
                CreateLine(-1).DoWork(target, new WorkUnitConfiguration(new WorkUnitStepper(10), new WorkUnitCancellation())));
            Assert.Throws<ArgumentOutOfRangeException>(() => new WorkUnitStepper(1).NextWorkStep(2));
        }
    }
}
