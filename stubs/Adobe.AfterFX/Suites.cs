// Stands in for the compositing host's managed SDK wrapper (namespace Adobe.AfterFX): the host's
// function suites. Each call returns 0 on success or the host's error code. The suites are
// abstract because only the host itself can carry them out; a newer suite version extends the
// older one it adds to.
using System;
using System.Text;

namespace Adobe.AfterFX
{
    public abstract class AEGP_AppSuite3
    {
        public abstract int PF_AppGetBgColor(out PF_App_Color bg_colorP);
        public abstract int PF_AppGetColor(PF_App_ColorType color_type, out PF_App_Color app_colorP);
    }

    public abstract class AEGP_AppSuite4 : AEGP_AppSuite3 { }

    public abstract class AEGP_CollectionSuite2
    {
        public abstract int AEGP_GetCollectionNumItems(IntPtr collectionH, out int num_itemsPL);
        public abstract int AEGP_GetCollectionItemByIndex(IntPtr collectionH, int indexL, out AEGP_CollectionItemV2 collection_itemP);
        public abstract int AEGP_DisposeCollection(IntPtr collectionH);
    }

    public abstract class AEGP_CommandSuite1
    {
        public abstract int AEGP_GetUniqueCommand(out int unique_commandP);
        public abstract int AEGP_InsertMenuCommand(int command, string nameZ, AEGP_MenuID menu_id, int after_itemL);
        public abstract int AEGP_EnableCommand(int command);
    }

    public abstract class AEGP_CompSuite7
    {
        public abstract int AEGP_GetCompFromItem(IntPtr itemH, out IntPtr compPH);
        public abstract int AEGP_GetItemFromComp(IntPtr compH, out IntPtr itemPH);
        public abstract int AEGP_CreateComp(IntPtr parent_folderH, string nameZ, int widthL, int heightL, ref A_Ratio pixel_aspect_ratioPRt, ref A_Time durationPT, ref A_Ratio frameratePRt, ref IntPtr new_compPH);
        public abstract int AEGP_CreateCameraInComp(string nameZ, A_FloatPoint center_point, IntPtr parent_compH, out IntPtr new_cameraPH);
        public abstract int AEGP_CreateLightInComp(string nameZ, A_FloatPoint center_point, IntPtr parent_compH, out IntPtr new_lightPH);
        public abstract int AEGP_CreateNullInComp(string nameZ, IntPtr parent_compH, ref A_Time durationPT, out IntPtr new_null_solidPH);
        public abstract int AEGP_CreateSolidInComp(string nameZ, int widthL, int heightL, ref AEGP_ColorVal colorP, IntPtr parent_compH, ref A_Time durationPT, out IntPtr new_solidPH);
        public abstract int AEGP_CreateTextLayerInComp(IntPtr parent_compH, out IntPtr new_text_layerPH);
        public abstract int AEGP_GetCompFramerate(IntPtr compH, out double fpsPF);
        public abstract int AEGP_SetCompFrameRate(IntPtr compH, ref double fpsPF);
        public abstract int AEGP_GetCompDisplayStartTime(IntPtr compH, out A_Time start_timePT);
        public abstract int AEGP_SetCompDisplayStartTime(IntPtr compH, ref A_Time start_timePT);
        public abstract int AEGP_SetCompDuration(IntPtr compH, ref A_Time durationPT);
        public abstract int AEGP_SetCompDimensions(IntPtr compH, int widthL, int heightL);
        public abstract int AEGP_SetCompPixelAspectRatio(IntPtr compH, ref A_Ratio pix_aspectratioPRt);
        public abstract int AEGP_GetNewCollectionFromCompSelection(int plugin_id, IntPtr compH, out IntPtr collectionPH);
        public abstract int AEGP_SetSelection(IntPtr compH, IntPtr collectionH);
    }

    public abstract class AEGP_EffectSuite3
    {
        /// <summary>Walks the installed effects; 0 starts the walk and ends it.</summary>
        public abstract int AEGP_GetNextInstalledEffect(int installed_keyP, ref int next_keyPH);
        public abstract int AEGP_GetEffectName(int installed_key, StringBuilder nameZ);
        public abstract int AEGP_ApplyEffect(int plugin_id, IntPtr layerH, int installed_key, out IntPtr effect_refPH);
        public abstract int AEGP_DisposeEffect(IntPtr effectH);
    }

