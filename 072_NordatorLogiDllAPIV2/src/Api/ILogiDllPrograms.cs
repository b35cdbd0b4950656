/*
 * Declares the native program list as a COM interface. A caller counts programs, maps an index to
 * a program type, then asks for that type's name or category and runs it. All members are
 * PreserveSig, so results come back raw.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

using Nordator.LogiDll.API.V2.Utils.Attributes;

namespace Nordator.LogiDll.API.V2.Api
{
  [Guid("4F62FB66-CB95-4324-ACEC-DB15FA8701F5")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILogiDllPrograms : IDisposable
    {
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetProgramCount();

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetProgramType(int index);

        /// <summary>
        /// Takes a program type, not an index, so the value from GetProgramType goes here, and the
        /// name arrives as a raw pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void GetProgramName([MarshalAs(UnmanagedType.I4), In] int programType,
            ref IntPtr programName);

        [return: MarshalAs(UnmanagedType.U1)]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        bool Execute([MarshalAs(UnmanagedType.I4), In] int programType);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void GetProgramNameAndCategory([MarshalAs(UnmanagedType.I4), In] int programType,
            ref IntPtr programName, ref ProgramCategory category);

        [return: MarshalAs(UnmanagedType.I1)]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [AvailableSince(11, 0, 0, 253)]
        bool GetArticleOptionIterator([MarshalAs(UnmanagedType.Interface)]out ILogiDllArticleOptionIterator articleOptionIterator);

        /// <summary>
        /// objectGuid has no MarshalAs, so COM interop passes it as a BSTR by default.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I1)]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [AvailableSince(11, 0, 0, 253)]
        bool ExecuteInSpecialMode([MarshalAs(UnmanagedType.I4), In] int programType, string objectGuid, ProgramMode programMode);
    }
}
