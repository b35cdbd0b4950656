using Native;
using Native.Layouts;

internal partial class Module1
{
	/// <summary>
	/// Reinterprets the same address as a bool pointer. Nothing is copied or converted and the
	/// allocator is never read. The caller must know the storage really holds a bool there, and a
	/// null value comes back null.
	/// </summary>
	internal unsafe static bool* AsBoolPointerFromFzq(FzqAllocator* allocator, NativeFafPointer* value)
	{
		return (bool*)value;
	}

	/// <summary>
	/// Requests count elements of one byte each, so a count of 16 gives a 16-byte buffer. The
	/// allocator argument is not used, so every allocator of this kind draws from the same native
	/// source. A count of zero is passed through unchanged.
	/// </summary>
	internal unsafe static sbyte* AllocateSByteBuffer(EhiAllocator* allocator, uint count)
	{
		// The element size is 1 because each buffer slot is one sbyte. Changing the element type
		// means changing this size too.
		return (sbyte*)Module1.AllocateNative(1U, count, 0L);
	}

	internal unsafe static bool* AsBoolPointerFromFzr(FzrAllocator* allocator, NativeFaiPointer* value)
	{
		return (bool*)value;
	}

	internal unsafe static bool* AsBoolPointerFromFzs(FzsAllocator* allocator, NativeFalPointer* value)
	{
		return (bool*)value;
	}

	/// <summary>
	/// Same one-byte-per-element request as AllocateSByteBuffer. The allocator argument is not
	/// used.
	/// </summary>
	internal unsafe static sbyte* AllocateSByteBufferJ(EhjAllocator* allocator, uint count)
	{
		return (sbyte*)Module1.AllocateNative(1U, count, 0L);
	}

	internal unsafe static bool* AsBoolPointerFromFzt(FztAllocator* allocator, NativeFaoPointer* value)
	{
		return (bool*)value;
	}

	internal unsafe static bool* AsBoolPointerFromFzu(FzuAllocator* allocator, NativeFarPointer* value)
	{
		return (bool*)value;
	}

	internal unsafe static bool* AsBoolPointerFromFzv(FzvAllocator* allocator, NativeFauPointer* value)
	{
		return (bool*)value;
	}

	/// <summary>
	/// Same one-byte-per-element request as AllocateSByteBuffer. The allocator argument is not
	/// used.
	/// </summary>
	internal unsafe static sbyte* AllocateSByteBufferK(EhkAllocator* allocator, uint count)
	{
		return (sbyte*)Module1.AllocateNative(1U, count, 0L);
	}

	internal unsafe static bool* AsBoolPointerFromFzw(FzwAllocator* allocator, NativeFaxPointer* value)
	{
		return (bool*)value;
	}

	/// <summary>
	/// Same one-byte-per-element request as AllocateSByteBuffer. The allocator argument is not
	/// used.
	/// </summary>
	internal unsafe static sbyte* AllocateSByteBufferL(EhlAllocator* allocator, uint count)
	{
		return (sbyte*)Module1.AllocateNative(1U, count, 0L);
	}

	internal unsafe static bool* AsBoolPointerFromFzx(FzxAllocator* allocator, NativeFbaPointer* value)
	{
		return (bool*)value;
	}

	internal unsafe static bool* AsBoolPointerFromFzy(FzyAllocator* allocator, NativeExvPointer* value)
	{
		return (bool*)value;
	}

	internal unsafe static bool* AsBoolPointerFromFzz(FzzAllocator* allocator, NativeExwPointer* value)
	{
		return (bool*)value;
	}

	/// <summary>
	/// Same one-byte-per-element request as AllocateSByteBuffer. The allocator argument is not
	/// used.
	/// </summary>
	internal unsafe static sbyte* AllocateSByteBufferM(EhmAllocator* allocator, uint count)
	{
		return (sbyte*)Module1.AllocateNative(1U, count, 0L);
	}

	/// <summary>
	/// Returns the same address typed as sbyte. There is no copy and no check. The storage must
	/// begin with sbyte data for reads through the result to make sense.
	/// </summary>
	internal unsafe static sbyte* AsSByteFromGaa(GaaAllocator* allocator, NativeFbhPointer* value)
	{
		return (sbyte*)value;
	}

	internal unsafe static sbyte* AsSByteFromGab(GabAllocator* allocator, NativeFbkPointer* value)
	{
		return (sbyte*)value;
	}

	internal unsafe static sbyte* AsSByteFromGac(GacAllocator* allocator, NativeFbnPointer* value)
	{
		return (sbyte*)value;
	}

	internal unsafe static sbyte* AsSByteFromGad(GadAllocator* allocator, NativeFbqPointer* value)
	{
		return (sbyte*)value;
	}

	internal unsafe static sbyte* AsSByteFromGae(GaeAllocator* allocator, NativeFbtPointer* value)
	{
		return (sbyte*)value;
	}

	internal unsafe static sbyte* AsSByteFromGaf(GafAllocator* allocator, NativeFbwPointer* value)
	{
		return (sbyte*)value;
	}

	internal unsafe static sbyte* AsSByteFromGag(GagAllocator* allocator, NativeFbzPointer* value)
	{
		return (sbyte*)value;
	}

	internal unsafe static sbyte* AsSByteFromGah(GahAllocator* allocator, NativeFccPointer* value)
	{
		return (sbyte*)value;
	}

	internal unsafe static sbyte* AsSByteFromGai(GaiAllocator* allocator, NativeFcfPointer* value)
	{
		return (sbyte*)value;
	}

	internal unsafe static sbyte* AsSByteFromGaj(GajAllocator* allocator, NativeFciPointer* value)
	{
		return (sbyte*)value;
	}

	internal unsafe static sbyte* AsSByteFromGak(GakAllocator* allocator, NativeExxPointer* value)
	{
		return (sbyte*)value;
	}

