using System.CodeDom.Compiler;

namespace Telmelia.BIM.Revit.Elevation.Model.WallConnection
{
    /// <summary>
    /// 'Connection' value of higher angled top wall connections. 
    /// </summary>
    [GeneratedCode("WallConnectionParametersGenerator", "1.0")]
    public enum TopConnection
    {
        Wall,
        Ceiling
    }
}
