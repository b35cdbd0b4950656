namespace Autodesk.Revit.RS.Common.ClientServer.Helper.Logging
{
    /// <summary>
    /// A logger that a program hands to the shared code, one method per level.
    /// </summary>
    public interface ILogger
    {
        void LogDebug(string strDebug);

        void LogInfo(string strInfo);

        void LogWarn(string strWarn);

        void LogError(string strError);

        void LogFatal(string strFatal);
    }
}
