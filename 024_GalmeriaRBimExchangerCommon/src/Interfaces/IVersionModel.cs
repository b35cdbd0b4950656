/*
 * Minimum shape of a versioned model: a numeric version and a model identifier.
 */
namespace Galmeria.RBimExchangerCommon.Interfaces
{
	public interface IVersionModel
	{
		int VersionId { get; set; }
		string ModelId { get; set; }
	}
}
