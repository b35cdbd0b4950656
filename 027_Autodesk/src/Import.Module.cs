/*
 * Connects managed API objects to the native memory they wrap. The eight ExportXToNative
 * converters share one null rule, which is driven by ManagedToNativeParameter. Most other helpers
 * treat a native handle as an 8-byte slot that holds a pointer. They clear, set, read or take that
 * pointer, index arrays through it by a fixed element size, or pass containers to native cleanup
 * and iterator routines. Two pure functions check and normalize text alignment flags, and one
 * reformats a GUID string. No state is shared between calls, and each helper acts only on the
 * memory it is handed.
 */
using PositionAlongCurve = global::Autodesk.Revit.DB.PositionAlongCurve;
internal partial class Module1 {
/// <summary>
/// Converts a managed font info object to its native pointer and writes it through nativeObj. A
/// non-null object is unwrapped by its own getNativeObjectAsExportFontInfo call. For a null object,
/// convParam picks one of three outcomes, and every ExportXToNative converter in this class follows
/// the same rule.
/// </summary>
internal static unsafe void ExportFontInfoToNative(Autodesk.Revit.DB.ExportFontInfo managedObj, ExportFontInfo** nativeObj, ManagedToNativeParameter convParam) {
if (managedObj == null) {
// When there is no conversion parameter, a null object is accepted silently. The method returns
// without writing *nativeObj, so the caller's slot keeps whatever it held before.
if (convParam == null) {
return;
}
// NullAllowed is the only option that turns a null object into an explicit null native pointer.
// Any other option falls through to the exception.
if (convParam.Option == ManagedToNativeOption.NullAllowed) {
*nativeObj = null;
return;
}
// The exception reports convParam.ArgName, so the error names the caller's argument rather than
// this helper's managedObj parameter.
throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIExportFontInfoTypeConverter.h", 75, "APIExportFontInfoTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
}
*nativeObj = managedObj.getNativeObjectAsExportFontInfo();
}
/// <summary>
/// Uses the same null rule as the font info converter. Null with no convParam leaves *nativeObj
/// untouched, null with NullAllowed writes null, and any other null throws. A real object supplies
/// its native layer key pointer.
/// </summary>
internal static unsafe void ExportLayerKeyToNative(Autodesk.Revit.DB.ExportLayerKey managedObj, ExportLayerKey** nativeObj, ManagedToNativeParameter convParam) {
if (managedObj == null) {
if (convParam == null) {
return;
}
if (convParam.Option == ManagedToNativeOption.NullAllowed) {
*nativeObj = null;
return;
}
throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIExportLayerKeyTypeConverter.h", 72, "APIExportLayerKeyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
}
*nativeObj = managedObj.getNativeObjectAsExportLayerKey();
}
/// <summary>
/// Layer info version of the converters above. Only the unwrapping call and the source reported in
/// the exception differ.
/// </summary>
internal static unsafe void ExportLayerInfoToNative(Autodesk.Revit.DB.ExportLayerInfo managedObj, ExportLayerInfo** nativeObj, ManagedToNativeParameter convParam) {
if (managedObj == null) {
if (convParam == null) {
return;
}
if (convParam.Option == ManagedToNativeOption.NullAllowed) {
*nativeObj = null;
return;
}
throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIExportLayerInfoTypeConverter.h", 72, "APIExportLayerInfoTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
}
*nativeObj = managedObj.getNativeObjectAsExportLayerInfo();
}
/// <summary>
/// Linetype key version. The null branches match ExportFontInfoToNative exactly.
/// </summary>
internal static unsafe void ExportLinetypeKeyToNative(Autodesk.Revit.DB.ExportLinetypeKey managedObj, ExportLinetypeKey** nativeObj, ManagedToNativeParameter convParam) {
if (managedObj == null) {
if (convParam == null) {
return;
}
if (convParam.Option == ManagedToNativeOption.NullAllowed) {
*nativeObj = null;
return;
}
throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIExportLinetypeKeyTypeConverter.h", 75, "APIExportLinetypeKeyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
}
*nativeObj = managedObj.getNativeObjectAsExportLinetypeKey();
}
/// <summary>
/// Linetype info version with the same three null outcomes.
/// </summary>
internal static unsafe void ExportLinetypeInfoToNative(Autodesk.Revit.DB.ExportLinetypeInfo managedObj, ExportLinetypeInfo** nativeObj, ManagedToNativeParameter convParam) {
if (managedObj == null) {
if (convParam == null) {
return;
}
if (convParam.Option == ManagedToNativeOption.NullAllowed) {
*nativeObj = null;
return;
}
throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIExportLinetypeInfoTypeConverter.h", 75, "APIExportLinetypeInfoTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
}
*nativeObj = managedObj.getNativeObjectAsExportLinetypeInfo();
}
/// <summary>
/// Lineweight key version. A non-null key is unwrapped by getNativeObjectAsExportLineweightKey.
/// </summary>
internal static unsafe void ExportLineweightKeyToNative(Autodesk.Revit.DB.ExportLineweightKey managedObj, ExportLineweightKey** nativeObj, ManagedToNativeParameter convParam) {
if (managedObj == null) {
if (convParam == null) {
return;
}
if (convParam.Option == ManagedToNativeOption.NullAllowed) {
*nativeObj = null;
return;
}
throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIExportLineweightKeyTypeConverter.h", 75, "APIExportLineweightKeyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
}
*nativeObj = managedObj.getNativeObjectAsExportLineweightKey();
}
/// <summary>
/// Lineweight info version with the same null rule.
/// </summary>
internal static unsafe void ExportLineweightInfoToNative(Autodesk.Revit.DB.ExportLineweightInfo managedObj, ExportLineweightInfo** nativeObj, ManagedToNativeParameter convParam) {
if (managedObj == null) {
if (convParam == null) {
return;
}
if (convParam.Option == ManagedToNativeOption.NullAllowed) {
*nativeObj = null;
return;
}
throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIExportLineweightInfoTypeConverter.h", 75, "APIExportLineweightInfoTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
}
*nativeObj = managedObj.getNativeObjectAsExportLineweightInfo();
}
/// <summary>
/// Pattern info version with the same null rule.
/// </summary>
internal static unsafe void ExportPatternInfoToNative(Autodesk.Revit.DB.ExportPatternInfo managedObj, ExportPatternInfo** nativeObj, ManagedToNativeParameter convParam) {
if (managedObj == null) {
if (convParam == null) {
return;
}
if (convParam.Option == ManagedToNativeOption.NullAllowed) {
*nativeObj = null;
return;
}
throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIExportPatternInfoTypeConverter.h", 75, "APIExportPatternInfoTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
}
*nativeObj = managedObj.getNativeObjectAsExportPatternInfo();
}
/// <summary>
/// Pattern key version, the last of the ExportXToNative converters. Its null rule is the same as
/// the others.
/// </summary>
internal static unsafe void ExportPatternKeyToNative(Autodesk.Revit.DB.ExportPatternKey managedObj, ExportPatternKey** nativeObj, ManagedToNativeParameter convParam) {
if (managedObj == null) {
if (convParam == null) {
return;
}
if (convParam.Option == ManagedToNativeOption.NullAllowed) {
*nativeObj = null;
return;
}
throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIExportPatternKeyTypeConverter.h", 75, "APIExportPatternKeyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
}
*nativeObj = managedObj.getNativeObjectAsExportPatternKey();
}
/// <summary>
/// Both container kinds are cast to the same dbw layout and handed to cutc, so the two types must
/// share that memory layout.
/// </summary>
internal static unsafe void DisposeNativeCqh(Native.cqh* container) {
cutc((Native.Layouts.dbw*)container);
}
internal static unsafe void DisposeNativeCqi(Native.cqi* container) {
cutc((Native.Layouts.dbw*)container);
}
/// <summary>
/// Maps a profile plane location, read through a pointer, to a curve position. Start and End map
/// one to one. Every other value, including an integer outside the named members, becomes Middle,
/// so the method never fails on an unexpected value.
/// </summary>
internal static unsafe PositionAlongCurve ProfilePlaneLocationToPositionAlongCurve(Autodesk.Revit.DB.ProfilePlaneLocation* managedOne) {
// The pointer is dereferenced once with no null check, so managedOne must point at valid memory.
Autodesk.Revit.DB.ProfilePlaneLocation location = *managedOne;
if (location == Autodesk.Revit.DB.ProfilePlaneLocation.Start) {
return PositionAlongCurve.Start;
}
if (location == Autodesk.Revit.DB.ProfilePlaneLocation.End) {
return PositionAlongCurve.End;
}
return PositionAlongCurve.Middle;
}
/// <summary>
/// ReleaseNativeCqm and ReleaseNativeCqn both reach cusf through the czx layout cast.
/// </summary>
internal static unsafe void ReleaseNativeCqm(Native.NativeNook* container) {
cusf((Native.Layouts.czx*)container);
}
internal static unsafe void ReleaseNativeCqn(Native.cqn* container) {
cusf((Native.Layouts.czx*)container);
}
/// <summary>
/// Tears down a family type set container. cutt always runs first. The block itself is then freed
/// only when bit 0 of flags is set: flags 1 or 3 free it, while 0 or 2 leave it allocated for the
/// caller. The same pointer is returned either way, so after a freeing call it must not be
/// dereferenced.
/// </summary>
internal static unsafe void* DestroyNativeCbt(Native.NativeFamilyTypeSet* container, uint flags) {
cutt((Native.Layouts.NativeFamilyTypeSetBase*)container);
if ((flags & 1u) != 0u) {
delete((void*)container);
}
return (void*)container;
}
/// <summary>
/// Runs only the cutt step of DestroyNativeCbt and never frees the container's own memory.
/// </summary>
internal static unsafe void ReleaseNativeCbt(Native.NativeFamilyTypeSet* container) {
cutt((Native.Layouts.NativeFamilyTypeSetBase*)container);
}
/// <summary>
/// NativeBlock118 is cast to the same family type set layout, so it gets the same cutt cleanup.
/// </summary>
internal static unsafe void ReleaseNativeCqo(Native.NativeBlock118* container) {
cutt((Native.Layouts.NativeFamilyTypeSetBase*)container);
}
/// <summary>
/// Rebuilds a GUID string from eleven tokens separated by commas or spaces. Three leading groups
/// are placed in outer braces and the last eight in a nested brace pair. A null input throws
/// NullReferenceException at the Split call.
/// </summary>
internal static string GetFormatedGUIDString(string GUIDString) {
object[] parts;
string[] tokens;
// Comma and space are both separators. RemoveEmptyEntries makes a run such as ", " count as one
// break, so "a, b" and "a,b" give the same tokens.
char[] separators = new char[2];
separators[0] = ',';
separators[1] = ' ';
tokens = GUIDString.Split(separators, System.StringSplitOptions.RemoveEmptyEntries);
// Exactly eleven tokens are read. With fewer, the token access throws IndexOutOfRangeException.
// Extra tokens after the eleventh are ignored.
parts = new object[11];
parts[0] = tokens[0];
parts[1] = tokens[1];
parts[2] = tokens[2];
parts[3] = tokens[3];
parts[4] = tokens[4];
parts[5] = tokens[5];
parts[6] = tokens[6];
parts[7] = tokens[7];
parts[8] = tokens[8];
parts[9] = tokens[9];
parts[10] = tokens[10];
// Doubled braces in the format string are literal braces. For example, tokens a through k give
// "{a,b,c,{d,e,f,g,h,i,j,k}}".
return string.Format("{{{0},{1},{2},{{{3},{4},{5},{6},{7},{8},{9},{10}}}}}", parts);
}
/// <summary>
/// Forwards to ctjb. Note that levelId and shouldRegen are passed in the reverse of this method's
/// parameter order, and the last argument is fixed to false.
/// </summary>
internal static unsafe Autodesk.Revit.DB.FamilyInstance GetFamilyInstanceWithRegen(ADocument* pADoc, FamilyInstance* pFamilyInstance, StructuralType.Enum structuralType, bool* shouldRegen, ElementId* levelId) {
return ctjb(pADoc, pFamilyInstance, structuralType, levelId, shouldRegen, false);
}
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static bool IsValidTextAlign(Autodesk.Revit.DB.TextAlignFlags textAlign) {
// 448 is 64|128|256, the three horizontal alignment bits.
int horizontal = (int)textAlign & 448;
// A value with no bit in either group is rejected. This covers 0 and any value made only of bits
// outside both groups.
if (0 == horizontal && 0 == ((int)textAlign & 3584)) {
return false;
}
// -4033 is the complement of 4032, and 4032 is 448|3584. Any bit outside the six group bits
// therefore fails. For example, 64|4096 passes the check above but is rejected here.
if (0 != ((int)textAlign & -4033)) {
return false;
}
// A group is valid when it is empty or holds exactly one bit. For example, 64|128 gives 192, which
// matches none of these values, so the value is rejected.
bool horizontalValid = 0 == horizontal || horizontal == 64 || horizontal == 128 || horizontal == 256;
int vertical = (int)textAlign & 3584;
bool verticalValid = 0 == vertical || vertical == 512 || vertical == 1024 || vertical == 2048;
// Both groups must pass. For example, 64|512 = 576 returns true, while 64|512|1024 fails on the
// vertical group.
return verticalValid && horizontalValid;
}
/// <summary>
/// Reduces an alignment to exactly one horizontal and one vertical flag. A group that is empty or
/// holds several bits falls back to TEF_ALIGN_LEFT or TEF_ALIGN_TOP, and bits outside both groups
/// are dropped.
/// </summary>
internal static Autodesk.Revit.DB.TextAlignFlags NormalizeTextAlign(Autodesk.Revit.DB.TextAlignFlags textAlign) {
Autodesk.Revit.DB.TextAlignFlags verticalAlign;
Autodesk.Revit.DB.TextAlignFlags horizontalAlign = Autodesk.Revit.DB.TextAlignFlags.TEF_ALIGN_LEFT;
verticalAlign = Autodesk.Revit.DB.TextAlignFlags.TEF_ALIGN_TOP;
int horizontal = (int)textAlign & 448;
// Only a single horizontal bit is kept. A mixed value such as 64|128 leaves the TEF_ALIGN_LEFT
// default in place.
if (horizontal == 64 || horizontal == 128 || horizontal == 256) {
horizontalAlign = (Autodesk.Revit.DB.TextAlignFlags)horizontal;
}
int vertical = (int)textAlign & 3584;
// Same single-bit rule for the vertical group, which falls back to TEF_ALIGN_TOP.
if (vertical == 512 || vertical == 1024 || vertical == 2048) {
verticalAlign = (Autodesk.Revit.DB.TextAlignFlags)vertical;
}
// For example, 128|1024|4096 normalizes to 128|1024, and 192 normalizes to
// TEF_ALIGN_TOP|TEF_ALIGN_LEFT.
return verticalAlign | horizontalAlign;
}
/// <summary>
/// Same destroy pattern as DestroyNativeCbt, with cuuq on the paper size layout: cleanup first,
/// then delete only when bit 0 of flags is set.
/// </summary>
internal static unsafe void* DestroyNativeCcf(Native.PaperSizeContainer* container, uint flags) {
cuuq((Native.Layouts.NativePaperSizeSet*)container);
if ((flags & 1u) != 0u) {
delete((void*)container);
}
return (void*)container;
}
/// <summary>
/// Runs the cuuq cleanup without freeing the container.
/// </summary>
internal static unsafe void ReleaseNativeCcf(Native.PaperSizeContainer* container) {
cuuq((Native.Layouts.NativePaperSizeSet*)container);
}
/// <summary>
/// NativeBlock119 shares the paper size set layout and therefore gets the same cuuq cleanup.
/// </summary>
internal static unsafe void ReleaseNativeCqp(Native.NativeBlock119* container) {
cuuq((Native.Layouts.NativePaperSizeSet*)container);
}
/// <summary>
/// Destroy pattern for paper source containers, using cuvg. The memory is freed only when bit 0 of
/// flags is set.
/// </summary>
internal static unsafe void* DestroyNativeCcj(Native.PaperSourceContainer* container, uint flags) {
cuvg((Native.Layouts.NativePaperSourceSet*)container);
if ((flags & 1u) != 0u) {
delete((void*)container);
}
return (void*)container;
}
/// <summary>
/// Runs only the cuvg cleanup and never frees the container itself.
/// </summary>
internal static unsafe void ReleaseNativeCcj(Native.PaperSourceContainer* container) {
cuvg((Native.Layouts.NativePaperSourceSet*)container);
}
internal static unsafe void ReleaseNativeCqq(Native.NativeBlock120* container) {
cuvg((Native.Layouts.NativePaperSourceSet*)container);
}
/// <summary>
/// Destroy pattern for circuit set containers, using cuqx and the same flags rule.
/// </summary>
internal static unsafe void* DestroyNativeCav(Native.NativeCircuitSetContainer* container, uint flags) {
cuqx((Native.Layouts.NativeCircuitSetBase*)container);
if ((flags & 1u) != 0u) {
delete((void*)container);
}
return (void*)container;
}
internal static unsafe void ReleaseNativeCav(Native.NativeCircuitSetContainer* container) {
cuqx((Native.Layouts.NativeCircuitSetBase*)container);
}
/// <summary>
/// NativeBlock059 is treated as a circuit set for cleanup.
/// </summary>
internal static unsafe void ReleaseNativeCqr(Native.NativeBlock059* container) {
cuqx((Native.Layouts.NativeCircuitSetBase*)container);
}
/// <summary>
/// Destroy pattern for plan topology collections, using cupr. ReleaseNativeBzp, ReleaseNativeCqs
/// and ReleaseBzqContainer all reach the same cupr cleanup.
/// </summary>
internal static unsafe void* DestroyNativeBzp(Native.BzpHandle* container, uint flags) {
cupr((Native.Layouts.NativePlanTopologyCollection*)container);
if ((flags & 1u) != 0u) {
delete((void*)container);
}
return (void*)container;
}
internal static unsafe void ReleaseNativeBzp(Native.BzpHandle* container) {
cupr((Native.Layouts.NativePlanTopologyCollection*)container);
}
internal static unsafe void ReleaseNativeCqs(Native.NativeBlock122* container) {
cupr((Native.Layouts.NativePlanTopologyCollection*)container);
}
/// <summary>
/// Zeroes the destination slot before cuma is given the source and the destination, then returns
/// the destination so the call can be chained.
/// </summary>
internal static unsafe NativeHandle3* CopyToNativeHandle(NativeHandle3* handle, NativeSlot032* source) {
*(long*)handle = 0L;
cuma((NativeHandle3*)source, handle);
return handle;
}
/// <summary>
/// Copies the stored 8-byte value into result unchanged. Compare CopyNativeHandleConverted, which
/// first passes the value through evie.
/// </summary>
internal static unsafe Native.Std70.NativeValueHandle* CopyNativeHandleValue(NativeHandle3* handle, Native.Std70.NativeValueHandle* result) {
*(long*)result = *(long*)handle;
return result;
}
/// <summary>
/// The stored value is reinterpreted as an sbyte pointer, passed to evie, and evie's return value
/// is stored in result.
/// </summary>
internal static unsafe Native.Std70.NativeValueHandle* CopyNativeHandleConverted(NativeHandle3* handle, Native.Std70.NativeValueHandle* result) {
*(long*)result = (long)evie((sbyte*)*(long*)handle);
return result;
}
/// <summary>
/// Each Clear helper sets the first 8 bytes of its handle to zero without releasing anything. A
/// pointer held before the call is dropped, not freed, so it must already be released or owned
/// elsewhere.
/// </summary>
internal static unsafe NativeGjHandle* ClearNativeGjHandle(NativeGjHandle* handle) {
*(long*)handle = 0L;
return handle;
}
/// <summary>
/// Indexes an array of 8-byte elements whose base address is stored in the handle. For example,
/// index 2 gives base plus 16. The index is not checked against any length, so the caller must keep
/// it in range.
/// </summary>
internal static unsafe AString* GetAStringAt(NativeGjHandle* handle, int index) {
return (AString*)(index * 8L + *(long*)handle);
}
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool HasNativeFlag(Native.fv* handle) {
return cume((Native.Layouts.ha*)handle);
}
/// <summary>
/// Overwrites the slot with the new pointer without releasing any line already stored there.
/// </summary>
internal static unsafe LineHandle* SetLineHandle(LineHandle* handle, GLine* line) {
*(long*)handle = (long)line;
return handle;
}
/// <summary>
/// Releases the owned line, if any, by calling evxo and then ewuk. The slot is not cleared
/// afterwards, so the handle must be cleared or dropped before it is released again.
/// </summary>
internal static unsafe void ReleaseLineHandle(LineHandle* handle) {
GLine* line = (GLine*)*(long*)handle;
if (line != null) {
evxo(line);
ewuk((void*)line);
}
}
/// <summary>
/// Transfers ownership to the caller by returning the pointer and zeroing the slot. A later
/// ReleaseLineHandle then sees null and does nothing.
/// </summary>
internal static unsafe GLine* TakeLineHandle(LineHandle* handle) {
GLine* line = (GLine*)*(long*)handle;
*(long*)handle = 0L;
return line;
}
/// <summary>
/// Borrows the stored pointer. The slot keeps it, and the handle still owns it.
/// </summary>
internal static unsafe GLine* GetLineHandle(LineHandle* handle) {
return (GLine*)*(long*)handle;
}
internal static unsafe Native.NativeBrine* ClearAfnHandle(Native.NativeBrine* handle) {
*(long*)handle = 0L;
return handle;
}
/// <summary>
/// Begin and end iterators are built by cumj and cumk into caller-supplied storage. The same result
/// pointer is returned so the call can be used in expressions.
/// </summary>
internal static unsafe Native.Layouts.ajf.iterator* GetAfpBeginIterator(Native.afp* container, Native.Layouts.ajf.iterator* result) {
cumj((Native.Layouts.ajf*)container, result);
return result;
}
internal static unsafe Native.Layouts.ajf.iterator* GetAfpEndIterator(Native.afp* container, Native.Layouts.ajf.iterator* result) {
cumk((Native.Layouts.ajf*)container, result);
return result;
}
/// <summary>
/// Passes the container straight to cumm.
/// </summary>
internal static unsafe void ReleaseAjfContainer(Native.Layouts.ajf* container) {
cumm(container);
}
internal static unsafe Native.NativeQuill* ClearCmoHandle(Native.NativeQuill* handle) {
*(long*)handle = 0L;
return handle;
}
/// <summary>
/// Passes the container straight to cums.
/// </summary>
internal static unsafe void ReleaseCscContainer(Native.Layouts.csc* container) {
cums(container);
}
internal static unsafe Native.FfHandle* ClearFfHandle(Native.FfHandle* handle) {
*(long*)handle = 0L;
return handle;
}
/// <summary>
/// Passes the container straight to cumw.
/// </summary>
internal static unsafe void ReleaseJdContainer(Native.Layouts.jd* container) {
cumw(container);
}
/// <summary>
/// Uses a 4-byte int stride. For example, index 5 gives base plus 20. No bounds check is made.
/// </summary>
internal static unsafe int* GetIntElementAt(IntBuffer* buffer, int index) {
return (int*)(index * 4L + *(long*)buffer);
}
/// <summary>
/// Returns the base address of the int array, which is the same as element 0.
/// </summary>
internal static unsafe int* GetIntBuffer(IntBuffer* buffer) {
return (int*)*(long*)buffer;
}
internal static unsafe DoubleBuffer* ClearJgHandle(DoubleBuffer* buffer) {
*(long*)buffer = 0L;
return buffer;
}
/// <summary>
/// Uses an 8-byte double stride. For example, index 3 gives base plus 24.
/// </summary>
internal static unsafe double* GetDoubleElementAt(DoubleBuffer* buffer, int index) {
return (double*)(index * 8L + *(long*)buffer);
}
internal static unsafe NativeEntryBlock* ClearJhHandle(NativeEntryBlock* handle) {
*(long*)handle = 0L;
return handle;
}
/// <summary>
/// Uses a 24-byte element stride. For example, index 2 gives base plus 48.
/// </summary>
internal static unsafe NkElement* GetNkElementAt(NativeEntryBlock* handle, int index) {
return (NkElement*)(index * 24L + *(long*)handle);
}
/// <summary>
/// Passes the container straight to cund.
/// </summary>
internal static unsafe void ReleaseJwContainer(Native.Layouts.jw* container) {
cund(container);
}
internal static unsafe KkHandle* ClearKkHandle(KkHandle* handle) {
*(long*)handle = 0L;
return handle;
}
/// <summary>
/// Stores the parameter value pointer without releasing a previous one.
/// </summary>
internal static unsafe ParameterValueHandle* SetParameterValueHandle(ParameterValueHandle* handle, ParameterValue* value) {
*(long*)handle = (long)value;
return handle;
}
internal static unsafe BacHandle* ClearBacHandle(BacHandle* handle) {
*(long*)handle = 0L;
return handle;
}
/// <summary>
/// Returns the address of the index-th 8-byte slot. GetPickFromLl then reads the pointer stored in
/// that slot, so the two calls together give the index-th Pick.
/// </summary>
internal static unsafe HandleSlot3* GetLlElementAt(IteratorHandle* handle, int index) {
return (HandleSlot3*)(index * 8L + *(long*)handle);
}
internal static unsafe Pick* GetPickFromLl(HandleSlot3* slot) {
return (Pick*)*(long*)slot;
}
internal static unsafe KmHandle* ClearKmHandle(KmHandle* handle) {
*(long*)handle = 0L;
return handle;
}
/// <summary>
/// Casts the container and hands it to cqrh.
/// </summary>
internal static unsafe void ReleaseKoContainer(NativeSlot8How* container) {
cqrh((Native.Layouts.ha*)container);
}
internal static unsafe LeHandle* ClearLeHandle(LeHandle* handle) {
*(long*)handle = 0L;
return handle;
}
/// <summary>
/// Hands the surface to the caller and zeroes the slot, so the handle no longer refers to it.
/// </summary>
internal static unsafe Surface* TakeSurfaceHandle(LeHandle* handle) {
Surface* surface = (Surface*)*(long*)handle;
*(long*)handle = 0L;
return surface;
}
internal static unsafe LgHandle* ClearLgHandle(LgHandle* handle) {
*(long*)handle = 0L;
return handle;
}
/// <summary>
/// Borrows the geometry pointer without clearing the slot.
/// </summary>
internal static unsafe Geometry* GetGeometryHandle(LgHandle* handle) {
return (Geometry*)*(long*)handle;
}
/// <summary>
/// Frees the object the record points to but leaves the pointer in place. The record must not be
/// freed again or read through afterwards.
/// </summary>
internal static unsafe void DeleteAla(OpaqueRecord065* record) {
delete((void*)*(long*)record);
}
internal static unsafe CsiHandle* ClearCsiHandle(CsiHandle* handle) {
*(long*)handle = 0L;
return handle;
}
/// <summary>
/// Transfers the segment reference out of the handle and zeroes the slot.
/// </summary>
internal static unsafe SegInPlaneRef* TakeSegInPlaneRef(CsiHandle* handle) {
SegInPlaneRef* segment = (SegInPlaneRef*)*(long*)handle;
*(long*)handle = 0L;
return segment;
}
internal static unsafe BytHandle* ClearBytHandle(BytHandle* handle) {
*(long*)handle = 0L;
return handle;
}
/// <summary>
/// Value and converted copies of the same stored pointer. The Converted variants route it through
/// evie first, while the Value variants copy the 8 bytes as they are.
/// </summary>
internal static unsafe Native.Std70.Iterator* CopyBygValue(BytHandle* handle, Native.Std70.Iterator* result) {
*(long*)result = *(long*)handle;
return result;
}
internal static unsafe Native.Std70.Iterator* CopyBygConverted(BytHandle* handle, Native.Std70.Iterator* result) {
*(long*)result = (long)evie((sbyte*)*(long*)handle);
return result;
}
/// <summary>
/// Same evie conversion, but the result is written into a NativeHandleC.
/// </summary>
internal static unsafe Native.Layouts.NativeHandleC* CopyByhConverted(BytHandle* handle, Native.Layouts.NativeHandleC* result) {
*(long*)result = (long)evie((sbyte*)*(long*)handle);
return result;
}
internal static unsafe Native.Layouts.NativeHandleC* CopyByhValue(BytHandle* handle, Native.Layouts.NativeHandleC* result) {
*(long*)result = *(long*)handle;
return result;
}
/// <summary>
/// Uses a 16-byte element stride. For example, index 4 gives base plus 64.
/// </summary>
internal static unsafe CsjElement* GetCsjElementAt(BytHandle* handle, int index) {
return (CsjElement*)(index * 16L + *(long*)handle);
}
/// <summary>
/// Stores the point pointer without releasing a previous one.
/// </summary>
internal static unsafe GPointHandle* SetGPointHandle(GPointHandle* handle, GPoint* point) {
*(long*)handle = (long)point;
return handle;
}
/// <summary>
/// Hands the point to the caller and zeroes the slot.
/// </summary>
internal static unsafe GPoint* TakeGPointHandle(GPointHandle* handle) {
GPoint* point = (GPoint*)*(long*)handle;
*(long*)handle = 0L;
return point;
}
internal static unsafe Native.BymHandle* ClearBymHandle(Native.BymHandle* handle) {
*(long*)handle = 0L;
return handle;
}
/// <summary>
/// Begin and end iterators for the document collection are built by cunq and cunr into caller
/// storage.
/// </summary>
internal static unsafe Native.Layouts.NativeDocumentCollection.iterator* GetBynBeginIterator(Native.NativeBlock112* container, Native.Layouts.NativeDocumentCollection.iterator* result) {
cunq((Native.Layouts.NativeDocumentCollection*)container, result);
return result;
}
internal static unsafe Native.Layouts.NativeDocumentCollection.iterator* GetBynEndIterator(Native.NativeBlock112* container, Native.Layouts.NativeDocumentCollection.iterator* result) {
cunr((Native.Layouts.NativeDocumentCollection*)container, result);
return result;
}
/// <summary>
/// Range bounds are written into Block16Record11 storage by cuns and cunt. These are separate from
/// the begin and end iterators above.
/// </summary>
internal static unsafe Native.Layouts.Block16Record11* GetBynRangeBegin(Native.NativeBlock112* container, Native.Layouts.Block16Record11* result) {
cuns((Native.Layouts.NativeDocumentCollection*)container, result);
return result;
}
internal static unsafe Native.Layouts.Block16Record11* GetBynRangeEnd(Native.NativeBlock112* container, Native.Layouts.Block16Record11* result) {
cunt((Native.Layouts.NativeDocumentCollection*)container, result);
return result;
}
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool HasBynElements(Native.NativeBlock112* container) {
return cunv((Native.Layouts.NativeDocumentCollection*)container);
}
/// <summary>
/// Returns 0 without any native call when the container's first 8 bytes are zero. Otherwise it
/// resolves the inner object with cvlb and passes it and the key to cvlk.
/// </summary>
internal static unsafe uint GetBynCount(Native.NativeBlock112* container, ayi* key) {
if (*(long*)container != 0L) {
return cvlk(cvlb((Native.Layouts.NativeDocumentCollection*)container), key);
}
return 0u;
}
/// <summary>
/// Does nothing when the container's first 8 bytes are zero. Otherwise it passes the cvlb result to
/// cvll.
/// </summary>
internal static unsafe void ClearBynElements(Native.NativeBlock112* container) {
if (*(long*)container != 0L) {
cvll(cvlb((Native.Layouts.NativeDocumentCollection*)container));
}
}
/// <summary>
/// Looks up an iterator for key through cunz and writes it into result.
/// </summary>
internal static unsafe Native.Layouts.NativeDocumentCollection.iterator* GetBynIteratorAt(Native.NativeBlock112* container, Native.Layouts.NativeDocumentCollection.iterator* result, ayi* key) {
cunz((Native.Layouts.NativeDocumentCollection*)container, result, key);
return result;
}
/// <summary>
/// Passes the container straight to cuoa.
/// </summary>
internal static unsafe void ReleaseBynContainer(Native.Layouts.NativeDocumentCollection* container) {
cuoa(container);
}
internal static unsafe AmgHandle* ClearAmgHandle(AmgHandle* handle) {
*(long*)handle = 0L;
return handle;
}
/// <summary>
/// Passes the raw stored value to evpn with no null check. The slot is not cleared afterwards.
/// </summary>
internal static unsafe void ReleaseAmgHandle(AmgHandle* handle) {
evpn(*(long*)handle);
}
/// <summary>
/// Stores the face pointer without releasing a previous one.
/// </summary>
internal static unsafe FaceHandle* SetFaceHandle(FaceHandle* handle, Face* face) {
*(long*)handle = (long)face;
return handle;
}
/// <summary>
/// Hands the face to the caller and zeroes the slot.
/// </summary>
internal static unsafe Face* TakeFaceHandle(FaceHandle* handle) {
Face* face = (Face*)*(long*)handle;
*(long*)handle = 0L;
return face;
}
/// <summary>
/// Borrows the face pointer. The handle keeps it.
/// </summary>
internal static unsafe Face* GetFaceHandle(FaceHandle* handle) {
return (Face*)*(long*)handle;
}
internal static unsafe Native.NativeAmber* ClearCmrHandle(Native.NativeAmber* handle) {
*(long*)handle = 0L;
return handle;
}
/// <summary>
/// Delegates the assignment to AssignCst and returns the destination so assignments can be chained.
/// </summary>
internal static unsafe Native.CmsHandle* AssignCmsHandle(Native.CmsHandle* handle, Native.CmsHandle* other) {
AssignCst((Native.Layouts.cst*)handle, (Native.Layouts.cst*)other);
return handle;
}
/// <summary>
/// Passes the container straight to cuof.
/// </summary>
internal static unsafe void ReleaseCstContainer(Native.Layouts.cst* container) {
cuof(container);
}
internal static unsafe Native.CmtHandle* ClearCmtHandle(Native.CmtHandle* handle) {
*(long*)handle = 0L;
return handle;
}
/// <summary>
/// Delegates to AssignCsu and returns the destination handle.
/// </summary>
internal static unsafe Native.CmuHandle* AssignCmuHandle(Native.CmuHandle* handle, Native.CmuHandle* other) {
AssignCsu((Native.Layouts.csu*)handle, (Native.Layouts.csu*)other);
return handle;
}
/// <summary>
/// Passes the container straight to cuoi.
/// </summary>
internal static unsafe void ReleaseCsuContainer(Native.Layouts.csu* container) {
cuoi(container);
}
/// <summary>
/// Stores the database pointer without releasing a previous one.
/// </summary>
internal static unsafe ExternalParamDatabaseHandle* SetExternalParamDatabaseHandle(ExternalParamDatabaseHandle* handle, ExternalParamDatabase* database) {
*(long*)handle = (long)database;
return handle;
}
internal static unsafe ExternalParamDatabase* GetExternalParamDatabase(ExternalParamDatabaseHandle* handle) {
return (ExternalParamDatabase*)*(long*)handle;
}
/// <summary>
/// Returns the stored pointer as it is, the same result as GetExternalParamDatabase.
/// </summary>
internal static unsafe ExternalParamDatabase* GetExternalParamDatabaseCopy(ExternalParamDatabaseHandle* handle) {
return (ExternalParamDatabase*)*(long*)handle;
}
/// <summary>
/// Hands the database to the caller and zeroes the slot.
/// </summary>
internal static unsafe ExternalParamDatabase* TakeExternalParamDatabase(ExternalParamDatabaseHandle* handle) {
ExternalParamDatabase* database = (ExternalParamDatabase*)*(long*)handle;
*(long*)handle = 0L;
return database;
}
internal static unsafe CtgHandle* ClearCtgHandle(CtgHandle* handle) {
*(long*)handle = 0L;
return handle;
}
/// <summary>
/// Returns the address of the index-th document pointer. The stride is 8 bytes, and the index is
/// not checked.
/// </summary>
internal static unsafe ADocument** GetADocumentAt(CtgHandle* handle, int index) {
return (ADocument**)(index * 8L + *(long*)handle);
}
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool CanConvertAObject(NativeBlock3231* block, AObject* obj) {
return true;
}
internal static unsafe void SetCtiFlag(NativeBlock3231* block, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool value) {
}
internal static unsafe void SetCtiFlagOverride(NativeBlock3231* block, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool value) {
}
/// <summary>
/// Stores the value pointer without releasing a previous one.
/// </summary>
internal static unsafe PbHandle* SetPbHandle(PbHandle* handle, pb* value) {
*(long*)handle = (long)value;
return handle;
}
/// <summary>
/// Frees the object the handle points to but leaves the pointer in the slot.
/// </summary>
internal static unsafe void DeleteCtk(CurveLoopHandle2* handle) {
delete((void*)*(long*)handle);
}
/// <summary>
/// Takes the iterator out of the handle and zeroes the slot.
/// </summary>
internal static unsafe CurveLoopCIter* TakeCurveLoopCIter(CurveLoopHandle2* handle) {
CurveLoopCIter* iterator = (CurveLoopCIter*)*(long*)handle;
*(long*)handle = 0L;
return iterator;
}
internal static unsafe CtlHandle* ClearCtlHandle(CtlHandle* handle) {
*(long*)handle = 0L;
return handle;
}
/// <summary>
/// Uses a 136-byte element stride. For example, index 3 gives base plus 408. GetDimSegInfoByIndex
/// computes the same address.
/// </summary>
internal static unsafe DimSegInfo* GetDimSegInfoAt(DimSegBuffer* buffer, int index) {
return (DimSegInfo*)(index * 136L + *(long*)buffer);
}
internal static unsafe DimSegInfo* GetDimSegInfoByIndex(DimSegBuffer* buffer, int index) {
return (DimSegInfo*)(index * 136L + *(long*)buffer);
}
/// <summary>
/// Stores the arc pointer without releasing a previous one.
/// </summary>
internal static unsafe ArcHandle* SetGArcHandle(ArcHandle* handle, GraphicArc* arc) {
*(long*)handle = (long)arc;
return handle;
}
/// <summary>
/// Releases the owned arc, if any, by calling ewcc and then evrb. The slot is left holding the old
/// pointer.
/// </summary>
internal static unsafe void ReleaseGArcHandle(ArcHandle* handle) {
GraphicArc* arc = (GraphicArc*)*(long*)handle;
if (arc != null) {
ewcc(arc);
evrb((void*)arc);
}
}
internal static unsafe GraphicArc* GetGArc(ArcHandle* handle) {
return (GraphicArc*)*(long*)handle;
}
/// <summary>
/// Returns the stored pointer as it is, the same result as GetGArc.
/// </summary>
internal static unsafe GraphicArc* GetGArcCopy(ArcHandle* handle) {
return (GraphicArc*)*(long*)handle;
}
/// <summary>
/// Stores the arc reference pointer without releasing a previous one.
/// </summary>
internal static unsafe ArcRefHandle* SetArcRefHandle(ArcRefHandle* handle, ArcRef* arcRef) {
*(long*)handle = (long)arcRef;
return handle;
}
internal static unsafe ArcRef* GetArcRef(ArcRefHandle* handle) {
return (ArcRef*)*(long*)handle;
}
internal static unsafe BzfHandle* ClearBzfHandle(BzfHandle* handle) {
*(long*)handle = 0L;
return handle;
}
/// <summary>
/// Value copy of the stored position. The Converted variants below route it through evie first.
/// </summary>
internal static unsafe Native.Std70.Iterator2* CopyBzgValue(BzfHandle* handle, Native.Std70.Iterator2* result) {
*(long*)result = *(long*)handle;
return result;
}
internal static unsafe Native.Std70.Iterator2* CopyBzgConverted(BzfHandle* handle, Native.Std70.Iterator2* result) {
*(long*)result = (long)evie((sbyte*)*(long*)handle);
return result;
}
internal static unsafe Native.Layouts.NativeHandleA* CopyBzhConverted(BzfHandle* handle, Native.Layouts.NativeHandleA* result) {
*(long*)result = (long)evie((sbyte*)*(long*)handle);
return result;
}
internal static unsafe Native.Layouts.NativeHandleA* CopyBzhValue(BzfHandle* handle, Native.Layouts.NativeHandleA* result) {
*(long*)result = *(long*)handle;
return result;
}
/// <summary>
/// Uses a 16-byte element stride, which matches the step used by the iterator helpers below.
/// </summary>
internal static unsafe CtqElement* GetCtqElementAt(BzfHandle* handle, int index) {
return (CtqElement*)(index * 16L + *(long*)handle);
}
/// <summary>
/// Reads the iterator's position as a pointer to the current element.
/// </summary>
internal static unsafe CtqElement* GetCtqBuffer(Native.Std70.Iterator2* iterator) {
return (CtqElement*)*(long*)iterator;
}
/// <summary>
/// Postfix increment: result receives the old position and the iterator moves one 16-byte element
/// forward. For example, position P gives result P and leaves the iterator at P+16. The postfix
/// argument is not read.
/// </summary>
internal static unsafe Native.Std70.Iterator2* AdvanceBzgIterator(Native.Std70.Iterator2* iterator, Native.Std70.Iterator2* result, int postfix) {
long position = *(long*)iterator;
*(long*)result = position;
*(long*)iterator = position + 16L;
return result;
}
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool IsBzgEqual(Native.Std70.Iterator2* iterator, Native.Std70.Iterator2* other) {
return *(long*)iterator == *(long*)other;
}
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool IsBzgNotEqual(Native.Std70.Iterator2* iterator, Native.Std70.Iterator2* other) {
return *(long*)iterator != *(long*)other;
}
/// <summary>
/// Postfix decrement: result keeps the old position and the iterator moves back 16 bytes.
/// </summary>
internal static unsafe Native.Layouts.NativeHandleA* RetreatBzhIterator(Native.Layouts.NativeHandleA* iterator, Native.Layouts.NativeHandleA* result, int postfix) {
long position = *(long*)iterator;
*(long*)result = position;
*(long*)iterator = position - 16L;
return result;
}
/// <summary>
/// Returns the element just before the stored position, one 16-byte step back, which matches one
/// RetreatBzhIterator step.
/// </summary>
internal static unsafe CtqElement* GetPreviousCtq(Native.Layouts.Pointer* pointer) {
return (CtqElement*)(*(long*)pointer - 16L);
}
internal static unsafe CniHandle* ClearCniHandle(CniHandle* handle) {
*(long*)handle = 0L;
return handle;
}
internal static unsafe NativeHandle22* ClearCtyHandle(NativeHandle22* handle) {
*(long*)handle = 0L;
return handle;
}
/// <summary>
/// Returns the address of the index-th 8-byte slot in the array the handle points to.
/// </summary>
internal static unsafe NativeGjHandle* GetGjElementAt(NativeHandle22* handle, int index) {
return (NativeGjHandle*)(index * 8L + *(long*)handle);
}
internal static unsafe FailureMessageHandle* ClearWtHandle(FailureMessageHandle* handle) {
*(long*)handle = 0L;
return handle;
}
/// <summary>
/// Releases the owned failure message, if any, by calling ewrr and then deleting it. The slot keeps
/// the old pointer.
/// </summary>
internal static unsafe void ReleaseWtHandle(FailureMessageHandle* handle) {
FailureMessage* message = (FailureMessage*)*(long*)handle;
if (message != null) {
ewrr(message);
delete((void*)message);
}
}
internal static unsafe FailureMessage* GetFailureMessage(FailureMessageHandle* handle) {
return (FailureMessage*)*(long*)handle;
}
/// <summary>
/// Casts the token and passes it to cvkp.
/// </summary>
internal static unsafe void ReleaseDjwContainer(Token* token) {
cvkp((Native.Layouts.NativeBufferD*)token);
}
internal static unsafe NativeBlob061* ClearCusHandle(NativeBlob061* handle) {
*(long*)handle = 0L;
return handle;
}
/// <summary>
/// Frees the options object but leaves its pointer in the slot.
/// </summary>
internal static unsafe void DeleteCus(NativeBlob061* handle) {
delete((void*)*(long*)handle);
}
internal static unsafe BuildingSiteExportOptions* GetBuildingSiteExportOptions(NativeBlob061* handle) {
return (BuildingSiteExportOptions*)*(long*)handle;
}
/// <summary>
/// Returns the same stored pointer as GetBuildingSiteExportOptions.
/// </summary>
internal static unsafe BuildingSiteExportOptions* GetBuildingSiteExportOptionsCopy(NativeBlob061* handle) {
return (BuildingSiteExportOptions*)*(long*)handle;
}
internal static unsafe AmvHandle* ClearAmvHandle(AmvHandle* handle) {
*(long*)handle = 0L;
return handle;
}
internal static unsafe AmxHandle* ClearAmxHandle(AmxHandle* handle) {
*(long*)handle = 0L;
return handle;
}
internal static unsafe AnaHandle* ClearAnaHandle(AnaHandle* handle) {
*(long*)handle = 0L;
return handle;
}
internal static unsafe AnbHandle* ClearAnbHandle(AnbHandle* handle) {
*(long*)handle = 0L;
return handle;
}
internal static unsafe CuxHandle* ClearCuxHandle(CuxHandle* handle) {
*(long*)handle = 0L;
return handle;
}
internal static unsafe Native.BzpHandle* ClearBzpHandle(Native.BzpHandle* handle) {
*(long*)handle = 0L;
return handle;
}
/// <summary>
/// Begin and end iterators for the plan topology collection are built by cuph and cupi into caller
/// storage.
/// </summary>
internal static unsafe Native.Layouts.NativePlanTopologyCollection.iterator* GetBzqBeginIterator(Native.NativeBlock122* container, Native.Layouts.NativePlanTopologyCollection.iterator* result) {
cuph((Native.Layouts.NativePlanTopologyCollection*)container, result);
return result;
}
internal static unsafe Native.Layouts.NativePlanTopologyCollection.iterator* GetBzqEndIterator(Native.NativeBlock122* container, Native.Layouts.NativePlanTopologyCollection.iterator* result) {
cupi((Native.Layouts.NativePlanTopologyCollection*)container, result);
return result;
}
/// <summary>
/// Range bounds are written into Block16Record21 storage by cupj and cupk.
/// </summary>
internal static unsafe Native.Layouts.Block16Record21* GetBzqRangeBegin(Native.NativeBlock122* container, Native.Layouts.Block16Record21* result) {
cupj((Native.Layouts.NativePlanTopologyCollection*)container, result);
return result;
}
internal static unsafe Native.Layouts.Block16Record21* GetBzqRangeEnd(Native.NativeBlock122* container, Native.Layouts.Block16Record21* result) {
cupk((Native.Layouts.NativePlanTopologyCollection*)container, result);
return result;
}
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool HasBzqElements(Native.NativeBlock122* container) {
// Returns cupm's result for the collection as a one-byte boolean.
return cupm((Native.Layouts.NativePlanTopologyCollection*)container);
}
/// <summary>
/// Returns 0 without any native call when the container's first 8 bytes are zero. Otherwise it
/// passes the cvlz result and the key to cvmi.
/// </summary>
internal static unsafe uint GetBzqCount(Native.NativeBlock122* container, cvg* key) {
if (*(long*)container != 0L) {
return cvmi(cvlz((Native.Layouts.NativePlanTopologyCollection*)container), key);
}
return 0u;
}
/// <summary>
/// Does nothing when the container's first 8 bytes are zero. Otherwise it passes the cvlz result to
/// cvmj.
/// </summary>
internal static unsafe void ClearBzqElements(Native.NativeBlock122* container) {
if (*(long*)container != 0L) {
cvmj(cvlz((Native.Layouts.NativePlanTopologyCollection*)container));
}
}
/// <summary>
/// Looks up an iterator for key through cupq and writes it into result.
/// </summary>
internal static unsafe Native.Layouts.NativePlanTopologyCollection.iterator* GetBzqIteratorAt(Native.NativeBlock122* container, Native.Layouts.NativePlanTopologyCollection.iterator* result, cvg* key) {
cupq((Native.Layouts.NativePlanTopologyCollection*)container, result, key);
return result;
}
/// <summary>
/// Calls the same cupr cleanup that ReleaseNativeBzp uses.
/// </summary>
internal static unsafe void ReleaseBzqContainer(Native.Layouts.NativePlanTopologyCollection* container) {
cupr(container);
}
/// <summary>
/// Builds a const begin iterator through cupt into caller storage and returns that storage.
/// </summary>
internal static unsafe Native.Layouts.azl.const_iterator* GetAzlConstBeginIterator(Native.NativeBlock130* container, Native.Layouts.azl.const_iterator* result) {
cupt((Native.Layouts.azl*)container, result);
return result;
}
/// <summary>
/// Zeroes the slot without releasing what it held.
/// </summary>
internal static unsafe WvHandle* ClearWvHandle(WvHandle* handle) {
*(long*)handle = 0L;
return handle;
}
}
