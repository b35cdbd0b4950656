/*
 * Two grouping modes; Group is an alias that shares the value of Groups.
 */
namespace ZensaRix.VELTETEC.Revit.Logic.Settings
{
    public enum GroupingMode
    {
        Groups,
        Single,
        Group = Groups
    }
}
