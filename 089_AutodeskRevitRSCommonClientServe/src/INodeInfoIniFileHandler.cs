using System.Collections;

namespace Autodesk.Revit.RS.Common.ClientServer.Helper
{
    /// <summary>
    /// The list of server nodes read from the node ini file.
    /// </summary>
    public interface INodeInfoIniFileHandler
    {
        ArrayList Nodes();
    }
}
