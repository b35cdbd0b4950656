// Stands in for the compositing host's managed SDK wrapper (namespace Adobe.AfterFX): the value
// types, enumerations and callback signatures that the scene import/export plug-in uses. Only the
// members the plug-in reads or writes are declared.
using System;

namespace Adobe.AfterFX
{
    /// <summary>A time as value / scale seconds.</summary>
    public struct A_Time { public int value; public uint scale; }

    public struct A_Ratio { public int num; public uint den; }

    public struct A_FloatPoint { public double x, y; }

    public struct AEGP_ColorVal { public double alphaF, redF, greenF, blueF; }

    /// <summary>A 16-bit-per-channel interface colour.</summary>
    public struct PF_App_Color { public ushort red, green, blue; }

    public struct AEGP_OneDVal { public double x; }
    public struct AEGP_ThreeDVal { public double x, y, z; }
    public struct AEGP_FourDVal { public double x, y, z, w; }

    /// <summary>The value of a stream: which member holds it depends on the stream's type.</summary>
    public struct AEGP_StreamVal2
    {
        public AEGP_OneDVal one_d;
        public AEGP_ThreeDVal three_d;
        public AEGP_FourDVal four_d;
        public IntPtr markerP;
        public IntPtr text_documentH;
    }

    public struct AEGP_StreamValue2 { public IntPtr streamH; public AEGP_StreamVal2 val; }

    public struct AEGP_LayerTransferMode
    {
        public PF_TransferMode mode;
        public AEGP_TransferFlags flags;
        public AEGP_TrackMatte track_matte;
    }

    public struct AEGP_FileSequenceImportOptions
    {
        public byte all_in_folderB;
        public byte force_alphabeticalB;
        public int start_frameL, end_frameL;
    }

    public struct AEGP_LayerCollectionItem { public IntPtr layerH; }
    public struct AEGP_CollectionItemUnion { public AEGP_LayerCollectionItem layer; }
    public struct AEGP_CollectionItemV2 { public AEGP_CollectionItemType type; public AEGP_CollectionItemUnion u; }

    /// <summary>A file type code and creator, as four-character codes.</summary>
    public struct AEIO_FileType { public int type; public AEIO_Creator creator; }

    /// <summary>A file extension: '.' in pad and up to three letters.</summary>
    public struct AEIO_FileExt { public byte pad, extension0, extension1, extension2; }

    public struct AEIO_FileKind { public AEIO_FileType mac; public AEIO_FileExt ext; }

    /// <summary>Describes an import/export module to the host.</summary>
    public struct AEIO_ModuleInfo
    {
        public int sig;
        public string name;
        public AEIO_ModuleFlags flags;
        public int max_width, max_height;
        public int num_filetypes, num_extensions, num_clips;
        public AEIO_FileType create_kind;
        public AEIO_FileExt create_ext;
        public int num_aux_extensionsS;
        public AEIO_FileKind[] read_kinds;
    }

    public delegate int AEIO_IdleCallback(IntPtr basic_dataP, IntPtr sig, IntPtr idle_flagsP);
    public delegate int AEIO_IdleCallbackCS4(IntPtr basic_dataP, int sig, IntPtr idle_flagsP);
    public delegate int AEIO_VerifyFileImportableCallback(IntPtr basic_dataP, IntPtr sig, string file_pathZ, ref bool importablePB);
    public delegate int AEIO_VerifyFileImportableCallbackCS4(IntPtr basic_dataP, int sig, string file_pathZ, ref bool importablePB);
    public delegate int AEIO_InitInSpecFromFileCallback(IntPtr basic_dataP, string file_pathZ, IntPtr inH);

    /// <summary>The module's callbacks for hosts with the newer registration suite.</summary>
    public struct AEIO_FunctionBlock4
    {
        public AEIO_IdleCallback AEIO_Idle;
        public AEIO_VerifyFileImportableCallback AEIO_VerifyFileImportable;
        public AEIO_InitInSpecFromFileCallback AEIO_InitInSpecFromFile;
    }

    /// <summary>The module's callbacks for older hosts.</summary>
    public struct AEIO_FunctionBlock3
    {
        public AEIO_IdleCallbackCS4 AEIO_Idle;
        public AEIO_VerifyFileImportableCallbackCS4 AEIO_VerifyFileImportable;
        public AEIO_InitInSpecFromFileCallback AEIO_InitInSpecFromFile;
    }

    public enum AEIO_Creator { }

    [Flags]
    public enum AEIO_ModuleFlags { NONE = 0 }

    public enum AEGP_LTimeMode { LayerTime, CompTime }

    public enum AEGP_ItemType { NONE, FOLDER, COMP, SOLID, FOOTAGE }

    public enum AEGP_ObjectType { NONE, AV, LIGHT, CAMERA, TEXT }

    public enum AEGP_LightType { PARALLEL, SPOT, POINT, AMBIENT }

    [Flags]
    public enum AEGP_LayerFlags
    {
        NONE = 0,
        VIDEO_ACTIVE = 1 << 0,
        LOOK_AT_POI = 1 << 1,
        LAYER_IS_3D = 1 << 2,
    }

    public enum AEGP_LayerStream
    {
        MARKER, POSITION, SCALE, ORIENTATION, XROTATION, YROTATION, ZROTATION, OPACITY,
        POINT_OF_INTEREST, ZOOM, INTENSITY, LIGHT_COLOR, TEXT,
    }

    public enum AEGP_StreamType { NO_DATA, ONE_D, TWO_D, THREE_D, COLOR, MARKER, TEXT_DOCUMENT }

    public enum AEGP_KeyframeInterpolationType { NONE, LINEAR, BEZIER, HOLD }

    public enum AEGP_MarkerStringType { COMMENT, CHAPTER, URL }

    public enum AEGP_MenuID { FILE_IMPORT_1 }

    public enum AEGP_HookPriority { BEFORE_AE_DEFAULT, AFTER_AE_DEFAULT }

    public enum AEGP_WindowType { NONE, PROJECT, COMP }

    public enum AEGP_Platform { ON_WINDOWS, ON_MAC }

    public enum AEGP_FileType { NONE, MOV }

    public enum AEGP_InterpretationStyle { NO_DIALOG_GUESS }

    [Flags]
    public enum AEGP_TransferFlags { NONE = 0 }

    public enum AEGP_TrackMatte { NO_TRACK_MATTE }

    public enum AEGP_CollectionItemType { NONE, LAYER }

    public enum PF_App_ColorType { STATIC_TEXT_FILL, CONTROL_FILL, CONTROL_TEXT }

    public enum PF_TransferMode
    {
        INVALID,
        COPY, BEHIND, IN_FRONT, DISSOLVE, ADD, MULTIPLY, SCREEN, OVERLAY, SOFT_LIGHT, HARD_LIGHT,
        DARKEN, LIGHTEN, DIFFERENCE, HUE, SATURATION, COLOR, LUMINOSITY, COLOR_DODGE, COLOR_BURN,
        EXCLUSION, LINEAR_DODGE, LINEAR_BURN, LINEAR_LIGHT, VIVID_LIGHT, PIN_LIGHT, HARD_MIX,
        LIGHTER_COLOR, DARKER_COLOR, SUBTRACT, DIVIDE,
    }
}