    public abstract class AEGP_FootageSuite4
    {
        public abstract int AEGP_NewFootage(int plugin_id, string pathZ, IntPtr layer_infoP0, ref AEGP_FileSequenceImportOptions sequence_optionsP0, bool interp_styleB, IntPtr reserved, out IntPtr footagePH);
        public abstract int AEGP_NewPlaceholderFootage(int plugin_id, string nameZ, int width, int height, ref A_Time durationPT, out IntPtr footagePH);
        public abstract int AEGP_NewPlaceholderFootageWithPath(int plugin_id, string pathZ, AEGP_Platform path_platform, AEGP_FileType file_type, int widthL, int heightL, ref A_Time durationPT, out IntPtr footagePH);
        public abstract int AEGP_AddFootageToProject(IntPtr footageH, IntPtr folderH, out IntPtr added_itemPH0);
        public abstract int AEGP_SetSolidFootageDimensions(IntPtr footageH, bool proxyB, int widthL, int heightL);
    }

    public abstract class AEGP_FootageSuite5 : AEGP_FootageSuite4
    {
        public abstract int AEGP_NewFootage(int plugin_id, string pathZ, IntPtr layer_infoP0, ref AEGP_FileSequenceImportOptions sequence_optionsP0, AEGP_InterpretationStyle interp_style, IntPtr reserved, out IntPtr footagePH);
        public abstract int AEGP_GetMainFootageFromItem(IntPtr itemH, out IntPtr footagePH);
        public abstract int AEGP_GetFootageNumFiles(IntPtr footageH, out int num_framesPL0, out int files_per_framePL0);
        /// <summary>The path comes back in a memory handle the caller frees.</summary>
        public abstract int AEGP_GetFootagePath(IntPtr footageH, int frame_numL, int file_indexL, out IntPtr pathPH);
    }

    public abstract class AEGP_ItemSuite8
    {
        public abstract int AEGP_GetFirstProjItem(IntPtr projectH, out IntPtr itemPH);
        /// <summary>Gives IntPtr.Zero after the last item.</summary>
        public abstract int AEGP_GetNextProjItem(IntPtr projectH, IntPtr itemH, out IntPtr next_itemPH);
        public abstract int AEGP_GetItemType(IntPtr itemH, out AEGP_ItemType item_type);
        public abstract int AEGP_IsItemSelected(IntPtr itemH, ref bool selectedPB);
        public abstract int AEGP_GetItemName(int plugin_id, IntPtr itemH, out IntPtr nameHZ);
        public abstract int AEGP_GetItemComment(IntPtr itemH, out IntPtr commentHZ);
        public abstract int AEGP_SetItemComment(IntPtr itemH, string commentZ);
        public abstract int AEGP_GetItemLabel(IntPtr itemH, out byte labelP);
        public abstract int AEGP_SetItemLabel(IntPtr itemH, byte label);
        public abstract int AEGP_GetItemDimensions(IntPtr itemH, out int widthPL, out int heightPL);
        public abstract int AEGP_GetItemDuration(IntPtr itemH, out A_Time durationPT);
        public abstract int AEGP_GetItemPixelAspectRatio(IntPtr itemH, out A_Ratio pix_aspect_ratioPRt);
        public abstract int AEGP_CreateNewFolder(string nameZ, IntPtr parent_folderH0, out IntPtr new_folderPH);
    }

    public abstract class AEGP_KeyframeSuite3
    {
        public abstract int AEGP_GetStreamNumKFs(IntPtr streamH, out int num_kfsPL);
        public abstract int AEGP_InsertKeyframe(IntPtr streamH, AEGP_LTimeMode time_mode, ref A_Time timePT, ref int key_indexPL);
        public abstract int AEGP_DeleteKeyframe(IntPtr streamH, int key_index);
        public abstract int AEGP_SetKeyframeInterpolation(IntPtr streamH, int key_index, AEGP_KeyframeInterpolationType in_interp, AEGP_KeyframeInterpolationType out_interp);
    }

