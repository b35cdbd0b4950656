/*
 * Pairs an SgSpace with the relation flags GetSpaceData filters on.
 */
namespace QUAVADOR.Models
{
    public class AdjacentSpace
    {
        public SpaceRelatedEnum RelatedEnum { get; set; }

        public SgSpace Space { get; set; }
    }
}
