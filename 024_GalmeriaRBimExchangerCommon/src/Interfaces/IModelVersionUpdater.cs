/*
 * Contract for migrating a versioned model in place to the current version.
 */
namespace Galmeria.RBimExchangerCommon.Interfaces
{
    public interface IModelVersionUpdater<in TModel> where TModel : class, IVersionModel
	{
		void UpdateToActualVersion(TModel model);
	}
}
