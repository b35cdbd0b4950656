/*
 * Contract for obtaining an IModelBuilder that assembles an export model.
 */
using Galmeria.RbimExchange.Export.Services.Interfaces;

namespace Galmeria.RbimExchange.Export.Factories.Interfaces
{
    public interface IModelBuilderFactory
    {
        IModelBuilder Create();
    }
}