	internal unsafe static sbyte* AsSByteFromGal(GalAllocator* allocator, NativeExyPointer* value)
	{
		return (sbyte*)value;
	}

	/// <summary>
	/// Returns the same address typed as short, and only the first field is viewed. The source
	/// record may be larger than a short, so reading past the first element depends on the record's
	/// real layout.
	/// </summary>
	internal unsafe static short* AsShortFromGam(GamAllocator* allocator, OpaqueShortRecord4_12* value)
	{
		return (short*)value;
	}

	internal unsafe static short* AsShortFromGan(GanAllocator* allocator, OpaqueShortRecord4_13* value)
	{
		return (short*)value;
	}

	internal unsafe static short* AsShortFromGao(GaoAllocator* allocator, OpaqueShortRecord4_17* value)
	{
		return (short*)value;
	}

	/// <summary>
	/// The source record here is int-based but is viewed as short. Reading one short gives only
	/// part of the first int, so the byte order of the platform decides which half is seen.
	/// </summary>
	internal unsafe static short* AsShortFromGap(GapAllocator* allocator, OpaqueIntRecord8_16* value)
	{
		return (short*)value;
	}

	internal unsafe static short* AsShortFromGaq(GaqAllocator* allocator, OpaqueIntRecord8_15* value)
	{
		return (short*)value;
	}

	/// <summary>
	/// Views a long-based record as short. The result points at the first two bytes only.
	/// </summary>
	internal unsafe static short* AsShortFromGar(GarAllocator* allocator, OpaqueLongRecord16_14* value)
	{
		return (short*)value;
	}

	internal unsafe static short* AsShortFromGas(GasAllocator* allocator, OpaqueLongRecord32_11* value)
	{
		return (short*)value;
	}

	internal unsafe static short* AsShortFromGat(GatAllocator* allocator, OpaqueLongRecord24_10* value)
	{
		return (short*)value;
	}

	internal unsafe static short* AsShortFromGau(GauAllocator* allocator, OpaqueIntRecord20_09* value)
	{
		return (short*)value;
	}

	internal unsafe static short* AsShortFromGav(GavAllocator* allocator, OpaqueIntRecord8_08* value)
	{
		return (short*)value;
	}

	internal unsafe static short* AsShortFromGaw(GawAllocator* allocator, OpaqueLongRecord16_06* value)
	{
		return (short*)value;
	}

	internal unsafe static short* AsShortFromGax(GaxAllocator* allocator, OpaqueLongRecord16_07* value)
	{
		return (short*)value;
	}

	/// <summary>
	/// Returns the same address typed as int. The storage must be at least four bytes and begin
	/// with an int.
	/// </summary>
	internal unsafe static int* AsIntFromGay(GayAllocator* allocator, NativeFdyPointer* value)
	{
		return (int*)value;
	}

	internal unsafe static int* AsIntFromGaz(GazAllocator* allocator, NativeFebPointer* value)
	{
		return (int*)value;
	}

	internal unsafe static int* AsIntFromGba(GbaAllocator* allocator, NativeFeePointer* value)
	{
		return (int*)value;
	}

	internal unsafe static int* AsIntFromGbb(GbbAllocator* allocator, NativeFehPointer* value)
	{
		return (int*)value;
	}

	internal unsafe static int* AsIntFromGbc(GbcAllocator* allocator, NativeFekPointer* value)
	{
		return (int*)value;
	}

	internal unsafe static int* AsIntFromGbd(GbdAllocator* allocator, NativeFenPointer* value)
	{
		return (int*)value;
	}

	internal unsafe static int* AsIntFromGbe(GbeAllocator* allocator, NativeFeqPointer* value)
	{
		return (int*)value;
	}

	internal unsafe static int* AsIntFromGbf(GbfAllocator* allocator, NativeEybPointer* value)
	{
		return (int*)value;
	}

	internal unsafe static int* AsIntFromGbg(GbgAllocator* allocator, NativeEycPointer* value)
	{
		return (int*)value;
	}

	/// <summary>
	/// Returns the same address typed as GUIDvalue, with no copy. A write through the result
	/// changes the native storage.
	/// </summary>
	internal unsafe static GUIDvalue* AsGuidValueFromGbh(GbhAllocator* allocator, NativeFezPointer* value)
	{
		return (GUIDvalue*)value;
	}

	internal unsafe static GUIDvalue* AsGuidValueFromGbi(GbiAllocator* allocator, NativeFfcPointer* value)
	{
		return (GUIDvalue*)value;
	}

	internal unsafe static GUIDvalue* AsGuidValueFromGbj(GbjAllocator* allocator, NativeFffPointer* value)
	{
		return (GUIDvalue*)value;
	}

	internal unsafe static GUIDvalue* AsGuidValueFromGbk(GbkAllocator* allocator, NativeFfiPointer* value)
	{
		return (GUIDvalue*)value;
	}

	internal unsafe static GUIDvalue* AsGuidValueFromGbl(GblAllocator* allocator, NativeFflPointer* value)
	{
		return (GUIDvalue*)value;
	}

	internal unsafe static GUIDvalue* AsGuidValueFromGbm(GbmAllocator* allocator, NativeFfoPointer* value)
	{
		return (GUIDvalue*)value;
	}

	internal unsafe static GUIDvalue* AsGuidValueFromGbn(GbnAllocator* allocator, NativeFfrPointer* value)
	{
		return (GUIDvalue*)value;
	}

	internal unsafe static GUIDvalue* AsGuidValueFromGbo(GboAllocator* allocator, NativeFfuPointer* value)
	{
		return (GUIDvalue*)value;
	}

