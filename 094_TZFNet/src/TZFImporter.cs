/*
 * Wraps a native point-cloud file library in a disposable object: the constructor opens a file and
 * keeps the native handle in tzf, instance members pass that handle to native entry points, and
 * static members take a file path instead. Image data comes back through callbacks. GetPreview,
 * GetLayer and GetPatch place a blank ImageInfo or PatchInfo in unmanaged memory, and the native
 * call runs a callback that copies the native buffer into a managed array and writes the struct
 * back. The caller then reads the struct out and frees the memory. Typed helpers reinterpret those
 * bytes as float or int arrays, and Dispose or the finalizer closes the handle once.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using TZF;
using System.IO;
using System.Globalization;

namespace TZF.Net
{
    /// <summary>TZF Importer class supplying direct access functions for data from TZF.</summary>
    public class TZFImporter : IDisposable
    {
        /// <summary>
        /// Imports naming TZF_API_x64.dll bind the core library, and those naming
        /// TZF_API-ext_x64.dll bind the extended one. All use the C calling convention, so each
        /// declared parameter and return type has to line up with the native signature for
        /// marshaling to read the right bytes.
        /// </summary>
        [DllImport("TZF_API_x64.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TZF_OpenFile")]
        static extern TZF_HANDLER TZF_OpenFile(string filename, IntPtr tzfkey);

        [DllImport("TZF_API_x64.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TZF_CloseFile")]
        static extern void TZF_CloseFile(TZF_HANDLER handle);

        [DllImport("TZF_API_x64.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TZF_GetScanRowCount")]
        static extern long TZF_GetScanRowCount(TZF_HANDLER handle);

        [DllImport("TZF_API_x64.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TZF_GetScanColumnCount")]
        static extern long TZF_GetScanColumnCount(TZF_HANDLER handle);

        [DllImport("TZF_API_x64.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TZF_GetValidPointCount")]
        static extern long TZF_GetValidPointCount(TZF_HANDLER handle);

        /// <summary>
        /// Raw tilt codes 0 to 4 as the native status calls return them; GetTiltCompensationValue
        /// is the only place they are turned into eTiltCompensationStatus members.
        /// </summary>
        const long TZF_TILT_MEASURED_APPLIED_ON_POINTS = 0;
        const long TZF_TILT_MEASURED_BUT_NOT_APPLIED = 1;
        const long TZF_TILT_NOT_AVAILABLE = 2;
        const long TZF_TILT_MEASURED_APPLIED_ON_FRAME = 3;
        const long TZF_TILT_NOT_RELIABLE_APPLIED_ON_FRAME = 4;

        const string TZF_API_DLL = "TZF_API_x64.dll";
        const string TZF_API_EXT_DLL = "TZF_API-ext_x64.dll";

        unsafe delegate void TZF_GetIntensityCallbackDelegate(float* IntensityPtr, long PointCount, long ScanLineIndex, IntPtr UserOption);
        [DllImport("TZF_API_x64.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TZF_GetIntensity")]
        static extern long TZF_GetIntensity(TZF_HANDLER handler, long ScanLineIndex, TZF_GetIntensityCallbackDelegate cb, IntPtr UserOption);

        /// <summary>
        /// Handle-based colour query; HasColor calls it, and HasColorFromFilename uses a separate
        /// path-based import from the extended library.
        /// </summary>
        [DllImport("TZF_API_x64.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TZF_ScanContainsColorInformation")]
        static extern bool TZF_ScanContainsColorInformation(TZF_HANDLER handler);

        [DllImport("TZF_API_x64.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TZF_GetRegistrationInformation")]
        static extern long TZF_GetRegistrationInformation(TZF_HANDLER handler, IntPtr registration);

        [DllImport("TZF_API_x64.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TZF_GetTiltCompensationStatus")]
        static extern long TZF_GetTiltCompensationStatus(TZF_HANDLER handler);

        /// <summary>
        /// The name comes back as UTF-8 text. The StringBuilder's capacity sets the size of the
        /// buffer handed to native code, which is 512 in InstrumentName.
        /// </summary>
        [DllImport("TZF_API_x64.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TZF_GetInstrumentName")]
        static extern long TZF_GetInstrumentName(TZF_HANDLER handler, [MarshalAs(UnmanagedType.LPUTF8Str)]StringBuilder OutString);

        /// <summary>
        /// Path-based variant that needs no open handle, so the tilt status can be read without
        /// constructing an importer. The path is passed as UTF-16 text.
        /// </summary>
        [DllImport("TZF_API-ext_x64.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TZF_GetTiltCompensationStatusFromFileName")]
        static extern long TZF_GetTiltCompensationStatusFromFileName([MarshalAs(UnmanagedType.LPWStr)]string Path);

        /// <summary>
        /// Each known code maps to its own member, for example 3 gives MeasuredAppliedOnFrame. Any
        /// other value, such as 7, reaches default and yields NotAvailable, the same member that
        /// code 2 gives. Callers therefore cannot tell an unrecognised code apart from a genuine 2.
        /// </summary>
        static eTiltCompensationStatus GetTiltCompensationValue(long aStatus)
        {
            switch (aStatus)
            {
                case TZF_TILT_MEASURED_APPLIED_ON_POINTS:
                    return (eTiltCompensationStatus.MeasuredAppliedOnPoints);
                case TZF_TILT_MEASURED_BUT_NOT_APPLIED:
                    return (eTiltCompensationStatus.MeasuredButNotApplied);
                case TZF_TILT_NOT_AVAILABLE:
                    return (eTiltCompensationStatus.NotAvailable);
                case TZF_TILT_MEASURED_APPLIED_ON_FRAME:
                    return (eTiltCompensationStatus.MeasuredAppliedOnFrame);
                case TZF_TILT_NOT_RELIABLE_APPLIED_ON_FRAME:
                    return (eTiltCompensationStatus.NotReliableAppliedOnFrame);
                default:
                    break;
            }
            return (eTiltCompensationStatus.NotAvailable);
        }

        /// <summary>Return a bool indicating if the file needs a filtering or not.</summary>
        public static bool NeedFilteringFromFilename(string fileName)
        {
            // Calls the same native entry point as NeedsSpeckleFilteringFromFilename, so the two
            // static methods always return the same answer for a path.
            return TZF_NeedsSpeckleFilteringFromFileName(fileName);
        }

        /// <summary>Return a bool indicating if the Pointcloud has been reprojected.</summary>
        public bool HasBeenReprojected { get { return (TZF_HasBeenReprojected(tzf)); } }

        /// <summary>Return a bool indicating if the Pointcloud has been reprojected.</summary>
        public static bool HasBeenReprojectedFromFilename(string fileName)
        {
            // Static counterpart of HasBeenReprojected. The path goes to the extended library as
            // UTF-16, and no importer instance or handle is involved.
            return TZF_HasBeenReprojectedFromFileName(fileName);
        }

        /// <summary>Return a bool indicating if the file has a given component.</summary>
        public bool IsComponentAvailable(ComponentId component)
        {
            // The component is marshaled as the enum's underlying int, so the native side receives
            // the numeric values declared in ComponentId, including 42 and 43.
            return TZF_ScanContainComponentInformation(tzf, component);
        }

        /// <summary>Return the list of available ComponentId.</summary>
        public List<ComponentId> AvailableComponents
        {
            get
            {
                // A fresh list is built on every get, so callers may change the returned list
                // without affecting later reads.
                List<ComponentId> comps = new List<ComponentId>();
                // Makes one native query per enum value in ascending order: the twenty values 0 to
                // 19, from UnknownComponent to SegmentationComponent, then 42 and 43. That makes
                // 22 native calls per access.
                foreach (ComponentId comp in Enum.GetValues(typeof(ComponentId)))
                {
                    if (IsComponentAvailable(comp))
                    {
                        comps.Add(comp);
                    }
                }
                return comps;
            }
        }

        /// <summary>Return a bool indicating if the color information are available in the file for mapping.</summary>
        public bool IsColorAvailableForMapping { get { return TZF_IsColorAvailableForMapping(tzf); } }

        /// <summary>Return a bool indicating if the color information are available in the file for mapping.</summary>
        public static bool IsColorAvailableForMappingFromFileName(string fileName)
        {
            // Path-based form of IsColorAvailableForMapping; it takes the path as UTF-16 text and
            // needs no open handle.
            return TZF_IsColorAvailableForMappingFromFileName(fileName);
        }
        /// <summary>Function that gets the number of column in a given file.</summary>
        public static long PatchColumnFromFilename(string aFilename)
        {
            // The native count is returned unchanged, with no check for a negative or error value.
            return TZF_GetPatchColumnCountFromFileName(aFilename);
        }

        /// <summary>Function that gets the number of row in a given file.</summary>
        public static long PatchRowFromFilename(string aFilename)
        {
            return TZF_GetPatchRowCountFromFileName(aFilename);
        }

        /// <summary>Function that gets if the file is locked from its path.</summary>
        public static bool Has3DLockFromFilename(string aFilename)
        {
            // The native call returns a long rather than a bool, and any non-zero value counts as
            // locked, not just 1.
            return TZF_Has3DLockFromFileName(aFilename) != 0;
        }

        /// <summary>Function that gets if the file needs a filtering.</summary>
        public static bool NeedsSpeckleFilteringFromFilename(string aFilename)
        {
            // Same native call as NeedFilteringFromFilename.
            return TZF_NeedsSpeckleFilteringFromFileName(aFilename);
        }

        /// <summary>Function that gets the mode in which the pointcloud was been scan from a given path.</summary>
        public static string ScanningModeFromFilename(string aFilename)
        {
            // The 512-character capacity sets the size of the native UTF-8 output buffer. Any
            // non-zero native status is treated as failure and turned into an empty string instead
            // of an exception.
            StringBuilder outString = new StringBuilder(512);
            if (TZF_GetScanningModeFromFileName(aFilename, outString) != 0)
                return "";
            return outString.ToString();
        }

        /// <summary>Function that gets the mode in which the pointcloud was been colorized from its path.</summary>
        public static string ColorizationModeFromFilename(string aFilename)
        {
            StringBuilder outString = new StringBuilder(512);
            // Same buffer size and failure rule as ScanningModeFromFilename: a non-zero status
            // gives an empty string.
            if (TZF_GetColorizationModeFromFileName(aFilename, outString) != 0)
                return "";
            return outString.ToString();
        }

        /// <summary>Function that gets the name of the instrument used to build the pointcloud from a given path.</summary>
        public static string InstrumentNameFromFilename(string aFilename)
        {
            StringBuilder outString = new StringBuilder(512);
            // Same pattern again: a 512-character UTF-8 buffer, and the empty string on any
            // non-zero status.
            if (TZF_GetInstrumentNameFromFileName(aFilename, outString) != 0)
                return "";
            return outString.ToString();
        }

        /// <summary>Function that gets the pointcloud date time from a given path.</summary>
        public static DateTime? ScanDateTime(string fileName)
        {
            // The 255-character buffer is marshaled as UTF-16 text, unlike the UTF-8 buffers of
            // the mode and name getters.
            StringBuilder isoDateTime = new StringBuilder(255);
            try
            {
                // Only a zero status leads to parsing. A non-zero status skips the block and
                // reaches the final return of null.
                if (TZF_ScanDateTime(fileName, isoDateTime) == 0)
                {
                    // A successful call that leaves the buffer empty also gives null rather than a
                    // parse attempt.
                    if (isoDateTime.Length > 0)
                    {
                        // Only the first 15 characters are parsed, matching yyyyMMddTHHmmss: eight
                        // date digits, the letter T, then six time digits. Anything after them,
                        // such as fractional seconds or a zone suffix, is dropped, and the result
                        // has DateTimeKind.Unspecified. Text shorter than 15 characters makes
                        // Substring throw, which the catch turns into null.
                        return DateTime.ParseExact(isoDateTime.ToString().Substring(0, 15), "yyyyMMddTHHmmss", CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        return null;
                    }

                }
            }
            catch (Exception ex)
            {
                // Exceptions from Substring or ParseExact are caught here. The buffer text is
                // added to the exception's Data and the method returns null, so callers only ever
                // see null on failure.
                ex.Data.Add("info1", ".Date to parse is " + isoDateTime.ToString() + "");
                return null;
            }

            // Reached when the native status is non-zero.
            return null;
        }

        /// <summary>Function that get the name of the instrument used to build the pointcloud.</summary>
        public string InstrumentName
        {
            get
            {
                // Not cached: each read makes a new native call into a new 512-character UTF-8
                // buffer.
                StringBuilder OutString = new StringBuilder(512);
                // A non-zero status yields an empty string, so callers cannot tell a failed call
                // from an empty name.
                if (TZF_GetInstrumentName(tzf, OutString) != 0)
                    return "";
                return OutString.ToString();
            }
        }

        /// <summary>Function that gets the mode in which the pointcloud was been scan.</summary>
        public string ScanningMode
        {
            get
            {
                StringBuilder OutString = new StringBuilder(512);
                // Same status rule as InstrumentName: a non-zero result gives an empty string.
                if (TZF_GetScanningMode(tzf, OutString) != 0)
                    return "";
                return OutString.ToString();
            }
        }

        /// <summary>Function that gets the mode in which the pointcloud were been colorized.</summary>
        public string ColorizationMode
        {
            get
            {
                StringBuilder OutString = new StringBuilder(512);
                // Same status rule: a non-zero result gives an empty string.
                if (TZF_GetColorizationMode(tzf, OutString) != 0)
                    return "";
                return OutString.ToString();
            }
        }

        /// <summary>Constructor of the TZFImporter class referencing the input TZF_Path.</summary>
        public TZFImporter(string TZF_Path, OpenMode mode = OpenMode.Normal)
        {
            // OpenMode.Raw selects the raw open entry point. Every other value, including Normal,
            // takes the standard one. Both pass the path as UTF-16 text.
            if (mode == OpenMode.Raw)
                tzf = TZF_Sudo_OpenW_Raw(TZF_Path);
            else
                tzf = TZF_Sudo_OpenW(TZF_Path);
            // A zero handle means the open failed, and a message-less Exception is thrown. The
            // finalizer still runs later on the unfinished object, but it sees the zero handle and
            // closes nothing.
            if (tzf.handle == IntPtr.Zero)
            {
                throw new Exception();
            }
        }

        /// <summary>
        /// Cached thumbnail bytes, where null means not fetched yet. Only GetThumbnailPreview
        /// assigns it, together with the width and height fields.
        /// </summary>
        byte[] thumbnail;
        /// <summary>Return the bytes of the thumbnail of the pointcloud.</summary>
        public byte[] Thumbnail
        {
            get
            {
                // If the native call never invokes the callback, the field stays null and every
                // later access repeats the native call.
                if (thumbnail == null)
                    InitThumbnail();
                return thumbnail;
            }
        }

        /// <summary>
        /// Passes GetThumbnailPreview as the native callback and UserOption as zero, so the results
        /// travel back through instance fields instead of through a user pointer. The native status
        /// result is not consulted.
        /// </summary>
        private unsafe void InitThumbnail()
        {
            TZF_GetThumbnail(tzf, GetThumbnailPreview, IntPtr.Zero);
        }

        /// <summary>
        /// Full-resolution luminance layer, fetched through GetLayer_Intensity on first access and
        /// then kept for the importer's lifetime.
        /// </summary>
        byte[] mIntensityImage;
        /// <summary>Return the Intensity layer.</summary>
        public byte[] Intensity
        {
            get
            {
                if (mIntensityImage == null)
                {
                    mIntensityImage = GetLayer_Intensity();
                }
                return mIntensityImage;
            }

        }

        /// <summary>
        /// Luminance preview, cached the same way through GetPreview_Intensity.
        /// </summary>
        byte[] mIntensityPreview;
        /// <summary>Return the Preview Intensity layer.</summary>
        public byte[] IntensityPreview
        {
            get
            {
                if (mIntensityPreview == null)
                {
                    mIntensityPreview = GetPreview_Intensity();
                }
                return mIntensityPreview;
            }
        }

        /// <summary>
        /// RGB preview, cached on first access, with three bytes per pixel as GetComponentInfo sets
        /// for RGBComponent.
        /// </summary>
        byte[] mColorPreview;
        /// <summary>Return the Color RGB preview layer.</summary>
        public byte[] ColorPreview
        {
            get
            {
                if (mColorPreview == null)
                {
                    mColorPreview = GetPreview_RGB();
                }
                return mColorPreview;
            }
        }

        /// <summary>
        /// Reading ThumbnailWidth first triggers the same fetch as Thumbnail. Width, height and
        /// bytes therefore always come from one callback invocation.
        /// </summary>
        int thumbnailWidth;
        /// <summary>Return the width of the thumbnail.</summary>
        public int ThumbnailWidth
        {
            get
            {
                if (thumbnail == null)
                    InitThumbnail();
                return thumbnailWidth;
            }
        }
        /// <summary>
        /// Filled by the same callback and fetch as thumbnailWidth.
        /// </summary>
        int thumbnailHeight;
        /// <summary>Return the height of the thumbnail.</summary>
        public int ThumbnailHeight
        {
            get
            {
                if (thumbnail == null)
                    InitThumbnail();
                return thumbnailHeight;
            }
        }

        /// <summary>Return the height of the preview.</summary>
        public long PreviewHeight
        {
            get
            {
                // Not cached: each read of PreviewHeight or PreviewWidth is a separate native
                // call.
                return TZF_GetPreviewHeight(tzf);
            }
        }

        /// <summary>Return the width of the preview.</summary>
        public long PreviewWidth
        {
            get
            {
                return TZF_GetPreviewWidth(tzf);
            }
        }

        /// <summary>
        /// Callback given to TZF_GetThumbnail. It records the dimensions and copies Width × Height
        /// × pixelWidth bytes out of the native buffer; for example 160 × 120 × 3 gives 57600
        /// bytes.
        /// </summary>
        private unsafe void GetThumbnailPreview(byte* BytePtr, long Width, long Height, long pixelWidth, IntPtr UserOption)
        {
            // The casts to int keep only the low 32 bits of each dimension, while the byte count
            // below uses the uncast long values.
            thumbnailWidth = (int)Width;
            thumbnailHeight = (int)Height;
            long size = Width * Height * pixelWidth;
            thumbnail = new byte[size];
            for (int i = 0; i < size; i++)
            {
                thumbnail[i] = BytePtr[i];
            }
        }

        /// <summary>
        /// Shared callback for GetPreview and GetLayer. It reads the ImageInfo that the caller
        /// stored at UserOption and takes element type and per-pixel count from CompId. It then
        /// copies Width × Height × element size × PixelWidth bytes. A 100 × 50 DistanceComponent
        /// image copies 100 × 50 × 4 × 1 = 20000 bytes, and an RGBComponent image of the same size
        /// copies 100 × 50 × 1 × 3 = 15000.
        /// </summary>
        private unsafe void TZF_GetGenericLayer(byte* BytePtr, long Width, long Height, int CompId, IntPtr UserOption)
        {
            ImageInfo userData = (ImageInfo)Marshal.PtrToStructure(UserOption, typeof(ImageInfo));
            // CompId is cast straight to ComponentId, so a component with no case in
            // GetComponentInfo throws here, inside the callback.
            userData.CompInfo = ComponentInfo.GetComponentInfo((ComponentId)CompId);
            userData.Width = Width;
            userData.Height = Height;
            // Marshal.SizeOf of the element type gives 1 for byte, 2 for ushort, 4 for float and
            // uint, and 8 for double and ulong.
            long size = Width * Height * Marshal.SizeOf(userData.CompInfo.CType) * userData.CompInfo.PixelWidth;
            userData.Image = new byte[size];
            // fixed pins the new array so MemoryCopy can write through a raw pointer. The
            // destination size passed equals the copy size, and the array was allocated at exactly
            // that size.
            fixed (byte* bPtr = userData.Image)
            {
                System.Buffer.MemoryCopy(BytePtr, bPtr, size, size);
            }
            // The filled struct is written back over UserOption, because the caller only holds
            // that pointer and reads the struct once the native call returns. Passing true asks
            // the marshaler to release what the previous struct image there referred to before
            // overwriting it.
            Marshal.StructureToPtr(userData, UserOption, true);
        }
        #region GetLayer

        /// <summary>Return the whole preview.</summary>
        public unsafe ImageInfo GetPreview(ComponentId component)
        {
            IntPtr userData;
            {
                // Inside the inner block, a default ImageInfo is marshaled into a block of
                // unmanaged memory sized by Marshal.SizeOf. The callback then has a valid struct
                // image to read at UserOption.
                ImageInfo tmp = new ImageInfo();
                userData = Marshal.AllocHGlobal(Marshal.SizeOf(tmp));
                Marshal.StructureToPtr(tmp, userData, false);
            }
            ImageInfo ret;
            try
            {
                // The native status result is not consulted. If the callback never runs, ret is
                // the default struct with a null Image, and the typed helpers below then throw on
                // Image.Length.
                TZF_GetPreview_Generic(tzf, (int)component, TZF_GetGenericLayer, userData);
                // The read-back has to happen here, before the finally block frees the memory it
                // reads from.
                ret = (ImageInfo)Marshal.PtrToStructure(userData, typeof(ImageInfo));
            }
            finally
            {
                // The block is freed whether the native call and read-back succeed or throw.
                Marshal.FreeHGlobal(userData);
            }
            return ret;
        }

        /// <summary>Return the Preview Distance layer.</summary>
        public float[] GetPreview_Range()
        {
            ImageInfo Lay = this.GetPreview(ComponentId.DistanceComponent);
            // Divides by 4 because GetComponentInfo gives DistanceComponent one float per pixel.
            // BlockCopy reinterprets the bytes bit for bit, so 20000 bytes become 5000 floats.
            float[] range = new float[Lay.Image.Length / 4];
            Buffer.BlockCopy(Lay.Image, 0, range, 0, Lay.Image.Length);
            return range;
        }

        /// <summary>Return the Preview VerticalAngle layer.</summary>
        public float[] GetPreview_VerticalAngle()
        {
            ImageInfo Lay = this.GetPreview(ComponentId.VerticalAngleComponent);
            // Same reinterpretation as GetPreview_Range: one four-byte float per pixel for
            // VerticalAngleComponent.
            float[] vangle = new float[Lay.Image.Length / 4];
            Buffer.BlockCopy(Lay.Image, 0, vangle, 0, Lay.Image.Length);
            return vangle;
        }

        /// <summary>Return the Preview HorizontalAngle layer.</summary>
        public float[] GetPreview_HorizontalAngle()
        {
            ImageInfo Lay = GetPreview(ComponentId.HorizontalAngleComponent);
            // Same reinterpretation: one four-byte float per pixel for HorizontalAngleComponent.
            float[] hangle = new float[Lay.Image.Length / 4];
            Buffer.BlockCopy(Lay.Image, 0, hangle, 0, Lay.Image.Length);
            return hangle;
        }

        /// <summary>Return the Intensity Preview layer.</summary>
        public byte[] GetPreview_Intensity()
        {
            // Luminance8Component has one byte per pixel, so the raw bytes are already the result.
            return GetPreview(ComponentId.Luminance8Component).Image;
        }

        /// <summary>Return the RGB Preview layer.</summary>
        public byte[] GetPreview_RGB()
        {
            // Three bytes per pixel, in the order the native buffer delivers them.
            return GetPreview(ComponentId.RGBComponent).Image;
        }

        /// <summary>Return the whole Layer.</summary>
        public unsafe ImageInfo GetLayer(ComponentId component)
        {
            IntPtr userData;
            {
                // Same setup as GetPreview: a default ImageInfo is marshaled into unmanaged memory
                // for the callback to fill.
                ImageInfo tmp = new ImageInfo();
                userData = Marshal.AllocHGlobal(Marshal.SizeOf(tmp));
                Marshal.StructureToPtr(tmp, userData, false);
            }
            ImageInfo ret;
            try
            {
                // Same callback and status handling as GetPreview, but through the full-layer
                // entry point. A missing callback again leaves Image null.
                TZF_Get_FullLayer(tzf, (int)component, TZF_GetGenericLayer, userData);
                ret = (ImageInfo)Marshal.PtrToStructure(userData, typeof(ImageInfo));
            }
            finally
            {
                // Freed whether the native call or read-back throws or not.
                Marshal.FreeHGlobal(userData);
            }
            return ret;
        }

        /// <summary>Return the distance Layer.</summary>
        public float[] GetLayer_Range()
        {
            ImageInfo Lay = this.GetLayer(ComponentId.DistanceComponent);
            // Full-resolution distance bytes reinterpreted as floats, four bytes each.
            float[] range = new float[Lay.Image.Length / 4];
            Buffer.BlockCopy(Lay.Image, 0, range, 0, Lay.Image.Length);
            return range;
        }

        /// <summary>Return the VerticalAngle Layer.</summary>
        public float[] GetLayer_VerticalAngle()
        {
            ImageInfo Lay = this.GetLayer(ComponentId.VerticalAngleComponent);
            // Four bytes per float, as for GetLayer_Range.
            float[] vangle = new float[Lay.Image.Length / 4];
            Buffer.BlockCopy(Lay.Image, 0, vangle, 0, Lay.Image.Length);
            return vangle;
        }

        /// <summary>Return the HorizontalAngle Layer.</summary>
        public float[] GetLayer_HorizontalAngle()
        {
            ImageInfo Lay = this.GetLayer(ComponentId.HorizontalAngleComponent);
            // Four bytes per float, as for GetLayer_Range.
            float[] hangle = new float[Lay.Image.Length / 4];
            Buffer.BlockCopy(Lay.Image, 0, hangle, 0, Lay.Image.Length);
            return hangle;
        }

        /// <summary>Return the Intensity Layer.</summary>
        public byte[] GetLayer_Intensity()
        {
            // One byte per pixel, returned unchanged.
            return this.GetLayer(ComponentId.Luminance8Component).Image;
        }

        /// <summary>Return the Color (RGB) Layer.</summary>
        public byte[] GetLayer_RGB()
        {
            // Three bytes per pixel, returned unchanged.
            return this.GetLayer(ComponentId.RGBComponent).Image;
        }
        #endregion

        #region GetPatch

        /// <summary>
        /// Patch counterpart of TZF_GetGenericLayer. It also records the patch's grid indices. A 64
        /// × 64 DistanceComponent patch copies 64 × 64 × 4 × 1 = 16384 bytes.
        /// </summary>
        private unsafe void GetGenericPatch(byte* BytePtr, long Width, long Height, long RowPatchIndex, long ColumnPatchIndex, int CompId, IntPtr UserOption)
        {
            PatchInfo userData = (PatchInfo)Marshal.PtrToStructure(UserOption, typeof(PatchInfo));
            // As in the layer callback, a component with no case in GetComponentInfo throws here.
            userData.CompInfo = ComponentInfo.GetComponentInfo((ComponentId)CompId);
            userData.Width = Width;
            userData.Height = Height;
            // Row and Column hold the indices the native side reports, not the ones GetPatch
            // passed in.
            userData.Row = RowPatchIndex;
            userData.Column = ColumnPatchIndex;
            long size = Width * Height * Marshal.SizeOf(userData.CompInfo.CType) * userData.CompInfo.PixelWidth;
            userData.Patch = new byte[size];
            fixed (byte* bPtr = userData.Patch)
            {
                System.Buffer.MemoryCopy(BytePtr, bPtr, size, size);
            }
            // Written back over UserOption so GetPatch can read the filled struct after the native
            // call returns.
            Marshal.StructureToPtr(userData, UserOption, true);
        }
        /// <summary>Return a PatchInfo from given row/col corrdinates and a given component.</summary>
        public unsafe PatchInfo GetPatch(int row, int column, ComponentId component)
        {
            IntPtr userData;
            {
                // Default PatchInfo marshaled into unmanaged memory for GetGenericPatch to read
                // and overwrite.
                PatchInfo tmp = new PatchInfo();
                userData = Marshal.AllocHGlobal(Marshal.SizeOf(tmp));
                Marshal.StructureToPtr(tmp, userData, false);
            }
            PatchInfo ret;
            try
            {
                // row and column are widened to long for the native call, and its status result is
                // not consulted. If the callback is not invoked, ret keeps a null Patch, and the
                // typed helpers below then throw on Patch.Length.
                TZF_Get_Patch(tzf, row, column, (int)component, GetGenericPatch, userData);
                ret = (PatchInfo)Marshal.PtrToStructure(userData, typeof(PatchInfo));
            }
            finally
            {
                // Freed on both the normal and the exception path.
                Marshal.FreeHGlobal(userData);
            }
            return ret;
        }

        /// <summary>Return the distance Patch.</summary>
        public float[] GetPatch_Range(int row, int column)
        {
            PatchInfo Lay = this.GetPatch(row, column, ComponentId.DistanceComponent);
            // Distance patch bytes reinterpreted as floats, four bytes each.
            float[] range = new float[Lay.Patch.Length / 4];
            Buffer.BlockCopy(Lay.Patch, 0, range, 0, Lay.Patch.Length);
            return range;
        }

        /// <summary>Return the VerticalAngle Patch.</summary>
        public float[] GetPatch_VerticalAngle(int row, int column)
        {
            PatchInfo Lay = this.GetPatch(row, column, ComponentId.VerticalAngleComponent);
            // Four bytes per float, as in GetPatch_Range.
            float[] vangle = new float[Lay.Patch.Length / 4];
            Buffer.BlockCopy(Lay.Patch, 0, vangle, 0, Lay.Patch.Length);
            return vangle;
        }

        /// <summary>Return the HorizontalAngle Patch.</summary>
        public float[] GetPatch_HorizontalAngle(int row, int column)
        {
            PatchInfo Lay = this.GetPatch(row, column, ComponentId.HorizontalAngleComponent);
            // Four bytes per float, as in GetPatch_Range.
            float[] hangle = new float[Lay.Patch.Length / 4];
            Buffer.BlockCopy(Lay.Patch, 0, hangle, 0, Lay.Patch.Length);
            return hangle;
        }

        /// <summary>Return the Intensity Patch.</summary>
        public byte[] GetPatch_Intensity(int row, int column)
        {
            // One byte per pixel, returned unchanged.
            return this.GetPatch(row, column, ComponentId.Luminance8Component).Patch;
        }

        /// <summary>Return the Color (RGB) Patch.</summary>
        public byte[] GetPatch_RGB(int row, int column)
        {
            // Three bytes per pixel, returned unchanged.
            return this.GetPatch(row, column, ComponentId.RGBComponent).Patch;
        }

        /// <summary>Return the Classification Patch.</summary>
        public int[] GetPatch_Classification(int row, int column)
        {
            PatchInfo Lay = this.GetPatch(row, column, ComponentId.ClassificationComponent);
            // GetComponentInfo gives ClassificationComponent one uint per pixel, and BlockCopy
            // reinterprets those bits as int. Values above int.MaxValue therefore come out
            // negative, so 0xFFFFFFFF reads as -1.
            int[] Class = new int[Lay.Patch.Length / 4];
            Buffer.BlockCopy(Lay.Patch, 0, Class, 0, Lay.Patch.Length);
            return Class;
        }
        #endregion

        /// <summary>Return the total valid point count.</summary>
        public long PointCount
        {
            // These counts are read from the native handle on every access; none is cached.
            get { return TZF_GetValidPointCount(tzf); }
        }

        /// <summary>Return the Row count.</summary>
        public long RowCount
        {
            get { return TZF_GetScanRowCount(tzf); }
        }

        /// <summary>Return the Column count.</summary>
        public long ColumnCount
        {
            get { return TZF_GetScanColumnCount(tzf); }
        }

        /// <summary>Return the count of patch rows in a preview layer.</summary>
        public long PatchRowCount
        {
            // Counts patches in the preview grid. PatchRowFromFilename reads the same kind of
            // value from a path.
            get { return TZF_GetPatchRowCount(tzf); }
        }

        /// <summary>Return a bool indicating if the file has color information.</summary>
        public bool HasColor
        {
            // Handle-based form of HasColorFromFilename.
            get { return TZF_ScanContainsColorInformation(tzf); }
        }

        /// <summary>Return a bool indicating if the Pointcloud is lock.</summary>
        public bool IsLocked
        {
            // This import returns bool, while the path-based lock import returns a long that
            // Has3DLockFromFilename converts.
            get { return TZF_Has3DLock(tzf); }
        }

        /// <summary>Return a bool indicating if the file needs a filtering or not.</summary>
        public bool NeedFiltering
        {
            // Handle-based form of the speckle-filtering query.
            get { return TZF_NeedsSpeckleFiltering(tzf); }
        }

        /// <summary>Return a eTiltCompenstationStatus indicating the tilt compensation.</summary>
        public eTiltCompensationStatus TiltCompensationStatus
        {
            // The raw native code passes through GetTiltCompensationValue, so unrecognised codes
            // become NotAvailable.
            get { return GetTiltCompensationValue(TZF_GetTiltCompensationStatus(tzf)); }
        }

        /// <summary>Return a eTiltCompenstationStatus indicating the tilt compensation.</summary>
        public static eTiltCompensationStatus GetTiltCompensationStatusFromFileName(string fileName)
        {
            // Same translation, from the path-based import in the extended library.
            return GetTiltCompensationValue(TZF_GetTiltCompensationStatusFromFileName(fileName));
        }

        /// <summary>Return a bool indicating if the file has color information.</summary>
        public static bool HasColorFromFilename(string fileName)
        {
            // Path-based colour query; it needs no open handle.
            return TZF_ScanContainsColorInformationFromFileName(fileName);
        }

        /// <summary>Return a bool indicating if the file is full scan.</summary>
        public bool IsFullScan { get { return (TZF_IsFullScan(tzf)); } }
        /// <summary>Return the grid top left position in vertical angle.</summary>
        public double GridTopLeftVA { get { double topangle; TZF_GetGridTopLeftVA(tzf, out topangle); return topangle; } }
        /// <summary>Return the grid top left position in horizontal angle.</summary>
        public double GridTopLeftHA { get { double topangle; TZF_GetGridTopLeftHA(tzf, out topangle); return topangle; } }
        /// <summary>Return the grid resolution in vertical angle.</summary>
        public double GridResolutionVA { get { double res; TZF_GetGridResolutionVA(tzf, out res); return res; } }
        /// <summary>Return the grid resolution in horizontal angle.</summary>
        public double GridResolutionHA { get { double res; TZF_GetGridResolutionHA(tzf, out res); return res; } }
        /// <summary>Return the completion level.</summary>
        public double CompletionLevel { get { double level; TZF_GetCompletionLevel(tzf, out level); return level; } }

        /// <summary>Return the uuid of the TZF.</summary>
        public Guid UUID
        {
            get
            {
                // TZFUUID carries 64 characters, each marshaled from a single byte.
                TZFUUID tzfUUID;
                TZF_GetUUID(tzf, out tzfUUID);
                // Only the first 36 characters are parsed, the length of the hyphenated 8-4-4-4-12
                // GUID text form. The Guid constructor throws FormatException if they are not
                // valid GUID text. The native status result is not consulted.
                var uuid = new Guid(new string(tzfUUID.str, 0, 36));
                return uuid;
            }
        }

        /// <summary>Return the parent uuid of the TZF.</summary>
        public Guid ParentUUID
        {
            get
            {
                TZFUUID tzfUUID;
                TZF_GetParentUUID(tzf, out tzfUUID);
                // Same 36-character parse as UUID, applied to the parent identifier.
                var uuid = new Guid(new string(tzfUUID.str, 0, 36));
                return uuid;
            }
        }

        /// <summary>Return the spatial distance of two consecutive points.</summary>
        public float SpatialDistance { get { return TZF_SpatialSamplingDistanceInMM(tzf); } }

        /// <summary>Return the column count of a patch in Preview.</summary>
        public long PatchColumnCount
        {
            // Fresh native queries, like the other patch counts and sizes.
            get { return TZF_GetPatchColumnCount(tzf); }
        }
        /// <summary>Return the width of a patch in Preview.</summary>
        public long PatchWidth
        {
            get { return TZF_GetPatchWidth(tzf); }
        }
        /// <summary>Return the height of a patch in Preview.</summary>
        public long PatchHeight
        {
            get { return TZF_GetPatchHeight(tzf); }
        }
        /// <summary>Return the Frame of the referential.</summary>
        public unsafe Frame Registration
        {
            get
            {
                // Twelve doubles: three axis direction vectors followed by the origin, each with
                // three components.
                double[] r = new double[12];
                // fixed pins the array so native code can write through the pointer during the
                // call. Any element the native side leaves unwritten stays 0.
                fixed (double* rot = r) { TZF_GetRegistrationInformation(tzf, new IntPtr(rot)); }
                // The order of r fixes the mapping: r[0..2] is X, r[3..5] is Y, r[6..8] is Z and
                // r[9..11] is the origin.
                return new Frame()
                {
                    XDirection = new XYZ(r[0], r[1], r[2]),
                    YDirection = new XYZ(r[3], r[4], r[5]),
                    ZDirection = new XYZ(r[6], r[7], r[8]),
                    Origin = new XYZ(r[9], r[10], r[11])
                };
            }
        }

        /// <summary>
        /// Shared by Dispose and the finalizer. Zeroing the handle after closing makes any later
        /// call, including the finalizer's, skip TZF_CloseFile.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (tzf.handle != IntPtr.Zero)
            {
                TZF_CloseFile(tzf);
                tzf.handle = (IntPtr.Zero);
            }
            if (disposing)
            {
                // Only the explicit Dispose path suppresses finalization; the finalizer passes
                // false.
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>Function to prepare to destruction the TZFObject.</summary>
        public void Dispose()
        {
            // After this call, instance members still pass the zeroed handle to native code.
            Dispose(true);
        }

        ~TZFImporter()
        {
            // Runs only if Dispose was never called, and closes a still-open handle.
            Dispose(false);
        }

        /// <summary>
        /// The native file handle, set once in the constructor and zeroed by Dispose. Every
        /// instance member passes it on as it stands.
        /// </summary>
        private TZF_HANDLER tzf;

        #region Delegate

        /// <summary>
        /// Callback shape for the generic preview and full-layer imports; TZF_GetGenericLayer
        /// matches it.
        /// </summary>
        private unsafe delegate void TZF_GetGenericImageCallbackFunctionllbackFunction(byte* BytePtr, long Width, long Height, int CompId, IntPtr UserOption);
        /// <summary>
        /// Callback shape for TZF_Get_Patch, matched by GetGenericPatch. It adds the two patch
        /// indices to the generic image signature.
        /// </summary>
        private unsafe delegate void TZF_GetGenericPatchCallbackFunction(byte* BytePtr, long Width, long Height, long RowPatchIndex, long ColumnPatchIndex, int CompId, IntPtr UserOption);
        /// <summary>
        /// Callback shape for TZF_GetThumbnail, matched by GetThumbnailPreview. Its fourth argument
        /// is bytes per pixel rather than a component id.
        /// </summary>
        private unsafe delegate void TZF_GetImageCallbackDelegate(byte* BytePtr, long Width, long Height, long pixelWidth, IntPtr UserOption);


        [DllImport("TZF_API-ext_x64.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TZF_GetPreview_Intensity")]
        private static extern long TZF_GetPreview_Intensity(TZF_HANDLER handler, TZF_GetImageCallbackDelegate cb, IntPtr UserOption);

        [DllImport("TZF_API-ext_x64.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TZF_GetPreview_Color")]
        private static extern long TZF_GetPreview_Color(TZF_HANDLER handler, TZF_GetImageCallbackDelegate cb, IntPtr UserOption);

        /// <summary>
        /// The patch indices are longs here; GetPatch widens its int arguments to them.
        /// </summary>
        [DllImport("TZF_API-ext_x64.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TZF_Get_Patch")]
        private static extern long TZF_Get_Patch(TZF_HANDLER handler, long RowPatchIndex, long ColumnPatchIndex, int ComponentId, TZF_GetGenericPatchCallbackFunction cb, IntPtr UserOption);

        [DllImport("TZF_API-ext_x64.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TZF_GetPreview_Generic")]
        static extern long TZF_GetPreview_Generic(TZF_HANDLER handler, int ComponentId, TZF_GetGenericImageCallbackFunctionllbackFunction cb, IntPtr UserOption);

        [DllImport("TZF_API-ext_x64.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TZF_Get_FullLayer")]
        static extern long TZF_Get_FullLayer(TZF_HANDLER handler, int ComponentId, TZF_GetGenericImageCallbackFunctionllbackFunction cb, IntPtr UserOption);

        [DllImport("TZF_API-ext_x64.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TZF_GetPatchRowCount")]
        static extern long TZF_GetPatchRowCount(TZF_HANDLER handler);

        [DllImport("TZF_API-ext_x64.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TZF_GetPatchColumnCount")]
        static extern long TZF_GetPatchColumnCount(TZF_HANDLER handler);

        [DllImport("TZF_API-ext_x64.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TZF_GetPatchWidth")]
        static extern long TZF_GetPatchWidth(TZF_HANDLER handler);

        [DllImport("TZF_API-ext_x64.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TZF_GetPatchHeight")]
        static extern long TZF_GetPatchHeight(TZF_HANDLER handler);

        [DllImport("TZF_API-ext_x64.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TZF_GetPreviewWidth")]
        static extern long TZF_GetPreviewWidth(TZF_HANDLER handler);

        [DllImport("TZF_API-ext_x64.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TZF_GetPreviewHeight")]
        static extern long TZF_GetPreviewHeight(TZF_HANDLER handler);

        /// <summary>
        /// Both open imports take the path as UTF-16, overriding the Ansi CharSet.
        /// </summary>
        [DllImport("TZF_API-ext_x64.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TZF_Sudo_OpenW")]
        static extern TZF_HANDLER TZF_Sudo_OpenW([MarshalAs(UnmanagedType.LPWStr)] string filename);

        [DllImport("TZF_API-ext_x64.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TZF_Sudo_OpenW_Raw")]
        static extern TZF_HANDLER TZF_Sudo_OpenW_Raw([MarshalAs(UnmanagedType.LPWStr)] string filename);

        [DllImport("TZF_API-ext_x64.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TZF_Has3DLock")]
        static extern bool TZF_Has3DLock(TZF_HANDLER handler);

        [DllImport("TZF_API-ext_x64.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TZF_NeedsSpeckleFiltering")]
        static extern bool TZF_NeedsSpeckleFiltering(TZF_HANDLER handler);

        [DllImport("TZF_API-ext_x64.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TZF_NeedsSpeckleFilteringFromFileName")]
        static extern bool TZF_NeedsSpeckleFilteringFromFileName([MarshalAs(UnmanagedType.LPWStr)]string Path);

        /// <summary>
        /// Returns an integer. SpatialDistance converts it to float, so no fractional millimetres
        /// reach callers.
        /// </summary>
        [DllImport("TZF_API-ext_x64.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TZF_SpatialSamplingDistanceInMM")]
        static extern long TZF_SpatialSamplingDistanceInMM(TZF_HANDLER handler);

        [DllImport("TZF_API-ext_x64.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TZF_GetThumbnail")]
        static extern long TZF_GetThumbnail(TZF_HANDLER handler, TZF_GetImageCallbackDelegate cb, IntPtr UserOption);

        [DllImport("TZF_API-ext_x64.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TZF_IsFullScan")]
        static extern bool TZF_IsFullScan(TZF_HANDLER handler);

        /// <summary>
        /// Each grid import fills an out double, marked as an 8-byte float, and returns a status
        /// that the properties do not consult.
        /// </summary>
        [DllImport("TZF_API-ext_x64.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TZF_GetGridResolutionHA")]
        static extern long TZF_GetGridResolutionHA(TZF_HANDLER handler, [MarshalAs(UnmanagedType.R8)] out double resHA);

        [DllImport("TZF_API-ext_x64.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TZF_GetGridResolutionVA")]
        static extern long TZF_GetGridResolutionVA(TZF_HANDLER handler, [MarshalAs(UnmanagedType.R8)] out double resVA);

        [DllImport("TZF_API-ext_x64.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TZF_GetGridTopLeftHA")]
        static extern long TZF_GetGridTopLeftHA(TZF_HANDLER handler, [MarshalAs(UnmanagedType.R8)] out double topHA);

        [DllImport("TZF_API-ext_x64.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TZF_GetGridTopLeftVA")]
        static extern long TZF_GetGridTopLeftVA(TZF_HANDLER handler, [MarshalAs(UnmanagedType.R8)] out double topVA);

        [DllImport("TZF_API-ext_x64.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TZF_GetCompletionLevel")]
        static extern long TZF_GetCompletionLevel(TZF_HANDLER handler, [MarshalAs(UnmanagedType.R8)] out double completionLevel);

        /// <summary>
        /// The out struct receives 64 bytes, one per char of TZFUUID.str.
        /// </summary>
        [DllImport("TZF_API-ext_x64.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TZF_GetUUID")]
        static extern long TZF_GetUUID(TZF_HANDLER handler, [MarshalAs(UnmanagedType.Struct)] out TZFUUID uuid);

        [DllImport("TZF_API-ext_x64.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TZF_GetParentUUID")]
        static extern long TZF_GetParentUUID(TZF_HANDLER handler, [MarshalAs(UnmanagedType.Struct)] out TZFUUID uuid);

        /// <summary>
        /// Both the path and the result are UTF-16 here, which ScanDateTime relies on for its
        /// 255-character buffer.
        /// </summary>
        [DllImport("TZF_API-ext_x64.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TZF_ScanDateTime")]
        static extern long TZF_ScanDateTime([MarshalAs(UnmanagedType.LPWStr)] string Path, [MarshalAs(UnmanagedType.LPWStr)] StringBuilder IsoDateTime);

        [DllImport("TZF_API-ext_x64.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TZF_HasBeenReprojected")]
        static extern bool TZF_HasBeenReprojected(TZF_HANDLER handler);

        [DllImport("TZF_API-ext_x64.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TZF_HasBeenReprojectedFromFileName")]
        static extern bool TZF_HasBeenReprojectedFromFileName([MarshalAs(UnmanagedType.LPWStr)] string Path);

        [DllImport("TZF_API-ext_x64.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TZF_IsColorAvailableForMapping")]
        static extern bool TZF_IsColorAvailableForMapping(TZF_HANDLER handler);

        [DllImport("TZF_API-ext_x64.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TZF_IsColorAvailableForMappingFromFileName")]
        static extern bool TZF_IsColorAvailableForMappingFromFileName([MarshalAs(UnmanagedType.LPWStr)] string Path);

        [DllImport("TZF_API-ext_x64.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TZF_ScanContainsColorInformationFromFileName")]
        static extern bool TZF_ScanContainsColorInformationFromFileName([MarshalAs(UnmanagedType.LPWStr)] string Path);

        [DllImport("TZF_API-ext_x64.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TZF_GetScanningMode")]
        static extern long TZF_GetScanningMode(TZF_HANDLER handler, [MarshalAs(UnmanagedType.LPUTF8Str)]StringBuilder OutString);

        [DllImport("TZF_API-ext_x64.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TZF_GetColorizationMode")]
        static extern long TZF_GetColorizationMode(TZF_HANDLER handler, [MarshalAs(UnmanagedType.LPUTF8Str)]StringBuilder OutString);

        [DllImport("TZF_API-ext_x64.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TZF_GetPatchColumnCountFromFileName")]
        static extern long TZF_GetPatchColumnCountFromFileName([MarshalAs(UnmanagedType.LPWStr)]string Path);

        [DllImport("TZF_API-ext_x64.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TZF_GetPatchRowCountFromFileName")]
        static extern long TZF_GetPatchRowCountFromFileName([MarshalAs(UnmanagedType.LPWStr)] string Path);

        /// <summary>
        /// Returns a long rather than bool; Has3DLockFromFilename treats any non-zero value as
        /// true.
        /// </summary>
        [DllImport("TZF_API-ext_x64.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TZF_Has3DLockFromFileName")]
        static extern long TZF_Has3DLockFromFileName([MarshalAs(UnmanagedType.LPWStr)] string Path);

        [DllImport("TZF_API-ext_x64.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TZF_GetScanningModeFromFileName")]
        static extern long TZF_GetScanningModeFromFileName([MarshalAs(UnmanagedType.LPWStr)] string Path, [MarshalAs(UnmanagedType.LPUTF8Str)]StringBuilder OutString);

        [DllImport("TZF_API-ext_x64.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TZF_GetColorizationModeFromFileName")]
        static extern long TZF_GetColorizationModeFromFileName([MarshalAs(UnmanagedType.LPWStr)] string Path, [MarshalAs(UnmanagedType.LPUTF8Str)]StringBuilder OutString);

        [DllImport("TZF_API-ext_x64.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TZF_GetInstrumentNameFromFileName")]
        static extern long TZF_GetInstrumentNameFromFileName([MarshalAs(UnmanagedType.LPWStr)] string Path, [MarshalAs(UnmanagedType.LPUTF8Str)] StringBuilder OutString);

        /// <summary>
        /// The enum is passed as its underlying int value.
        /// </summary>
        [DllImport("TZF_API-ext_x64.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TZF_ScanContainComponentInformation")]
        static extern bool TZF_ScanContainComponentInformation(TZF_HANDLER handler, ComponentId component);

        #endregion


        #region Structure/Enum

        /// <summary>Structure holding a TZF UUID.</summary>
        public struct TZFUUID
        {
            /// <summary>Character string with TZF UUID.</summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64, ArraySubType = UnmanagedType.U1)]
            public char[] str;
        };

        /// <summary>Enum to specify diffrent files mode.</summary>
        public enum OpenMode
        {
            /// <summary>Open the TZF file in normal.</summary>
            Normal,
            /// <summary>Ignore the DEC part and open the TZF file in raw.</summary>
            Raw,
        }

        /// <summary>Enum to select the component.</summary>
        public enum ComponentId
        {
            /// <summary>Unknown component.</summary>
            UnknownComponent,
            /// <summary>Range map.</summary>
            DistanceComponent,
            /// <summary>Vertical angle map.</summary>
            VerticalAngleComponent,
            /// <summary>Horizontal angle map.</summary>
            HorizontalAngleComponent,
            /// <summary>Luminance layer (byte type).</summary>
            Luminance8Component,
            /// <summary>Luminance layer (short type).</summary>
            Luminance16Component,
            /// <summary>Color RGB (Red Green Blue) layer.</summary>
            RGBComponent,
            /// <summary>Tilt status of the point cloud.</summary>
            TiltComponent,
            /// <summary>Time stamp map.</summary>
            TimestampComponent,
            /// <summary>Cartesian coordinates layer (C sytle layout).</summary>
            XYZComponent,
            /// <summary>Spherical coordinates layer (C sytle layout).</summary>
            SphericalComponent,
            /// <summary>Luminance layer (float type).</summary>
            LuminanceFloatComponent,
            /// <summary>Color RGB (Red Green Blue) layer (Float type).</summary>
            RGBFloatComponent,
            /// <summary>Range map, Spherical coordinates map, Intensity map.</summary>
            HPointComponent,
            /// <summary>Cartesian coordinates layer (SOA style layout).</summary>
            XYZCoordComponent,
            /// <summary>Cartesian coordinates with color layer.</summary>
            XYZRGBComponent,
            /// <summary>Cartesian coordinates with luminance layer.</summary>
            XYZLumComponent,
            /// <summary>Cartesian coordinates with normal layer.</summary>
            XYZNormalComponent,
            /// <summary>Classification layer.</summary>
            ClassificationComponent,
            /// <summary>Segmentation layer.</summary>
            SegmentationComponent,

            /// <summary>Filtering layer for RAW layer.</summary>
            RawFilterTagComponent = 42,
            /// <summary>Filtering layer for advanced layer.</summary>
            AdvancedFilterTagComponent
        }

        /// <summary>Structure containing information of the component.</summary>
        public struct ComponentInfo
        {
            /// <summary>Variable of the component type.</summary>
            public System.Type CType { get; set; }

            /// <summary>Variable of the component ID.</summary>
            public ComponentId Id { get; set; }

            /// <summary>Variable of the pixel width in preview.</summary>
            public int PixelWidth { get; set; }

            /// <summary>Function to return the information of the component.</summary>
            /// <param name="component">Component from which we want the information.</param>
            /// <returns>ComponentInfo containing the information of a component.</returns>
            public static ComponentInfo GetComponentInfo(ComponentId component)
            {
                // Element type and per-pixel count chosen here set the byte counts in both copy
                // callbacks and the divide-by-4 in the float and int helpers.
                int pixelWidth = 0;
                System.Type cType = null;
                ComponentId comp = component;
                switch (component)
                {
                    // One float per pixel, 4 bytes.
                    case ComponentId.DistanceComponent:
                    case ComponentId.VerticalAngleComponent:
                    case ComponentId.HorizontalAngleComponent:
                    case ComponentId.LuminanceFloatComponent:
                        pixelWidth = 1;
                        cType = typeof(float);
                        break;
                    // Three floats per pixel, 12 bytes.
                    case ComponentId.XYZComponent:
                    case ComponentId.SphericalComponent:
                    case ComponentId.XYZCoordComponent:
                        pixelWidth = 3;
                        cType = typeof(float);
                        break;
                    case ComponentId.RGBFloatComponent:
                        pixelWidth = 3;
                        cType = typeof(float);
                        break;
                    // Five floats per pixel, 20 bytes.
                    case ComponentId.HPointComponent:
                        pixelWidth = 5;
                        cType = typeof(float);
                        break;
                    // One byte per pixel.
                    case ComponentId.Luminance8Component:
                        pixelWidth = 1;
                        cType = typeof(byte);
                        break;
                    // Three bytes per pixel.
                    case ComponentId.RGBComponent:
                        pixelWidth = 3;
                        cType = typeof(byte);
                        break;
                    case ComponentId.RawFilterTagComponent:
                        pixelWidth = 1;
                        cType = typeof(byte);
                        break;
                    // One ushort per pixel, 2 bytes.
                    case ComponentId.Luminance16Component:
                        pixelWidth = 1;
                        cType = typeof(ushort);
                        break;
                    // One double per pixel, 8 bytes.
                    case ComponentId.TimestampComponent:
                        pixelWidth = 1;
                        cType = typeof(double);
                        break;
                    // One uint per pixel, 4 bytes.
                    case ComponentId.ClassificationComponent:
                    case ComponentId.AdvancedFilterTagComponent:
                        pixelWidth = 1;
                        cType = typeof(uint);
                        break;
                    // One ulong per pixel, 8 bytes.
                    case ComponentId.SegmentationComponent:
                        pixelWidth = 1;
                        cType = typeof(ulong);
                        break;
                    // UnknownComponent, TiltComponent, XYZRGBComponent, XYZLumComponent and
                    // XYZNormalComponent have no case here, so requesting them throws.
                    default:
                        throw new Exception("TZF_ERROR_INVALID_REQUEST: Invalid request made");
                }

                ComponentInfo output = new ComponentInfo
                {
                    CType = cType,
                    Id = comp,
                    PixelWidth = pixelWidth
                };
                return output;
            }
        }

        /// <summary>Structore containing specific information for an image injected in data provider by callback function.</summary>
        public struct ImageInfo
        {
            /// <summary>Variable of the image width.</summary>
            public long Width;

            /// <summary>Variable of the image height.</summary>
            public long Height;

            /// <summary>Variable of the image data.</summary>
            public byte[] Image;

            /// <summary>Variable of the component information.</summary>
            public ComponentInfo CompInfo;
        }


        /// <summary>Structore containing specific information for a patch injected in data provider by callback function.</summary>
        public struct PatchInfo
        {
            /// <summary>Variable of the patch width.</summary>
            public long Width;

            /// <summary>Variable of the patch height.</summary>
            public long Height;

            /// <summary>Variable of the row in which the patch is.</summary>
            public long Row;

            /// <summary>Variable of the column in which the patch is.</summary>
            public long Column;

            /// <summary>Variable of the patch data.</summary>
            public byte[] Patch;

            /// <summary>Variable of the component information.</summary>
            public ComponentInfo CompInfo;
        }

        /// <summary>Structore containing the definition of a frame.</summary>
        public struct Frame
        {
            /// <summary>Direction of the X axis.</summary>
            public XYZ XDirection;
            /// <summary>Direction of the Y axis.</summary>
            public XYZ YDirection;
            /// <summary>Direction of the Z axis.</summary>
            public XYZ ZDirection;
            /// <summary>Origin of the frame.</summary>
            public XYZ Origin;
        }

        #endregion
    }
}
