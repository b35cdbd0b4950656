/*
 * Declares the managed view of a native project object reached through an IUnknown-based COM
 * vtable, so each method maps to a slot by declaration order rather than by name. A caller creates
 * or opens an elevation and receives an input object or an elevation data object through out
 * parameters. The same object manages phases, copies elevations between projects and sets offer,
 * order and address data. Results come back as one-byte flags, counts or nothing at all, never as
 * exceptions, because every member keeps the native signature. Members with a minimum version
 * attribute need a native build at least that recent.
 */
namespace Nordator.LogiDll.API.V2.Api {
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	using Nordator.LogiDll.API.V2.Utils.ComHelpers;
	using Nordator.LogiDll.API.V2.Utils.Attributes;


	/// <summary>
	/// The GUID identifies the interface when the native object is queried for it. Changing it, or
	/// reordering, inserting or removing members below, shifts the vtable slots and sends calls to
	/// the wrong native function, so new members go at the end.
	/// </summary>
	[Guid("72B36FFF-5282-401C-9ABE-BC9909F543A7")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILogiDllProject : IDisposable {
		/// <summary>
		/// Creates an elevation of the given type and returns its input object through the out
		/// parameter. The one-byte flag is the only success signal, because PreserveSig stops
		/// native failures from becoming exceptions, so check it before using the out value.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool NewElevation([In, MarshalAs(UnmanagedType.I4)] int ElevationType, [MarshalAs(UnmanagedType.Interface)] out ILogiDllInputOfElements aInputOfElements);
		/// <summary>
		/// Opens an existing elevation at a specific version, named by two GUID strings passed as
		/// BSTRs, and returns the same kind of input object as NewElevation.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool SetElevation([In, MarshalAs(UnmanagedType.BStr)] String elevationGuid, [In, MarshalAs(UnmanagedType.BStr)] String elevationVersionGuid, [MarshalAs(UnmanagedType.Interface)] out ILogiDllInputOfElements aInputOfElements);
		/// <summary>
		/// The current and historical lookups differ in signature only by the version GUID: this
		/// one takes the elevation GUID alone, and the next one adds a version.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool GetCurrentElevationData([In, MarshalAs(UnmanagedType.BStr)] String elevationGuid, [MarshalAs(UnmanagedType.Interface)] out IElevationData elevationData);
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool GetHistoricalElevationData([In, MarshalAs(UnmanagedType.BStr)] String elevationGuid, [In, MarshalAs(UnmanagedType.BStr)] String elevationVersionGuid, [MarshalAs(UnmanagedType.Interface)] out IElevationData elevationData);
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool DeleteElevation([In, MarshalAs(UnmanagedType.BStr)] String elevationGuid, [In, MarshalAs(UnmanagedType.BStr)] String elevationVersionGuid);
		/// <summary>
		/// Unlike DeleteElevation above, which needs both an elevation GUID and a version GUID,
		/// RestoreElevation takes only the elevation GUID.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool RestoreElevation([In, MarshalAs(UnmanagedType.BStr)] String elevationGuid);
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool GetProjectData([MarshalAs(UnmanagedType.Interface)] out IProjectData projectData);
		/// <summary>
		/// To enumerate elevations, read this count and then fetch each entry with the index
		/// overload of GetElevationData below. The phase list uses the same count-then-index
		/// pattern.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		int GetElevationDataListCount();
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool GetElevationData([MarshalAs(UnmanagedType.I4)] int index, [MarshalAs(UnmanagedType.Interface)] out IElevationData elevationData);
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		int GetPhaseDataListCount();
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool GetPhaseData([MarshalAs(UnmanagedType.I4)] int index, [MarshalAs(UnmanagedType.Interface)] out IPhaseData phaseData);
		/// <summary>
		/// AddPhase returns the created phase's data. RenamePhase and AssignToPhase then refer to
		/// phases by a GUID string.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool AddPhase([MarshalAs(UnmanagedType.BStr)] String Name, [MarshalAs(UnmanagedType.BStr)] String Description, [MarshalAs(UnmanagedType.Interface)] out IPhaseData phaseData);
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool RenamePhase([MarshalAs(UnmanagedType.BStr)] String PhaseGuid, [MarshalAs(UnmanagedType.BStr)] String Name, [MarshalAs(UnmanagedType.BStr)] String Description);
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool AssignToPhase([MarshalAs(UnmanagedType.BStr)] String ElevationGuid, [MarshalAs(UnmanagedType.BStr)] String PhaseGuid);
		/// <summary>
		/// This copy form takes an elevation GUID and a target project directly. The later overload
		/// takes a parameters object from CreateParametersForCopy instead. Both return the copied
		/// elevation's data.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool CopyToProject([MarshalAs(UnmanagedType.BStr)] String ElevationGuid, [In, MarshalAs(UnmanagedType.Interface)] ILogiDllProject toProject, [MarshalAs(UnmanagedType.Interface)] out IElevationData elevationData);
		/// <summary>
		/// This setter and the next two return void under PreserveSig, so no success or failure
		/// status reaches the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		void SetOfferNumber([MarshalAs(UnmanagedType.BStr)] String OfferNo);
		[MethodImpl(MethodImplOptions.PreserveSig)]
		void SetOrderNumber([MarshalAs(UnmanagedType.BStr)] String OrderNo);
		/// <summary>
		/// All fifteen address fields are positional BSTR strings of the same type, so the compiler
		/// cannot catch swapped arguments. Pass them in exactly the declared order.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		void SetAddress([MarshalAs(UnmanagedType.BStr)] String Salutation, [MarshalAs(UnmanagedType.BStr)] String Name1, [MarshalAs(UnmanagedType.BStr)] String Name2,
										[MarshalAs(UnmanagedType.BStr)] String Street, [MarshalAs(UnmanagedType.BStr)] String Zip, [MarshalAs(UnmanagedType.BStr)] String City,
										[MarshalAs(UnmanagedType.BStr)] String Country, [MarshalAs(UnmanagedType.BStr)] String Phone1, [MarshalAs(UnmanagedType.BStr)] String Phone2,
										[MarshalAs(UnmanagedType.BStr)] String Fax, [MarshalAs(UnmanagedType.BStr)] String FAO, [MarshalAs(UnmanagedType.BStr)] String EMail,
										[MarshalAs(UnmanagedType.BStr)] String CustomerNo, [MarshalAs(UnmanagedType.BStr)] String Condition, [MarshalAs(UnmanagedType.BStr)] String CustomerRef);
		[MethodImpl(MethodImplOptions.PreserveSig)]
		void GetPrintOuts([MarshalAs(UnmanagedType.Interface)] out ILogiDllProjectPrintouts printouts);
		/// <summary>
		/// The delegate is marshalled as a raw native function pointer, which does not keep the
		/// delegate reachable. The caller must hold a reference to it for as long as the native
		/// side may call back, or the garbage collector can reclaim it.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		void RegisterChangeCallback([In, MarshalAs(UnmanagedType.FunctionPtr)] LogiDllChangedCallback callback);
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool GetCrossSectionForElevation([MarshalAs(UnmanagedType.BStr)] String ElevationGUID, [MarshalAs(UnmanagedType.Interface)] out ICrossSection CrossSection);
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[AvailableSince(10, 0, 0, 73)]  //Minimum erforderliche Version von LogiDll
		[return: MarshalAs(UnmanagedType.U1)]
		bool SetElevationLocked([MarshalAs(UnmanagedType.BStr)] String ElevationGuid, [MarshalAs(UnmanagedType.U1)] bool Locked);
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[AvailableSince(10, 0, 0, 76)]  //Minimum erforderliche Version von LogiDll
		[return: MarshalAs(UnmanagedType.U1)]
		bool SetProjectName([MarshalAs(UnmanagedType.BStr)] String ProjectName);
		/// <summary>
		/// The status enum is sent as a single unsigned byte, so its underlying values must fit in
		/// 0 to 255.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[AvailableSince(10, 0, 0, 101)]  //Minimum erforderliche Version von LogiDll
		[return: MarshalAs(UnmanagedType.U1)]
		bool SetElevationStatus([MarshalAs(UnmanagedType.BStr)] String ElevationGuid, [MarshalAs(UnmanagedType.U1)] ElevationStatus Status, [MarshalAs(UnmanagedType.BStr)] String Comment);
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[AvailableSince(10, 0, 0, 128)]  //Minimum erforderliche Version von LogiDll
		void GetPrograms([MarshalAs(UnmanagedType.Interface)] out ILogiDllPrograms programs);
		/// <summary>
		/// Call this first to get a parameters object, fill it in, and then pass it to the
		/// CopyToProject overload that follows.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[AvailableSince(10, 0, 0, 141)]  //Minimum erforderliche Version von LogiDll
		void CreateParametersForCopy([MarshalAs(UnmanagedType.Interface)] out ILogiDllCopyToProjectParameters parameters);
		/// <summary>
		/// This overload has its own vtable slot. C# overload resolution picks between the two
		/// CopyToProject forms by parameter types; there is no native lookup by name.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool CopyToProject([In, MarshalAs(UnmanagedType.Interface)] ILogiDllCopyToProjectParameters parameters, [MarshalAs(UnmanagedType.Interface)] out IElevationData elevationData);
		/// <summary>
		/// Unlike most flags here, the result is marshalled as a signed one-byte value. Any nonzero
		/// byte still reads as true.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[AvailableSince(11, 0, 3, 11)]  //Minimum erforderliche Version von LogiDll
		[return: MarshalAs(UnmanagedType.I1)]
		bool GetL2BExporter([MarshalAs(UnmanagedType.Interface)] out IL2BExporter l2BExporter);
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[AvailableSince(11, 4, 22, 5)]  //Minimum erforderliche Version von LogiDll
		void SetAddressFreeTexts([In, MarshalAs(UnmanagedType.BStr)] String freeText1, [In, MarshalAs(UnmanagedType.BStr)] String freeText2, [In, MarshalAs(UnmanagedType.BStr)] String freeText3);
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[AvailableSince(11, 4, 25, 4)]  //Minimum erforderliche Version von LogiDll
		void GetB2LImporter([MarshalAs(UnmanagedType.Interface)] out IB2LImporter b2LImporter);
		/// <summary>
		/// This parameterless overload is separate from the indexed GetElevationData. The native
		/// side decides which elevation it returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[AvailableSince(11, 4, 34, 3)]  //Minimum erforderliche Version von LogiDll
		[return: MarshalAs(UnmanagedType.U1)]
		bool GetElevationData([MarshalAs(UnmanagedType.Interface)] out IElevationData elevationData);
	}
}