	internal unsafe static GUIDvalue* AsGuidValueFromGbp(GbpAllocator* allocator, NativeFfxPointer* value)
	{
		return (GUIDvalue*)value;
	}

	internal unsafe static GUIDvalue* AsGuidValueFromGbq(GbqAllocator* allocator, NativeFgaPointer* value)
	{
		return (GUIDvalue*)value;
	}

	internal unsafe static GUIDvalue* AsGuidValueFromGbr(GbrAllocator* allocator, NativeEydPointer* value)
	{
		return (GUIDvalue*)value;
	}

	internal unsafe static GUIDvalue* AsGuidValueFromGbs(GbsAllocator* allocator, NativeEyePointer* value)
	{
		return (GUIDvalue*)value;
	}

	/// <summary>
	/// Returns the same address typed as ElementId, with no copy. A write through the result
	/// changes the native element in place.
	/// </summary>
	internal unsafe static ElementId* AsElementIdFromGbt(GbtAllocator* allocator, NativeFghPointer* value)
	{
		return (ElementId*)value;
	}

	internal unsafe static ElementId* AsElementIdFromGbu(GbuAllocator* allocator, NativeFgkPointer* value)
	{
		return (ElementId*)value;
	}

	internal unsafe static ElementId* AsElementIdFromGbv(GbvAllocator* allocator, NativeFgnPointer* value)
	{
		return (ElementId*)value;
	}

	internal unsafe static ElementId* AsElementIdFromGbw(GbwAllocator* allocator, NativeFgqPointer* value)
	{
		return (ElementId*)value;
	}

	internal unsafe static ElementId* AsElementIdFromGbx(GbxAllocator* allocator, NativeFgtPointer* value)
	{
		return (ElementId*)value;
	}

	internal unsafe static ElementId* AsElementIdFromGby(GbyAllocator* allocator, NativeFgwPointer* value)
	{
		return (ElementId*)value;
	}

	internal unsafe static ElementId* AsElementIdFromGbz(GbzAllocator* allocator, NativeEygPointer* value)
	{
		return (ElementId*)value;
	}

	/// <summary>
	/// Returns the same address typed as AString. Its lifetime stays tied to the native storage, so
	/// the result must not outlive it.
	/// </summary>
	internal unsafe static AString* AsAStringFromGca(GcaAllocator* allocator, NativeEyhPointer* value)
	{
		return (AString*)value;
	}

	internal unsafe static AString* AsAStringFromGcb(GcbAllocator* allocator, NativeEyiPointer* value)
	{
		return (AString*)value;
	}

	internal unsafe static AString* AsAStringFromGcc(GccAllocator* allocator, NativeEyjPointer* value)
	{
		return (AString*)value;
	}

	internal unsafe static AString* AsAStringFromGcd(GcdAllocator* allocator, NativeEykPointer* value)
	{
		return (AString*)value;
	}

	internal unsafe static AString* AsAStringFromGce(GceAllocator* allocator, NativeEylPointer* value)
	{
		return (AString*)value;
	}

	internal unsafe static AString* AsAStringFromGcf(GcfAllocator* allocator, NativeEymPointer* value)
	{
		return (AString*)value;
	}

	internal unsafe static AString* AsAStringFromGcg(GcgAllocator* allocator, NativeEynPointer* value)
	{
		return (AString*)value;
	}

	internal unsafe static AString* AsAStringFromGch(GchAllocator* allocator, NativeEyoPointer* value)
	{
		return (AString*)value;
	}

	internal unsafe static AString* AsAStringFromGci(GciAllocator* allocator, NativeEypPointer* value)
	{
		return (AString*)value;
	}

	internal unsafe static AString* AsAStringFromGcj(GcjAllocator* allocator, NativeEyrPointer* value)
	{
		return (AString*)value;
	}

