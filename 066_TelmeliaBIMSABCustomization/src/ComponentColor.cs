/*
 * Pairs a colour name with a hex string. Neither has a default, so both start null.
 */
namespace Telmelia.BIM.SAB.Customization
{
    public sealed class ComponentColor
    {
        public string Name { get; set; }
        public string HexValue { get; set; }
    }
}
