/*
 * Converts Revit API values between managed objects and their native counterparts, and manages the
 * lifetimes of the native objects behind them. Enum converters reinterpret the 32-bit integer at a
 * native enum pointer as the managed enum, and back. Reference converters write a native pointer
 * into a caller's slot, and a ManagedToNativeParameter decides what a null managed object does.
 * Take-ownership converters move a pointer out of its holder, zero the holder and hand it to a new
 * owning wrapper. Destructor-style helpers always run a cleanup call and free the memory only when
 * bit 0 of flags is set.
 */
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Electrical;
using Autodesk.Revit.DB.Lighting;
using Autodesk.Revit.DB.Plumbing;
using Autodesk.Revit.DB.PointClouds;
using Autodesk.Revit.DB.Structure;
using System.Runtime.InteropServices;
using Native;
using Native.Layouts;
using Native.Std70;

internal partial class Module1
{
	/// <summary>
	/// Passes the managed value and convParam straight to epgl; managedObj is taken by ref but is
	/// never reassigned here.
	/// </summary>
	internal static unsafe void ephg(ref global::Autodesk.Revit.DB.NumberingSchemaType managedObj, NumberingSchemaType* nativeObj, ManagedToNativeParameter convParam)
	{
		epgl(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Reads the native enum as a raw 32-bit int and casts it without a range check, so a number
	/// the managed enum does not name still arrives as that number. The tag is never read; it only
	/// gives this overload its own signature.
	/// </summary>
	internal static unsafe void ephn(global::NavisworksParameters.Enum* nativeObj, ref global::Autodesk.Revit.DB.NavisworksParameters managedObj, _api_type_tag_enum tag)
	{
		managedObj = (global::Autodesk.Revit.DB.NavisworksParameters)(*(int*)nativeObj);
	}

	/// <summary>
	/// Writes exactly four bytes at nativeObj, the mirror of the read above, so the two directions
	/// round-trip any int value unchanged.
	/// </summary>
	internal static unsafe void epho(ref global::Autodesk.Revit.DB.NavisworksParameters managedObj, global::NavisworksParameters.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Same raw int reinterpretation as the NavisworksParameters pair, here for the coordinates
	/// enum.
	/// </summary>
	internal static unsafe void ephp(global::NavisworksCoordinates.Enum* nativeObj, ref global::Autodesk.Revit.DB.NavisworksCoordinates managedObj, _api_type_tag_enum tag)
	{
		managedObj = (global::Autodesk.Revit.DB.NavisworksCoordinates)(*(int*)nativeObj);
	}

	internal static unsafe void ephq(ref global::Autodesk.Revit.DB.NavisworksCoordinates managedObj, global::NavisworksCoordinates.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Export scope uses the same four-byte cast in both directions as the other Navisworks enums.
	/// </summary>
	internal static unsafe void ephr(global::NavisworksExportScope.Enum* nativeObj, ref global::Autodesk.Revit.DB.NavisworksExportScope managedObj, _api_type_tag_enum tag)
	{
		managedObj = (global::Autodesk.Revit.DB.NavisworksExportScope)(*(int*)nativeObj);
	}

	internal static unsafe void ephs(ref global::Autodesk.Revit.DB.NavisworksExportScope managedObj, global::NavisworksExportScope.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Native-to-managed direction for NumberingSchemaType, delegated to epgk; the guid tag only
	/// separates this overload from ephg's untagged form.
	/// </summary>
	internal static unsafe void epht(NumberingSchemaType* nativeObj, ref global::Autodesk.Revit.DB.NumberingSchemaType managedObj, _api_type_tag_guid tag)
	{
		epgk(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Same call as ephg; the extra tag changes the overload and nothing else.
	/// </summary>
	internal static unsafe void ephu(ref global::Autodesk.Revit.DB.NumberingSchemaType managedObj, NumberingSchemaType* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_guid tag)
	{
		epgl(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Zeroes the first eight bytes of e before epic sees it, so e starts from a null pointer
	/// value. The cast puts ret in the first position and e in the second, the same order epia
	/// uses, and e is returned to allow chaining.
	/// </summary>
	internal static unsafe NativeBlock313* ephx(NativeBlock313* e, NativeSlot066* ret)
	{
		*(long*)e = 0L;
		epic((NativeBlock313*)ret, e);
		return e;
	}

	/// <summary>
	/// Forwards the storage as a sbyte** to evgc with n_objects, the constant 8 and extSize, in
	/// that order.
	/// </summary>
	internal static unsafe void ephz(NativeContainerStorage* e, int n_objects, int extSize)
	{
		evgc((sbyte**)e, n_objects, 8, extSize);
	}

	/// <summary>
	/// Reinterprets the slot as a NativeBlock313 and hands it to epic with other as the second
	/// argument.
	/// </summary>
	internal static unsafe void epia(NativeSlot066* e, NativeBlock313* other)
	{
		epic((NativeBlock313*)e, other);
	}

	/// <summary>
	/// Identity helper: returns the same pointer it was given, with no copy.
	/// </summary>
	internal static unsafe NativeSlot066* epid(NativeSlot066* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Copies the pointer held in e's first eight bytes into h, so h then points at the same
	/// element; h is returned for chaining.
	/// </summary>
	internal static unsafe Block8Record43* epie(NativeBlock313* e, Block8Record43* h)
	{
		*(long*)h = *(long*)e;
		return h;
	}

	/// <summary>
	/// Unlike epie, the stored pointer is first passed through evie and h receives evie's result
	/// rather than the raw value.
	/// </summary>
	internal static unsafe Block8Record43* epif(NativeBlock313* e, Block8Record43* h)
	{
		*(long*)h = (long)evie((sbyte*)(*(long*)e));
		return h;
	}

	/// <summary>
	/// Dereference step: the first eight bytes of e are read as the address of the current
	/// IntegerRange.
	/// </summary>
	internal static unsafe IntegerRange* epih(Block8Record43* e)
	{
		return (IntegerRange*)(*(long*)e);
	}

	/// <summary>
	/// Advances the stored address by eight bytes per call, so a value of 0x1000 becomes 0x1008
	/// after one step and 0x1010 after two.
	/// </summary>
	internal static unsafe Block8Record43* epii(Block8Record43* e)
	{
		*(long*)e = *(long*)e + 8L;
		return e;
	}

	/// <summary>
	/// Inequality test on the stored addresses: the inner expression yields 1 when they are equal
	/// and the outer one flips it, so equal addresses give false and differing ones give true. epil
	/// is its exact opposite.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool epij(Block8Record43* e, Block8Record43* _Right)
	{
		return (byte)((byte)((int*)(*(long*)e) == (int*)(*(long*)_Right) ? 1 : 0) == 0 ? 1 : 0) != 0;
	}

	/// <summary>
	/// Overwrites the stored address with _Ptr, which repositions the iterator without reading its
	/// old value.
	/// </summary>
	internal static unsafe Block8Record43* epik(Block8Record43* e, IntegerRange* _Ptr)
	{
		*(long*)e = (long)_Ptr;
		return e;
	}

	/// <summary>
	/// True only when both records hold the same address; the int* casts compare addresses only and
	/// read no element.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool epil(Block8Record43* e, Block8Record43* _Right)
	{
		return (byte)((int*)(*(long*)e) == (int*)(*(long*)_Right) ? 1 : 0) != 0;
	}

	/// <summary>
	/// Native-to-managed for IntegerRange, done entirely by epgi.
	/// </summary>
	internal static unsafe void ephv(IntegerRange* nativeObj, ref global::Autodesk.Revit.DB.IntegerRange managedObj, _api_type_tag_refclass tag)
	{
		epgi(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Calls create and drops whatever it gives back; epjg does the same but also hands its
	/// argument back.
	/// </summary>
	internal static void epjf()
	{
		global::Autodesk.Revit.DB.IElementComparerBridgeCreator.create();
	}

	/// <summary>
	/// e is returned as given and is not written to; create is called for its effect alone.
	/// </summary>
	internal static unsafe BridgeCreators.IElementComparerBridgeCreatorConstructor* epjg(BridgeCreators.IElementComparerBridgeCreatorConstructor* e)
	{
		global::Autodesk.Revit.DB.IElementComparerBridgeCreator.create();
		return e;
	}

	/// <summary>
	/// Always runs fewr first; bit 0 of flags then decides whether the memory is also freed. With
	/// flags 1, e is cleaned up and deleted, and the returned pointer is only an address that must
	/// not be dereferenced; with flags 0, e is cleaned up but the memory stays with the caller.
	/// </summary>
	internal static unsafe void* epji(ElementComparerById* e, uint flags)
	{
		fewr(e);
		if ((flags & 1U) != 0U)
		{
			delete(e);
		}
		return e;
	}

	/// <summary>
	/// Same flags rule as epji, with fews as the cleanup call for the by-parameter comparer.
	/// </summary>
	internal static unsafe void* epjl(ElementComparerByParameter* e, uint flags)
	{
		fews(e);
		if ((flags & 1U) != 0U)
		{
			delete(e);
		}
		return e;
	}

	/// <summary>
	/// A non-null object stores its own native pointer in the slot. A null object with no convParam
	/// leaves the slot's old contents in place, NullAllowed writes zero, and any other option
	/// throws.
	/// </summary>
	internal static unsafe void epjo(global::Autodesk.Revit.DB.WorksetConfiguration managedObj, WorksetConfiguration** nativeObj, ManagedToNativeParameter convParam)
	{
		if (managedObj != null)
		{
			*(long*)nativeObj = (long)managedObj.getNativeObjectAsWorksetConfiguration();
		}
		else if (convParam == null)
		{
		}
		else if (convParam.Option == ManagedToNativeOption.NullAllowed)
		{
			*(long*)nativeObj = 0L;
		}
		else
		{
			// The exception carries convParam.ArgName and convParam's text, so the message names
			// the argument that was null.
			throw new Autodesk.Revit.Exceptions.ArgumentNullException(new global::Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIWorksetConfigurationTypeConverter.h", 72, "APIWorksetConfigurationTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
		}
	}

	/// <summary>
	/// Creator pattern used across this class: wraps the native pointer in a new managed object and
	/// forwards the owned flag unchanged, so ownership is whatever the caller says.
	/// </summary>
	internal static unsafe object Opening_OpeningBase_Creator(OpeningBase* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.DB.Opening(pNativeObj, owned);
	}

	/// <summary>
	/// Frees the WorksetConfiguration held in the block, running fexa before delete; a null holder
	/// value does nothing. The holder's own value is not cleared here.
	/// </summary>
	internal static unsafe void epju(ShackleBlock* e)
	{
		WorksetConfiguration* _Ptr = (WorksetConfiguration*)(*(long*)e);
		if (_Ptr != null)
		{
			fexa(_Ptr);
			delete(_Ptr);
		}
	}

	/// <summary>
	/// Same release steps as epju, for the WorksetConfigurationPtr holder.
	/// </summary>
	internal static unsafe void epjv(WorksetConfigurationPtr* e)
	{
		WorksetConfiguration* _Ptr = (WorksetConfiguration*)(*(long*)e);
		if (_Ptr != null)
		{
			fexa(_Ptr);
			delete(_Ptr);
		}
	}

	/// <summary>
	/// Hands the pointer to the caller and zeroes the holder first, so a later epjv on the same
	/// holder finds null and frees nothing. Ownership moves to whoever receives the return value.
	/// </summary>
	internal static unsafe WorksetConfiguration* epjw(WorksetConfigurationPtr* e)
	{
		long taken = *(long*)e;
		*(long*)e = 0L;
		return (WorksetConfiguration*)taken;
	}

	/// <summary>
	/// Same bit-0 rule as epji, using fexa, the cleanup that epju and epjv also run before delete.
	/// </summary>
	internal static unsafe void* epjx(WorksetConfiguration* e, uint flags)
	{
		fexa(e);
		if ((flags & 1U) != 0U)
		{
			delete(e);
		}
		return e;
	}

	/// <summary>
	/// Stores a comparer in the proxy link: a non-null pointer goes through evbu and the result is
	/// stored, while null is stored as null without calling evbu.
	/// </summary>
	internal static unsafe NativeBlock0063* epjy(NativeBlock0063* e, IElementComparer* ptr)
	{
		ReferenceableClass* target;
		if (ptr != null)
		{
			target = evbu((ReferenceableClass*)ptr);
		}
		else
		{
			target = null;
		}
		evbv((ProxyLink*)e, target);
		return e;
	}

	/// <summary>
	/// Reads the link back through evbq and casts it to the interface type, the reverse of epjy.
	/// </summary>
	internal static unsafe IElementComparer* epjz(NativeBlock0063* e)
	{
		return (IElementComparer*)evbq((ProxyLink*)e);
	}

	/// <summary>
	/// Same evbu-then-evbv steps as epjy, typed for the by-id comparer.
	/// </summary>
	internal static unsafe NativeStruct36* epkc(NativeStruct36* e, ElementComparerById* ptr)
	{
		ReferenceableClass* target;
		if (ptr != null)
		{
			target = evbu((ReferenceableClass*)ptr);
		}
		else
		{
			target = null;
		}
		evbv((ProxyLink*)e, target);
		return e;
	}

	/// <summary>
	/// Reverse of epkc through evbq.
	/// </summary>
	internal static unsafe ElementComparerById* epkd(NativeStruct36* e)
	{
		return (ElementComparerById*)evbq((ProxyLink*)e);
	}

	/// <summary>
	/// Same store steps again, for the by-parameter comparer.
	/// </summary>
	internal static unsafe NativeStruct37* epke(NativeStruct37* e, ElementComparerByParameter* ptr)
	{
		ReferenceableClass* target;
		if (ptr != null)
		{
			target = evbu((ReferenceableClass*)ptr);
		}
		else
		{
			target = null;
		}
		evbv((ProxyLink*)e, target);
		return e;
	}

	/// <summary>
	/// Reverse of epke through evbq.
	/// </summary>
	internal static unsafe ElementComparerByParameter* epkf(NativeStruct37* e)
	{
		return (ElementComparerByParameter*)evbq((ProxyLink*)e);
	}

	/// <summary>
	/// Managed-to-native for the comparison result: a plain four-byte int write with no range
	/// check.
	/// </summary>
	internal static unsafe void epki(ref global::Autodesk.Revit.DB.ElementComparisonResult managedObj, global::ElementComparisonResult.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal static unsafe void epkk(global::ElementComparisonResult.Enum* nativeObj, ref global::Autodesk.Revit.DB.ElementComparisonResult managedObj)
	{
		managedObj = (global::Autodesk.Revit.DB.ElementComparisonResult)(*(int*)nativeObj);
	}

	/// <summary>
	/// Only the managed-to-native direction of SortingOrder has an untagged form here; eply is its
	/// tagged form.
	/// </summary>
	internal static unsafe void epkm(ref global::Autodesk.Revit.DB.SortingOrder managedObj, global::SortingOrder.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// The by-parameter data is converted by epiv, the same call eplz makes.
	/// </summary>
	internal static unsafe void epkq(ref global::Autodesk.Revit.DB.ElementComparerByParameterData managedObj, ElementComparerByParameterData** nativeObj, ManagedToNativeParameter convParam)
	{
		epiv(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Move step: the pointer is read from p, p is zeroed and e takes the pointer. If p held
	/// 0x2000, afterwards e holds 0x2000 and p holds 0, so only e's later release frees it.
	/// </summary>
	internal static unsafe WorksetConfigurationPtr* epks(WorksetConfigurationPtr* e, ShackleBlock* p)
	{
		WorksetConfiguration* ptr = (WorksetConfiguration*)(*(long*)p);
		*(long*)p = 0L;
		*(long*)e = (long)ptr;
		return e;
	}

	/// <summary>
	/// Untagged enum pair for DetachFromCentralOption; epma and epmb are the tagged forms with
	/// identical bodies.
	/// </summary>
	internal static unsafe void epku(global::DetachFromCentralOption.Enum* nativeObj, ref global::Autodesk.Revit.DB.DetachFromCentralOption managedObj)
	{
		managedObj = (global::Autodesk.Revit.DB.DetachFromCentralOption)(*(int*)nativeObj);
	}

	internal static unsafe void epkv(ref global::Autodesk.Revit.DB.DetachFromCentralOption managedObj, global::DetachFromCentralOption.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Native-to-managed WorksetConfiguration is done by epjn.
	/// </summary>
	internal static unsafe void epkw(WorksetConfiguration* nativeObj, ref global::Autodesk.Revit.DB.WorksetConfiguration managedObj)
	{
		epjn(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Managed-to-native goes through epjo, so epjo's null rules apply.
	/// </summary>
	internal static unsafe void epkx(ref global::Autodesk.Revit.DB.WorksetConfiguration managedObj, WorksetConfiguration** nativeObj, ManagedToNativeParameter convParam)
	{
		epjo(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Same take-and-zero steps as epjw, for the ShackleBlock holder; a later epju on the block
	/// then finds null.
	/// </summary>
	internal static unsafe WorksetConfiguration* epla(ShackleBlock* e)
	{
		long taken = *(long*)e;
		*(long*)e = 0L;
		return (WorksetConfiguration*)taken;
	}

	/// <summary>
	/// Tagged forms of the enum and reference converters follow; each body matches its untagged
	/// form, and the tag argument only selects the overload.
	/// </summary>
	internal static unsafe void eplw(ref global::Autodesk.Revit.DB.ElementComparisonResult managedObj, global::ElementComparisonResult.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal static unsafe void eplx(global::ElementComparisonResult.Enum* nativeObj, ref global::Autodesk.Revit.DB.ElementComparisonResult managedObj, _api_type_tag_enum tag)
	{
		managedObj = (global::Autodesk.Revit.DB.ElementComparisonResult)(*(int*)nativeObj);
	}

	internal static unsafe void eply(ref global::Autodesk.Revit.DB.SortingOrder managedObj, global::SortingOrder.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal static unsafe void eplz(ref global::Autodesk.Revit.DB.ElementComparerByParameterData managedObj, ElementComparerByParameterData** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
	{
		epiv(managedObj, nativeObj, convParam);
	}

	internal static unsafe void epma(global::DetachFromCentralOption.Enum* nativeObj, ref global::Autodesk.Revit.DB.DetachFromCentralOption managedObj, _api_type_tag_enum tag)
	{
		managedObj = (global::Autodesk.Revit.DB.DetachFromCentralOption)(*(int*)nativeObj);
	}

	internal static unsafe void epmb(ref global::Autodesk.Revit.DB.DetachFromCentralOption managedObj, global::DetachFromCentralOption.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Overload of epkw distinguished only by the refclass tag; the body is the same epjn call.
	/// </summary>
	internal static unsafe void epkw(WorksetConfiguration* nativeObj, ref global::Autodesk.Revit.DB.WorksetConfiguration managedObj, _api_type_tag_refclass tag)
	{
		epjn(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Tagged form of epkx, sharing epjo's null handling.
	/// </summary>
	internal static unsafe void epmc(ref global::Autodesk.Revit.DB.WorksetConfiguration managedObj, WorksetConfiguration** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
	{
		epjo(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// cszq is overloaded by tag type: this form fills a PolymeshFacet through the managed type's
	/// own ggpv.
	/// </summary>
	internal static unsafe void cszq(PolymeshFacet* nativeObj, ref global::Autodesk.Revit.DB.PolymeshFacet managedObj, _api_type_tag_PolymeshFacet tag)
	{
		global::Autodesk.Revit.DB.PolymeshFacet.ggpv(nativeObj, ref managedObj);
	}

	/// <summary>
	/// The IPrintSetting form of cszq delegates to epmm.
	/// </summary>
	internal static unsafe void cszq(IPrintSetting* nativeObj, ref global::Autodesk.Revit.DB.IPrintSetting managedObj, _api_type_tag_iprintsetting tag)
	{
		epmm(nativeObj, ref managedObj);
	}

	/// <summary>
	/// The next creators follow the creator pattern for electrical schedule types, each forwarding
	/// owned unchanged.
	/// </summary>
	internal static unsafe object PanelScheduleData_PanelScheduleData_Creator(PanelScheduleData* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.DB.Electrical.PanelScheduleData(pNativeObj, owned);
	}

	internal static unsafe object PanelScheduleSheetInstance_PanelScheduleSheetInstance_Creator(PanelScheduleSheetInstance* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.DB.Electrical.PanelScheduleSheetInstance(pNativeObj, owned);
	}

	internal static unsafe object PanelScheduleTemplate_PanelScheduleTemplate_Creator(PanelScheduleTemplate* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.DB.Electrical.PanelScheduleTemplate(pNativeObj, owned);
	}

	internal static unsafe object PanelScheduleView_PanelScheduleView_Creator(PanelScheduleView* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.DB.Electrical.PanelScheduleView(pNativeObj, owned);
	}

	/// <summary>
	/// The managed type built here is InternalDefinition, while the native type is ParamDef.
	/// </summary>
	internal static unsafe object InternalDefinition_ParamDef_Creator(ParamDef* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.DB.InternalDefinition(pNativeObj, owned);
	}

	/// <summary>
	/// Same bit-0 rule as epji, with ffbd as the cleanup for the rule factory.
	/// </summary>
	internal static unsafe void* epnk(ParameterFilterRuleFactory* e, uint flags)
	{
		ffbd(e);
		if ((flags & 1U) != 0U)
		{
			delete(e);
		}
		return e;
	}

	internal static unsafe object ParameterFilterElement_ParameterFilterElement_Creator(ParameterFilterElement* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.DB.ParameterFilterElement(pNativeObj, owned);
	}

	internal static unsafe object ParameterValueProvider_ParameterValueProvider_Creator(ParameterValueProvider* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.DB.ParameterValueProvider(pNativeObj, owned);
	}

	internal static unsafe object PartMakerMethodToDivideVolumes_PartMakerMethodToDivideVolumes_Creator(PartMakerMethodToDivideVolumes* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.DB.PartMakerMethodToDivideVolumes(pNativeObj, owned);
	}

	internal static unsafe object PartMaker_PartMaker_Creator(PartMaker* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.DB.PartMaker(pNativeObj, owned);
	}

	/// <summary>
	/// Same three null outcomes as epjo: store the object's DPart pointer, leave the slot alone,
	/// write zero, or throw.
	/// </summary>
	internal static unsafe void epnv(global::Autodesk.Revit.DB.Part managedObj, DPart** nativeObj, ManagedToNativeParameter convParam)
	{
		if (managedObj != null)
		{
			*(long*)nativeObj = (long)managedObj.getNativeObjectAsDPart();
		}
		else if (convParam == null)
		{
		}
		else if (convParam.Option == ManagedToNativeOption.NullAllowed)
		{
			*(long*)nativeObj = 0L;
		}
		else
		{
			// The exception names convParam.ArgName, as in the other converters.
			throw new Autodesk.Revit.Exceptions.ArgumentNullException(new global::Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIDPartTypeConverter.h", 81, "APIDPartTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
		}
	}

	/// <summary>
	/// A Workset wraps a native PartitionInterface and a WorksetTable wraps a
	/// PartitionTableInterface; the managed and native names differ.
	/// </summary>
	internal static unsafe object Workset_PartitionInterface_Creator(PartitionInterface* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.DB.Workset(pNativeObj, owned);
	}

	internal static unsafe object WorksetTable_PartitionTableInterface_Creator(PartitionTableInterface* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.DB.WorksetTable(pNativeObj, owned);
	}

	internal static unsafe object Path3d_Path3d_Creator(Path3d* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.DB.Path3d(pNativeObj, owned);
	}

	internal static unsafe object PathReinSpanSymbol_PathReinSpanSymbol_Creator(PathReinSpanSymbol* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.DB.Structure.PathReinSpanSymbol(pNativeObj, owned);
	}

	internal static unsafe object PathReinforcement_PathReinforcement_Creator(PathReinforcement* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.DB.Structure.PathReinforcement(pNativeObj, owned);
	}

	internal static unsafe object PathReinforcementType_PathReinforcementType_Creator(PathReinforcementType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.DB.Structure.PathReinforcementType(pNativeObj, owned);
	}

	/// <summary>
	/// LinearArray is built in the global namespace from a native Pattern.
	/// </summary>
	internal static unsafe object LinearArray_Pattern_Creator(Pattern* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::LinearArray(pNativeObj, owned);
	}

	/// <summary>
	/// Borrowing conversion: null gives null, and otherwise the wrapper receives false in the
	/// position creators use for owned, so the native adviser stays with its current owner.
	/// </summary>
	internal static unsafe void epou(PerformanceAdviser* nativeObj, ref global::Autodesk.Revit.DB.PerformanceAdviser managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new global::Autodesk.Revit.DB.PerformanceAdviser(nativeObj, false);
		}
	}

	internal static void epph()
	{
		global::Autodesk.Revit.DB.IPerformanceAdviserRuleBridgeCreator.create();
	}

	/// <summary>
	/// Returns e as given after create runs, matching epjg.
	/// </summary>
	internal static unsafe PerformanceAdviserBridges.IPerformanceAdviserRuleBridgeCreatorConstructor* eppi(PerformanceAdviserBridges.IPerformanceAdviserRuleBridgeCreatorConstructor* e)
	{
		global::Autodesk.Revit.DB.IPerformanceAdviserRuleBridgeCreator.create();
		return e;
	}

	/// <summary>
	/// PhaseFilter wraps the native PhaseFilterElem type.
	/// </summary>
	internal static unsafe object PhaseFilter_PhaseFilterElem_Creator(PhaseFilterElem* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.DB.PhaseFilter(pNativeObj, owned);
	}

	internal static unsafe object PhotometricWebLightDistribution_PhotometricWebLightDistribution_Creator(PhotometricWebLightDistribution* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.DB.Lighting.PhotometricWebLightDistribution(pNativeObj, owned);
	}

	/// <summary>
	/// Take-ownership conversion: the holder's first eight bytes are the pointer being moved.
	/// </summary>
	internal static unsafe void eppq(LongRecord22* nativeObj, ref global::Autodesk.Revit.DB.Plumbing.PipeFittingAndAccessoryConnectorData managedObj)
	{
		PipeFittingAndAccessoryConnectorData* ptr = (PipeFittingAndAccessoryConnectorData*)(*(long*)nativeObj);
		// The byte expression is only a null test; with a null pointer the result is null and the
		// holder keeps its zero.
		if ((byte)((PipeFittingAndAccessoryConnectorData*)ptr == null ? 1 : 0) != 0)
		{
			managedObj = null;
			return;
		}
		// The holder is zeroed before the wrapper is built with true, so the wrapper is the
		// pointer's only owner and the holder cannot free it again.
		PipeFittingAndAccessoryConnectorData* owned = ptr;
		*(long*)nativeObj = 0L;
		managedObj = new global::Autodesk.Revit.DB.Plumbing.PipeFittingAndAccessoryConnectorData(owned, true);
	}

	/// <summary>
	/// Same bit-0 rule as epji, with ffbz as the cleanup.
	/// </summary>
	internal static unsafe void* eppr(PipeFittingAndAccessoryConnectorData* e, uint flags)
	{
		ffbz(e);
		if ((flags & 1U) != 0U)
		{
			delete(e);
		}
		return e;
	}

	/// <summary>
	/// Same bit-0 rule, with ffca as the cleanup.
	/// </summary>
	internal static unsafe void* epps(PipeFittingAndAccessoryData* e, uint flags)
	{
		ffca(e);
		if ((flags & 1U) != 0U)
		{
			delete(e);
		}
		return e;
	}

	/// <summary>
	/// Same take-and-zero steps as eppq, for the fitting data.
	/// </summary>
	internal static unsafe void eppu(LongRecord23* nativeObj, ref global::Autodesk.Revit.DB.Plumbing.PipeFittingAndAccessoryData managedObj)
	{
		PipeFittingAndAccessoryData* ptr = (PipeFittingAndAccessoryData*)(*(long*)nativeObj);
		if ((byte)((PipeFittingAndAccessoryData*)ptr == null ? 1 : 0) != 0)
		{
			managedObj = null;
			return;
		}
		PipeFittingAndAccessoryData* owned = ptr;
		*(long*)nativeObj = 0L;
		managedObj = new global::Autodesk.Revit.DB.Plumbing.PipeFittingAndAccessoryData(owned, true);
	}

	/// <summary>
	/// Borrowing conversion like epou: a non-null item is wrapped with false, and null gives null.
	/// </summary>
	internal static unsafe void eppv(PipeFittingAndAccessoryPressureDropItem* nativeObj, ref global::Autodesk.Revit.DB.Plumbing.PipeFittingAndAccessoryPressureDropItem managedObj)
	{
		if (nativeObj != null)
		{
			managedObj = new global::Autodesk.Revit.DB.Plumbing.PipeFittingAndAccessoryPressureDropItem(nativeObj, false);
		}
		else
		{
			managedObj = null;
		}
	}

	/// <summary>
	/// The remaining piping helpers follow the same bit-0 rule, each with its own cleanup call.
	/// </summary>
	internal static unsafe void* eppw(PipeFittingAndAccessoryPressureDropItem* e, uint flags)
	{
		ffch(e);
		if ((flags & 1U) != 0U)
		{
			delete(e);
		}
		return e;
	}

	internal static unsafe void* eppx(PipeFittingAndAccessoryPressureDropData* e, uint flags)
	{
		ffci(e);
		if ((flags & 1U) != 0U)
		{
			delete(e);
		}
		return e;
	}

	internal static unsafe void* eppy(PipePlumbingFixtureFlowData* e, uint flags)
	{
		ffcp(e);
		if ((flags & 1U) != 0U)
		{
			delete(e);
		}
		return e;
	}

	internal static unsafe void* eppz(PipePressureDropData* e, uint flags)
	{
		ffdq(e);
		if ((flags & 1U) != 0U)
		{
			delete(e);
		}
		return e;
	}

	/// <summary>
	/// Both handle types are reinterpreted as a CyiHandle and released through the same epur call.
	/// </summary>
	internal static unsafe void epqa(CpnHandle* e)
	{
		epur((CyiHandle*)e);
	}

	internal static unsafe void epqb(CpoHandle* e)
	{
		epur((CyiHandle*)e);
	}

	/// <summary>
	/// A non-null size stores the pointer from getNativeObjectAsRbsSize.
	/// </summary>
	internal static unsafe void epqd(global::Autodesk.Revit.DB.CYVEVIASize managedObj, RbsSize** nativeObj, ManagedToNativeParameter convParam)
	{
		if (managedObj != null)
		{
			*(long*)nativeObj = (long)managedObj.getNativeObjectAsRbsSize();
		}
		else if (convParam == null)
		{
		}
		else if (convParam.Option == ManagedToNativeOption.NullAllowed)
		{
			*(long*)nativeObj = 0L;
		}
		else
		{
			// CYVEVIASize follows the same null rules: no convParam leaves the slot untouched, and
			// NullAllowed writes zero.
			throw new Autodesk.Revit.Exceptions.ArgumentNullException(new global::Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIRbsSizeTypeConverter.h", 85, "APIRbsSizeTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
		}
	}

	internal static unsafe object PipeSegment_PipeSegment_Creator(PipeSegment* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.DB.Plumbing.PipeSegment(pNativeObj, owned);
	}

	/// <summary>
	/// Same outcomes as epjo for color settings: store, leave alone, write zero, or throw.
	/// </summary>
	internal static unsafe void epqh(global::Autodesk.Revit.DB.PointClouds.PointCloudColorSettings managedObj, PointCloudColorSettings** nativeObj, ManagedToNativeParameter convParam)
	{
		if (managedObj != null)
		{
			*(long*)nativeObj = (long)managedObj.getNativeObjectAsPointCloudColorSettings();
		}
		else if (convParam == null)
		{
		}
		else if (convParam.Option == ManagedToNativeOption.NullAllowed)
		{
			*(long*)nativeObj = 0L;
		}
		else
		{
			throw new Autodesk.Revit.Exceptions.ArgumentNullException(new global::Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIPointCloudColorSettingsTypeConverter.h", 85, "APIPointCloudColorSettingsTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
		}
	}

	/// <summary>
	/// Zeroes the first eight bytes so the record starts out holding a null pointer; e is returned
	/// for chaining.
	/// </summary>
	internal static unsafe PackedLongRecord42* epqi(PackedLongRecord42* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe object PointCloudFilter_PointCloudFilter_Creator(PointCloudFilter* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.DB.PointClouds.PointCloudFilter(pNativeObj, owned);
	}

	/// <summary>
	/// Same take-and-zero steps as eppq: the holder is cleared before the owning wrapper is made.
	/// </summary>
	internal static unsafe void epqn(LongRecord35* nativeObj, ref global::Autodesk.Revit.DB.PointClouds.PointCollection managedObj)
	{
		PointCollection* ptr = (PointCollection*)(*(long*)nativeObj);
		if ((byte)((PointCollection*)ptr == null ? 1 : 0) != 0)
		{
			managedObj = null;
			return;
		}
		PointCollection* owned = ptr;
		*(long*)nativeObj = 0L;
		managedObj = new global::Autodesk.Revit.DB.PointClouds.PointCollection(owned, true);
	}

	internal static unsafe object PointCloudInstance_PointCloudInstance_Creator(PointCloudInstance* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.DB.PointCloudInstance(pNativeObj, owned);
	}

	/// <summary>
	/// Takes the pointer like eppq, but the wrapper constructor here receives only the pointer and
	/// no owned flag.
	/// </summary>
	internal static unsafe void epqq(LongRecord32* nativeObj, ref global::Autodesk.Revit.DB.PointClouds.PointCloudOverrideSettings managedObj)
	{
		PointCloudOverrideSettings* ptr = (PointCloudOverrideSettings*)(*(long*)nativeObj);
		if ((byte)((PointCloudOverrideSettings*)ptr == null ? 1 : 0) != 0)
		{
			managedObj = null;
			return;
		}
		PointCloudOverrideSettings* owned = ptr;
		*(long*)nativeObj = 0L;
		managedObj = new global::Autodesk.Revit.DB.PointClouds.PointCloudOverrideSettings(owned);
	}

	/// <summary>
	/// Same null outcomes as epjo for override settings.
	/// </summary>
	internal static unsafe void epqr(global::Autodesk.Revit.DB.PointClouds.PointCloudOverrideSettings managedObj, PointCloudOverrideSettings** nativeObj, ManagedToNativeParameter convParam)
	{
		if (managedObj != null)
		{
			*(long*)nativeObj = (long)managedObj.getNativeObjectAsPointCloudOverrideSettings();
		}
		else if (convParam == null)
		{
		}
		else if (convParam.Option == ManagedToNativeOption.NullAllowed)
		{
			*(long*)nativeObj = 0L;
		}
		else
		{
			throw new Autodesk.Revit.Exceptions.ArgumentNullException(new global::Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIPointCloudOverrideSettingsTypeConverter.h", 85, "APIPointCloudOverrideSettingsTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
		}
	}

	/// <summary>
	/// Same null outcomes again, for the overrides collection.
	/// </summary>
	internal static unsafe void epqs(global::Autodesk.Revit.DB.PointClouds.PointCloudOverrides managedObj, PointCloudOverrides** nativeObj, ManagedToNativeParameter convParam)
	{
		if (managedObj != null)
		{
			*(long*)nativeObj = (long)managedObj.getNativeObjectAsPointCloudOverrides();
		}
		else if (convParam == null)
		{
		}
		else if (convParam.Option == ManagedToNativeOption.NullAllowed)
		{
			*(long*)nativeObj = 0L;
		}
		else
		{
			throw new Autodesk.Revit.Exceptions.ArgumentNullException(new global::Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIPointCloudOverridesTypeConverter.h", 77, "APIPointCloudOverridesTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
		}
	}

	/// <summary>
	/// Bit 0 of flags still decides freeing, but the memory goes through ffdu instead of delete,
	/// after ffiq's cleanup.
	/// </summary>
	internal static unsafe void* epqt(PointCloudColorSettings* e, uint flags)
	{
		ffiq(e);
		if ((flags & 1U) != 0U)
		{
			ffdu((void*)e);
		}
		return e;
	}

	/// <summary>
	/// Same shape as epqt, with ffim for cleanup and ffdy for freeing.
	/// </summary>
	internal static unsafe void* epqv(PointCloudOverrideSettings* e, uint flags)
	{
		ffim(e);
		if ((flags & 1U) != 0U)
		{
			ffdy((void*)e);
		}
		return e;
	}

	/// <summary>
	/// Same shape, with ffif for cleanup and ffed for freeing.
	/// </summary>
	internal static unsafe void* epqx(PointCloudOverrides* e, uint flags)
	{
		ffif(e);
		if ((flags & 1U) != 0U)
		{
			ffed((void*)e);
		}
		return e;
	}

	/// <summary>
	/// The last creators follow the creator pattern, forwarding owned unchanged for the point cloud
	/// type and the point light shape.
	/// </summary>
	internal static unsafe object PointCloudType_PointCloudType_Creator(PointCloudType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.DB.PointCloudType(pNativeObj, owned);
	}

	internal static unsafe object PointLightShape_PointLightShape_Creator(PointLightShape* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.DB.Lighting.PointLightShape(pNativeObj, owned);
	}
}
