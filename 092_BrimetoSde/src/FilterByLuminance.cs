using System;
using System.Runtime.InteropServices;


namespace Brimeto.Sde
{
    /// <summary>
    /// LuminanceRange is a container for two floating-point values.
    /// </summary>
    public class LuminanceRange
    {
        /// <summary>
        /// Create an instance of LuminanceRange({float}, {float}).
        /// </summary>
        /// <param name="aMinLuminance">Minimum luminance.</param>
        /// <param name="aMaxLuminance">Maximum luminance.</param>
        public LuminanceRange(float aMinLuminance, float aMaxLuminance)
        {
            // Ensure that we are assigning the lower of the two luminance values to be the "min".
            this.MinValue = Math.Min(aMinLuminance, aMaxLuminance);
            // Example: (0.8, 0.2) yields MinValue 0.2 and MaxValue 0.8. If either argument is NaN,
            // both bounds become NaN.
            this.MaxValue = Math.Max(aMinLuminance, aMaxLuminance);
        }

        /// <summary>
        /// The minimum value.
        /// </summary>
        public float MinValue { get; private set; }

        /// <summary>
        /// The maximum value.
        /// </summary>
        public float MaxValue { get; private set; }
    };


    /// <summary>
    /// Class FilterByLuminance can filter SDE points based on their luminance values.
    /// </summary>
    public class FilterByLuminance : Filter
    {
        private const string SDE_API_DLL = "SDE_API_x64.dll";

        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_filterbyluminance_Create(out SdeOpaquePtr filter);

        /// <summary>
        /// Gets the minimum and maximum luminance.
        /// </summary>
        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_filterbyluminance_GetLuminanceRange(SdeOpaquePtr filter,
            [MarshalAs(UnmanagedType.R4)] out float min, [MarshalAs(UnmanagedType.R4)] out float max);

        /// <summary>
        /// Sets the minimum and maximum luminance.
        /// </summary>
        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_filterbyluminance_SetLuminanceRange(SdeOpaquePtr filter,
            [MarshalAs(UnmanagedType.R4)] float min, [MarshalAs(UnmanagedType.R4)] float max);

        /// <summary>
        /// Creates and registers the native filter, then applies the range through the property
        /// setter, which is a second native call. A rejected range therefore throws after Register.
        /// A null range throws NullReferenceException in the setter.
        /// </summary>
        public FilterByLuminance(LuminanceRange luminancerange)
        {
            SdeResult result = (SdeResult)sde_filterbyluminance_Create(out opaque);
            if (result != Brimeto.Sde.SdeResult.Code.SdeOK)
                throw SdeException.Get(result);
            this.Register();
            this.LuminanceRange = luminancerange;
        }

        internal FilterByLuminance(SdeObject obj) : base(obj) {}

        /// <summary>
        /// Gets or sets the minimum and maximum luminance.
        /// </summary>
        public LuminanceRange LuminanceRange
        {
            get
            {
                SdeResult result;
                result = (SdeResult)sde_filterbyluminance_GetLuminanceRange(opaque, out float min, out float max);

                if (result != Brimeto.Sde.SdeResult.Code.SdeOK)
                    throw SdeException.Get(result);

                // Rebuilt through the LuminanceRange constructor, so the returned range is
                // reordered min-first even if the native values come back reversed.
                return new LuminanceRange(min, max);
            }

            set
            {
                var result = (SdeResult)sde_filterbyluminance_SetLuminanceRange(opaque,
                    value.MinValue, value.MaxValue);
                if (result != Brimeto.Sde.SdeResult.Code.SdeOK)
                    throw SdeException.Get(result);
            }
        }
    };
}
