/*
 * Declares the entry point for getting native project objects. It opens, creates, copies and
 * deletes projects and returns each one as an ILogiDllProject through an out parameter. It also
 * provides iterators over projects and access to shared settings. Like the project interface, it
 * is bound by vtable order with PreserveSig, so outcomes arrive as one-byte flags rather than
 * exceptions. Later members need a native build at least as new as their attribute states.
 */
namespace Nordator.LogiDll.API.V2.Api {
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	using Nordator.LogiDll.API.V2.Utils.ComHelpers;
	using Nordator.LogiDll.API.V2.Utils.Attributes;


	/// <summary>
	/// As with the other IUnknown interfaces here, the GUID and the member order must match the
	/// native vtable exactly.
	/// </summary>
	[Guid("F81C2947-2A41-4ED9-9A4E-1026A63165FB")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILogiDllProjectCenter : IDisposable {
		/// <summary>
		/// The createProject flag goes straight to the native side. Only the returned bool tells
		/// whether a project came back.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool GetProject([MarshalAs(UnmanagedType.U1)] bool createProject, [MarshalAs(UnmanagedType.Interface)] out ILogiDllProject project);
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool CreateProject([MarshalAs(UnmanagedType.BStr)] String projectName, [MarshalAs(UnmanagedType.BStr)] String projectDirectory, [MarshalAs(UnmanagedType.Interface)] out ILogiDllProject project);
		/// <summary>
		/// Several lookups resolve a project from a key: an elevation GUID here, a project GUID
		/// next, and an elevation GUID again two members below.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool GetProjectFromElevation([MarshalAs(UnmanagedType.BStr)] String elevationGuid, [MarshalAs(UnmanagedType.Interface)] out ILogiDllProject project);
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool GetProjectFromProjectGuid([MarshalAs(UnmanagedType.BStr)] String projectGuid, [MarshalAs(UnmanagedType.Interface)] out ILogiDllProject project);
		/// <summary>
		/// Returns both a project and an elevation through two out parameters. Read either one only
		/// when the flag is true.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool GetElevation([MarshalAs(UnmanagedType.Interface)] out ILogiDllProject aProject, [MarshalAs(UnmanagedType.Interface)] out IElevationData aElevationData);
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool GetRevitProject([MarshalAs(UnmanagedType.BStr)] String elevationGuid, [MarshalAs(UnmanagedType.Interface)] out ILogiDllProject project);
		/// <summary>
		/// Iterator getters return void, so no status reaches the caller and the out value is the
		/// only thing to check.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[AvailableSince(10, 0, 0, 73)]  //Minimum erforderliche Version von LogiDll
		void GetProjectsIterator([MarshalAs(UnmanagedType.BStr)] String Directory, [MarshalAs(UnmanagedType.Interface)] out ILogiDllProjectIterator iterator);
		/// <summary>
		/// Works like CreateProject, but the new project is seeded from an existing project blob
		/// passed as a string.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[AvailableSince(10, 0, 0, 76)]  //Minimum erforderliche Version von LogiDll
		[return: MarshalAs(UnmanagedType.U1)]
		bool CreateProjectWithExisitingProjectBlob([MarshalAs(UnmanagedType.BStr)] String projectName, [MarshalAs(UnmanagedType.BStr)] String projectDirectory, [MarshalAs(UnmanagedType.BStr)] String projectBlob, [MarshalAs(UnmanagedType.Interface)] out ILogiDllProject project);
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[AvailableSince(11, 0, 0, 3)]  //Minimum erforderliche Version von LogiDll
		void GetRecentProjectsIterator([MarshalAs(UnmanagedType.Interface)] out ILogiDllProjectIterator iterator);
		/// <summary>
		/// Get the parameters from this call, then pass them to CopyProject together with the
		/// source project. CopyProject returns the new project's data.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		void GetCopyProjectParameters([MarshalAs(UnmanagedType.Interface)] out ILogiDllCopyProjectParameters parameters);
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool CopyProject([MarshalAs(UnmanagedType.Interface)] ILogiDllProject project, [MarshalAs(UnmanagedType.Interface)] ILogiDllCopyProjectParameters parameters, [MarshalAs(UnmanagedType.Interface)] out IProjectData projectData);
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[AvailableSince(11, 0, 0, 86)]  //Minimum erforderliche Version von LogiDll
		void GetProjectCenterSettings([MarshalAs(UnmanagedType.Interface)] out ILogiDllProjectCenterSettings projectCenterSettings);
		/// <summary>
		/// This member and the three after it return a signed one-byte flag. As with the unsigned
		/// form, nonzero reads as true.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[AvailableSince(11, 2, 0, 48)]  //Minimum erforderliche Version von LogiDll
		[return: MarshalAs(UnmanagedType.I1)]
		bool DeleteProject([MarshalAs(UnmanagedType.BStr)] String projectGuid);
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[AvailableSince(11, 2, 0, 48)]  //Minimum erforderliche Version von LogiDll
		[return: MarshalAs(UnmanagedType.I1)]
		bool CreateProjectDirectory([MarshalAs(UnmanagedType.BStr)] String directory);
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[AvailableSince(11, 2, 0, 48)]  //Minimum erforderliche Version von LogiDll
		[return: MarshalAs(UnmanagedType.I1)]
		bool RenameProjectDirectory([MarshalAs(UnmanagedType.BStr)] String directory);
		/// <summary>
		/// Takes the same arguments as CreateProject but occupies its own later slot, so the two
		/// are not interchangeable at the vtable level.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[AvailableSince(11, 2, 0, 48)]  //Minimum erforderliche Version von LogiDll
		[return: MarshalAs(UnmanagedType.I1)]
		bool CreateProjectVerbose([MarshalAs(UnmanagedType.BStr)] String projectName, [MarshalAs(UnmanagedType.BStr)] String projectDirectory, [MarshalAs(UnmanagedType.Interface)] out ILogiDllProject project);
	}
}
