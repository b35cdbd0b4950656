/*
 * Contract for one migration step that raises a model to ToVersion's version.
 */
namespace Galmeria.RBimExchangerCommon.Interfaces
{
    public interface IModelVersionConverter<in TModel> where TModel : class, IVersionModel
	{
		int ToVersion();
		void Convert(TModel model);
	}
}
