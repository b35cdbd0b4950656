/*
 * Combines an existing fence filter and box filter into one native filter. The constructor passes
 * both component handles to the native create call, registers the result, and keeps references to
 * the two managed wrappers. The embedded properties return those stored references without calling
 * into the native library.
 */
using System.Runtime.InteropServices;

namespace Brimeto.Sde
{
    /// <summary>
    /// Class FilterByFenceAndBox combines a FilterByFence and FilterByBox into a new filter.
    /// </summary>
    public class FilterByFenceAndBox : Filter
    {
        /// <summary>
        /// Holding these references keeps both component wrappers reachable for as long as this
        /// object is.
        /// </summary>
        private readonly FilterByFence filterfence;
        private readonly FilterByBox filterbox;

        private const string SDE_API_DLL = "SDE_API_x64.dll";

        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_filterbyfenceandbox_Create(SdeOpaquePtr filterFence, SdeOpaquePtr filterBox, ref SdeOpaquePtr filter);

        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_filterbyfenceandbox_GetFilterByFence(SdeOpaquePtr filter, ref SdeOpaquePtr filterbyfence);

        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_filterbyfenceandbox_GetFilterByBox(SdeOpaquePtr filter, ref SdeOpaquePtr filterbybox);

        /// <summary>
        /// Create an instance of FilterByFenceAndBox({FilterByFence}, {FilterByBox}).
        /// </summary>
        /// <param name="filterfence">Fence filter.</param>
        /// <param name="filterbox">Box filter.</param>
        public FilterByFenceAndBox(FilterByFence filterfence, FilterByBox filterbox) : base()
        {
            // Both arguments must be non-null; reading opaque from a null argument throws
            // NullReferenceException before any native call.
            var result = (SdeResult)sde_filterbyfenceandbox_Create(filterfence.opaque, filterbox.opaque, ref opaque);
            if (result != Brimeto.Sde.SdeResult.Code.SdeOK)
                throw SdeException.Get(result);
            Register();
            // The fields are assigned only after a successful create and Register, so a throwing
            // constructor stores no components.
            this.filterfence = filterfence;
            this.filterbox = filterbox;
        }

        internal FilterByFenceAndBox(SdeObject obj) : base(obj) {}

        /// <summary>
        /// Gets the embedded filter fence.
        /// </summary>
        public FilterByFence EmbeddedFilterByFence
        {
            // Returns the same instance that was given to the constructor, so a change made
            // through it, such as KeepInside, acts on that wrapper's own handle.
            get { return this.filterfence; }
        }

        /// <summary>
        /// Gets the embedded filter box.
        /// </summary>
        public FilterByBox EmbeddedFilterByBox
        {
            get { return this.filterbox; }
        }
    }
}
