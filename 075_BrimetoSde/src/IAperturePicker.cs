/*
 * Settable aperture size and point-selection strategy for a picker.
 */
namespace Brimeto.Sde
{
    public interface IAperturePicker
    {
        int Size { get; set; }
        SdePickerStrategy Strategy { get; set; }
    }
}
