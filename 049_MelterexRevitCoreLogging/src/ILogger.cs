using System;
using System.Threading.Tasks;

namespace Melterex.Revit.Core.Logging;

public interface ILogger
{
    void PurgeLog();
    Task PublishLog();
    void Log(string message);
    void LogException(Exception ex);
}
