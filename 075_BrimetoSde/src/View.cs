using System;
using System.Runtime.InteropServices;

namespace Brimeto.Sde
{
    /// <summary>
    /// A native render target of the engine: renders a display list seen by a camera into colour
    /// and depth buffers of Width x Height pixels, and picks in it. Native calls run on the
    /// graphics dispatcher, like the models it renders.
    /// </summary>
    public class View : HandleObject
    {
        private const string SDE_API_DLL = "SDE_API_x64.dll";

        [DllImport(SDE_API_DLL, EntryPoint = "sde_view_Create", CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_view_Create(long width, long height, long videoMemorySize, long bufferType, out SdeOpaquePtr view);
        [DllImport(SDE_API_DLL, EntryPoint = "sde_view_Delete", CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_view_Delete(ref SdeOpaquePtr view);
        [DllImport(SDE_API_DLL, EntryPoint = "sde_view_Resize", CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_view_Resize(SdeOpaquePtr view, long width, long height);
        [DllImport(SDE_API_DLL, EntryPoint = "sde_view_Render", CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_view_Render(SdeOpaquePtr view, SdeOpaquePtr camera, SdeOpaquePtr displayList,
            [MarshalAs(UnmanagedType.LPArray)] int[] colorBuffer, [MarshalAs(UnmanagedType.LPArray)] int[] depthBuffer);
        [DllImport(SDE_API_DLL, EntryPoint = "sde_view_IsRenderComplete", CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_view_IsRenderComplete(SdeOpaquePtr view, [MarshalAs(UnmanagedType.LPArray)] long[] complete);
        [DllImport(SDE_API_DLL, EntryPoint = "sde_view_CancelRender", CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_view_CancelRender(SdeOpaquePtr view, [MarshalAs(UnmanagedType.LPArray)] long[] cancelled);
        [DllImport(SDE_API_DLL, EntryPoint = "sde_view_SetDefaultColorMode", CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_view_SetDefaultColorMode(SdeOpaquePtr view, long colorMode);
        [DllImport(SDE_API_DLL, EntryPoint = "sde_view_SetVisibilityMode", CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_view_SetVisibilityMode(SdeOpaquePtr view, long visibilityMode);
        [DllImport(SDE_API_DLL, EntryPoint = "sde_view_Pick", CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_view_Pick(SdeOpaquePtr view, SdeOpaquePtr picker);

        public View(long width, long height, long videoMemorySize, SdeBufferType bufferType)
        {
            Run(() => sde_view_Create(width, height, videoMemorySize, (long)bufferType, out opaque));
            Width = width;
            Height = height;
            Register();
        }

        public long Width { get; private set; }
        public long Height { get; private set; }

        public void Resize(long width, long height)
        {
            Run(() => sde_view_Resize(opaque, width, height));
            Width = width;
            Height = height;
        }

        /// <summary> Renders into the buffers, which must hold Width x Height values each. </summary>
        public void Render(Camera cam, List displayList, ref int[] colorBuffer, ref int[] depthBuffer)
        {
            int[] color = colorBuffer, depth = depthBuffer;
            Run(() => sde_view_Render(opaque, cam.opaque, displayList.opaque, color, depth));
        }

        public bool IsRenderComplete()
        {
            var complete = new long[1];
            Run(() => sde_view_IsRenderComplete(opaque, complete));
            return complete[0] == 1;
        }

        public bool CancelRender()
        {
            var cancelled = new long[1];
            Run(() => sde_view_CancelRender(opaque, cancelled));
            return cancelled[0] == 1;
        }

        public void SetDefaultColorMode(SdeColorMode colorMode)
        {
            Run(() => sde_view_SetDefaultColorMode(opaque, (long)colorMode));
        }

        public void SetVisibilityMode(SdeVisibilityMode visibilityMode)
        {
            Run(() => sde_view_SetVisibilityMode(opaque, (long)visibilityMode));
        }

        public void Pick(Picker picker)
        {
            Run(() => sde_view_Pick(opaque, picker.opaque));
        }

        protected override void Delete()
        {
            Library.Invoke(() => sde_view_Delete(ref opaque));
        }

        /// <summary> Runs the native call on the graphics dispatcher and throws on a failed result. </summary>
        private static void Run(Func<long> call)
        {
            SdeResult r = SdeResult.Ok;
            Library.Invoke(() => r = (SdeResult)call());
            if (r != SdeResult.Ok)
                throw SdeException.Get(r);
        }
    }
}
