/*
 * Lets managed code walk native containers and raw element arrays through unmanaged pointers. Each
 * container iterator type gets two wrappers. The pre-increment wrapper passes the iterator to a
 * helper that changes it in place, then returns the same pointer. The not-equal wrapper returns
 * true exactly when its paired helper returns false. For plain arrays, a small record whose first
 * 8 bytes hold an element address serves as a cursor: a To…Pointer method reads that address, an
 * Advance… method adds one element's byte size to it in place, and a …PointerNotEqual method
 * compares two cursors by address alone. None of these methods checks bounds, so callers compare
 * with an end cursor or iterator before reading through or advancing the current one.
 */
using System.Runtime.InteropServices;
using Native.Layouts;
using Native.Std70;

internal unsafe partial class Module1
{
	/// <summary>
	/// The U1 marshalling sends the result across the native boundary as a single byte. The byte
	/// conversion and the comparison with zero only negate what ddfr returns: a true ddfr gives
	/// false and a false ddfr gives true. Both pointers go to ddfr unchanged, and nothing here
	/// checks either for null or dereferences them.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool CgrIteratorNotEqual(CgrContainer.const_iterator* e, CgrContainer.const_iterator* _X)
	{
		return (byte)((!ddfr(e, _X)) ? 1L : 0L) != 0;
	}
	/// <summary>
	/// ddfz is applied to e itself, and the same address comes back rather than a copy. The
	/// caller's iterator therefore changes, and the result can go straight into CgtIteratorNotEqual
	/// in the condition of a loop.
	/// </summary>
	internal static cgt.const_iterator* CgtIteratorPreIncrement(cgt.const_iterator* e)
	{
		ddfz(e);
		return e;
	}
	/// <summary>
	/// Returns the negation of ddfy, with the same single-byte marshalling as the other not-equal
	/// wrappers. In a loop it is the test made before each read, with _X as the iterator to stop
	/// at.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool CgtIteratorNotEqual(cgt.const_iterator* e, cgt.const_iterator* _X)
	{
		return (byte)((!ddfy(e, _X)) ? 1L : 0L) != 0;
	}
	/// <summary>
	/// Each container type has its own helper pair, here ddgg to move and ddgf to compare. The
	/// parameter types allow only a cgv iterator, so iterators of different container types cannot
	/// be mixed without a pointer cast.
	/// </summary>
	internal static cgv.const_iterator* CgvIteratorPreIncrement(cgv.const_iterator* e)
	{
		ddgg(e);
		return e;
	}
	/// <summary>
	/// As with every not-equal wrapper in this class, the result is true only when ddgf returns
	/// false; the order of e and _X is passed through unchanged.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool CgvIteratorNotEqual(cgv.const_iterator* e, cgv.const_iterator* _X)
	{
		return (byte)((!ddgf(e, _X)) ? 1L : 0L) != 0;
	}
	internal static cgx.const_iterator* CgxIteratorPreIncrement(cgx.const_iterator* e)
	{
		ddgn(e);
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool CgxIteratorNotEqual(cgx.const_iterator* e, cgx.const_iterator* _X)
	{
		return (byte)((!ddgm(e, _X)) ? 1L : 0L) != 0;
	}
	internal static cgz.const_iterator* CgzIteratorPreIncrement(cgz.const_iterator* e)
	{
		ddgu(e);
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool CgzIteratorNotEqual(cgz.const_iterator* e, cgz.const_iterator* _X)
	{
		return (byte)((!ddgt(e, _X)) ? 1L : 0L) != 0;
	}
	internal static chb.const_iterator* ChbIteratorPreIncrement(chb.const_iterator* e)
	{
		ddhb(e);
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ChbIteratorNotEqual(chb.const_iterator* e, chb.const_iterator* _X)
	{
		return (byte)((!ddha(e, _X)) ? 1L : 0L) != 0;
	}
	internal static chd.const_iterator* ChdIteratorPreIncrement(chd.const_iterator* e)
	{
		ddhi(e);
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ChdIteratorNotEqual(chd.const_iterator* e, chd.const_iterator* _X)
	{
		return (byte)((!ddhh(e, _X)) ? 1L : 0L) != 0;
	}
	internal static chf.const_iterator* ChfIteratorPreIncrement(chf.const_iterator* e)
	{
		ddhp(e);
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ChfIteratorNotEqual(chf.const_iterator* e, chf.const_iterator* _X)
	{
		return (byte)((!ddho(e, _X)) ? 1L : 0L) != 0;
	}
	internal static chh.const_iterator* ChhIteratorPreIncrement(chh.const_iterator* e)
	{
		ddhw(e);
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ChhIteratorNotEqual(chh.const_iterator* e, chh.const_iterator* _X)
	{
		return (byte)((!ddhv(e, _X)) ? 1L : 0L) != 0;
	}
	internal static chj.const_iterator* ChjIteratorPreIncrement(chj.const_iterator* e)
	{
		ddid(e);
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ChjIteratorNotEqual(chj.const_iterator* e, chj.const_iterator* _X)
	{
		return (byte)((!ddic(e, _X)) ? 1L : 0L) != 0;
	}
	internal static chl.const_iterator* ChlIteratorPreIncrement(chl.const_iterator* e)
	{
		ddik(e);
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ChlIteratorNotEqual(chl.const_iterator* e, chl.const_iterator* _X)
	{
		return (byte)((!ddij(e, _X)) ? 1L : 0L) != 0;
	}
	/// <summary>
	/// Nothing here compares e with an end iterator before ddir moves it. The caller does that
	/// first with ChnIteratorNotEqual, then reads, then calls this wrapper.
	/// </summary>
	internal static chn.const_iterator* ChnIteratorPreIncrement(chn.const_iterator* e)
	{
		ddir(e);
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ChnIteratorNotEqual(chn.const_iterator* e, chn.const_iterator* _X)
	{
		return (byte)((!ddiq(e, _X)) ? 1L : 0L) != 0;
	}
	internal static chp.const_iterator* ChpIteratorPreIncrement(chp.const_iterator* e)
	{
		ddiy(e);
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ChpIteratorNotEqual(chp.const_iterator* e, chp.const_iterator* _X)
	{
		return (byte)((!ddix(e, _X)) ? 1L : 0L) != 0;
	}
	internal static chr.const_iterator* ChrIteratorPreIncrement(chr.const_iterator* e)
	{
		ddjf(e);
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ChrIteratorNotEqual(chr.const_iterator* e, chr.const_iterator* _X)
	{
		return (byte)((!ddje(e, _X)) ? 1L : 0L) != 0;
	}
	internal static cht.const_iterator* ChtIteratorPreIncrement(cht.const_iterator* e)
	{
		ddjm(e);
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ChtIteratorNotEqual(cht.const_iterator* e, cht.const_iterator* _X)
	{
		return (byte)((!ddjl(e, _X)) ? 1L : 0L) != 0;
	}
	internal static chv.const_iterator* ChvIteratorPreIncrement(chv.const_iterator* e)
	{
		ddjt(e);
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ChvIteratorNotEqual(chv.const_iterator* e, chv.const_iterator* _X)
	{
		return (byte)((!ddjs(e, _X)) ? 1L : 0L) != 0;
	}
	internal static chx.const_iterator* ChxIteratorPreIncrement(chx.const_iterator* e)
	{
		ddka(e);
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ChxIteratorNotEqual(chx.const_iterator* e, chx.const_iterator* _X)
	{
		return (byte)((!ddjz(e, _X)) ? 1L : 0L) != 0;
	}
	internal static chz.const_iterator* ChzIteratorPreIncrement(chz.const_iterator* e)
	{
		ddkh(e);
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ChzIteratorNotEqual(chz.const_iterator* e, chz.const_iterator* _X)
	{
		return (byte)((!ddkg(e, _X)) ? 1L : 0L) != 0;
	}
	/// <summary>
	/// The returned pointer equals the argument. Writing
	/// `CibIteratorNotEqual(CibIteratorPreIncrement(it), end)` therefore advances it and tests the
	/// advanced iterator in one expression.
	/// </summary>
	internal static cib.const_iterator* CibIteratorPreIncrement(cib.const_iterator* e)
	{
		ddko(e);
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool CibIteratorNotEqual(cib.const_iterator* e, cib.const_iterator* _X)
	{
		return (byte)((!ddkn(e, _X)) ? 1L : 0L) != 0;
	}
	internal static cid.const_iterator* CidIteratorPreIncrement(cid.const_iterator* e)
	{
		ddkv(e);
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool CidIteratorNotEqual(cid.const_iterator* e, cid.const_iterator* _X)
	{
		return (byte)((!ddku(e, _X)) ? 1L : 0L) != 0;
	}
	internal static cif.const_iterator* CifIteratorPreIncrement(cif.const_iterator* e)
	{
		ddlc(e);
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool CifIteratorNotEqual(cif.const_iterator* e, cif.const_iterator* _X)
	{
		return (byte)((!ddlb(e, _X)) ? 1L : 0L) != 0;
	}
	internal static cih.const_iterator* CihIteratorPreIncrement(cih.const_iterator* e)
	{
		ddlj(e);
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool CihIteratorNotEqual(cih.const_iterator* e, cih.const_iterator* _X)
	{
		return (byte)((!ddli(e, _X)) ? 1L : 0L) != 0;
	}
	internal static cij.const_iterator* CijIteratorPreIncrement(cij.const_iterator* e)
	{
		ddlq(e);
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool CijIteratorNotEqual(cij.const_iterator* e, cij.const_iterator* _X)
	{
		return (byte)((!ddlp(e, _X)) ? 1L : 0L) != 0;
	}
	internal static cil.const_iterator* CilIteratorPreIncrement(cil.const_iterator* e)
	{
		ddlx(e);
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool CilIteratorNotEqual(cil.const_iterator* e, cil.const_iterator* _X)
	{
		return (byte)((!ddlw(e, _X)) ? 1L : 0L) != 0;
	}
	internal static cin.const_iterator* CinIteratorPreIncrement(cin.const_iterator* e)
	{
		ddme(e);
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool CinIteratorNotEqual(cin.const_iterator* e, cin.const_iterator* _X)
	{
		return (byte)((!ddmd(e, _X)) ? 1L : 0L) != 0;
	}
	internal static cip.const_iterator* CipIteratorPreIncrement(cip.const_iterator* e)
	{
		ddml(e);
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool CipIteratorNotEqual(cip.const_iterator* e, cip.const_iterator* _X)
	{
		return (byte)((!ddmk(e, _X)) ? 1L : 0L) != 0;
	}
	internal static cir.const_iterator* CirIteratorPreIncrement(cir.const_iterator* e)
	{
		ddms(e);
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool CirIteratorNotEqual(cir.const_iterator* e, cir.const_iterator* _X)
	{
		return (byte)((!ddmr(e, _X)) ? 1L : 0L) != 0;
	}
	internal static cit.const_iterator* CitIteratorPreIncrement(cit.const_iterator* e)
	{
		ddmz(e);
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool CitIteratorNotEqual(cit.const_iterator* e, cit.const_iterator* _X)
	{
		return (byte)((!ddmy(e, _X)) ? 1L : 0L) != 0;
	}
	internal static civ.const_iterator* CivIteratorPreIncrement(civ.const_iterator* e)
	{
		ddng(e);
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool CivIteratorNotEqual(civ.const_iterator* e, civ.const_iterator* _X)
	{
		return (byte)((!ddnf(e, _X)) ? 1L : 0L) != 0;
	}
	/// <summary>
	/// ddnn acts on the iterator in place. Because the same pointer is returned, holding the result
	/// and holding e refer to one iterator, not two.
	/// </summary>
	internal static cix.const_iterator* CixIteratorPreIncrement(cix.const_iterator* e)
	{
		ddnn(e);
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool CixIteratorNotEqual(cix.const_iterator* e, cix.const_iterator* _X)
	{
		return (byte)((!ddnm(e, _X)) ? 1L : 0L) != 0;
	}
	internal static ciz.const_iterator* CizIteratorPreIncrement(ciz.const_iterator* e)
	{
		ddnu(e);
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool CizIteratorNotEqual(ciz.const_iterator* e, ciz.const_iterator* _X)
	{
		return (byte)((!ddnt(e, _X)) ? 1L : 0L) != 0;
	}
	internal static cjb.const_iterator* CjbIteratorPreIncrement(cjb.const_iterator* e)
	{
		ddob(e);
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool CjbIteratorNotEqual(cjb.const_iterator* e, cjb.const_iterator* _X)
	{
		return (byte)((!ddoa(e, _X)) ? 1L : 0L) != 0;
	}
	internal static cjd.const_iterator* CjdIteratorPreIncrement(cjd.const_iterator* e)
	{
		ddoi(e);
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool CjdIteratorNotEqual(cjd.const_iterator* e, cjd.const_iterator* _X)
	{
		return (byte)((!ddoh(e, _X)) ? 1L : 0L) != 0;
	}
	internal static cjf.const_iterator* CjfIteratorPreIncrement(cjf.const_iterator* e)
	{
		ddop(e);
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool CjfIteratorNotEqual(cjf.const_iterator* e, cjf.const_iterator* _X)
	{
		return (byte)((!ddoo(e, _X)) ? 1L : 0L) != 0;
	}
	internal static cjh.const_iterator* CjhIteratorPreIncrement(cjh.const_iterator* e)
	{
		ddow(e);
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool CjhIteratorNotEqual(cjh.const_iterator* e, cjh.const_iterator* _X)
	{
		return (byte)((!ddov(e, _X)) ? 1L : 0L) != 0;
	}
	internal static cjj.const_iterator* CjjIteratorPreIncrement(cjj.const_iterator* e)
	{
		ddpd(e);
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool CjjIteratorNotEqual(cjj.const_iterator* e, cjj.const_iterator* _X)
	{
		return (byte)((!ddpc(e, _X)) ? 1L : 0L) != 0;
	}
	internal static cjl.const_iterator* CjlIteratorPreIncrement(cjl.const_iterator* e)
	{
		ddpk(e);
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool CjlIteratorNotEqual(cjl.const_iterator* e, cjl.const_iterator* _X)
	{
		return (byte)((!ddpj(e, _X)) ? 1L : 0L) != 0;
	}
	internal static cjn.const_iterator* CjnIteratorPreIncrement(cjn.const_iterator* e)
	{
		ddpr(e);
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool CjnIteratorNotEqual(cjn.const_iterator* e, cjn.const_iterator* _X)
	{
		return (byte)((!ddpq(e, _X)) ? 1L : 0L) != 0;
	}
	internal static cjp.const_iterator* CjpIteratorPreIncrement(cjp.const_iterator* e)
	{
		ddpy(e);
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool CjpIteratorNotEqual(cjp.const_iterator* e, cjp.const_iterator* _X)
	{
		return (byte)((!ddpx(e, _X)) ? 1L : 0L) != 0;
	}
	internal static cjr.const_iterator* CjrIteratorPreIncrement(cjr.const_iterator* e)
	{
		ddqf(e);
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool CjrIteratorNotEqual(cjr.const_iterator* e, cjr.const_iterator* _X)
	{
		return (byte)((!ddqe(e, _X)) ? 1L : 0L) != 0;
	}
	internal static cjt.const_iterator* CjtIteratorPreIncrement(cjt.const_iterator* e)
	{
		ddqm(e);
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool CjtIteratorNotEqual(cjt.const_iterator* e, cjt.const_iterator* _X)
	{
		return (byte)((!ddql(e, _X)) ? 1L : 0L) != 0;
	}
	internal static cjv.const_iterator* CjvIteratorPreIncrement(cjv.const_iterator* e)
	{
		ddqt(e);
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool CjvIteratorNotEqual(cjv.const_iterator* e, cjv.const_iterator* _X)
	{
		return (byte)((!ddqs(e, _X)) ? 1L : 0L) != 0;
	}
	internal static cjx.const_iterator* CjxIteratorPreIncrement(cjx.const_iterator* e)
	{
		ddra(e);
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool CjxIteratorNotEqual(cjx.const_iterator* e, cjx.const_iterator* _X)
	{
		return (byte)((!ddqz(e, _X)) ? 1L : 0L) != 0;
	}
	internal static cjz.const_iterator* CjzIteratorPreIncrement(cjz.const_iterator* e)
	{
		ddrh(e);
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool CjzIteratorNotEqual(cjz.const_iterator* e, cjz.const_iterator* _X)
	{
		return (byte)((!ddrg(e, _X)) ? 1L : 0L) != 0;
	}
	/// <summary>
	/// Same in-place pattern with ddro; any state the iterator carries is changed directly through
	/// the pointer the caller supplied.
	/// </summary>
	internal static ckb.const_iterator* CkbIteratorPreIncrement(ckb.const_iterator* e)
	{
		ddro(e);
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool CkbIteratorNotEqual(ckb.const_iterator* e, ckb.const_iterator* _X)
	{
		return (byte)((!ddrn(e, _X)) ? 1L : 0L) != 0;
	}
	internal static ckd.const_iterator* CkdIteratorPreIncrement(ckd.const_iterator* e)
	{
		ddrv(e);
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool CkdIteratorNotEqual(ckd.const_iterator* e, ckd.const_iterator* _X)
	{
		return (byte)((!ddru(e, _X)) ? 1L : 0L) != 0;
	}
	internal static ckf.const_iterator* CkfIteratorPreIncrement(ckf.const_iterator* e)
	{
		ddsc(e);
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool CkfIteratorNotEqual(ckf.const_iterator* e, ckf.const_iterator* _X)
	{
		return (byte)((!ddsb(e, _X)) ? 1L : 0L) != 0;
	}
	internal static ckh.const_iterator* CkhIteratorPreIncrement(ckh.const_iterator* e)
	{
		ddsj(e);
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool CkhIteratorNotEqual(ckh.const_iterator* e, ckh.const_iterator* _X)
	{
		return (byte)((!ddsi(e, _X)) ? 1L : 0L) != 0;
	}
	internal static ckj.const_iterator* CkjIteratorPreIncrement(ckj.const_iterator* e)
	{
		ddsq(e);
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool CkjIteratorNotEqual(ckj.const_iterator* e, ckj.const_iterator* _X)
	{
		return (byte)((!ddsp(e, _X)) ? 1L : 0L) != 0;
	}
	internal static ckl.const_iterator* CklIteratorPreIncrement(ckl.const_iterator* e)
	{
		ddsx(e);
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool CklIteratorNotEqual(ckl.const_iterator* e, ckl.const_iterator* _X)
	{
		return (byte)((!ddsw(e, _X)) ? 1L : 0L) != 0;
	}
	internal static ckn.const_iterator* CknIteratorPreIncrement(ckn.const_iterator* e)
	{
		ddte(e);
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool CknIteratorNotEqual(ckn.const_iterator* e, ckn.const_iterator* _X)
	{
		return (byte)((!ddtd(e, _X)) ? 1L : 0L) != 0;
	}
	internal static ckp.const_iterator* CkpIteratorPreIncrement(ckp.const_iterator* e)
	{
		ddtl(e);
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool CkpIteratorNotEqual(ckp.const_iterator* e, ckp.const_iterator* _X)
	{
		return (byte)((!ddtk(e, _X)) ? 1L : 0L) != 0;
	}
	internal static ckr.const_iterator* CkrIteratorPreIncrement(ckr.const_iterator* e)
	{
		ddts(e);
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool CkrIteratorNotEqual(ckr.const_iterator* e, ckr.const_iterator* _X)
	{
		return (byte)((!ddtr(e, _X)) ? 1L : 0L) != 0;
	}
	internal static ckt.const_iterator* CktIteratorPreIncrement(ckt.const_iterator* e)
	{
		ddtz(e);
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool CktIteratorNotEqual(ckt.const_iterator* e, ckt.const_iterator* _X)
	{
		return (byte)((!ddty(e, _X)) ? 1L : 0L) != 0;
	}
	internal static ckv.const_iterator* CkvIteratorPreIncrement(ckv.const_iterator* e)
	{
		ddug(e);
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool CkvIteratorNotEqual(ckv.const_iterator* e, ckv.const_iterator* _X)
	{
		return (byte)((!dduf(e, _X)) ? 1L : 0L) != 0;
	}
	internal static ckx.const_iterator* CkxIteratorPreIncrement(ckx.const_iterator* e)
	{
		ddun(e);
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool CkxIteratorNotEqual(ckx.const_iterator* e, ckx.const_iterator* _X)
	{
		return (byte)((!ddum(e, _X)) ? 1L : 0L) != 0;
	}
	internal static ckz.const_iterator* CkzIteratorPreIncrement(ckz.const_iterator* e)
	{
		dduu(e);
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool CkzIteratorNotEqual(ckz.const_iterator* e, ckz.const_iterator* _X)
	{
		return (byte)((!ddut(e, _X)) ? 1L : 0L) != 0;
	}
	internal static clb.const_iterator* ClbIteratorPreIncrement(clb.const_iterator* e)
	{
		ddvb(e);
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ClbIteratorNotEqual(clb.const_iterator* e, clb.const_iterator* _X)
	{
		return (byte)((!ddva(e, _X)) ? 1L : 0L) != 0;
	}
	/// <summary>
	/// This is the last container pair; from here on the cursors are plain address records whose
	/// stepping is done in this class rather than by a helper.
	/// </summary>
	internal static cld.const_iterator* CldIteratorPreIncrement(cld.const_iterator* e)
	{
		ddvi(e);
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool CldIteratorNotEqual(cld.const_iterator* e, cld.const_iterator* _X)
	{
		return (byte)((!ddvh(e, _X)) ? 1L : 0L) != 0;
	}
	/// <summary>
	/// Reads the record's first 8 bytes as a 64-bit address and reinterprets it as bool*. Nothing
	/// is dereferenced here, so the result is only as valid as the address the record currently
	/// holds.
	/// </summary>
	internal static bool* ToBoolPointer(NativeRecord39* e)
	{
		return (bool*)(*(long*)e);
	}
	/// <summary>
	/// Adds 1 because each bool element is one byte apart; a cursor at 0x1000 moves to 0x1001. The
	/// record is changed in place and the same pointer is returned, so chained calls keep working
	/// on one cursor. The long addition runs in the default unchecked context, so an address at the
	/// top of the range wraps instead of throwing.
	/// </summary>
	internal static NativeRecord39* AdvanceBoolPointer(NativeRecord39* e)
	{
		*(long*)e = *(long*)e + 1L;
		return e;
	}
	/// <summary>
	/// Compares only the stored addresses, never the bytes they point at. Cursors into two
	/// different arrays are unequal even when their elements hold equal values. The nested byte
	/// conversions reduce to plain address inequality: cursor 0x1008 against end 0x1008 gives false
	/// and ends a loop.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool BoolPointerNotEqual(NativeRecord39* e, NativeRecord39* _Right)
	{
		return (byte)(((byte)((*(long*)e == *(long*)_Right) ? 1L : 0L) == 0) ? 1L : 0L) != 0;
	}
	/// <summary>
	/// Same one-byte cursor as the bool record, but typed as sbyte*, so reads through it give
	/// signed values.
	/// </summary>
	internal static sbyte* ToSBytePointer(NativeRecord41* e)
	{
		return (sbyte*)(*(long*)e);
	}
	/// <summary>
	/// Steps one byte per call, like AdvanceBoolPointer; after n calls the address has grown by n.
	/// </summary>
	internal static NativeRecord41* AdvanceSBytePointer(NativeRecord41* e)
	{
		*(long*)e = *(long*)e + 1L;
		return e;
	}
	/// <summary>
	/// Address comparison as in BoolPointerNotEqual; the element type plays no part in the result.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool SBytePointerNotEqual(NativeRecord41* e, NativeRecord41* _Right)
	{
		return (byte)(((byte)((*(long*)e == *(long*)_Right) ? 1L : 0L) == 0) ? 1L : 0L) != 0;
	}
	/// <summary>
	/// The address is read as a short*; the record itself does not check that the address is 2-byte
	/// aligned.
	/// </summary>
	internal static short* ToShortPointer(NativeRecord56* e)
	{
		return (short*)(*(long*)e);
	}
	/// <summary>
	/// Adds 2, the size of one short; from base 0x1000, three calls leave the cursor at 0x1006.
	/// </summary>
	internal static NativeRecord56* AdvanceShortPointer(NativeRecord56* e)
	{
		*(long*)e = *(long*)e + 2L;
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ShortPointerNotEqual(NativeRecord56* e, NativeRecord56* _Right)
	{
		return (byte)(((byte)((*(long*)e == *(long*)_Right) ? 1L : 0L) == 0) ? 1L : 0L) != 0;
	}
	/// <summary>
	/// Reads the stored address as int*, the start of a run of 4-byte elements.
	/// </summary>
	internal static int* ToIntPointer(NativeRecord54* e)
	{
		return (int*)(*(long*)e);
	}
	/// <summary>
	/// Adds 4 per call; the cursor at 0x1000 reaches 0x1010 after four advances, the address just
	/// past a four-element array starting there.
	/// </summary>
	internal static NativeRecord54* AdvanceIntPointer(NativeRecord54* e)
	{
		*(long*)e = *(long*)e + 4L;
		return e;
	}
	/// <summary>
	/// Stops a loop when the cursor's address equals the end address. The end address itself is
	/// never read through.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IntPointerNotEqual(NativeRecord54* e, NativeRecord54* _Right)
	{
		return (byte)(((byte)((*(long*)e == *(long*)_Right) ? 1L : 0L) == 0) ? 1L : 0L) != 0;
	}
	/// <summary>
	/// Float elements share the 4-byte step of int, but use a separate record type. A float cursor
	/// cannot be passed to the int methods without a cast.
	/// </summary>
	internal static float* ToFloatPointer(NativeRecord52* e)
	{
		return (float*)(*(long*)e);
	}
	/// <summary>
	/// Adds 4, the size of one float; the step must match the element layout of the native array or
	/// reads land between elements.
	/// </summary>
	internal static NativeRecord52* AdvanceFloatPointer(NativeRecord52* e)
	{
		*(long*)e = *(long*)e + 4L;
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool FloatPointerNotEqual(NativeRecord52* e, NativeRecord52* _Right)
	{
		return (byte)(((byte)((*(long*)e == *(long*)_Right) ? 1L : 0L) == 0) ? 1L : 0L) != 0;
	}
	/// <summary>
	/// Reads the stored address as double*.
	/// </summary>
	internal static double* ToDoublePointer(NativeRecord43* e)
	{
		return (double*)(*(long*)e);
	}
	/// <summary>
	/// Adds 8, the size of one double; index 5 from base 0x1000 lies at 0x1028, reached after five
	/// calls.
	/// </summary>
	internal static NativeRecord43* AdvanceDoublePointer(NativeRecord43* e)
	{
		*(long*)e = *(long*)e + 8L;
		return e;
	}
	/// <summary>
	/// Address inequality again; with an 8-byte stride, an end cursor that is not a whole number of
	/// elements from the start is never reached exactly.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool DoublePointerNotEqual(NativeRecord43* e, NativeRecord43* _Right)
	{
		return (byte)(((byte)((*(long*)e == *(long*)_Right) ? 1L : 0L) == 0) ? 1L : 0L) != 0;
	}
	/// <summary>
	/// Reads the stored address as XYZ*, one element of a packed array of 24-byte records.
	/// </summary>
	internal static XYZ* ToXyzPointer(NativeRecord37* e)
	{
		return (XYZ*)(*(long*)e);
	}
	/// <summary>
	/// Adds 24, which must equal the byte size of one XYZ in the native array. From base 0x1000,
	/// element 3 lies at 0x1048, since 3 × 24 = 72 = 0x48.
	/// </summary>
	internal static NativeRecord37* AdvanceXyzPointer(NativeRecord37* e)
	{
		*(long*)e = *(long*)e + 24L;
		return e;
	}
	/// <summary>
	/// The end cursor must sit a whole number of 24-byte steps from the start, because the advance
	/// only ever lands on those addresses.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool XyzPointerNotEqual(NativeRecord37* e, NativeRecord37* _Right)
	{
		return (byte)(((byte)((*(long*)e == *(long*)_Right) ? 1L : 0L) == 0) ? 1L : 0L) != 0;
	}
	/// <summary>
	/// Reads the stored address as UV*, one element of a packed array of 16-byte records.
	/// </summary>
	internal static UV* ToUvPointer(NativeRecord34* e)
	{
		return (UV*)(*(long*)e);
	}
	/// <summary>
	/// Adds 16, matching the byte size of one UV; from base 0x1000, element 2 lies at 0x1020.
	/// </summary>
	internal static NativeRecord34* AdvanceUvPointer(NativeRecord34* e)
	{
		*(long*)e = *(long*)e + 16L;
		return e;
	}
	/// <summary>
	/// Compares the two stored addresses; equal addresses end iteration whatever UV values lie
	/// there.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool UvPointerNotEqual(NativeRecord34* e, NativeRecord34* _Right)
	{
		return (byte)(((byte)((*(long*)e == *(long*)_Right) ? 1L : 0L) == 0) ? 1L : 0L) != 0;
	}
	/// <summary>
	/// Reads the stored address as GUIDvalue*; each element occupies 16 bytes.
	/// </summary>
	internal static GUIDvalue* ToGuidPointer(Block8Record40* e)
	{
		return (GUIDvalue*)(*(long*)e);
	}
	/// <summary>
	/// Adds 16 per call; a cursor at 0x2000 moves to 0x2010, the next GUIDvalue.
	/// </summary>
	internal static Block8Record40* AdvanceGuidPointer(Block8Record40* e)
	{
		*(long*)e = *(long*)e + 16L;
		return e;
	}
	/// <summary>
	/// As with the other cursors, only addresses are compared, so two GUIDvalue slots holding the
	/// same value at different addresses are unequal.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool GuidPointerNotEqual(Block8Record40* e, Block8Record40* _Right)
	{
		return (byte)(((byte)((*(long*)e == *(long*)_Right) ? 1L : 0L) == 0) ? 1L : 0L) != 0;
	}
	/// <summary>
	/// Reads the stored address as AString*, the address of an element slot in the array.
	/// </summary>
	internal static AString* ToAStringPointer(Block8Record03* e)
	{
		return (AString*)(*(long*)e);
	}
	/// <summary>
	/// Adds 8, so AString elements are laid out 8 bytes apart; from base 0x1000, the fourth element
	/// (index 3) starts at 0x1018.
	/// </summary>
	internal static Block8Record03* AdvanceAStringPointer(Block8Record03* e)
	{
		*(long*)e = *(long*)e + 8L;
		return e;
	}
	/// <summary>
	/// Returns true while the two cursors hold different addresses, which is the condition for
	/// reading one more AString slot before advancing.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool AStringPointerNotEqual(Block8Record03* e, Block8Record03* _Right)
	{
		return (byte)(((byte)((*(long*)e == *(long*)_Right) ? 1L : 0L) == 0) ? 1L : 0L) != 0;
	}
}
