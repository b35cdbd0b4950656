/*
 * Tracks, for each public method name of the type argument, whether that operation is currently
 * supported, with a fallback chosen in the constructor for names never set. The constructor seeds
 * one empty entry for every public method name of T. SetAll and SetIsSupported then write explicit
 * values. GetIsSupported reads them back as Supported, Unsupported or Unknown, and every query and
 * every change is logged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Data;
using Telmelia.BIM.Shared.Logging;

namespace Telmelia.BIM.Revit.LogiDll.Connector.Abstraction
{
    public sealed class FeatureMap<T>
    {
        private readonly bool _defaultFeatureSupport;
        /// <summary>
        /// A null value means the name has not been set yet, so the constructor default applies.
        /// Overloads share one key because names are deduplicated, and lookup is case-sensitive.
        /// </summary>
        private readonly Dictionary<string, bool?> _featureSupportMap;

        public FeatureMap(bool defaultFeatureSupport)
        {
            _defaultFeatureSupport = defaultFeatureSupport;

            _featureSupportMap = typeof(T).GetMethods()
                .Where(method => method.IsPublic)
                .Select(method => method.Name)
                .Distinct()
                .ToDictionary(methodName => methodName, methodName => (bool?) null, StringComparer.InvariantCulture);
        }

        public FeatureSupport GetIsSupported(string methodName)
        {
            if (methodName == null)
            {
                throw new ArgumentNullException(nameof(methodName));
            }
            if (_featureSupportMap.ContainsKey(methodName) == false)
            {
                LoggerSingleton.Instance.AddMessage($"FeatureSupport: Requestested method '{methodName}' is unknown.", LoggerPriority.Important);
                return FeatureSupport.Unknown;
            }
            // An explicit value wins over the default. With default false, a name set to true
            // reports Supported, while a name never set reports Unsupported.
            if (_featureSupportMap[methodName] ?? _defaultFeatureSupport)
            {
                LoggerSingleton.Instance.AddMessage($"FeatureSupport: Requestested method '{methodName}' is supported.", LoggerPriority.Important);
                return FeatureSupport.Supported;
            }

            LoggerSingleton.Instance.AddMessage($"FeatureSupport: Requestested method '{methodName}' is unsupported.", LoggerPriority.Important);
            return FeatureSupport.Unsupported;
        }

        /// <summary>
        /// The indexer also adds a name that was not seeded from T, so a later GetIsSupported
        /// reports Supported or Unsupported for it instead of Unknown.
        /// </summary>
        public void SetIsSupported(string methodName, bool featureSupport)
        {
            if (methodName == null)
            {
                throw new ArgumentNullException(nameof(methodName));
            }

            // set feature support
            _featureSupportMap[methodName] = featureSupport;
            
            LoggerSingleton.Instance.AddMessage($"FeatureSupport: Method '{methodName}' is set to {(featureSupport ? "supported" : "unsupported")}.", LoggerPriority.Important);
        }

        /// <summary>
        /// Only names already in the map change. The keys are copied to a list first, so the loop
        /// never writes to the dictionary it is enumerating.
        /// </summary>
        public void SetAll(bool featureSupport)
        {
            // iterate all features
            foreach (var methodName in _featureSupportMap.Keys.ToList())
            {
                // set feature support
                _featureSupportMap[methodName] = featureSupport;
            }
            
            LoggerSingleton.Instance.AddMessage($"FeatureSupport: All methods are set to {(featureSupport ? "supported" : "unsupported")}.", LoggerPriority.Important);
        }
    }
}
