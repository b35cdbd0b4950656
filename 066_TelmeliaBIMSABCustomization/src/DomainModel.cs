/*
 * Names a domain and its reference. Both default to empty strings.
 */
namespace Telmelia.BIM.SAB.Customization
{
    public sealed class DomainModel
    {
        public string Name { get; set; } = string.Empty;
        public string Reference { get; set; } = string.Empty;
    }
}
