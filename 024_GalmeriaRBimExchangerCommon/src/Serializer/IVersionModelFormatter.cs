/*
 * Contract for turning a versioned model into text and back, migrating older input and allowing
 * cancellation.
 */
using Galmeria.RBimExchangerCommon.Interfaces;
using System.Threading;

namespace Galmeria.RBimExchangerCommon.Serializer
{
    public interface IVersionModelFormatter<TModel>
	where TModel : class, IVersionModel
	{
		string Serialize(TModel model);
		DeserializeVersionModelResult<TModel> Deserialize(string stringRepresentation, IModelVersionUpdater<TModel> updater, CancellationToken token);
	}
}
