/*
 * Raised by DynamicLibrary.GetProcedureAddress when a procedure cannot be resolved, keeping the
 * procedure name and any cause.
 */
using System;

namespace Telmelia.Framework.Core.Interoperability
{
    public class ProcedureLoadException : Exception
    {
        public string ProcedureName { get; }

        public ProcedureLoadException(string procedureName, Exception innerException)
            : base($"Failed to load procedure '{procedureName}'.", innerException)
        {
            ProcedureName = procedureName;
        }
    }
}
