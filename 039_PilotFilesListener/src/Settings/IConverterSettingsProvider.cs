/*
 * Reads the operation settings for a file object as used by a particular converter.
 */
using Ascon.Pilot.BimConverters.Core;
using Ascon.Pilot.DataClasses;
using PilotFilesListener.Converters;

namespace PilotFilesListener.Settings
{
    public interface IConverterSettingsProvider
    {
        OperationSettings ReadSettings(INObject fileObject, ICadFarmConverter converter);
    }
}
