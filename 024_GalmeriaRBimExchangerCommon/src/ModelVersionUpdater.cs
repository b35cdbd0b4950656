/*
 * Migrates a model in place, step by step, from its stored version up to a fixed session version.
 * The constructor indexes the converters by the version each one produces. It rejects any
 * converter above the session version, any duplicate, and any gap from 1 up to the session
 * version. UpdateToActualVersion then applies converter n+1 to a model at version n and increments
 * VersionId itself, so converters need not change it.
 */
using System;
using System.Collections.Generic;
using Galmeria.RBimExchangerCommon.Interfaces;

namespace Galmeria.RBimExchangerCommon
{
    public abstract class ModelVersionUpdater<TModel> : IModelVersionUpdater<TModel> where TModel : class, IVersionModel
    {
        private readonly Dictionary<int, IModelVersionConverter<TModel>> _converts;
        private readonly int _sessionModelVersionId;

        protected ModelVersionUpdater(IEnumerable<IModelVersionConverter<TModel>> converters, int sessionModelVersionId)
        {
            _sessionModelVersionId = sessionModelVersionId;
            var convertersByVersion = new Dictionary<int, IModelVersionConverter<TModel>>();
            foreach (var converter in converters)
            {
                var version = converter.ToVersion();                
                if (version > _sessionModelVersionId)
                {
                    throw new Exception($"Version of {converter.GetType()} Converter {version} is more then sessionVersionId {sessionModelVersionId}");
                }

                if (convertersByVersion.ContainsKey(version))
                {
                    throw new Exception($"There are multiple implementations for {version} " +
                                        $"converter\n{converter.GetType()}\n{convertersByVersion[version].GetType()}");
                }
                convertersByVersion.Add(version, converter);
            }

            // Every version from 1 to the session version needs a converter; e.g. session 3 needs
            // converters for 1, 2 and 3, so a model at 0 can reach 3.
            for (int i = 1; i <= _sessionModelVersionId; ++i)
            {
                if (!convertersByVersion.ContainsKey(i))
                {
                    throw new Exception($"Not found converter to {i} version");
                }
            }

            _converts = convertersByVersion;
        }

        public void UpdateToActualVersion(TModel model)
        {
            // A model already at or above the session version is left untouched.
            while (model.VersionId < _sessionModelVersionId)
            {
                _converts[model.VersionId + 1].Convert(model);
                model.VersionId++;
            }
        }
    }
}
