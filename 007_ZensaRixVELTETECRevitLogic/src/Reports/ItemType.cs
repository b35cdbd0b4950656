/*
 * Element kinds; LengthElement and LengthElementCableTray share the integer values of
 * ElementLength and ElementIsCut.
 */
namespace ZensaRix.VELTETEC.Revit.Logic.Reports
{
    /// <summary>
    /// Перечисление, типизирующее элемент
    /// </summary>
    public enum ItemType
    {
        Element,
        ElementCableTray,
        ElementLength,
        ElementIsCut,
        LengthElement = ElementLength,
        LengthElementCableTray = ElementIsCut
    }
}
