/*
 * Adapts an IConverterToIfc to ICadFarmConverter by forwarding every member to it except IsActive.
 */
using System;
using System.Collections.Generic;
using Ascon.Pilot.BimConverters.Core;
using Ascon.Pilot.DataClasses;

namespace PilotFilesListener.Converters
{
    public class IfcConverterWrapper : ICadFarmConverter
    {
        private readonly IConverterToIfc _converter;

        public IfcConverterWrapper(IConverterToIfc converter)
        {
            _converter = converter;
        }

        /// <summary>
        /// IsActive is held here, not by the wrapped converter, and stays false until a caller sets
        /// it.
        /// </summary>
        public bool IsActive { get; set; }

        public string Name => _converter.Name;
        public IEnumerable<DRule> Rules => _converter.Rules;
        public IEnumerable<ConverterSettingDescriptor> Settings => _converter.Settings;

        public void Initialize()
        {
            _converter.Initialize();
        }

        public string Convert(ConverterRequest request)
        {
            return _converter.Convert(request);
        }

        /// <summary>
        /// Disposing the wrapper also disposes the wrapped converter, so the wrapper owns it.
        /// </summary>
        public void Dispose()
        {
            _converter.Dispose();
        }
    }
}
