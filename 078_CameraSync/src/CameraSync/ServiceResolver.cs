using Microsoft.Extensions.DependencyInjection;
using System;
using Brimeto.SdeFramework.Interface;

namespace CameraSync
{
    /// <summary>
    /// A location to stash management classes.
    /// </summary>
    internal static class ServiceResolver
    {
        /// <summary>
        /// An accessor to the singleton <see cref="ISdeFacade"/>.
        /// </summary>
        /// <returns>The <see cref="ISdeFacade"/>; throws if none is registered.</returns>
        public static ISdeFacade GetSdeFacade()
        {
            // GetService returns null when nothing is registered, and the pattern test fails on
            // null, so a missing facade reaches the throw rather than being returned as null.
            if (SdeRevitPlugin.DIContainer.ServiceProvider.GetService(typeof(ISdeFacade)) is ISdeFacade sdeFacade)
                return sdeFacade;

            throw new Exception(Strings.StringTable.GetString140());
        }

        /// <summary>
        /// An accessor to the singleton <see cref="CameraSyncBase"/>.
        /// </summary>
        /// <returns>The <see cref="CameraSyncBase"/>; throws if none is registered.</returns>
        public static CameraSyncBase GetPluginService()
        {
            if (SdeRevitPlugin.DIContainer.ServiceProvider.GetService(typeof(CameraSyncBase)) is CameraSyncBase service)
                return service;

            // As above, this is a plain Exception with a localized message.
            throw new Exception(Strings.StringTable.GetString141());
        }
    }
}