    public abstract class AEGP_KeyframeSuite4 : AEGP_KeyframeSuite3
    {
        public abstract int AEGP_GetKeyframeTime(IntPtr streamH, int key_index, AEGP_LTimeMode time_mode, ref A_Time timePT);
        public abstract int AEGP_GetNewKeyframeValue(int plugin_id, IntPtr streamH, int key_index, ref AEGP_StreamValue2 valueP);
        public abstract int AEGP_SetKeyframeValue(IntPtr streamH, int key_index, ref AEGP_StreamValue2 valueP);
        /// <summary>Begins a batch of keyframe additions on a stream.</summary>
        public abstract int AEGP_StartAddKeyframes(IntPtr streamH, out IntPtr akPH);
        public abstract int AEGP_AddKeyframes(IntPtr akH, AEGP_LTimeMode time_mode, ref A_Time timePT, ref int key_indexPL);
        public abstract int AEGP_SetAddKeyframe(IntPtr akH, int key_index, ref AEGP_StreamValue2 valueP);
        /// <summary>Ends the batch: with addB the keyframes are committed, otherwise dropped.</summary>
        public abstract int AEGP_EndAddKeyframes(bool addB, IntPtr akH);
    }

    public abstract class AEGP_LayerSuite6
    {
        public abstract int AEGP_AddLayer(IntPtr itemH, IntPtr into_compH, out IntPtr added_layerPH0);
        public abstract int AEGP_GetCompNumLayers(IntPtr compH, out int num_layersPL);
        public abstract int AEGP_GetCompLayerByIndex(IntPtr compH, int layer_indexL, ref IntPtr layerPH);
        public abstract int AEGP_GetLayerName(int plugin_id, IntPtr layerH, out IntPtr layer_nameHZ);
        public abstract int AEGP_SetLayerName(IntPtr layerH, string new_nameZ);
        public abstract int AEGP_GetLayerSourceItem(IntPtr layerH, out IntPtr source_itemPH);
        public abstract int AEGP_GetLayerObjectType(IntPtr layerH, out AEGP_ObjectType object_type);
        public abstract int AEGP_GetLayerFlags(IntPtr layerH, out AEGP_LayerFlags layer_flagsP);
        public abstract int AEGP_SetLayerFlag(IntPtr layerH, AEGP_LayerFlags single_flag, bool valueB);
        public abstract int AEGP_GetLayerCurrentTime(IntPtr layerH, AEGP_LTimeMode time_mode, ref A_Time curr_timePT);
        public abstract int AEGP_GetLayerInPoint(IntPtr layerH, AEGP_LTimeMode time_mode, out A_Time in_pointPT);
        public abstract int AEGP_GetLayerDuration(IntPtr layerH, AEGP_LTimeMode time_mode, out A_Time durationPT);
        public abstract int AEGP_SetLayerInPointAndDuration(IntPtr layerH, AEGP_LTimeMode time_mode, ref A_Time in_pointPT, ref A_Time durationPT);
        public abstract int AEGP_GetLayerParent(IntPtr layerH, out IntPtr parent_layerPH);
        public abstract int AEGP_SetLayerParent(IntPtr layerH, IntPtr parent_layerH0);
        public abstract int AEGP_SetLayerTransferMode(IntPtr layerH, ref AEGP_LayerTransferMode transfer_modeP);
    }

    public abstract class AEGP_LayerSuite7 : AEGP_LayerSuite6
    {
        public abstract int AEGP_GetLayerIndex(IntPtr layerH, out int layer_indexPL);
        public abstract int AEGP_SetLayerLabel(IntPtr layerH, byte label);
    }

    public abstract class AEGP_LightSuite2
    {
        public abstract int AEGP_GetLightType(IntPtr layerH, out AEGP_LightType light_type);
        public abstract int AEGP_SetLightType(IntPtr layerH, AEGP_LightType light_type);
    }

    public abstract class AEGP_MarkerSuite2
    {
        public abstract int AEGP_NewMarker(ref IntPtr markerPP);
        public abstract int AEGP_GetMarkerString(int plugin_id, IntPtr markerP, AEGP_MarkerStringType strType, ref IntPtr unicodePH);
        public abstract int AEGP_SetMarkerString(IntPtr markerP, AEGP_MarkerStringType strType, string unicodeP, int lengthL);
    }

