// Stands in for the compositing host's managed SDK wrapper (namespace Adobe.AfterFX): helpers the
// wrapper builds on the host's suites for reading strings, finding project items and layers, and
// scoping streams and keyframe batches.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace Adobe.AfterFX
{
    public static class Utilities
    {
        /// <summary>A host call that did not return 0, with the host's error code.</summary>
        public class AfterEffectsErrorException : Exception
        {
            public AfterEffectsErrorException(int error) : base("The host reported error " + error)
            {
                Error = error;
            }

            public int Error { get; private set; }
        }

        internal static void Check(int error)
        {
            if (error != 0)
                throw new AfterEffectsErrorException(error);
        }

        /// <summary>A new stream of a layer or an effect parameter, disposed with the scope.</summary>
        public class KeyStream : IDisposable
        {
            private readonly AEGP_SuiteHandler suites;
            public IntPtr streamHandle;

            public KeyStream(AEGP_SuiteHandler suites, int pluginId, IntPtr layerHandle, AEGP_LayerStream stream)
            {
                this.suites = suites;
                Check(suites.StreamSuite4.AEGP_GetNewLayerStream(pluginId, layerHandle, stream, out streamHandle));
            }

            public KeyStream(AEGP_SuiteHandler suites, int pluginId, IntPtr effectHandle, int parameterIndex)
            {
                this.suites = suites;
                Check(suites.StreamSuite4.AEGP_GetNewEffectStreamByIndex(pluginId, effectHandle, parameterIndex, ref streamHandle));
            }

            public void Dispose()
            {
                if (streamHandle != IntPtr.Zero)
                {
                    Check(suites.StreamSuite4.AEGP_DisposeStream(streamHandle));
                    streamHandle = IntPtr.Zero;
                }
            }
        }

        /// <summary>A batch of keyframe additions on a stream, committed when disposed.</summary>
        public class AddKeyframes : IDisposable
        {
            private readonly AEGP_SuiteHandler suites;
            public IntPtr addKeyframesHandle;

            public AddKeyframes(AEGP_SuiteHandler suites, IntPtr streamHandle)
            {
                this.suites = suites;
                Check(suites.KeyframeSuite4.AEGP_StartAddKeyframes(streamHandle, out addKeyframesHandle));
            }

            public void Dispose()
            {
                if (addKeyframesHandle != IntPtr.Zero)
                {
                    Check(suites.KeyframeSuite4.AEGP_EndAddKeyframes(true, addKeyframesHandle));
                    addKeyframesHandle = IntPtr.Zero;
                }
            }
        }

        /// <summary>Reads a UTF-16 string from a host memory handle; the caller frees the handle.</summary>
        public static string GetString(AEGP_SuiteHandler suites, IntPtr memoryHandle)
        {
            return ReadLocked(suites, memoryHandle, Marshal.PtrToStringUni);
        }

        /// <summary>Reads an 8-bit string from a host memory handle; the caller frees the handle.</summary>
        public static string GetStringAnsi(AEGP_SuiteHandler suites, IntPtr memoryHandle)
        {
            return ReadLocked(suites, memoryHandle, Marshal.PtrToStringAnsi);
        }

        private static string ReadLocked(AEGP_SuiteHandler suites, IntPtr memoryHandle, Func<IntPtr, string> read)
        {
            if (memoryHandle == IntPtr.Zero)
                return null;
            IntPtr pointer;
            Check(suites.MemorySuite1.AEGP_LockMemHandle(memoryHandle, out pointer));
            try
            {
                return read(pointer);
            }
            finally
            {
                Check(suites.MemorySuite1.AEGP_UnlockMemHandle(memoryHandle));
            }
        }

        private static string TakeString(AEGP_SuiteHandler suites, IntPtr memoryHandle)
        {
            try
            {
                return GetString(suites, memoryHandle) ?? string.Empty;
            }
            finally
            {
                if (memoryHandle != IntPtr.Zero)
                    Check(suites.MemorySuite1.AEGP_FreeMemHandle(memoryHandle));
            }
        }

        public static string GetItemName(int pluginId, AEGP_SuiteHandler suites, IntPtr itemHandle)
        {
            IntPtr name;
            Check(suites.ItemSuite8.AEGP_GetItemName(pluginId, itemHandle, out name));
            return TakeString(suites, name);
        }

        public static string GetItemComment(AEGP_SuiteHandler suites, IntPtr itemHandle)
        {
            IntPtr comment;
            Check(suites.ItemSuite8.AEGP_GetItemComment(itemHandle, out comment));
            return TakeString(suites, comment);
        }

        public static string GetLayerName(int pluginId, AEGP_SuiteHandler suites, IntPtr layerHandle)
        {
            IntPtr name;
            Check(suites.LayerSuite6.AEGP_GetLayerName(pluginId, layerHandle, out name));
            return TakeString(suites, name);
        }

        public static bool Is3dLayer(AEGP_SuiteHandler suites, IntPtr layerHandle)
        {
            AEGP_LayerFlags flags;
            Check(suites.LayerSuite6.AEGP_GetLayerFlags(layerHandle, out flags));
            return (flags & AEGP_LayerFlags.LAYER_IS_3D) != 0;
        }

        /// <summary>
        /// The first project item of the type whose name, comment and label match; a null name or
        /// comment matches any. itemIndex is its 1-based position among the project's items, as
        /// scripts number them, or 0 with IntPtr.Zero when nothing matches.
        /// </summary>
        public static IntPtr GetItem(int pluginId, AEGP_SuiteHandler suites, AEGP_ItemType type, string name, string comment, byte label, out int itemIndex)
        {
            IntPtr project;
            Check(suites.ProjSuite4.AEGP_GetProjectByIndex(0, out project));
            itemIndex = 0;
            foreach (var item in new ProjectItems(suites, project))
            {
                itemIndex++;
                AEGP_ItemType itemType;
                byte itemLabel;
                Check(suites.ItemSuite8.AEGP_GetItemType(item, out itemType));
                Check(suites.ItemSuite8.AEGP_GetItemLabel(item, out itemLabel));
                if (itemType == type && itemLabel == label
                    && (name == null || GetItemName(pluginId, suites, item) == name)
                    && (comment == null || GetItemComment(suites, item) == comment))
                    return item;
            }
            itemIndex = 0;
            return IntPtr.Zero;
        }

        /// <summary>The layers of a comp from top to bottom; with onlyThreeD, the 3D ones only.</summary>
        public static IntPtr[] GetAllObjectLayers(AEGP_SuiteHandler suites, IntPtr compositionHandle, bool onlyThreeD)
        {
            int count;
            Check(suites.LayerSuite6.AEGP_GetCompNumLayers(compositionHandle, out count));
            var layers = new List<IntPtr>(count);
            for (var index = 0; index < count; index++)
            {
                var layer = IntPtr.Zero;
                Check(suites.LayerSuite6.AEGP_GetCompLayerByIndex(compositionHandle, index, ref layer));
                if (!onlyThreeD || Is3dLayer(suites, layer))
                    layers.Add(layer);
            }
            return layers.ToArray();
        }

        /// <summary>The layers of every comp in the project that pass the filter.</summary>
        public static IntPtr[] GetLayers(int pluginId, AEGP_SuiteHandler suites, Func<IntPtr, bool> filter)
        {
            IntPtr project;
            Check(suites.ProjSuite4.AEGP_GetProjectByIndex(0, out project));
            var layers = new List<IntPtr>();
            foreach (var item in new ProjectItems(suites, project))
            {
                AEGP_ItemType itemType;
                Check(suites.ItemSuite8.AEGP_GetItemType(item, out itemType));
                if (itemType != AEGP_ItemType.COMP)
                    continue;
                IntPtr composition;
                Check(suites.CompSuite7.AEGP_GetCompFromItem(item, out composition));
                layers.AddRange(GetAllObjectLayers(suites, composition, false).Where(filter));
            }
            return layers.ToArray();
        }

        /// <summary>Deletes a stream's keyframes, last first, so the indexes stay valid.</summary>
        public static void DeleteAllKeyframes(AEGP_SuiteHandler suites, IntPtr streamHandle)
        {
            int count;
            Check(suites.KeyframeSuite3.AEGP_GetStreamNumKFs(streamHandle, out count));
            for (var index = count - 1; index >= 0; index--)
                Check(suites.KeyframeSuite3.AEGP_DeleteKeyframe(streamHandle, index));
        }
    }
}
