/*
 * Contract for a converter: its name, rules giving the file extensions it handles, setting
 * descriptors, initialisation, request conversion returning a string, and a settable IsActive
 * flag.
 */
using System.Collections.Generic;
using Ascon.Pilot.BimConverters.Core;
using Ascon.Pilot.DataClasses;
using System;

namespace PilotFilesListener.Converters
{
    public interface ICadFarmConverter : IDisposable
    {
        string Name { get; }
        IEnumerable<DRule> Rules { get; }
        IEnumerable<ConverterSettingDescriptor> Settings { get; }

        void Initialize();
        string Convert(ConverterRequest request);

        bool IsActive { get; set; }
    }
}
