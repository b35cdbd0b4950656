using System;
using System.Collections.Generic;
using System.IO;
using Castle.MicroKernel;
using Castle.Windsor;
using Castle.Windsor.Installer;

namespace Autodesk.Social.Core.InversionOfControl
{
    /// <summary>
    /// The process's Windsor container: components come from XML config files (relative names
    /// are taken from the program's folder) and are resolved by service type.
    /// </summary>
    public class CastleClassFactory
    {
        private static readonly Lazy<CastleClassFactory> sInstance = new Lazy<CastleClassFactory>(() => new CastleClassFactory());
        private readonly IWindsorContainer mContainer = new WindsorContainer();
        private readonly HashSet<string> mConfigFiles = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        private CastleClassFactory()
        {
        }

        public static CastleClassFactory Instance
        {
            get { return sInstance.Value; }
        }

        /// <summary>
        /// Installs the components of a config file; a file already added is not read again.
        /// </summary>
        public void AddConfigFile(string configFile)
        {
            string path = Path.IsPathRooted(configFile) ? configFile : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, configFile);
            lock (mConfigFiles)
            {
                if (mConfigFiles.Add(path))
                {
                    mContainer.Install(Configuration.FromXmlFile(path));
                }
            }
        }

        public T Resolve<T>()
        {
            return mContainer.Resolve<T>();
        }

        /// <summary>
        /// Resolves with constructor arguments given by parameter name.
        /// </summary>
        public T Resolve<T>(IDictionary<string, object> arguments)
        {
            return mContainer.Resolve<T>(new Arguments().AddNamed(arguments));
        }

        /// <summary>
        /// Releases a resolved instance. The container disposes what it releases, and a component
        /// that releases itself in Dispose comes back here: that inner call is skipped.
        /// </summary>
        public void Release(object instance)
        {
            if (sReleasing == null)
            {
                sReleasing = new HashSet<object>();
            }
            if (!sReleasing.Add(instance))
            {
                return;
            }
            try
            {
                mContainer.Release(instance);
            }
            finally
            {
                sReleasing.Remove(instance);
            }
        }

        [ThreadStatic]
        private static HashSet<object> sReleasing;
    }
}
