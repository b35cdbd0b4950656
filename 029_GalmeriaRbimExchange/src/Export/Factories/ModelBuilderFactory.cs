/*
 * Supplies a new ModelBuilder on every Create call, so each model is assembled in its own builder.
 */
using Galmeria.RbimExchange.Export.Factories.Interfaces;
using Galmeria.RbimExchange.Export.Services;
using Galmeria.RbimExchange.Export.Services.Interfaces;

namespace Galmeria.RbimExchange.Export.Factories
{
    public sealed class ModelBuilderFactory : IModelBuilderFactory
    {
        public IModelBuilder Create()
        {
            return new ModelBuilder();
        }
    }
}
