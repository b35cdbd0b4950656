/*
 * Three states for a sub-item's elevation instance assignment, of which the warning analyzer
 * checks SetInstance and UnsetInstance.
 */
namespace Telmelia.BIM.Revit.Commands.LogiDll.Synchronization
{
    public enum ElevationInstanceTask
    {
        UnsetInstance,
        SetInstance,
        AddInstance
    }
}