    /// <summary>Host memory handles: locked to read, freed by whoever received them.</summary>
    public abstract class AEGP_MemorySuite1
    {
        public abstract int AEGP_LockMemHandle(IntPtr memH, out IntPtr ptrToPtr);
        public abstract int AEGP_UnlockMemHandle(IntPtr memH);
        public abstract int AEGP_FreeMemHandle(IntPtr memH);
    }

    public abstract class AEGP_ProjSuite4
    {
        public abstract int AEGP_GetProjectByIndex(int proj_indexL, out IntPtr projPH);
    }

    public abstract class AEGP_ProjSuite5 : AEGP_ProjSuite4 { }

    public abstract class AEGP_RegisterSuite4
    {
        public delegate int AEGP_CommandHook(IntPtr plugin_refconP, IntPtr refconP, int command, uint hook_priority, bool already_handledB, out bool handledPB);
        public delegate int AEGP_UpdateMenuHook(IntPtr plugin_refconP, IntPtr refconP, AEGP_WindowType active_window);

        public abstract int AEGP_RegisterCommandHook(int plugin_id, AEGP_HookPriority hook_priority, int command, AEGP_CommandHook command_hook_func, IntPtr refconP);
        public abstract int AEGP_RegisterUpdateMenuHook(int plugin_id, AEGP_UpdateMenuHook update_menu_hook_func, IntPtr refconP);
        public abstract int AEGP_RegisterIO(int plugin_id, IntPtr refconP, ref AEIO_ModuleInfo io_infoP, ref AEIO_FunctionBlock3 aeio_fcn_blockP);
    }

    public abstract class AEGP_RegisterSuite5 : AEGP_RegisterSuite4
    {
        public abstract int AEGP_RegisterIO(int plugin_id, IntPtr refconP, ref AEIO_ModuleInfo io_infoP, ref AEIO_FunctionBlock4 aeio_fcn_blockP);
    }

    public abstract class AEGP_StreamSuite4
    {
        public abstract int AEGP_GetNewLayerStream(int plugin_id, IntPtr layerH, AEGP_LayerStream which_stream, out IntPtr streamPH);
        public abstract int AEGP_GetEffectNumParamStreams(IntPtr effect_refH, ref int num_paramsPL);
        public abstract int AEGP_GetNewEffectStreamByIndex(int plugin_id, IntPtr effect_refH, int param_index, ref IntPtr streamPH);
        public abstract int AEGP_DisposeStream(IntPtr streamH);
        public abstract int AEGP_GetStreamName(int plugin_id, IntPtr streamH, bool force_englishB, ref IntPtr nameHZ);
        public abstract int AEGP_GetStreamType(IntPtr streamH, ref AEGP_StreamType stream_typeP);
        public abstract int AEGP_CanVaryOverTime(IntPtr streamH, out bool can_varyPB);
        public abstract int AEGP_GetNewStreamValue(int plugin_id, IntPtr streamH, AEGP_LTimeMode time_mode, ref A_Time timePT, bool pre_expressionB, ref AEGP_StreamValue2 valueP);
        public abstract int AEGP_DisposeStreamValue(ref AEGP_StreamValue2 valueP);
        public abstract int AEGP_SetStreamValue(int plugin_id, IntPtr streamH, ref AEGP_StreamValue2 valueP);
    }

    public abstract class AEGP_TextDocumentSuite1
    {
        public abstract int AEGP_GetNewText(int plugin_id, IntPtr text_docH, out IntPtr unicodePH);
        public abstract int AEGP_SetText(IntPtr text_docH, string unicodePS, int lengthL);
    }

    public abstract class AEGP_UtilitySuite3
    {
        public abstract int AEGP_GetMainHWND(out IntPtr main_hwnd);
        public abstract int AEGP_RegisterWithAEGP(IntPtr global_refconPV, string plugin_nameZ, out int plugin_id);
    }

    public abstract class AEGP_UtilitySuite5 : AEGP_UtilitySuite3
    {
        public abstract int AEGP_StartUndoGroup(string undo_nameZ);
        public abstract int AEGP_EndUndoGroup();
        /// <summary>Runs a script; result and error text come back in memory handles.</summary>
        public abstract int AEGP_ExecuteScript(int plugin_id, string scriptZ, bool platform_encodingB, out IntPtr resultPH0, out IntPtr error_stringPH0);
    }
}
