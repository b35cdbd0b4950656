/*
 * Defines the copy-into contract that every settings class implements, and a Clone that creates a
 * new T and fills it through ApplyFrom.
 */
using System;

namespace Telmelia.BIM.SAB.Settings
{
    public interface ISettings<in T> where T : ISettings<T>, new()
    {
        void ApplyFrom(T fromSettings);
    }

    public static class SettingsExtensions
    {
        /// <summary>
        /// The new() constraint lets Clone create the target, and nested settings come out as
        /// separate objects.
        /// </summary>
        public static T Clone<T>(this T fromSettings) where T : ISettings<T>, new()
        {
            if (fromSettings == null)
            {
                throw new ArgumentNullException(nameof(fromSettings));
            }

            T toSettings = new T();
            toSettings.ApplyFrom(fromSettings);

            return toSettings;
        }
    }
}
