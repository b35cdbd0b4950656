using System;
using System.IO;
using Telmelia.BIM.Shared.Logging;
using Telmelia.BIM.Shared.Observable;
using Xunit;

namespace Telmelia.BIM.Shared.Tests
{
    public class LoggingAndObserverTests
    {
        [Fact]
        public void Logger_WritesToTheFileOnlyWhileThatTargetIsSet()
        {
            var logger = LoggerSingleton.Instance;
            logger.LogFilePath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "connector.log");

            logger.AddMessage("not logged");
            logger.LogModes.Add(LogMode.Debugger | LogMode.File);
            logger.AddMessage("Invalid argument 'apiPath'.", LoggerPriority.Debug);
            logger.AddCaller(CallerLogMode.Leave, "Ping");
            logger.LogModes.Clear();

            var lines = File.ReadAllLines(logger.LogFilePath);
            Assert.Equal(2, lines.Length);
            Assert.EndsWith("[Debug] Invalid argument 'apiPath'.", lines[0]);
            Assert.EndsWith("Leave Ping", lines[1]);
        }

        private sealed class Recorder : IObserver<int>
        {
            public string Seen = "";
            public void OnNext(int value) => Seen += value;
            public void OnError(Exception error) => Seen += "E";
            public void OnCompleted() => Seen += "C";
        }

        [Fact]
        public void ObserverManager_ForwardsUntilTheSubscriptionIsDisposed()
        {
            var manager = new ObserverManager<int>();
            var recorder = new Recorder();
            var subscription = manager.Subscribe(recorder);

            manager.OnNext(1);
            manager.OnCompleted();
            manager.OnNext(2);
            manager.OnError(new Exception());
            subscription.Dispose();
            manager.OnNext(3);

            Assert.Equal("1C2E", recorder.Seen);
        }
    }
}