	/// <summary>
	/// Advances the iterator in place by treating it as its const_iterator. It relies on both
	/// having the same layout, as the Visual C++ Standard Library's iterator does by deriving from
	/// const_iterator. The returned pointer is always the same one passed in, so the call can be
	/// chained like a prefix increment. It must not be called on an end iterator.
	/// </summary>
	internal unsafe static CegContainer.iterator* AdvanceIteratorCeg(CegContainer.iterator* it)
	{
		// The increment changes *it itself. No copy is made, so any other reference to this
		// iterator sees the new position.
		Module1.IncrementConstIteratorCeg((CegContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static CeiContainer.iterator* AdvanceIteratorCei(CeiContainer.iterator* it)
	{
		Module1.IncrementConstIteratorCei((CeiContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static EbContainer.iterator* AdvanceIteratorEb(EbContainer.iterator* it)
	{
		Module1.IncrementConstIteratorEb((EbContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static EhContainer.iterator* AdvanceIteratorEh(EhContainer.iterator* it)
	{
		Module1.IncrementConstIteratorEh((EhContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static OsContainer.iterator* AdvanceIteratorOs(OsContainer.iterator* it)
	{
		Module1.IncrementConstIteratorOs((OsContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static CepContainer.iterator* AdvanceIteratorCep(CepContainer.iterator* it)
	{
		Module1.IncrementConstIteratorCep((CepContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static CexContainer.iterator* AdvanceIteratorCex(CexContainer.iterator* it)
	{
		Module1.IncrementConstIteratorCex((CexContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static CfnContainer.iterator* AdvanceIteratorCfn(CfnContainer.iterator* it)
	{
		Module1.IncrementConstIteratorCfn((CfnContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static CfpContainer.iterator* AdvanceIteratorCfp(CfpContainer.iterator* it)
	{
		Module1.IncrementConstIteratorCfp((CfpContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static CfrContainer.iterator* AdvanceIteratorCfr(CfrContainer.iterator* it)
	{
		Module1.IncrementConstIteratorCfr((CfrContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static CftContainer.iterator* AdvanceIteratorCft(CftContainer.iterator* it)
	{
		Module1.IncrementConstIteratorCft((CftContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static CfvContainer.iterator* AdvanceIteratorCfv(CfvContainer.iterator* it)
	{
		Module1.IncrementConstIteratorCfv((CfvContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static CfxContainer.iterator* AdvanceIteratorCfx(CfxContainer.iterator* it)
	{
		Module1.IncrementConstIteratorCfx((CfxContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static CfzContainer.iterator* AdvanceIteratorCfz(CfzContainer.iterator* it)
	{
		Module1.IncrementConstIteratorCfz((CfzContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static CgbContainer.iterator* AdvanceIteratorCgb(CgbContainer.iterator* it)
	{
		Module1.IncrementConstIteratorCgb((CgbContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static CgdContainer.iterator* AdvanceIteratorCgd(CgdContainer.iterator* it)
	{
		Module1.IncrementConstIteratorCgd((CgdContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static CgfContainer.iterator* AdvanceIteratorCgf(CgfContainer.iterator* it)
	{
		Module1.IncrementConstIteratorCgf((CgfContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static CghContainer.iterator* AdvanceIteratorCgh(CghContainer.iterator* it)
	{
		Module1.IncrementConstIteratorCgh((CghContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static CgjContainer.iterator* AdvanceIteratorCgj(CgjContainer.iterator* it)
	{
		Module1.IncrementConstIteratorCgj((CgjContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static CglContainer.iterator* AdvanceIteratorCgl(CglContainer.iterator* it)
	{
		Module1.IncrementConstIteratorCgl((CglContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static CgnContainer.iterator* AdvanceIteratorCgn(CgnContainer.iterator* it)
	{
		Module1.IncrementConstIteratorCgn((CgnContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static CgpContainer.iterator* AdvanceIteratorCgp(CgpContainer.iterator* it)
	{
		Module1.IncrementConstIteratorCgp((CgpContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static CgrContainer.iterator* AdvanceIteratorCgr(CgrContainer.iterator* it)
	{
		Module1.IncrementConstIteratorCgr((CgrContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static CgtContainer.iterator* AdvanceIteratorCgt(CgtContainer.iterator* it)
	{
		Module1.IncrementConstIteratorCgt((CgtContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static CgvContainer.iterator* AdvanceIteratorCgv(CgvContainer.iterator* it)
	{
		Module1.IncrementConstIteratorCgv((CgvContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static CgxContainer.iterator* AdvanceIteratorCgx(CgxContainer.iterator* it)
	{
		Module1.IncrementConstIteratorCgx((CgxContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static CgzContainer.iterator* AdvanceIteratorCgz(CgzContainer.iterator* it)
	{
		Module1.IncrementConstIteratorCgz((CgzContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static ChbContainer.iterator* AdvanceIteratorChb(ChbContainer.iterator* it)
	{
		Module1.IncrementConstIteratorChb((ChbContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static ChdContainer.iterator* AdvanceIteratorChd(ChdContainer.iterator* it)
	{
		Module1.IncrementConstIteratorChd((ChdContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static ChfContainer.iterator* AdvanceIteratorChf(ChfContainer.iterator* it)
	{
		Module1.IncrementConstIteratorChf((ChfContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static ChhContainer.iterator* AdvanceIteratorChh(ChhContainer.iterator* it)
	{
		Module1.IncrementConstIteratorChh((ChhContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static ChjContainer.iterator* AdvanceIteratorChj(ChjContainer.iterator* it)
	{
		Module1.IncrementConstIteratorChj((ChjContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static ChlContainer.iterator* AdvanceIteratorChl(ChlContainer.iterator* it)
	{
		Module1.IncrementConstIteratorChl((ChlContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static ChnContainer.iterator* AdvanceIteratorChn(ChnContainer.iterator* it)
	{
		Module1.IncrementConstIteratorChn((ChnContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static ChpContainer.iterator* AdvanceIteratorChp(ChpContainer.iterator* it)
	{
		Module1.IncrementConstIteratorChp((ChpContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static ChrContainer.iterator* AdvanceIteratorChr(ChrContainer.iterator* it)
	{
		Module1.IncrementConstIteratorChr((ChrContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static ChtContainer.iterator* AdvanceIteratorCht(ChtContainer.iterator* it)
	{
		Module1.IncrementConstIteratorCht((ChtContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static ChvContainer.iterator* AdvanceIteratorChv(ChvContainer.iterator* it)
	{
		Module1.IncrementConstIteratorChv((ChvContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static ChxContainer.iterator* AdvanceIteratorChx(ChxContainer.iterator* it)
	{
		Module1.IncrementConstIteratorChx((ChxContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static ChzContainer.iterator* AdvanceIteratorChz(ChzContainer.iterator* it)
	{
		Module1.IncrementConstIteratorChz((ChzContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static CibContainer.iterator* AdvanceIteratorCib(CibContainer.iterator* it)
	{
		Module1.IncrementConstIteratorCib((CibContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static CidContainer.iterator* AdvanceIteratorCid(CidContainer.iterator* it)
	{
		Module1.IncrementConstIteratorCid((CidContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static CifContainer.iterator* AdvanceIteratorCif(CifContainer.iterator* it)
	{
		Module1.IncrementConstIteratorCif((CifContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static CihContainer.iterator* AdvanceIteratorCih(CihContainer.iterator* it)
	{
		Module1.IncrementConstIteratorCih((CihContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static CijContainer.iterator* AdvanceIteratorCij(CijContainer.iterator* it)
	{
		Module1.IncrementConstIteratorCij((CijContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static CilContainer.iterator* AdvanceIteratorCil(CilContainer.iterator* it)
	{
		Module1.IncrementConstIteratorCil((CilContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static CinContainer.iterator* AdvanceIteratorCin(CinContainer.iterator* it)
	{
		Module1.IncrementConstIteratorCin((CinContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static CipContainer.iterator* AdvanceIteratorCip(CipContainer.iterator* it)
	{
		Module1.IncrementConstIteratorCip((CipContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static CirContainer.iterator* AdvanceIteratorCir(CirContainer.iterator* it)
	{
		Module1.IncrementConstIteratorCir((CirContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static CitContainer.iterator* AdvanceIteratorCit(CitContainer.iterator* it)
	{
		Module1.IncrementConstIteratorCit((CitContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static CivContainer.iterator* AdvanceIteratorCiv(CivContainer.iterator* it)
	{
		Module1.IncrementConstIteratorCiv((CivContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static CixContainer.iterator* AdvanceIteratorCix(CixContainer.iterator* it)
	{
		Module1.IncrementConstIteratorCix((CixContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static CizContainer.iterator* AdvanceIteratorCiz(CizContainer.iterator* it)
	{
		Module1.IncrementConstIteratorCiz((CizContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static CjbContainer.iterator* AdvanceIteratorCjb(CjbContainer.iterator* it)
	{
		Module1.IncrementConstIteratorCjb((CjbContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static CjdContainer.iterator* AdvanceIteratorCjd(CjdContainer.iterator* it)
	{
		Module1.IncrementConstIteratorCjd((CjdContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static CjfContainer.iterator* AdvanceIteratorCjf(CjfContainer.iterator* it)
	{
		Module1.IncrementConstIteratorCjf((CjfContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static CjhContainer.iterator* AdvanceIteratorCjh(CjhContainer.iterator* it)
	{
		Module1.IncrementConstIteratorCjh((CjhContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static CjjContainer.iterator* AdvanceIteratorCjj(CjjContainer.iterator* it)
	{
		Module1.IncrementConstIteratorCjj((CjjContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static CjlContainer.iterator* AdvanceIteratorCjl(CjlContainer.iterator* it)
	{
		Module1.IncrementConstIteratorCjl((CjlContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static CjnContainer.iterator* AdvanceIteratorCjn(CjnContainer.iterator* it)
	{
		Module1.IncrementConstIteratorCjn((CjnContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static CjpContainer.iterator* AdvanceIteratorCjp(CjpContainer.iterator* it)
	{
		Module1.IncrementConstIteratorCjp((CjpContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static CjrContainer.iterator* AdvanceIteratorCjr(CjrContainer.iterator* it)
	{
		Module1.IncrementConstIteratorCjr((CjrContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static CjtContainer.iterator* AdvanceIteratorCjt(CjtContainer.iterator* it)
	{
		Module1.IncrementConstIteratorCjt((CjtContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static CjvContainer.iterator* AdvanceIteratorCjv(CjvContainer.iterator* it)
	{
		Module1.IncrementConstIteratorCjv((CjvContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static CjxContainer.iterator* AdvanceIteratorCjx(CjxContainer.iterator* it)
	{
		Module1.IncrementConstIteratorCjx((CjxContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static CjzContainer.iterator* AdvanceIteratorCjz(CjzContainer.iterator* it)
	{
		Module1.IncrementConstIteratorCjz((CjzContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static CkbContainer.iterator* AdvanceIteratorCkb(CkbContainer.iterator* it)
	{
		Module1.IncrementConstIteratorCkb((CkbContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static CkdContainer.iterator* AdvanceIteratorCkd(CkdContainer.iterator* it)
	{
		Module1.IncrementConstIteratorCkd((CkdContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static CkfContainer.iterator* AdvanceIteratorCkf(CkfContainer.iterator* it)
	{
		Module1.IncrementConstIteratorCkf((CkfContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static CkhContainer.iterator* AdvanceIteratorCkh(CkhContainer.iterator* it)
	{
		Module1.IncrementConstIteratorCkh((CkhContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static CkjContainer.iterator* AdvanceIteratorCkj(CkjContainer.iterator* it)
	{
		Module1.IncrementConstIteratorCkj((CkjContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static CklContainer.iterator* AdvanceIteratorCkl(CklContainer.iterator* it)
	{
		Module1.IncrementConstIteratorCkl((CklContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static CknContainer.iterator* AdvanceIteratorCkn(CknContainer.iterator* it)
	{
		Module1.IncrementConstIteratorCkn((CknContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static CkpContainer.iterator* AdvanceIteratorCkp(CkpContainer.iterator* it)
	{
		Module1.IncrementConstIteratorCkp((CkpContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static CkrContainer.iterator* AdvanceIteratorCkr(CkrContainer.iterator* it)
	{
		Module1.IncrementConstIteratorCkr((CkrContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static CktContainer.iterator* AdvanceIteratorCkt(CktContainer.iterator* it)
	{
		Module1.IncrementConstIteratorCkt((CktContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static CkvContainer.iterator* AdvanceIteratorCkv(CkvContainer.iterator* it)
	{
		Module1.IncrementConstIteratorCkv((CkvContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static CkxContainer.iterator* AdvanceIteratorCkx(CkxContainer.iterator* it)
	{
		Module1.IncrementConstIteratorCkx((CkxContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static CkzContainer.iterator* AdvanceIteratorCkz(CkzContainer.iterator* it)
	{
		Module1.IncrementConstIteratorCkz((CkzContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static ClbContainer.iterator* AdvanceIteratorClb(ClbContainer.iterator* it)
	{
		Module1.IncrementConstIteratorClb((ClbContainer.const_iterator*)it);
		return it;
	}

	internal unsafe static CldContainer.iterator* AdvanceIteratorCld(CldContainer.iterator* it)
	{
		Module1.IncrementConstIteratorCld((CldContainer.const_iterator*)it);
		return it;
	}

	/// <summary>
	/// Constructs one element at _P from _V and forwards the work to ConstructEyf. The container
	/// argument is never read. It is there so the signature matches the allocator construct call it
	/// stands in for.
	/// </summary>
	internal unsafe static void CopyRangeCeg(CegContainer* allocator, NativeEyfPointer* _P, NativeEyfPointer* _V)
	{
		Module1.ConstructEyf(_P, _V);
	}

	/// <summary>
	/// The container argument is not used. The element is built at _P from _V by ConstructEyq.
	/// </summary>
	internal unsafe static void CopyRangeCek(CekContainer* allocator, NativeEyqPointer* _P, NativeEyqPointer* _V)
	{
		Module1.ConstructEyq(_P, _V);
	}

	/// <summary>
	/// The container argument is not used. The element is built at _P from _V by ConstructRj.
	/// </summary>
	internal unsafe static void CopyRangeEh(EhContainer* allocator, NativeRjPointer* _P, NativeRjPointer* _V)
	{
		Module1.ConstructRj(_P, _V);
	}

	/// <summary>
	/// Builds a copy of _V directly in the storage at _P and does not allocate. If the copy
	/// constructor throws, the placement delete runs and the exception continues to the caller, as
	/// a C++ placement new-expression would do. The allocator argument is never read.
	/// </summary>
	internal unsafe static void CloneIntoNewCex(CexContainer* allocator, NativeEzsPointer* _P, NativeEzsPointer* _V)
	{
		// Keeps the original storage address so the cleanup can pass it back as the placement
		// argument, whatever address placement new returned.
		void* place = (void*)_P;
		// The 32 is the byte size of the element being built. It must match the native type's
		// layout, or the copy constructor will write outside the storage. Sibling methods use 40
		// and 24 for their own element types.
		NativeEzsPointer* ptr = (NativeEzsPointer*)Module1.PlacementNew(32UL, (void*)_P);
		bool completed = false;
		try
		{
			// If placement new gives back null, construction is skipped and the method still
			// counts as done. Nothing is built and nothing is rolled back.
			if (ptr != null)
			{
				Module1.CopyConstructEzs(ptr, _V);
			}
			// The flag is set only after construction returns normally. An exception thrown by
			// CopyConstructEzs leaves it false, and that is what triggers the cleanup below.
			completed = true;
		}
		finally
		{
			// Cleanup runs only when construction did not finish. On success the finally block
			// does nothing, and the new element belongs to the container.
			if (!completed)
			{
				Module1.PlacementDelete((void*)ptr, place);
			}
		}
	}

	internal unsafe static void CloneIntoNewCfz(CfzContainer* allocator, NativeFarPointer* _P, NativeFarPointer* _V)
	{
		void* place = (void*)_P;
		NativeFarPointer* ptr = (NativeFarPointer*)Module1.PlacementNew(32UL, (void*)_P);
		bool completed = false;
		try
		{
			if (ptr != null)
			{
				Module1.CopyConstructFar(ptr, _V);
			}
			completed = true;
		}
		finally
		{
			if (!completed)
			{
				Module1.PlacementDelete((void*)ptr, place);
			}
		}
	}

	/// <summary>
	/// Same pattern as the other construct forwarders: only _P and _V are used.
	/// </summary>
	internal unsafe static void CopyRangeCgb(CgbContainer* allocator, NativeFauPointer* _P, NativeFauPointer* _V)
	{
		Module1.ConstructFau(_P, _V);
	}

	internal unsafe static void CopyRangeCgd(CgdContainer* allocator, NativeFaxPointer* _P, NativeFaxPointer* _V)
	{
		Module1.ConstructFax(_P, _V);
	}

	internal unsafe static void CopyRangeCgh(CghContainer* allocator, NativeExvPointer* _P, NativeExvPointer* _V)
	{
		Module1.ConstructExv(_P, _V);
	}

	internal unsafe static void CopyRangeCgj(CgjContainer* allocator, NativeExwPointer* _P, NativeExwPointer* _V)
	{
		Module1.ConstructExw(_P, _V);
	}

	internal unsafe static void CloneIntoNewCgx(CgxContainer* allocator, NativeFbzPointer* _P, NativeFbzPointer* _V)
	{
		void* place = (void*)_P;
		NativeFbzPointer* ptr = (NativeFbzPointer*)Module1.PlacementNew(32UL, (void*)_P);
		bool completed = false;
		try
		{
			if (ptr != null)
			{
				Module1.CopyConstructFbz(ptr, _V);
			}
			completed = true;
		}
		finally
		{
			if (!completed)
			{
				Module1.PlacementDelete((void*)ptr, place);
			}
		}
	}

	internal unsafe static void CopyRangeCgz(CgzContainer* allocator, NativeFccPointer* _P, NativeFccPointer* _V)
	{
		Module1.ConstructFcc(_P, _V);
	}

	internal unsafe static void CopyRangeChb(ChbContainer* allocator, NativeFcfPointer* _P, NativeFcfPointer* _V)
	{
		Module1.ConstructFcf(_P, _V);
	}

	internal unsafe static void CopyRangeChf(ChfContainer* allocator, NativeExxPointer* _P, NativeExxPointer* _V)
	{
		Module1.ConstructExx(_P, _V);
	}

	internal unsafe static void CopyRangeChh(ChhContainer* allocator, NativeExyPointer* _P, NativeExyPointer* _V)
	{
		Module1.ConstructExy(_P, _V);
	}

	internal unsafe static void CloneIntoNewChv(ChvContainer* allocator, OpaqueLongRecord32_11* _P, OpaqueLongRecord32_11* _V)
	{
		void* place = (void*)_P;
		OpaqueLongRecord32_11* ptr = (OpaqueLongRecord32_11*)Module1.PlacementNew(32UL, (void*)_P);
		bool completed = false;
		try
		{
			if (ptr != null)
			{
				Module1.CopyConstructFdi(ptr, _V);
			}
			completed = true;
		}
		finally
		{
			if (!completed)
			{
				Module1.PlacementDelete((void*)ptr, place);
			}
		}
	}

	/// <summary>
	/// Constructs the element at _P from _V. The container argument is not used.
	/// </summary>
	internal unsafe static void CopyRangeChx(ChxContainer* allocator, OpaqueLongRecord24_10* _P, OpaqueLongRecord24_10* _V)
	{
		Module1.ConstructFdl(_P, _V);
	}

	internal unsafe static void CopyRangeChz(ChzContainer* allocator, OpaqueIntRecord20_09* _P, OpaqueIntRecord20_09* _V)
	{
		Module1.ConstructFdo(_P, _V);
	}

	internal unsafe static void CopyRangeCid(CidContainer* allocator, OpaqueLongRecord16_06* _P, OpaqueLongRecord16_06* _V)
	{
		Module1.ConstructExz(_P, _V);
	}

	internal unsafe static void CopyRangeCif(CifContainer* allocator, OpaqueLongRecord16_07* _P, OpaqueLongRecord16_07* _V)
	{
		Module1.ConstructEya(_P, _V);
	}

	internal unsafe static void CloneIntoNewCip(CipContainer* allocator, NativeFekPointer* _P, NativeFekPointer* _V)
	{
		void* place = (void*)_P;
		NativeFekPointer* ptr = (NativeFekPointer*)Module1.PlacementNew(32UL, (void*)_P);
		bool completed = false;
		try
		{
			if (ptr != null)
			{
				Module1.CopyConstructFek(ptr, _V);
			}
			completed = true;
		}
		finally
		{
			if (!completed)
			{
				Module1.PlacementDelete((void*)ptr, place);
			}
		}
	}

	internal unsafe static void CopyRangeCir(CirContainer* allocator, NativeFenPointer* _P, NativeFenPointer* _V)
	{
		Module1.ConstructFen(_P, _V);
	}

	internal unsafe static void CopyRangeCit(CitContainer* allocator, NativeFeqPointer* _P, NativeFeqPointer* _V)
	{
		Module1.ConstructFeq(_P, _V);
	}

	internal unsafe static void CopyRangeCiv(CivContainer* allocator, NativeEybPointer* _P, NativeEybPointer* _V)
	{
		Module1.ConstructEyb(_P, _V);
	}

	internal unsafe static void CopyRangeCix(CixContainer* allocator, NativeEycPointer* _P, NativeEycPointer* _V)
	{
		Module1.ConstructEyc(_P, _V);
	}

	internal unsafe static void CopyRangeCiz(CizContainer* allocator, NativeFezPointer* _P, NativeFezPointer* _V)
	{
		Module1.ConstructFez(_P, _V);
	}

	internal unsafe static void CopyRangeCjb(CjbContainer* allocator, NativeFfcPointer* _P, NativeFfcPointer* _V)
	{
		Module1.ConstructFfc(_P, _V);
	}

	internal unsafe static void CopyRangeCjd(CjdContainer* allocator, NativeFffPointer* _P, NativeFffPointer* _V)
	{
		Module1.ConstructFff(_P, _V);
	}

	internal unsafe static void CopyRangeCjf(CjfContainer* allocator, NativeFfiPointer* _P, NativeFfiPointer* _V)
	{
		Module1.ConstructFfi(_P, _V);
	}

	internal unsafe static void CopyRangeCjh(CjhContainer* allocator, NativeFflPointer* _P, NativeFflPointer* _V)
	{
		Module1.ConstructFfl(_P, _V);
	}

	internal unsafe static void CopyRangeCjj(CjjContainer* allocator, NativeFfoPointer* _P, NativeFfoPointer* _V)
	{
		Module1.ConstructFfo(_P, _V);
	}

	internal unsafe static void CloneIntoNewCjl(CjlContainer* allocator, NativeFfrPointer* _P, NativeFfrPointer* _V)
	{
		void* place = (void*)_P;
		// The byte size here is 40, not 32, because this element type is larger than the others
		// built by placement here.
		NativeFfrPointer* ptr = (NativeFfrPointer*)Module1.PlacementNew(40UL, (void*)_P);
		bool completed = false;
		try
		{
			if (ptr != null)
			{
				Module1.CopyConstructFfr(ptr, _V);
			}
			completed = true;
		}
		finally
		{
			if (!completed)
			{
				Module1.PlacementDelete((void*)ptr, place);
			}
		}
	}

	internal unsafe static void CloneIntoNewCjn(CjnContainer* allocator, NativeFfuPointer* _P, NativeFfuPointer* _V)
	{
		void* place = (void*)_P;
		NativeFfuPointer* ptr = (NativeFfuPointer*)Module1.PlacementNew(32UL, (void*)_P);
		bool completed = false;
		try
		{
			if (ptr != null)
			{
				Module1.CopyConstructFfu(ptr, _V);
			}
			completed = true;
		}
		finally
		{
			if (!completed)
			{
				Module1.PlacementDelete((void*)ptr, place);
			}
		}
	}

	internal unsafe static void CopyRangeCjp(CjpContainer* allocator, NativeFfxPointer* _P, NativeFfxPointer* _V)
	{
		Module1.ConstructFfx(_P, _V);
	}

	internal unsafe static void CopyRangeCjr(CjrContainer* allocator, NativeFgaPointer* _P, NativeFgaPointer* _V)
	{
		Module1.ConstructFga(_P, _V);
	}

	internal unsafe static void CopyRangeCjt(CjtContainer* allocator, NativeEydPointer* _P, NativeEydPointer* _V)
	{
		Module1.ConstructEyd(_P, _V);
	}

	internal unsafe static void CopyRangeCjv(CjvContainer* allocator, NativeEyePointer* _P, NativeEyePointer* _V)
	{
		Module1.ConstructEye(_P, _V);
	}

	internal unsafe static void CopyRangeCkf(CkfContainer* allocator, NativeFgtPointer* _P, NativeFgtPointer* _V)
	{
		Module1.ConstructFgt(_P, _V);
	}

	internal unsafe static void CopyRangeCkh(CkhContainer* allocator, NativeFgwPointer* _P, NativeFgwPointer* _V)
	{
		Module1.ConstructFgw(_P, _V);
	}

	internal unsafe static void CopyRangeCkj(CkjContainer* allocator, NativeEygPointer* _P, NativeEygPointer* _V)
	{
		Module1.ConstructEyg(_P, _V);
	}

	internal unsafe static void CopyRangeCkl(CklContainer* allocator, NativeEyhPointer* _P, NativeEyhPointer* _V)
	{
		Module1.ConstructEyh(_P, _V);
	}

	internal unsafe static void CopyRangeCkn(CknContainer* allocator, NativeEyiPointer* _P, NativeEyiPointer* _V)
	{
		Module1.ConstructEyi(_P, _V);
	}

	internal unsafe static void CopyRangeCkp(CkpContainer* allocator, NativeEyjPointer* _P, NativeEyjPointer* _V)
	{
		Module1.ConstructEyj(_P, _V);
	}

	internal unsafe static void CopyRangeCkr(CkrContainer* allocator, NativeEykPointer* _P, NativeEykPointer* _V)
	{
		Module1.ConstructEyk(_P, _V);
	}

	internal unsafe static void CopyRangeCkt(CktContainer* allocator, NativeEylPointer* _P, NativeEylPointer* _V)
	{
		Module1.ConstructEyl(_P, _V);
	}

	internal unsafe static void CloneIntoNewCkv(CkvContainer* allocator, NativeEymPointer* _P, NativeEymPointer* _V)
	{
		void* place = (void*)_P;
		NativeEymPointer* ptr = (NativeEymPointer*)Module1.PlacementNew(32UL, (void*)_P);
		bool completed = false;
		try
		{
			if (ptr != null)
			{
				Module1.CopyConstructEym(ptr, _V);
			}
			completed = true;
		}
		finally
		{
			if (!completed)
			{
				Module1.PlacementDelete((void*)ptr, place);
			}
		}
	}

	internal unsafe static void CloneIntoNewCkx(CkxContainer* allocator, NativeEynPointer* _P, NativeEynPointer* _V)
	{
		void* place = (void*)_P;
		// The byte size here is 24. Every placement-built element uses its own type's size, so
		// copying this block to a new type means changing the number.
		NativeEynPointer* ptr = (NativeEynPointer*)Module1.PlacementNew(24UL, (void*)_P);
		bool completed = false;
		try
		{
			if (ptr != null)
			{
				Module1.CopyConstructEyn(ptr, _V);
			}
			completed = true;
		}
		finally
		{
			if (!completed)
			{
				Module1.PlacementDelete((void*)ptr, place);
			}
		}
	}

	internal unsafe static void CopyRangeCkz(CkzContainer* allocator, NativeEyoPointer* _P, NativeEyoPointer* _V)
	{
		Module1.ConstructEyo(_P, _V);
	}

	internal unsafe static void CopyRangeClb(ClbContainer* allocator, NativeEypPointer* _P, NativeEypPointer* _V)
	{
		Module1.ConstructEyp(_P, _V);
	}

	internal unsafe static void CopyRangeCld(CldContainer* allocator, NativeEyrPointer* _P, NativeEyrPointer* _V)
	{
		Module1.ConstructEyr(_P, _V);
	}

	/// <summary>
	/// Copies the native characters into a new managed string, up to the terminating null. Later
	/// changes to the AString do not show up in managedObj. A null buffer gives an empty string,
	/// not null. The tag argument only selects this overload.
	/// </summary>
	internal unsafe static void ConvertAStringToString(AString* nativeObj, ref string managedObj, _api_type_tag_astring tag)
	{
		managedObj = new string(Module1.GetAStringBuffer(nativeObj));
	}

	/// <summary>
	/// Fills or replaces managedObj from the native curve-loop iterator. The tag argument only
	/// selects this overload, and all of the work happens in MarshalCurveLoopIterator.
	/// </summary>
	internal unsafe static void ConvertCurveLoopIterator(CurveLoopCIter* nativeObj, ref Autodesk.Revit.DB.CurveLoopIterator managedObj, _api_type_tag_refclass tag)
	{
		Module1.MarshalCurveLoopIterator(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Reads the storage as a raw byte instead of as a bool. Any nonzero value becomes true: a
	/// stored 2 gives true, and 0 gives false. This keeps non-canonical native values from reaching
	/// managed code. The tag argument only selects this overload.
	/// </summary>
	internal unsafe static void ConvertBoolPointerToBool(bool* nativeObj, ref bool managedObj, _api_type_tag_implicit tag)
	{
		// Reads exactly one byte at nativeObj, so the pointer must address at least one readable
		// byte.
		managedObj = (*(byte*)nativeObj != 0);
	}
#if REPEAT_DECLARATION

	/// <summary>
	/// Forwards to QueryRuntimeClass and returns its pointer unchanged. Whoever owns the native
	/// runtime class data owns the result.
	/// </summary>
	internal unsafe static ARuntimeClass* GetRuntimeClass()
	{
		return Module1.QueryRuntimeClass();
	}
#endif
}
