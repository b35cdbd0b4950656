/*
 * Copies a blob out of a Revit visual asset into unmanaged memory and returns its pointer and
 * size; it returns a zero pointer and size zero when the type check fails or extraction yields no
 * usable size, and the caller owns any returned buffer.
 */
namespace Autodesk.Revit.DB.SPD
{
    public static class ValteVioInternalAcess
    {
        public static System.IntPtr GetPropertyBlobBuffer(Autodesk.Revit.DB.Visual.Asset pAsset, out int blobBufferSize)
        {
            if (pAsset.AssetType != (Autodesk.Revit.Utility.AssetType)5)
            {
                blobBufferSize = 0;
                return System.IntPtr.Zero;
            }

            // The first attempt uses 262144 bytes.
            int allocSize = 256 * 1024;
            System.IntPtr pBuffer = System.Runtime.InteropServices.Marshal.AllocHGlobal(allocSize);
            int pBufferSize = Autodesk.Revit.Utility.AssetUtils.ExtractRPCBlobFromAsset(pAsset, pBuffer, allocSize);
            // A result above allocSize is taken as the needed size, so the buffer grows to exactly
            // that and extraction runs once more.
            if (pBufferSize > allocSize)
            {
                allocSize = pBufferSize;
                pBuffer = System.Runtime.InteropServices.Marshal.ReAllocHGlobal(pBuffer, (System.IntPtr)allocSize);
                pBufferSize = Autodesk.Revit.Utility.AssetUtils.ExtractRPCBlobFromAsset(pAsset, pBuffer, allocSize);
            }

            // Zero means nothing was extracted, and a size still above allocSize after the retry
            // is rejected.
            if (pBufferSize != 0 && pBufferSize <= allocSize)
            {
                blobBufferSize = pBufferSize;
                return pBuffer;    
            }

            // Failure paths free the buffer here, so only a buffer handed to the caller stays
            // allocated.
            System.Runtime.InteropServices.Marshal.FreeHGlobal(pBuffer);
            blobBufferSize = 0;
            return System.IntPtr.Zero;
        }
    }
}
