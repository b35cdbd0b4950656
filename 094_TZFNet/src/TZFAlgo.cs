/*
 * Wraps a native target-extraction routine for managed callers. AutoExtractTargets marshals the
 * file paths into an unmanaged wide-string list and passes a GCHandle to a managed result object
 * as the native user pointer. It then receives the results through a callback that converts the
 * native structures into Target objects. Progress reports go through a second callback to an
 * optional managed delegate. The path list and the handle are released in a finally block whether
 * the call succeeds or fails.
 */
using System;
using System.Runtime.InteropServices;

namespace TZF.Net
{
    public class TZFAlgo
    {
        private const string TZF_ALGO_API_DLL = @"TZF_API-Algo_x64.dll";

        [DllImport(TZF_ALGO_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int TZF_AutoExtractTargets(TZF_WStringList filesPath, double aSphereRadius, double aBWRadius,
            ExtractTargetsCallBackFunction aResultCB, IntPtr aUserOption, TZF_ProgressCallbackFunction cb);

        public static TargetExtractionResult AutoExtractTargets(string[] aTZFFilePaths, double aSphereRadiusInMillimeters, double aBWHalfWidthInMillimeters, Func<int, int, bool> progressCallback)
        {
            // Prepare input data as C-compatible structures and register callbacks
            TZF_WStringList wstringList = CreateTZF_WStringList(aTZFFilePaths);
            // Runs when the native side delivers results. The user pointer it receives is the
            // GCHandle created below, so it recovers the same result object and fills it in place.
            ExtractTargetsCallBackFunction callbackExtractResult = (ref TZF_OUTPUTTARGETEXTRACTION extractionResult, IntPtr userOption) =>
            {
                // Marshal back to managed code object with user option pointer
                GCHandle handle = GCHandle.FromIntPtr(userOption);
                var extracted = (TargetExtractionResult)handle.Target;
                ConvertToManaged(extractionResult, ref extracted);
            };
            // With no delegate supplied, this always answers true; otherwise the delegate's answer
            // is passed back to the native code unchanged.
            TZF_ProgressCallbackFunction callbackProgress = (int value, int max) =>
            {
                return progressCallback?.Invoke(value, max) ?? true;
            };
            // Managed object where the result will be stored to be then returned
            TargetExtractionResult result = new TargetExtractionResult();

            // The handle lets native code carry a reference to the result as an IntPtr; it must be
            // freed, which the finally block does.
            GCHandle resultHandle = GCHandle.Alloc(result);
            try
            {
                IntPtr rh = GCHandle.ToIntPtr(resultHandle);

                int errorCode = TZF_AutoExtractTargets(wstringList, aSphereRadiusInMillimeters, aBWHalfWidthInMillimeters, callbackExtractResult, rh, callbackProgress);

                // A non-zero code becomes an exception carrying that code, and the finally block
                // still releases the handle and the path strings.
                if (errorCode != 0)
                    throw new InvalidOperationException($"TZF_AutoExtractTargets failed with error code {errorCode}");

                return result;
            }
            finally
            {
                resultHandle.Free();
                FreeTZF_WStringList(wstringList);
            }
        }

        /// <summary>
        /// Builds an unmanaged array with one pointer per path, each pointing to a UTF-16 copy in
        /// unmanaged memory. The caller owns all of it and must release it with
        /// FreeTZF_WStringList; an empty input gives size 0.
        /// </summary>
        private static TZF_WStringList CreateTZF_WStringList(string[] paths)
        {
            TZF_WStringList l = new TZF_WStringList()
            {
                size = paths.Length,
                stringList = IntPtr.Zero,
            };
            IntPtr[] stringArray = new IntPtr[paths.Length];

            for (int i = 0; i < paths.Length; i++)
            {
                stringArray[i] = Marshal.StringToHGlobalUni(paths[i]);
            }

            l.stringList = Marshal.AllocHGlobal(IntPtr.Size * paths.Length);
            Marshal.Copy(stringArray, 0, l.stringList, paths.Length);
            return l;
        }

        /// <summary>
        /// Reverses CreateTZF_WStringList. It reads each string pointer back from the array
        /// (element i sits at offset i times the pointer size, e.g. 24 bytes for i = 3 on x64),
        /// frees it, then frees the array.
        /// </summary>
        private static void FreeTZF_WStringList(TZF_WStringList list)
        {
            for (int i = 0; i < list.size; i++)
            {
                Marshal.FreeHGlobal(Marshal.PtrToStructure<IntPtr>(list.stringList + i * Marshal.SizeOf(typeof(IntPtr))));
            }
            Marshal.FreeHGlobal(list.stringList);
        }

        /// <summary>
        /// Sizes the managed arrays from the native counts and copies each element; each call
        /// replaces any arrays set by an earlier call.
        /// </summary>
        private static void ConvertToManaged(TZF_OUTPUTTARGETEXTRACTION output, ref TargetExtractionResult aResultToFill)
        {
            aResultToFill.FailedTZF = new string[output.failedTZF.size];
            aResultToFill.Targets = new Target[output.targets.numberOfTargets];

            for (int i = 0; i < output.failedTZF.size; i++)
            {
                IntPtr element = Marshal.PtrToStructure<IntPtr>(output.failedTZF.stringList + i * Marshal.SizeOf(typeof(IntPtr)));
                aResultToFill.FailedTZF[i] = Marshal.PtrToStringUni(element);
            }

            for (int i = 0; i < output.targets.numberOfTargets; i++)
            {
                TZF_TARGET c = Marshal.PtrToStructure<TZF_TARGET>(output.targets.targets + i * Marshal.SizeOf(typeof(TZF_TARGET)));
                // Only a native type of 1 maps to Sphere; every other value, including 2 or an
                // unexpected 0, becomes BlackWhite.
                aResultToFill.Targets[i] = new Target()
                {
                    TZFPath = Marshal.PtrToStringUni(c.TZFPath),
                    Type = (Target.TargetType)(c.Type == 1 ? Target.TargetType.Sphere : Target.TargetType.BlackWhite),
                    Diameter = c.Diameter,
                    lRegInfo = c.lRegInfo,
                    mMinX = c.mMinX,
                    mMinY = c.mMinY,
                    mMaxX = c.mMaxX,
                    mMaxY = c.mMaxY,
                    mRMS = c.mRMS
                };
            }
        }

        public class TargetExtractionResult
        {
            public string[] FailedTZF { get; set; }
            public Target[] Targets { get; set; }
        }

        public class Target
        {
            public string TZFPath { get; set; }
            public TargetType Type { get; set; }
            public double Diameter { get; set; }
            public double[] lRegInfo { get; set; }
            public long mMinX { get; set; }
            public long mMinY { get; set; }
            public long mMaxX { get; set; }
            public long mMaxY { get; set; }
            public double mRMS { get; set; }

            public enum TargetType
            {
                Sphere = 1,
                BlackWhite = 2,
            }
        }
    }
}
