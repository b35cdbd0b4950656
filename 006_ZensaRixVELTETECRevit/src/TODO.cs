/*
 * Declares an empty public class with no members.
 */
namespace ZensaRix.VELTETEC.Revit;

public class TODO
{
}
