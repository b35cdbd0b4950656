/*
 * Links an After Effects project to an intermediate scene in both directions, registering as an
 * import module for the sof extension and adding three menu commands. Import ends in
 * ToAfterEffects, which configures the comp labelled LabelTag, reuses layers tagged by a marker
 * comment or creates cameras, lights, nulls, solids, text and footage, and writes their keys
 * through the SetKeys overloads. Export runs ToIntermediateScene, which reads that comp's layers
 * back with the inverse conversions. The suites, pluginId and one settings dialog are shared; the
 * dialog's events drive both directions, and its path and scale are kept in the comp's comment.
 * Initialize must run first.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Adobe.AfterFX;
using Utilities = Adobe.AfterFX.Utilities;
using System.Globalization;
using Autodesk.Max.StateSets.CompositorLink;
using Intermediate = Autodesk.Max.StateSets.CompositorLink.IntermediateScene;

namespace Autodesk.Plugins.Adobe.AfterFX.SceneIO
{
    /// <summary>
    /// One instance serves the whole host session: every host call goes through the suites field
    /// and the pluginId set by Initialize, so no other member works before Initialize has run.
    /// </summary>
    public class Plugin
    {
        #region Conversion constants

        /// <summary>
        /// Font size in the link scene is multiplied by this when written to a text layer and
        /// divided by it when read back, so a link size of 20 becomes 18 points at global scale 1.
        /// </summary>
        private const float TextScaleRatio = 0.9f;
        /// <summary>
        /// Converts kerning, expressed per unit of font size, into tracking units: tracking is
        /// kerning / size * 1160 * global scale on import, and the reverse on export.
        /// </summary>
        private const float KerningScaleRatio = 1160.0f;
        /// <summary>
        /// Upper cap on the tracking written by UpdateTextFromLink; only the upper end is clamped,
        /// negative tracking passes through.
        /// </summary>
        private const int MaximumAETrackingValue = 1000;

        /// <summary>
        /// Rotation values in the link scene are radians while layer rotation streams hold degrees;
        /// multiplying by this turns 90 into about 1.5708, and dividing by it goes back.
        /// </summary>
        private const float degreesToRadians = (float)(Math.PI / 180.0);

        #endregion

        /// <summary>
        /// Label index that marks both the link folder and the link composition; GetItem lookups by
        /// this label are how they are found again, and SetCompositorLinkTarget moves it from one
        /// comp to another.
        /// </summary>
        private const byte LabelTag = 5;
        /// <summary>
        /// Its three characters are packed into the module signature and file kinds in
        /// ConstructInfo and, upper-cased, passed as the registration name in Initialize; the code
        /// indexes characters 0 to 2, so it must hold at least three.
        /// </summary>
        private const string CompositorLinkFileExtension = "sof";
        /// <summary>
        /// Comment text of the marker that TagLayer adds and IsLayerTagged searches for; the match
        /// is an exact, case-sensitive string comparison.
        /// </summary>
        private const string TagMarkerComment = "Autodesk Link";
        /// <summary>
        /// Name given to the composition that GetMainCompositionHandle creates when no comp carries
        /// LabelTag; lookups use the label, not this name.
        /// </summary>
        private const string MainCompositionLabel = "Autodesk Link";

        /// <summary>
        /// Matches a name ending in one or more digits, with the lazy group taking everything
        /// before the trailing digits: for shot0012 the group is shot. A name of digits only, such
        /// as 0012, still matches with group 0, because the group needs at least one character.
        /// </summary>
        private static readonly Regex SequenceFileNamePattern = new Regex("^(.+?)[0-9]+$", RegexOptions.Compiled);

        /// <summary>
        /// Host suite table stored by Initialize; its supports flags choose between the older and
        /// newer versions of several suites throughout the class.
        /// </summary>
        private AEGP_SuiteHandler suites;

        /// <summary>
        /// Id returned by AEGP_RegisterWithAEGP; stream, script and command-hook calls pass it, so
        /// it is only valid once Initialize has registered.
        /// </summary>
        private int pluginId;
        /// <summary>
        /// Command ids come from AEGP_GetUniqueCommand in Initialize; UpdateMenu enables them and
        /// the hooks registered for them handle the clicks.
        /// </summary>
        private int toggleCompositorLinkCommandId;
        private int exportLayersToLinkCommandId;
        private int setCompositorLinkTargetCommandId;
        /// <summary>
        /// Holds the registered IO function block so the delegates inside it stay reachable for as
        /// long as the plugin object lives.
        /// </summary>
        private object functionBlockReference;
        /// <summary>
        /// Each hook delegate is kept in a field because native code holding a marshalled delegate
        /// does not keep it alive; without a managed reference it could be collected while the host
        /// still calls it. The 4 and 5 sets mirror the two register suite versions, and Initialize
        /// registers one set.
        /// </summary>
        private AEGP_RegisterSuite4.AEGP_UpdateMenuHook updateMenuHandler4;
        private AEGP_RegisterSuite4.AEGP_CommandHook toggleCompositorLinkDialogHandler4;
        private AEGP_RegisterSuite4.AEGP_CommandHook exportLayersToLinkHandler4;
        private AEGP_RegisterSuite4.AEGP_CommandHook setCompositorLinkTargetHandler4;
        private AEGP_RegisterSuite5.AEGP_UpdateMenuHook updateMenuHandler5;
        private AEGP_RegisterSuite5.AEGP_CommandHook toggleCompositorLinkDialogHandler5;
        private AEGP_RegisterSuite5.AEGP_CommandHook exportLayersToLinkHandler5;
        private AEGP_RegisterSuite5.AEGP_CommandHook setCompositorLinkTargetHandler5;

        /// <summary>
        /// Fixed en-US culture for every number that goes into or comes out of script text and the
        /// composition comment, so a decimal is always written and parsed with a point, as 18.5
        /// rather than 18,5.
        /// </summary>
        private static readonly CultureInfo Culture = new CultureInfo("en-us");

        /// <summary>
        /// Label indices applied to created layers: red for solids and text, yellow for lights,
        /// blue for cameras, green for nulls and purple for footage. By implicit numbering Yellow
        /// is 2, Green 9 and Purple 10.
        /// </summary>
        enum LabelColor : byte
        {
            Red = 1,
            Yellow,
            Blue = 8,
            Green,
            Purple,
        }

        #region Plugin module registration

        /// <summary>
        /// Builds the module description passed to AEGP_RegisterIO: a four-character code made of
        /// the upper-case extension letters plus an underscore, one file type and one extension,
        /// and the table of kinds it reads. With sof the code is S, O, F and underscore packed from
        /// the high byte down.
        /// </summary>
        private static AEIO_ModuleInfo ConstructInfo(AEGP_SuiteHandler suites)
        {
            var info = new AEIO_ModuleInfo();

            // Each character is shifted into its own byte, highest first, and the underscore fills
            // the low byte, so all four bytes are set.
            info.sig = ((int)char.ToUpper(CompositorLinkFileExtension[0])) << 24 |
                ((int)char.ToUpper(CompositorLinkFileExtension[1])) << 16 |
                ((int)char.ToUpper(CompositorLinkFileExtension[2])) << 8 | '_';
            // Width and height limits reported to the host for this module.
            info.max_width = 720;
            info.max_height = 480;
            info.num_filetypes = 1;
            info.num_extensions = 1;
            info.num_clips = 0;

            info.create_kind.type = ((int)char.ToUpper(CompositorLinkFileExtension[0])) << 24 |
                ((int)char.ToUpper(CompositorLinkFileExtension[1])) << 16 |
                ((int)char.ToUpper(CompositorLinkFileExtension[2])) << 8 | '_';
            // Casting -1 through unchecked sets every bit of the creator code.
            info.create_kind.creator = unchecked((AEIO_Creator)(-1));
            info.create_ext.pad = (byte)'.';
            info.create_ext.extension0 = (byte)CompositorLinkFileExtension[0];
            info.create_ext.extension1 = (byte)CompositorLinkFileExtension[1];
            info.create_ext.extension2 = (byte)CompositorLinkFileExtension[2];
            info.num_aux_extensionsS = 0;

            info.name = "Max Scene (*." + CompositorLinkFileExtension[0] + ")";

            info.flags = (AEIO_ModuleFlags)81999;

            // The read-kind table has 16 slots; only the first four are filled below and the rest
            // keep their default values.
            const int ReadKindsLength = 16;

            info.read_kinds = new AEIO_FileKind[ReadKindsLength];
            // Slot 0 carries the same type code as create_kind, slots 1 and 2 carry the
            // dot-plus-extension form, and slot 3 is given a zero pad.
            info.read_kinds[0].mac.type = ((int)char.ToUpper(CompositorLinkFileExtension[0])) << 24 |
                ((int)char.ToUpper(CompositorLinkFileExtension[1])) << 16 |
                ((int)char.ToUpper(CompositorLinkFileExtension[2])) << 8 | '_';
            info.read_kinds[0].mac.creator = unchecked((AEIO_Creator)(-1));
            info.read_kinds[1].ext = info.create_ext;
            info.read_kinds[2].ext.pad = (byte)'.';
            info.read_kinds[2].ext.extension0 = (byte)CompositorLinkFileExtension[0];
            info.read_kinds[2].ext.extension1 = (byte)CompositorLinkFileExtension[1];
            info.read_kinds[2].ext.extension2 = (byte)CompositorLinkFileExtension[2];
            info.read_kinds[3].ext.pad = 0;

            return info;
        }

        /// <summary>
        /// Called by the host when a file of this kind is imported: it makes sure the dialog
        /// exists, points it at the imported path and runs UpdateFromLink on it. Any exception is
        /// shown in a message box and the code 9987 is returned instead of 9992.
        /// </summary>
        private int AEIO_InitInSpecFromFile(IntPtr basic_dataP, /*const*/ string file_pathZ, IntPtr inH)
        {
            try
            {
                // Initialize the plugin using the imported file so that project
                // opening will use this plugin when reading back the project
                InitializeCompositorLinkDialog();
                CompositorLinkDialog.LinkFilePath = file_pathZ;
                CompositorLinkDialog.UpdateFromLink();

                return 9992;
            }
            catch (Exception e)
            {
                MessageBox.Show("Error " + e.ToString());
                return 9987;
            }
        }

        /// <summary>
        /// Host idle callback. The compatibility check is run through Control.Invoke on the
        /// dialog's thread because it reads and writes dialog properties; before the dialog exists
        /// nothing happens.
        /// </summary>
        private int AEIO_Idle(IntPtr basicData, IntPtr sig, IntPtr idleFlags)
        {
            if (CompositorLinkDialog != null)
            {
                CompositorLinkDialog.Dialog.Invoke(new Action(CheckLinkCompatibility));
            }

            return 9992;
        }

        /// <summary>
        /// Adapter for the older function block, whose sig parameter is an Int32; IntPtr.Zero is
        /// passed on in its place.
        /// </summary>
        private int AEIO_Idle_CS4(IntPtr basicData, Int32 sig, IntPtr idleFlags)
        {
            return AEIO_Idle(basicData, IntPtr.Zero, idleFlags);
        }

        /// <summary>
        /// Copies the link path and global scale stored in the link composition's comment into the
        /// dialog, only while the dialog is visible and only for values that differ. Reading does
        /// not create the composition; without one the path is empty and the scale is 1.
        /// </summary>
        private void CheckLinkCompatibility()
        {
            string linkFilePath;
            float globalScale;

            GetProjectLinkData(out linkFilePath, out globalScale);

            if (CompositorLinkDialog.Dialog.Visible)
            {
                if (linkFilePath != CompositorLinkDialog.LinkFilePath)
                {
                    CompositorLinkDialog.LinkFilePath = linkFilePath;
                }
                if (globalScale != CompositorLinkDialog.GlobalScale)
                {
                    CompositorLinkDialog.GlobalScale = globalScale;
                }
            }
        }

        /// <summary>
        /// Accepts every file offered to the module without looking at the path.
        /// </summary>
        private static int AEIO_VerifyFileImportable(
            IntPtr basic_dataP, IntPtr sig, /*const*/
            string file_pathZ, ref bool importablePB)
        {
            importablePB = true;
            return 0;
        }

        /// <summary>
        /// Adapter for the older function block's Int32 sig; IntPtr.Zero is passed on in its place.
        /// </summary>
        private static int AEIO_VerifyFileImportable_CS4(
            IntPtr basic_dataP, Int32 sig, /*const*/
            string file_pathZ, ref bool importablePB)
        {
            return AEIO_VerifyFileImportable(basic_dataP, IntPtr.Zero, file_pathZ, ref importablePB);
        }

        #endregion

        #region Scene object updating

        /// <summary>
        /// Width in pixels of the link composition. Reading it goes through
        /// GetMainCompositionHandle(), which creates the composition when no comp carries LabelTag.
        /// </summary>
        private int CompositionWidth
        {
            get
            {
                IntPtr mainCompositionHandle;
                // The comp handle is turned into its project item, which is what the item suite's
                // dimension call takes.
                CheckError(suites.CompSuite7.AEGP_GetItemFromComp(GetMainCompositionHandle(), out mainCompositionHandle));

                int mainCompositionWidth, mainCompositionHeigth;

                suites.ItemSuite8.AEGP_GetItemDimensions(mainCompositionHandle, out mainCompositionWidth, out mainCompositionHeigth);

                return mainCompositionWidth;
            }
        }

        /// <summary>
        /// Writes the camera's FocalLength keys, treated as a horizontal view angle in radians,
        /// into the zoom stream as zoom = width / 2 / tan(angle / 2). With a 640-wide comp and an
        /// angle of pi/2, tan(pi/4) is 1, giving a zoom of 320.
        /// </summary>
        private void UpdateCameraFromLink(Intermediate.Camera linkObject, IntPtr layerHandle, float timeOffset)
        {
            if (linkObject.FocalLength != null)
            {
                // Read once outside the lambda so the composition is not queried again for every
                // key; the key values are cast from object, so they must hold floats.
                int compWidth = CompositionWidth;
                SetKeys(layerHandle, AEGP_LayerStream.ZOOM, (Intermediate.Key[])linkObject.FocalLength, value =>
                {
                    return (float)(compWidth / 2f / Math.Tan((float)value / 2f));
                }, null, timeOffset);
            }
        }

        /// <summary>
        /// Inverse of UpdateCameraFromLink: zoom sampled per frame becomes angle = 2 * atan(width /
        /// 2 / zoom), so a zoom of 320 in a 640-wide comp gives pi/2. GetKeysSingle disposes the
        /// zoom stream it is handed.
        /// </summary>
        private void UpdateLinkFromCamera(Intermediate.Camera linkObject, IntPtr layerHandle, float timeOffset)
        {
            var compWidth = CompositionWidth;

            IntPtr aeStream;
            CheckError(suites.StreamSuite4.AEGP_GetNewLayerStream(pluginId, layerHandle, AEGP_LayerStream.ZOOM, out aeStream));

            linkObject.FocalLength = (Intermediate.KeyCollection)GetKeysSingle(aeStream, KeySampleType.PerFrame, value =>
                {
                    return (float)Math.Atan((compWidth / 2f) / value) * 2f;
                }, timeOffset);
        }

        #endregion

        #region Text layer updating

        /// <summary>
        /// Finds the zero-based position of layerHandle by walking the composition's layers and
        /// comparing handles; returns -1 when none matches.
        /// </summary>
        private int GetLayerIndex(IntPtr compositionHandle, IntPtr layerHandle)
        {
            IntPtr projectItemHandle;

            CheckError(suites.CompSuite7.AEGP_GetItemFromComp(compositionHandle, out projectItemHandle));

            int numLayers;

            CheckError(suites.LayerSuite7.AEGP_GetCompNumLayers(compositionHandle, out numLayers));

            IntPtr layer = IntPtr.Zero;

            for (int layerIndex = 0; layerIndex < numLayers; layerIndex++)
            {
                CheckError(suites.LayerSuite7.AEGP_GetCompLayerByIndex(compositionHandle, layerIndex, ref layer));

                if (layer == layerHandle)
                {
                    return layerIndex;
                }
            }

            return -1;
        }

        private static string ToScriptStringContent(string value)
        {
            if (value == null)
            {
                return string.Empty;
            }

            var builder = new StringBuilder(value.Length);
            foreach (var c in value)
            {
                switch (c)
                {
                    case '\\': builder.Append("\\\\"); break;
                    case '"': builder.Append("\\\""); break;
                    case '\'': builder.Append("\\'"); break;
                    case '\n': builder.Append("\\n"); break;
                    case '\r': builder.Append("\\r"); break;
                    default:
                        if (c < 0x20 || c > 0x7e)
                        {
                            // InvariantCulture keeps the hex output independent of the thread
                            // culture; x4 pads to four lowercase digits.
                            builder.AppendFormat(CultureInfo.InvariantCulture, "\\u{0:x4}", (int)c);
                        }
                        else
                        {
                            builder.Append(c);
                        }
                        break;
                }
            }

            return builder.ToString();
        }

        /// <summary>
        /// Writes a link text object onto an existing text layer in two stages: the string goes
        /// through the text stream value calls, then size, font, centre justification and tracking
        /// are applied by a generated script that addresses the layer by project item index and
        /// one-based layer index. The stream is disposed in the finally block whatever happens; a
        /// stream that is not a text document gets nothing written.
        /// </summary>
        private void UpdateTextFromLink(Intermediate.Text linkObject, IntPtr layerHandle, int compositionProjectItemIndex, IntPtr compositionHandle, float globalScale)
        {
            IntPtr textStreamHandle = IntPtr.Zero;
            AEGP_StreamType streamType = new AEGP_StreamType();

            try
            {
                CheckError(suites.StreamSuite4.AEGP_GetNewLayerStream(pluginId, layerHandle, AEGP_LayerStream.TEXT, out textStreamHandle));

                CheckError(suites.StreamSuite4.AEGP_GetStreamType(textStreamHandle, ref streamType));

                if (streamType == AEGP_StreamType.TEXT_DOCUMENT)
                {
                    // The 0/1 time is only an initial value; it is replaced by the layer's current
                    // time in comp time, so the text is written at the time currently shown.
                    var a_time = new A_Time { scale = 1, value = 0 };

                    // LayerSuite7 is used when the host has it and LayerSuite6 offers the same
                    // call otherwise; the same pattern recurs throughout the class.
                    if (suites.supportsLayerSuite7)
                    {
                        CheckError(suites.LayerSuite7.AEGP_GetLayerCurrentTime(layerHandle, AEGP_LTimeMode.CompTime, ref a_time));
                    }
                    else
                    {
                        CheckError(suites.LayerSuite6.AEGP_GetLayerCurrentTime(layerHandle, AEGP_LTimeMode.CompTime, ref a_time));
                    }

                    AEGP_StreamValue2 textStreamValue = new AEGP_StreamValue2();
                    try
                    {
                        // Line feeds in the link string are widened to Environment.NewLine, a
                        // carriage return plus line feed on Windows, before the text is set; this
                        // also changes linkObject.StringValue itself, which must not be null.
                        linkObject.StringValue = linkObject.StringValue.Replace("\n", Environment.NewLine);

                        CheckError(suites.StreamSuite4.AEGP_GetNewStreamValue(pluginId, textStreamHandle, AEGP_LTimeMode.CompTime, ref a_time, true, ref textStreamValue));
                        // The length passed is the count of UTF-16 characters after the newline
                        // replacement.
                        CheckError(suites.TextDocumentSuite1.AEGP_SetText(textStreamValue.val.text_documentH, linkObject.StringValue, linkObject.StringValue.Length));
                        CheckError(suites.StreamSuite4.AEGP_SetStreamValue(pluginId, textStreamHandle, ref textStreamValue));
                    }
                    finally
                    {
                        // The stream value is disposed even when setting the text throws.
                        CheckError(suites.StreamSuite4.AEGP_DisposeStreamValue(ref textStreamValue));
                    }

                    // GetLayerIndex is zero-based while the script's layer() counts from one,
                    // hence the +1.
                    int varIndex = GetLayerIndex(compositionHandle, layerHandle) + 1;

                    // Kerning is divided by font size so it can be scaled into tracking units;
                    // kerning 2 at size 20 gives 0.1. Size must be non-zero for a finite
                    // multiplier.
                    var kerningMultiplier = linkObject.Kerning / linkObject.Size;

                    // Formatted with the en-US culture so the decimal font size prints with a
                    // point. At global scale 1, size 20 becomes fontSize 18 and kerning 2 becomes
                    // tracking (int)(0.1 * 1160) = 116; at scale 2 they become 36 and 232. The
                    // font name is escaped so a quote in it cannot end the script string.
                    var script = string.Format(Culture,
@"var textProperties = app.project.item({0}).layer({1}).property(""Source Text"");
var textDocument = textProperties.value;
textDocument.resetCharStyle();
textDocument.fontSize = {2};
textDocument.font = ""{3}"";
textDocument.justification = ParagraphJustification.CENTER_JUSTIFY;
textDocument.tracking = {4};
textProperties.setValue( textDocument );",
                        compositionProjectItemIndex,
                        varIndex,
                        linkObject.Size * TextScaleRatio * globalScale,
                        ToScriptStringContent(linkObject.FontFace),
                        Math.Min(MaximumAETrackingValue, (int)(kerningMultiplier * KerningScaleRatio * globalScale)));

                    IntPtr outResult, outErrStr;
                    // The result and error handles are not read; a non-zero return from
                    // AEGP_ExecuteScript still throws through CheckError.
                    CheckError(suites.UtilitySuite5.AEGP_ExecuteScript(pluginId, script, false, out outResult, out outErrStr));
                }
            }
            finally
            {
                if (textStreamHandle != IntPtr.Zero)
                {
                    CheckError(suites.StreamSuite4.AEGP_DisposeStream(textStreamHandle));
                }
            }
        }

        /// <summary>
        /// Reverse of UpdateTextFromLink: the string comes from the text document at the layer's
        /// current time, and size, font and tracking are each read by a one-line script that
        /// returns its value as text. Size and kerning go back through TextScaleRatio,
        /// KerningScaleRatio and globalScale, so values written by UpdateTextFromLink round-trip
        /// apart from the int truncation of tracking.
        /// </summary>
        private void UpdateLinkFromText(Intermediate.Text linkObject, IntPtr layerHandle, int compositionProjectItemIndex, IntPtr compositionHandle, float globalScale)
        {
            IntPtr textStreamHandle = IntPtr.Zero;
            AEGP_StreamType streamType = new AEGP_StreamType();

            try
            {
                CheckError(suites.StreamSuite4.AEGP_GetNewLayerStream(pluginId, layerHandle, AEGP_LayerStream.TEXT, out textStreamHandle));

                CheckError(suites.StreamSuite4.AEGP_GetStreamType(textStreamHandle, ref streamType));

                if (streamType == AEGP_StreamType.TEXT_DOCUMENT)
                {
                    var a_time = new A_Time { scale = 1, value = 0 };

                    if (suites.supportsLayerSuite7)
                    {
                        CheckError(suites.LayerSuite7.AEGP_GetLayerCurrentTime(layerHandle, AEGP_LTimeMode.CompTime, ref a_time));
                    }
                    else
                    {
                        CheckError(suites.LayerSuite6.AEGP_GetLayerCurrentTime(layerHandle, AEGP_LTimeMode.CompTime, ref a_time));
                    }

                    AEGP_StreamValue2 textStreamValue = new AEGP_StreamValue2();
                    try
                    {
                        CheckError(suites.StreamSuite4.AEGP_GetNewStreamValue(pluginId, textStreamHandle, AEGP_LTimeMode.CompTime, ref a_time, true, ref textStreamValue));

                        IntPtr textObj;
                        // AEGP_GetNewText allocates a memory handle holding the text; the finally
                        // block frees it once the string has been copied out.
                        CheckError(suites.TextDocumentSuite1.AEGP_GetNewText(pluginId, textStreamValue.val.text_documentH, out textObj));
                        try
                        {
                            linkObject.StringValue = Utilities.GetString(suites, textObj);
                            // Carriage returns in the layer text are replaced by
                            // Environment.NewLine.
                            linkObject.StringValue = linkObject.StringValue.Replace("\r", Environment.NewLine);
                        }
                        finally
                        {
                            CheckError(suites.MemorySuite1.AEGP_FreeMemHandle(textObj));
                        }
                    }
                    finally
                    {
                        CheckError(suites.StreamSuite4.AEGP_DisposeStreamValue(ref textStreamValue));
                    }

                    int layerIndex;
                    // Here the layer index comes from the layer suite and, as with GetLayerIndex,
                    // is made one-based for the script.
                    CheckError(suites.LayerSuite7.AEGP_GetLayerIndex(layerHandle, out layerIndex));
                    layerIndex++;

                    var script =
@"app.project.item({0}).layer({1}).property(""Source Text"").value.fontSize";

                    IntPtr resultHandle = IntPtr.Zero;
                    IntPtr errStr = IntPtr.Zero;

                    {
                    CheckError(suites.UtilitySuite5.AEGP_ExecuteScript(pluginId, string.Format(script, compositionProjectItemIndex, layerIndex), false, out resultHandle, out errStr));

                    string result = Utilities.GetStringAnsi(suites, resultHandle);
                    // An empty result leaves the Size the object already had. Example: fontSize 36
                    // at global scale 2 gives 36 / 0.9 / 2 = 20.
                    if (!string.IsNullOrEmpty(result))
                    {
                        // This reverses the 0.9 size ratio and the global scale. 18 at scale 1
                        // becomes 20. The number is read with en-US, as the scripts write it.
                        linkObject.Size = (float.Parse(result, Culture) / TextScaleRatio);
                        linkObject.Size /= globalScale;
                    }

                    script =
        @"app.project.item({0}).layer({1}).property(""Source Text"").value.font";

                    }

                    IntPtr fontFaceResultHandle = IntPtr.Zero;
                    IntPtr fontFaceErrStr = IntPtr.Zero;
                    CheckError(suites.UtilitySuite5.AEGP_ExecuteScript(pluginId, string.Format(script, compositionProjectItemIndex, layerIndex), false, out fontFaceResultHandle, out fontFaceErrStr));

                    string fontFaceResult = Utilities.GetStringAnsi(suites, fontFaceResultHandle);
                    // The font name is stored exactly as returned, even when empty.
                    linkObject.FontFace = fontFaceResult;

                    script =
@"app.project.item({0}).layer({1}).property(""Source Text"").value.tracking";

                    IntPtr kerningResultHandle = IntPtr.Zero;
                    IntPtr kerningErrStr = IntPtr.Zero;
                    CheckError(suites.UtilitySuite5.AEGP_ExecuteScript(pluginId, string.Format(script, compositionProjectItemIndex, layerIndex), false, out kerningResultHandle, out kerningErrStr));

                    string kerningResult = Utilities.GetStringAnsi(suites, kerningResultHandle);
                    if (!string.IsNullOrEmpty(kerningResult))
                    {
                        // Tracking back to kerning, continuing the scale 2 example: 232 / 1160 =
                        // 0.2, times the already unscaled size 20 is 4, divided by 2 is kerning 2.
                        // Size has to be read first because kerning depends on it.
                        float trackingValue = float.Parse(kerningResult, Culture);

                        float kerningMultiplier = (trackingValue / KerningScaleRatio);
                        linkObject.Kerning = kerningMultiplier * linkObject.Size;
                        linkObject.Kerning /= globalScale;
                    }
                }
            }
            finally
            {
                if (textStreamHandle != IntPtr.Zero)
                {
                    CheckError(suites.StreamSuite4.AEGP_DisposeStream(textStreamHandle));
                }
            }
        }

        #endregion

        #region Footage updating

        /// <summary>
        /// Resolves the file to import for a footage path. It first searches the same folder for a
        /// file with the same extension whose name is the requested base name followed by digits,
        /// so render.png finds render0001.png, and returns that as a sequence. Otherwise an
        /// existing path is returned unchanged, flagged as a sequence when its own name ends in
        /// digits. A blank or not found path returns null with isSequence false; null input throws
        /// ArgumentNullException.
        /// </summary>
        private static string GetPotentialSequenceFilePath(string filePath, out bool isSequence)
        {
            if (filePath == null) throw new ArgumentNullException("filePath");

            var fileName = Path.GetFileNameWithoutExtension(filePath);

            // Try finding a sequence using the file path
            if (filePath.Trim() != string.Empty)
            {
                var directoryName = Path.GetDirectoryName(filePath);
                var extension = Path.GetExtension(filePath);

                if (Directory.Exists(directoryName))
                {
                    // Directory.GetFiles does not promise an order, so when several numbered files
                    // match, whichever comes first in the returned array is used.
                    var filesWithSameExtension = Directory.GetFiles(directoryName, "*" + extension);

                    foreach (var file in filesWithSameExtension)
                    {
                        var fileNameWithoutExtension = Path.GetFileNameWithoutExtension(file);

                        var match = SequenceFileNamePattern.Match(fileNameWithoutExtension);

                        // Group 1 is the listed name without its trailing digits, so shot0001
                        // yields shot and matches a requested base name of shot; a request for
                        // shot0001 itself does not match here.
                        if (match.Success && match.Groups[1].Value == fileName)
                        {
                            isSequence = true;
                            return file;
                        }
                    }
                }

                if (File.Exists(filePath))
                {
                    // Example: shot0001.png that exists but was not matched in the loop returns
                    // its own path with isSequence true, because shot0001 ends in digits.
                    isSequence = SequenceFileNamePattern.IsMatch(fileName);

                    return filePath;
                }
            }

            // Otherwise mark the node as missing but don't change the file path
            isSequence = false;
            return null;
        }

        /// <summary>
        /// Maps link blend modes one to one onto host transfer modes. None and any unlisted value
        /// both give INVALID, which GetOrCreateFootage takes as leaving the layer's mode unchanged.
        /// </summary>
        private static PF_TransferMode GetTransferMode(Intermediate.VideoSequence.BlendMode blendMode)
        {
            switch (blendMode)
            {
                case Intermediate.VideoSequence.BlendMode.Add:
                    return PF_TransferMode.ADD;
                case Intermediate.VideoSequence.BlendMode.Behind:
                    return PF_TransferMode.BEHIND;
                case Intermediate.VideoSequence.BlendMode.Color:
                    return PF_TransferMode.COLOR;
                case Intermediate.VideoSequence.BlendMode.ColorBurn:
                    return PF_TransferMode.COLOR_BURN;
                case Intermediate.VideoSequence.BlendMode.ColorDodge:
                    return PF_TransferMode.COLOR_DODGE;
                case Intermediate.VideoSequence.BlendMode.Copy:
                    return PF_TransferMode.COPY;
                case Intermediate.VideoSequence.BlendMode.Darken:
                    return PF_TransferMode.DARKEN;
                case Intermediate.VideoSequence.BlendMode.DarkerColor:
                    return PF_TransferMode.DARKER_COLOR;
                case Intermediate.VideoSequence.BlendMode.Difference:
                    return PF_TransferMode.DIFFERENCE;
                case Intermediate.VideoSequence.BlendMode.Dissolve:
                    return PF_TransferMode.DISSOLVE;
                case Intermediate.VideoSequence.BlendMode.Divide:
                    return PF_TransferMode.DIVIDE;
                case Intermediate.VideoSequence.BlendMode.Exclusion:
                    return PF_TransferMode.EXCLUSION;
                case Intermediate.VideoSequence.BlendMode.HardLight:
                    return PF_TransferMode.HARD_LIGHT;
                case Intermediate.VideoSequence.BlendMode.HardMix:
                    return PF_TransferMode.HARD_MIX;
                case Intermediate.VideoSequence.BlendMode.Hue:
                    return PF_TransferMode.HUE;
                case Intermediate.VideoSequence.BlendMode.InFront:
                    return PF_TransferMode.IN_FRONT;
                case Intermediate.VideoSequence.BlendMode.Lighten:
                    return PF_TransferMode.LIGHTEN;
                case Intermediate.VideoSequence.BlendMode.LighterColor:
                    return PF_TransferMode.LIGHTER_COLOR;
                case Intermediate.VideoSequence.BlendMode.LinearBurn:
                    return PF_TransferMode.LINEAR_BURN;
                case Intermediate.VideoSequence.BlendMode.LinearDodge:
                    return PF_TransferMode.LINEAR_DODGE;
                case Intermediate.VideoSequence.BlendMode.LinearLight:
                    return PF_TransferMode.LINEAR_LIGHT;
                case Intermediate.VideoSequence.BlendMode.Luminosity:
                    return PF_TransferMode.LUMINOSITY;
                case Intermediate.VideoSequence.BlendMode.Multiply:
                    return PF_TransferMode.MULTIPLY;
                case Intermediate.VideoSequence.BlendMode.None:
                    return PF_TransferMode.INVALID;
                case Intermediate.VideoSequence.BlendMode.Overlay:
                    return PF_TransferMode.OVERLAY;
                case Intermediate.VideoSequence.BlendMode.PinLight:
                    return PF_TransferMode.PIN_LIGHT;
                case Intermediate.VideoSequence.BlendMode.Saturation:
                    return PF_TransferMode.SATURATION;
                case Intermediate.VideoSequence.BlendMode.Screen:
                    return PF_TransferMode.SCREEN;
                case Intermediate.VideoSequence.BlendMode.SoftLight:
                    return PF_TransferMode.SOFT_LIGHT;
                case Intermediate.VideoSequence.BlendMode.Subtract:
                    return PF_TransferMode.SUBTRACT;
                case Intermediate.VideoSequence.BlendMode.VividLight:
                    return PF_TransferMode.VIVID_LIGHT;
                default:
                    return PF_TransferMode.INVALID;
            }
        }

        /// <summary>
        /// Lists installed effects by walking the host's chain: each call returns the effect after
        /// the given handle, starting from 0, and a returned 0 ends the walk. For a repeated name
        /// the first handle is kept. Callers index the result by display name, so a name with no
        /// installed effect throws KeyNotFoundException.
        /// </summary>
        private Dictionary<string, int> GetInstalledEffects()
        {
            var effects = new Dictionary<string, int>();

            int currentEffectHandle = 0;
            int nextEffectHandle = 0;

            do
            {
                CheckError(suites.EffectSuite3.AEGP_GetNextInstalledEffect(currentEffectHandle, ref nextEffectHandle));

                currentEffectHandle = nextEffectHandle;

                if (currentEffectHandle != 0)
                {
                    // Capacity and maximum are both 48, so the name written into it is at most 48
                    // characters.
                    var effectName = new StringBuilder(48, 48);

                    CheckError(suites.EffectSuite3.AEGP_GetEffectName(currentEffectHandle, effectName));

                    var effect = effectName.ToString();

                    if (!effects.ContainsKey(effect))
                    {
                        effects.Add(effect, currentEffectHandle);
                    }
                }
            }
            while (currentEffectHandle != 0);

            return effects;
        }

        /// <summary>
        /// Maps each effect parameter stream name to its index, asking for streams by index from 1
        /// upward; every stream and name handle is released in finally blocks. Two parameters with
        /// the same name make Dictionary.Add throw.
        /// </summary>
        private Dictionary<string, int> GetEffectStreams(int pluginId, IntPtr effectHandle)
        {
            var streamNameToIndex = new Dictionary<string, int>();

            int numParamStreams = 0;

            CheckError(suites.StreamSuite4.AEGP_GetEffectNumParamStreams(effectHandle, ref numParamStreams));

            for (int i = 1; i < numParamStreams; i++)
            {
                IntPtr streamHandle = IntPtr.Zero;
                CheckError(suites.StreamSuite4.AEGP_GetNewEffectStreamByIndex(pluginId, effectHandle, i, ref streamHandle));

                try
                {
                    IntPtr streamNamePtr = IntPtr.Zero;
                    // The true argument asks for the English name, which is why callers can look
                    // up fixed names such as Master Hue.
                    CheckError(suites.StreamSuite4.AEGP_GetStreamName(pluginId, streamHandle, true, ref streamNamePtr));

                    try
                    {
                        // The name is copied into a managed string before its handle is freed.
                        streamNameToIndex.Add(Utilities.GetString(suites, streamNamePtr), i);
                    }
                    finally
                    {
                        CheckError(suites.MemorySuite1.AEGP_FreeMemHandle(streamNamePtr));
                    }
                }
                finally
                {
                    CheckError(suites.StreamSuite4.AEGP_DisposeStream(streamHandle));
                }
            }

            return streamNameToIndex;
        }

        /// <summary>
        /// Rescales a link brightness value to the effect's range: negatives are clamped at -40 and
        /// mapped onto -100..0, other values clamped at 10 and mapped onto 0..100. So -20 becomes
        /// -50, 5 becomes 50 and 15 becomes 100.
        /// </summary>
        private static float MapBrightnessValueFromMaxToAE(float maxValue)
        {
            if (maxValue < 0)
            {
                return (float)Math.Max(maxValue, -40) / 40 * 100;
            }
            else
            {
                return (float)Math.Min(maxValue, 10) / 10 * 100;
            }
        }

        /// <summary>
        /// Negative contrast passes through, clamped at -100; positive contrast is clamped at 1000
        /// and scaled onto 0..100, so 250 becomes 25 and 1500 becomes 100.
        /// </summary>
        private static float MapContrastValueFromMaxToAE(float maxValue)
        {
            if (maxValue < 0)
            {
                return Math.Max(maxValue, -100);
            }
            else
            {
                return ((Math.Min(maxValue, 1000) / 1000) * 100);
            }
        }

        /// <summary>
        /// Returns the layer of a precomposition holding a group of footage. A tagged layer with
        /// the group's name is reused as it is, skipping creation and children. Otherwise a comp of
        /// the group's size is created in the folder, 40 s long at 24 fps with the given pixel
        /// aspect ratio, added as a layer of compositionHandle and filled through
        /// GetOrCreateFootage. Non-positive width or height is traced and returns IntPtr.Zero.
        /// </summary>
        private IntPtr GetOrCreateFootagePrecomp(IntPtr compositionHandle, IntPtr folderHandle, Intermediate.VideoSequenceGroup videoSequenceGroup, Dictionary<string, IntPtr> taggedLayers, float timeOffset, A_Ratio pixelAspectRatio)
        {
            if (videoSequenceGroup.Width <= 0 || videoSequenceGroup.Height <= 0)
            {
                Trace.TraceError("Invalid video sequence group dimensions");
                return IntPtr.Zero;
            }

            var newLayerHandle = taggedLayers.ContainsKey(videoSequenceGroup.Name) ? taggedLayers[videoSequenceGroup.Name] : IntPtr.Zero;
            if (newLayerHandle == IntPtr.Zero)
            {
                var duration = new A_Time { scale = 1, value = 40 };
                var framerate = new A_Ratio { num = 24, den = 1 };

                // Create a new precomp for the collection of video sequences
                IntPtr newCompositionHandle = IntPtr.Zero;
                // The precomp is named after the group, the same name used to look it up among
                // tagged layers.
                CheckError(suites.CompSuite7.AEGP_CreateComp(folderHandle, videoSequenceGroup.Name, videoSequenceGroup.Width, videoSequenceGroup.Height, ref pixelAspectRatio, ref duration, ref framerate, ref newCompositionHandle));

                // Add the precomp to the main composition
                IntPtr newCompositionItemHandle;
                CheckError(suites.CompSuite7.AEGP_GetItemFromComp(newCompositionHandle, out newCompositionItemHandle));
                // The new comp's project item is added to compositionHandle, so the precomp
                // appears there as a layer.
                CheckError(suites.LayerSuite7.AEGP_AddLayer(newCompositionItemHandle, compositionHandle, out newLayerHandle));

                if (videoSequenceGroup.Elements != null)
                {
                    // Elements are visited from last to first, as ToAfterEffects does for the
                    // top-level list.
                    foreach (var videoSequence in videoSequenceGroup.Elements.Reverse())
                    {
                        // Children go into the new precomp but share the folder and the
                        // tagged-layer map, so a child whose name is already tagged is reused
                        // wherever that layer lives.
                        GetOrCreateFootage(newCompositionHandle, folderHandle, videoSequence, taggedLayers, timeOffset);
                    }
                }
            }

            return newLayerHandle;
        }

        /// <summary>
        /// Creates or reuses the layer for one video sequence. A tagged layer with the same name
        /// skips creation, timing, tagging, label and effects; opacity, blend mode and visibility
        /// at the end are applied on both paths. A new layer is made from the resolved file, or
        /// from placeholder footage when none is found, then added to the folder and composition,
        /// named, timed, tagged, labelled and given colour-correction effects.
        /// </summary>
        private IntPtr GetOrCreateFootage(IntPtr compositionHandle, IntPtr folderHandle, Intermediate.VideoSequence videoSequence, Dictionary<string, IntPtr> taggedLayers, float timeOffset)
        {
            // Find the layer reference from the relative plugin
            var newLayerHandle = taggedLayers.ContainsKey(videoSequence.Name) ? taggedLayers[videoSequence.Name] : IntPtr.Zero;
            if (newLayerHandle == IntPtr.Zero)
            {
                // Placeholder footage is given this 40 s length; real footage keeps its own.
                var duration = new A_Time { scale = 1, value = 40 };

                // A null FilePath is treated like an empty one, which makes
                // GetPotentialSequenceFilePath return null and leads to a named placeholder with
                // no path.
                var path = videoSequence.FilePath ?? string.Empty;

                bool isSequence;
                var updatedFilePath = GetPotentialSequenceFilePath(path, out isSequence);

                IntPtr footageHandle;
                if (updatedFilePath == null)
                {
                    // Create placeholder footage item if the path is missing
                    if (path == string.Empty)
                    {
                        if (suites.supportsFootageSuite5)
                        {
                            CheckError(suites.FootageSuite5.AEGP_NewPlaceholderFootage(pluginId, videoSequence.Name,
                                videoSequence.Width, videoSequence.Height, ref duration, out footageHandle));
                        }
                        else
                        {
                            CheckError(suites.FootageSuite4.AEGP_NewPlaceholderFootage(pluginId, videoSequence.Name,
                                videoSequence.Width, videoSequence.Height, ref duration, out footageHandle));
                        }
                    }
                    else
                    {
                        if (suites.supportsFootageSuite5)
                        {
                            // A path that was given but not found stays on the placeholder, so the
                            // footage still points at the expected file.
                            CheckError(suites.FootageSuite5.AEGP_NewPlaceholderFootageWithPath(pluginId,
                                path, AEGP_Platform.ON_WINDOWS, AEGP_FileType.MOV,
                                videoSequence.Width, videoSequence.Height, ref duration, out footageHandle));
                        }
                        else
                        {
                            CheckError(suites.FootageSuite4.AEGP_NewPlaceholderFootageWithPath(pluginId,
                                path, AEGP_Platform.ON_WINDOWS, 0,
                                videoSequence.Width, videoSequence.Height, ref duration, out footageHandle));
                        }
                    }
                }
                else
                {
                    // Create footage item for the specified file
                    var fileSequenceImportOptions = new AEGP_FileSequenceImportOptions();
                    // The sequence flag from GetPotentialSequenceFilePath decides all_in_folderB;
                    // start and end frame are both passed as -1.
                    fileSequenceImportOptions.all_in_folderB = (byte)(isSequence ? 1 : 0);
                    fileSequenceImportOptions.start_frameL = fileSequenceImportOptions.end_frameL = -1;
                    fileSequenceImportOptions.force_alphabeticalB = 0;

                    if (suites.supportsFootageSuite5)
                    {
                        CheckError(suites.FootageSuite5.AEGP_NewFootage(pluginId, updatedFilePath, IntPtr.Zero,
                            ref fileSequenceImportOptions, AEGP_InterpretationStyle.NO_DIALOG_GUESS, IntPtr.Zero,
                            out footageHandle));
                    }
                    else
                    {
                        CheckError(suites.FootageSuite4.AEGP_NewFootage(pluginId, updatedFilePath, IntPtr.Zero,
                            ref fileSequenceImportOptions, false, IntPtr.Zero, out footageHandle));
                    }
                }

                IntPtr projectItemHandle;

                // Add footage to project
                if (suites.supportsFootageSuite5)
                {
                    CheckError(suites.FootageSuite5.AEGP_AddFootageToProject(footageHandle, folderHandle,
                        out projectItemHandle));
                }
                else
                {
                    CheckError(suites.FootageSuite4.AEGP_AddFootageToProject(footageHandle, folderHandle,
                        out projectItemHandle));
                }

                // Add footage item into the composition
                if (suites.supportsLayerSuite7)
                {
                    CheckError(suites.LayerSuite7.AEGP_AddLayer(projectItemHandle, compositionHandle, out newLayerHandle));
                    CheckError(suites.LayerSuite7.AEGP_SetLayerName(newLayerHandle, videoSequence.Name));
                }
                else
                {
                    CheckError(suites.LayerSuite6.AEGP_AddLayer(projectItemHandle, compositionHandle, out newLayerHandle));
                    CheckError(suites.LayerSuite6.AEGP_SetLayerName(newLayerHandle, videoSequence.Name));
                }

                // float.MinValue and float.MaxValue stand for an unset start and end; only when
                // both are set are the layer's in point and duration changed.
                if (videoSequence.StartTime != float.MinValue && videoSequence.EndTime != float.MaxValue)
                {
                    // Times become microsecond A_Time values: StartTime 1.5 with timeOffset -1
                    // gives value 500000 at scale 1000000. The product must fit an int, which
                    // limits times to about 2147 seconds.
                    var startTime = new A_Time { scale = 1000000, value = (int)((videoSequence.StartTime + timeOffset) * 1000000f) };
                    var layerDuration = new A_Time { scale = 1000000, value = (int)((videoSequence.EndTime - videoSequence.StartTime) * 1000000f) };

                    if (suites.supportsLayerSuite7)
                    {
                        CheckError(suites.LayerSuite7.AEGP_SetLayerInPointAndDuration(newLayerHandle, AEGP_LTimeMode.CompTime, ref startTime, ref layerDuration));
                    }
                    else
                    {
                        CheckError(suites.LayerSuite6.AEGP_SetLayerInPointAndDuration(newLayerHandle, AEGP_LTimeMode.CompTime, ref startTime, ref layerDuration));
                    }
                }

                // The tag lets a later import find and reuse this layer by name instead of
                // creating another.
                TagLayer(newLayerHandle);

                if (suites.supportsLayerSuite7)
                {
                    CheckError(suites.LayerSuite7.AEGP_SetLayerLabel(newLayerHandle, (byte)LabelColor.Purple));
                }

                // Apply effects from the relative plugin
                if (videoSequence.Effects != null)
                {
                    // The installed-effect list is built once per sequence, and only when the
                    // sequence has effects.
                    var installedEffects = GetInstalledEffects();

                    foreach (var effect in videoSequence.Effects)
                    {
                        // Only ColorCorrection effects are applied; other effect kinds in the list
                        // are passed over.
                        if (effect is Intermediate.VideoSequence.ColorCorrection)
                        {
                            var colorCorrection = (Intermediate.VideoSequence.ColorCorrection)effect;

                            if (colorCorrection.Brightness != null || colorCorrection.Contrast != null)
                            {
                                // Brightness and contrast share one instance of the effect, whose
                                // parameters are addressed by index, 1 for brightness and 2 for
                                // contrast.
                                var brightnessContrastEffect = installedEffects["Brightness & Contrast"];
                                IntPtr brightnessContrastHandle = new IntPtr();
                                CheckError(suites.EffectSuite3.AEGP_ApplyEffect(pluginId, newLayerHandle, brightnessContrastEffect, out brightnessContrastHandle));

                                if (colorCorrection.Brightness != null)
                                {
                                    var brightnessKeys = colorCorrection.Brightness.Keys;

                                    SetKeys(brightnessContrastHandle, 1, brightnessKeys,
                                        value => MapBrightnessValueFromMaxToAE((float)value), null, timeOffset);
                                }

                                if (colorCorrection.Contrast != null)
                                {
                                    var contrastKeys = colorCorrection.Contrast.Keys;

                                    SetKeys(brightnessContrastHandle, 2, contrastKeys,
                                        value => MapContrastValueFromMaxToAE((float)value), null, timeOffset);
                                }

                                // Only the effect handle is released once its keys are written;
                                // the effect stays on the layer.
                                CheckError(suites.EffectSuite3.AEGP_DisposeEffect(brightnessContrastHandle));
                            }

                            if (colorCorrection.Hue != null || colorCorrection.Saturation != null)
                            {
                                // Hue and saturation share one Hue/Saturation instance, whose
                                // parameters are found by name through GetEffectStreams rather
                                // than by fixed index.
                                var hueSaturationEffect = installedEffects["Hue/Saturation"];
                                IntPtr hueSaturationHandle = new IntPtr();
                                CheckError(suites.EffectSuite3.AEGP_ApplyEffect(pluginId, newLayerHandle, hueSaturationEffect, out hueSaturationHandle));

                                var effectStreams = GetEffectStreams(pluginId, hueSaturationHandle);

                                if (colorCorrection.Hue != null)
                                {
                                    var hueKeys = colorCorrection.Hue.Keys;

                                    SetKeys(hueSaturationHandle, effectStreams["Master Hue"], hueKeys,
                                        value => (float)value, null, timeOffset);
                                }

                                if (colorCorrection.Saturation != null)
                                {
                                    var saturationKeys = colorCorrection.Saturation.Keys;

                                    SetKeys(hueSaturationHandle, effectStreams["Master Saturation"], saturationKeys,
                                        value => (float)value, null, timeOffset);
                                }

                                CheckError(suites.EffectSuite3.AEGP_DisposeEffect(hueSaturationHandle));
                            }
                        }
                    }
                }
            }

            if (videoSequence.Opacity != null)
            {
                // Opacity from 0 to 1 is written as a percentage, so 0.5 becomes 50.
                SetKeys(newLayerHandle, AEGP_LayerStream.OPACITY, (Intermediate.Key[])videoSequence.Opacity,
                    value => ((float)(value) * 100), null, timeOffset);
            }

            var layerTransferMode = new AEGP_LayerTransferMode
            {
                flags = AEGP_TransferFlags.NONE,
                mode = GetTransferMode(videoSequence.Blend),
                track_matte = AEGP_TrackMatte.NO_TRACK_MATTE
            };

            // INVALID, from None or an unmapped mode, leaves the layer's transfer mode untouched.
            if (layerTransferMode.mode != PF_TransferMode.INVALID)
            {
                if (suites.supportsLayerSuite7)
                {
                    CheckError(suites.LayerSuite7.AEGP_SetLayerTransferMode(newLayerHandle, ref layerTransferMode));
                }
                else
                {
                    CheckError(suites.LayerSuite6.AEGP_SetLayerTransferMode(newLayerHandle, ref layerTransferMode));
                }
            }

            if (suites.supportsLayerSuite7)
            {
                // Visibility is applied as the layer's video-active switch.
                suites.LayerSuite7.AEGP_SetLayerFlag(newLayerHandle, AEGP_LayerFlags.VIDEO_ACTIVE, videoSequence.IsVisible);
            }
            else
            {
                suites.LayerSuite6.AEGP_SetLayerFlag(newLayerHandle, AEGP_LayerFlags.VIDEO_ACTIVE, videoSequence.IsVisible);
            }

            return newLayerHandle;
        }

        /// <summary>
        /// Builds a four-component stream value from a Vector3 colour: the first component is fixed
        /// at 1.0 and X, Y, Z fill the next three, the same slots GetKeysVector3Color reads back.
        /// </summary>
        private static AEGP_StreamValue2 ConvertVector3ToColor(object obj)
        {
            var vector = (Intermediate.Vector3)obj;

            var color = new AEGP_StreamValue2();
            color.val.four_d.x = 1.0;
            color.val.four_d.y = vector.X;
            color.val.four_d.z = vector.Y;
            color.val.four_d.w = vector.Z;

            return color;
        }

        /// <summary>
        /// Writes light colour through ConvertVector3ToColor and intensity as a percentage, 1.0
        /// becoming 100; a null collection leaves that stream as it is.
        /// </summary>
        private void UpdateLightFromLink(Intermediate.Light linkObject, IntPtr layerHandle, float timeOffset)
        {
            if (linkObject.Color != null)
            {
                SetKeys(layerHandle, AEGP_LayerStream.LIGHT_COLOR, (Intermediate.Key[])linkObject.Color, null, ConvertVector3ToColor, timeOffset);
            }

            if (linkObject.Intensity != null)
            {
                SetKeys(layerHandle, AEGP_LayerStream.INTENSITY, (Intermediate.Key[])linkObject.Intensity,
                    value => (float)(value) * 100, null, timeOffset);
            }
        }

        /// <summary>
        /// Reads colour keys per key and intensity sampled per frame, dividing intensity by 100 so
        /// 100 percent becomes 1.0, the inverse of UpdateLightFromLink.
        /// </summary>
        private void UpdateLinkFromLight(Intermediate.Light linkObject, IntPtr layerHandle, float timeOffset)
        {
            IntPtr aeStream;
            CheckError(suites.StreamSuite4.AEGP_GetNewLayerStream(pluginId, layerHandle,
                AEGP_LayerStream.LIGHT_COLOR, out aeStream));

            linkObject.Color = (Intermediate.KeyCollection)GetKeysVector3Color(aeStream, KeySampleType.PerFrame, timeOffset);

            CheckError(suites.StreamSuite4.AEGP_GetNewLayerStream(pluginId, layerHandle,
                AEGP_LayerStream.INTENSITY, out aeStream));

            linkObject.Intensity = (Intermediate.KeyCollection)GetKeysSingle(aeStream, KeySampleType.PerFrame, value =>
                {
                    return value / 100.0f;
                }, timeOffset);
        }

        /// <summary>
        /// PerKey reads each stored keyframe; PerFrame samples the stream at every comp frame from
        /// the first key to the last.
        /// </summary>
        private enum KeySampleType
        {
            PerKey,
            PerFrame,
        }

        /// <summary>
        /// Reads a one-dimensional stream into link keys, shifting each time by timeOffset and
        /// passing each value through valueTransform when one is given. A stream with no keyframes
        /// yields one key at time 0 holding its static value. The stream is disposed before
        /// returning, so callers hand it over and must not use it afterwards.
        /// </summary>
        private Intermediate.Key[] GetKeysSingle(IntPtr streamHandle, KeySampleType sampleType, Func<float, float> valueTransform, float timeOffset)
        {
            int numKeys;
            CheckError(suites.KeyframeSuite3.AEGP_GetStreamNumKFs(streamHandle, out numKeys));

            var keys = new List<Intermediate.Key>();

            if (numKeys > 0)
            {
                switch (sampleType)
                {
                    case KeySampleType.PerKey:
                        {
                            for (int keyIndex = 0; keyIndex < numKeys; keyIndex++)
                            {
                                var a_time = new A_Time();

                                CheckError(suites.KeyframeSuite4.AEGP_GetKeyframeTime(streamHandle, keyIndex, AEGP_LTimeMode.CompTime, ref a_time));

                                var value = new AEGP_StreamValue2();
                                CheckError(suites.KeyframeSuite4.AEGP_GetNewKeyframeValue(pluginId, streamHandle, keyIndex, ref value));

                                var imProjKey = new Intermediate.Key();
                                // A_Time is a rational, value over scale in seconds: 48 at scale
                                // 24 is 2 s, before timeOffset is added.
                                imProjKey.Time = a_time.value / (float)(a_time.scale) + timeOffset;
                                imProjKey.Value = valueTransform != null ? valueTransform.Invoke((float)value.val.one_d.x)
                                    : (float)value.val.one_d.x;

                                CheckError(suites.StreamSuite4.AEGP_DisposeStreamValue(ref value));

                                keys.Add(imProjKey);
                            }
                        }
                        break;

                    case KeySampleType.PerFrame:
                        {
                            // Sampling spans only the first to last key; the frame rate comes from
                            // the link composition without creating it.
                            A_Time firstKeyTime = new A_Time();
                            A_Time lastKeyTime = new A_Time();

                            // Key times are read in comp time, the same mode used when keys are
                            // written.
                            CheckError(suites.KeyframeSuite4.AEGP_GetKeyframeTime(streamHandle, 0, AEGP_LTimeMode.CompTime, ref firstKeyTime));
                            CheckError(suites.KeyframeSuite4.AEGP_GetKeyframeTime(streamHandle, numKeys - 1, AEGP_LTimeMode.CompTime, ref lastKeyTime));

                            float firstKey = firstKeyTime.value / (float)firstKeyTime.scale;
                            float lastKey = lastKeyTime.value / (float)lastKeyTime.scale;

                            double framesPerSecond;
                            CheckError(suites.CompSuite7.AEGP_GetCompFramerate(GetMainCompositionHandle(false), out framesPerSecond));

                            float interval = (1 / (float)framesPerSecond);

                            // Keys at 0 and 1 s at 24 fps give samples about every 0.0417 s,
                            // roughly 25 of them, the exact last one depending on float rounding
                            // of the running sum.
                            for (float time = firstKey; time <= lastKey; time += interval)
                            {
                                // Each sample time is expressed at the first key's time scale and
                                // truncated to an int value.
                                var a_time = new A_Time
                                {
                                    value = (int)(time * firstKeyTime.scale),
                                    scale = firstKeyTime.scale
                                };

                                var value = new AEGP_StreamValue2();

                                CheckError(suites.StreamSuite4.AEGP_GetNewStreamValue(pluginId, streamHandle,
                                    AEGP_LTimeMode.CompTime, ref a_time, false, ref value));

                                var imProjKey = new Intermediate.Key();
                                imProjKey.Time = time + timeOffset;
                                imProjKey.Value = valueTransform != null ? valueTransform.Invoke((float)value.val.one_d.x)
                                    : (float)value.val.one_d.x;

                                CheckError(suites.StreamSuite4.AEGP_DisposeStreamValue(ref value));

                                keys.Add(imProjKey);
                            }
                        }
                        break;
                }
            }
            else
            {
                // With no keyframes the static value at time 0 becomes a single key at time 0.
                var a_time = new A_Time { scale = 1, value = 0 };

                var value = new AEGP_StreamValue2();

                CheckError(suites.StreamSuite4.AEGP_GetNewStreamValue(pluginId, streamHandle, AEGP_LTimeMode.CompTime, ref a_time, false, ref value));

                var imProjKey = new Intermediate.Key();
                imProjKey.Time = 0;
                imProjKey.Value = valueTransform != null ? valueTransform.Invoke((float)value.val.one_d.x)
                    : (float)value.val.one_d.x;

                CheckError(suites.StreamSuite4.AEGP_DisposeStreamValue(ref value));

                keys.Add(imProjKey);
            }

            CheckError(suites.StreamSuite4.AEGP_DisposeStream(streamHandle));

            return keys.ToArray();
        }

        /// <summary>
        /// Reads a three-dimensional stream key by key into Vector3 keys shifted by timeOffset and
        /// passed through valueTransform when given, or, with no keyframes, a single key at time 0
        /// from the static value.
        /// </summary>
        private Intermediate.Key[] GetKeysVector3(IntPtr streamHandle, KeySampleType sampleType,
            Func<Intermediate.Vector3, Intermediate.Vector3> valueTransform, float timeOffset)
        {
            int numKeys;
            CheckError(suites.KeyframeSuite3.AEGP_GetStreamNumKFs(streamHandle, out numKeys));

            var keys = new List<Intermediate.Key>();

            if (numKeys > 0)
            {
                for (int keyIndex = 0; keyIndex < numKeys; keyIndex++)
                {
                    var a_time = new A_Time();

                    CheckError(suites.KeyframeSuite4.AEGP_GetKeyframeTime(streamHandle, keyIndex, AEGP_LTimeMode.CompTime, ref a_time));

                    var value = new AEGP_StreamValue2();

                    CheckError(suites.KeyframeSuite4.AEGP_GetNewKeyframeValue(pluginId, streamHandle, keyIndex, ref value));

                    var imProjKey = new Intermediate.Key();
                    imProjKey.Time = a_time.value / (float)(a_time.scale) + timeOffset;
                    imProjKey.Value = new Intermediate.Vector3((float)value.val.three_d.x,
                        (float)value.val.three_d.y, (float)value.val.three_d.z);

                    if (valueTransform != null)
                    {
                        imProjKey.Value = valueTransform.Invoke((Intermediate.Vector3)imProjKey.Value);
                    }

                    CheckError(suites.StreamSuite4.AEGP_DisposeStreamValue(ref value));

                    keys.Add(imProjKey);
                }
            }
            else
            {
                var a_time = new A_Time { scale = 1, value = 0 };

                var value = new AEGP_StreamValue2();
                CheckError(suites.StreamSuite4.AEGP_GetNewStreamValue(pluginId, streamHandle,
                    AEGP_LTimeMode.CompTime, ref a_time, false, ref value));

                var imProjKey = new Intermediate.Key();
                imProjKey.Time = 0;
                imProjKey.Value = new Intermediate.Vector3((float)value.val.three_d.x, (float)value.val.three_d.y,
                    (float)value.val.three_d.z);

                if (valueTransform != null)
                {
                    imProjKey.Value = valueTransform.Invoke((Intermediate.Vector3)imProjKey.Value);
                }

                CheckError(suites.StreamSuite4.AEGP_DisposeStreamValue(ref value));

                keys.Add(imProjKey);
            }

            return keys.ToArray();
        }

        /// <summary>
        /// Reads a colour stream into Vector3 keys taken from the second to fourth components, the
        /// layout ConvertVector3ToColor writes; with no keyframes the static value becomes one key
        /// at time 0.
        /// </summary>
        private Intermediate.Key[] GetKeysVector3Color(IntPtr streamHandle, KeySampleType sampleType,
            float timeOffset)
        {
            int numKeys;
            CheckError(suites.KeyframeSuite3.AEGP_GetStreamNumKFs(streamHandle, out numKeys));

            var keys = new List<Intermediate.Key>();

            if (numKeys > 0)
            {
                for (int keyIndex = 0; keyIndex < numKeys; keyIndex++)
                {
                    var a_time = new A_Time();

                    suites.KeyframeSuite4.AEGP_GetKeyframeTime(streamHandle, keyIndex, AEGP_LTimeMode.CompTime, ref a_time);

                    var value = new AEGP_StreamValue2();

                    suites.KeyframeSuite4.AEGP_GetNewKeyframeValue(pluginId, streamHandle, keyIndex, ref value);

                    var imProjKey = new Intermediate.Key();
                    imProjKey.Time = a_time.value / (float)(a_time.scale) + timeOffset;
                    imProjKey.Value = new Intermediate.Vector3((float)value.val.four_d.y, (float)value.val.four_d.z,
                        (float)value.val.four_d.w);

                    CheckError(suites.StreamSuite4.AEGP_DisposeStreamValue(ref value));

                    keys.Add(imProjKey);
                }
            }
            else
            {
                var a_time = new A_Time { scale = 1, value = 0 };

                var value = new AEGP_StreamValue2();

                CheckError(suites.StreamSuite4.AEGP_GetNewStreamValue(pluginId,
                    streamHandle, AEGP_LTimeMode.CompTime, ref a_time, false, ref value));

                var imProjKey = new Intermediate.Key();
                imProjKey.Time = 0;
                imProjKey.Value = new Intermediate.Vector3((float)value.val.four_d.y, (float)value.val.four_d.z,
                    (float)value.val.four_d.w);

                CheckError(suites.StreamSuite4.AEGP_DisposeStreamValue(ref value));

                keys.Add(imProjKey);
            }

            return keys.ToArray();
        }

        /// <summary>
        /// Decides whether existing keyframes can be overwritten in place: counts must be equal and
        /// the first up to three key times must agree within 0.00001 s once timeOffset is added to
        /// the stream's times. Later keys are not compared, so five keys whose first three agree
        /// count as identical, and two empty lists count as identical too.
        /// </summary>
        private bool IsKeyCountAndTimingIdentical(IntPtr streamHandle, Intermediate.Key[] keys, float timeOffset)
        {
            int numKeys;
            CheckError(suites.KeyframeSuite4.AEGP_GetStreamNumKFs(streamHandle, out numKeys));

            if (keys.Length == numKeys)
            {
                for (int i = 0; i < Math.Min(numKeys, 3); i++)
                {
                    A_Time keyTime = new A_Time();
                    CheckError(suites.KeyframeSuite4.AEGP_GetKeyframeTime(streamHandle, i, AEGP_LTimeMode.CompTime, ref keyTime));

                    if (Math.Abs((keyTime.value) / (float)(keyTime.scale) + timeOffset - keys[i].Time) > 0.00001f)
                    {
                        return false;
                    }
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Writes keys to an effect parameter. A parameter that cannot vary over time gets only the
        /// first key's value. Otherwise, when count and early timing differ, all keys are deleted,
        /// the new ones are added at their own times and every key is set to hold; when they match,
        /// values are overwritten by index and existing times and interpolation stay.
        /// </summary>
        private void SetKeys(IntPtr effectHandle, int parameterIndex, Intermediate.Key[] keys, Func<object, object> valueTransform, Func<object, AEGP_StreamValue2> valueConvert, float timeOffset)
        {
            using (var stream = new Utilities.KeyStream(suites, pluginId, effectHandle, parameterIndex))
            {
                bool canVaryOverTime;
                CheckError(suites.StreamSuite4.AEGP_CanVaryOverTime(stream.streamHandle, out canVaryOverTime));

                if (canVaryOverTime)
                {
                    var timingAndCountMatch = IsKeyCountAndTimingIdentical(stream.streamHandle, keys, timeOffset);
                    if (!timingAndCountMatch)
                    {
                        // Deleting first means the add pass below starts from an empty stream.
                        Utilities.DeleteAllKeyframes(suites, stream.streamHandle);
                    }

                    using (var addKeyframes = new Utilities.AddKeyframes(suites, stream.streamHandle))
                    {
                        SetKeys(stream.streamHandle, addKeyframes.addKeyframesHandle, keys, valueTransform, valueConvert, !timingAndCountMatch, timeOffset);
                    }

                    if (!timingAndCountMatch)
                    {
                        // Hold is applied only after a full rebuild, so keys overwritten in place
                        // keep their previous interpolation.
                        SetKeyInterpolations(stream.streamHandle, AEGP_KeyframeInterpolationType.HOLD);
                    }
                }
                else
                {
                    // Only keys[0] is used here; an empty key array throws
                    // IndexOutOfRangeException.
                    var aeValue = ToAfterEffectsValue(keys[0], valueTransform, valueConvert);
                    aeValue.streamH = stream.streamHandle;

                    CheckError(suites.StreamSuite4.AEGP_SetStreamValue(pluginId, stream.streamHandle, ref aeValue));
                }
            }
        }

        /// <summary>
        /// Same rebuild-or-overwrite logic as the effect overload, for a layer stream and without
        /// the can-vary check, so the stream has to accept keyframes.
        /// </summary>
        private void SetKeys(IntPtr layerHandle, AEGP_LayerStream streamType, Intermediate.Key[] keys, Func<object, object> valueTransform, Func<object, AEGP_StreamValue2> valueConvert, float timeOffset)
        {
            using (var stream = new Utilities.KeyStream(suites, pluginId, layerHandle, streamType))
            {
                var timingAndCountMatch = IsKeyCountAndTimingIdentical(stream.streamHandle, keys, timeOffset);
                if (!timingAndCountMatch)
                {
                    Utilities.DeleteAllKeyframes(suites, stream.streamHandle);
                }

                // The using block scopes the add-keyframes handle that the inner SetKeys writes
                // every key through.
                using (var addKeyframes = new Utilities.AddKeyframes(suites, stream.streamHandle))
                {
                    SetKeys(stream.streamHandle, addKeyframes.addKeyframesHandle, keys, valueTransform, valueConvert, !timingAndCountMatch, timeOffset);
                }

                if (!timingAndCountMatch)
                {
                    SetKeyInterpolations(stream.streamHandle, AEGP_KeyframeInterpolationType.HOLD);
                }
            }
        }

        /// <summary>
        /// Sets both the incoming and outgoing interpolation of every keyframe on the stream to the
        /// given type.
        /// </summary>
        private void SetKeyInterpolations(IntPtr streamHandle, AEGP_KeyframeInterpolationType type)
        {
            int numKeys = 0;
            CheckError(suites.KeyframeSuite4.AEGP_GetStreamNumKFs(streamHandle, out numKeys));

            for (int keyIndex = 0; keyIndex < numKeys; keyIndex++)
            {
                CheckError(suites.KeyframeSuite3.AEGP_SetKeyframeInterpolation(streamHandle, keyIndex, type, type));
            }
        }

        /// <summary>
        /// Converts one link key into a host stream value. Vector3 values are transformed, then
        /// handed to valueConvert or stored as three_d; float values are transformed and stored as
        /// one_d.x, ignoring valueConvert. Any other value type throws ApplicationException.
        /// valueTransform must return the type it receives, because the result is cast back to it.
        /// </summary>
        private static AEGP_StreamValue2 ToAfterEffectsValue(Intermediate.Key key, Func<object, object> valueTransform, Func<object, AEGP_StreamValue2> valueConvert)
        {
            var aeValue = new AEGP_StreamValue2 { };

            if (key.Value is Intermediate.Vector3)
            {
                var vector3 = (Intermediate.Vector3)key.Value;

                if (valueTransform != null)
                {
                    vector3 = (Intermediate.Vector3)valueTransform.Invoke(vector3);
                }

                if (valueConvert != null)
                {
                    aeValue = valueConvert.Invoke(vector3);
                }
                else
                {
                    aeValue.val.three_d.x = vector3.X;
                    aeValue.val.three_d.y = vector3.Y;
                    aeValue.val.three_d.z = vector3.Z;
                }
            }
            else if (key.Value is float)
            {
                var value = valueTransform != null ? (float)valueTransform.Invoke(key.Value) : (float)key.Value;

                aeValue.val.one_d.x = value;
            }
            else
            {
                throw new ApplicationException();
            }
            return aeValue;
        }

        /// <summary>
        /// Writes each key through the add-keyframes handle. With addKeyFrame set,
        /// AEGP_AddKeyframes creates a key at the key's time and reports the index that then
        /// receives the value; without it, values go to indices 0, 1, 2 in order, which relies on
        /// keys being in the same order as the stream's existing keyframes.
        /// </summary>
        private void SetKeys(IntPtr streamHandle, IntPtr addKeyframesHandle, Intermediate.Key[] keys, Func<object, object> valueTransform, Func<object, AEGP_StreamValue2> valueConvert, bool addKeyFrame, float timeOffset)
        {
            var keyTime = new A_Time();

            int index = 0;

            // Set value
            foreach (var key in keys)
            {
                var aeValue = ToAfterEffectsValue(key, valueTransform, valueConvert);
                aeValue.streamH = streamHandle;

                keyTime.scale = 1000000;
                // A key at 2.5 s with timeOffset -1 is written as value 1500000 at scale 1000000,
                // that is 1.5 s.
                keyTime.value = (int)((key.Time + timeOffset) * 1000000f);

                if (addKeyFrame)
                {
                    index = 0;

                    // Create a new key frame
                    CheckError(suites.KeyframeSuite4.AEGP_AddKeyframes(addKeyframesHandle, AEGP_LTimeMode.CompTime, ref keyTime, ref index));
                    CheckError(suites.KeyframeSuite4.AEGP_SetAddKeyframe(addKeyframesHandle, index, ref aeValue));
                }
                else
                {
                    CheckError(suites.KeyframeSuite4.AEGP_SetAddKeyframe(addKeyframesHandle, index++, ref aeValue));
                }
            }
        }

        /// <summary>
        /// Resizes the layer's solid to the plane's width and length times globalScale, truncated
        /// to whole pixels, so 100.7 at scale 1 becomes 100.
        /// </summary>
        private void UpdatePlaneFromLink(Intermediate.Plane linkObject, IntPtr layerHandle, float globalScale)
        {
            IntPtr footageHandle;

            if (suites.supportsLayerSuite7)
            {
                CheckError(suites.LayerSuite7.AEGP_GetLayerSourceItem(layerHandle, out footageHandle));
            }
            else
            {
                CheckError(suites.LayerSuite6.AEGP_GetLayerSourceItem(layerHandle, out footageHandle));
            }

            if (suites.supportsFootageSuite5)
            {
                CheckError(suites.FootageSuite5.AEGP_SetSolidFootageDimensions(footageHandle, false, (int)(linkObject.Width * globalScale), (int)(linkObject.Length * globalScale)));
            }
            else
            {
                CheckError(suites.FootageSuite4.AEGP_SetSolidFootageDimensions(footageHandle, false, (int)(linkObject.Width * globalScale), (int)(linkObject.Length * globalScale)));
            }
        }

        /// <summary>
        /// Reads the solid's pixel size back into the plane, dividing by globalScale: at scale 2 a
        /// 200 by 100 solid becomes 100 by 50.
        /// </summary>
        private void UpdateLinkFromPlane(Intermediate.Plane linkObject, IntPtr layerHandle, float globalScale)
        {
            IntPtr footageHandle;
            if (suites.supportsLayerSuite7)
            {
                CheckError(suites.LayerSuite7.AEGP_GetLayerSourceItem(layerHandle, out footageHandle));
            }
            else
            {
                CheckError(suites.LayerSuite6.AEGP_GetLayerSourceItem(layerHandle, out footageHandle));
            }

            int width, height;
            CheckError(suites.ItemSuite8.AEGP_GetItemDimensions(footageHandle, out width, out height));
            linkObject.Width = width / globalScale;
            linkObject.Length = height / globalScale;
        }

        #endregion

        #region .sof generation and parsing

        /// <summary>
        /// True as soon as one layer carries the tag; false for an empty array.
        /// </summary>
        private bool ProjectContainsTaggedLayers(IntPtr[] layerHandles)
        {
            foreach (var layerHandle in layerHandles)
            {
                if (IsLayerTagged(layerHandle))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Exports the link composition into destination: frame rate, pixel aspect ratio, start and
        /// end time and size, then one element per exportable layer in three passes, creating
        /// objects and ids, resolving parents among exported objects, and reading transform keys
        /// with parent-relative adjustments. When any layer is tagged only tagged layers are
        /// exported; when none is, every exportable layer is exported and tagged, so later exports
        /// are limited to that set.
        /// </summary>
        private void ToIntermediateScene(CompositorLinkSettingsController settings, IntermediateScene destination)
        {
            // GetMainCompositionHandle() creates the link composition when no comp carries
            // LabelTag, so export always has a target.
            var compositionHandle = GetMainCompositionHandle();
            var compositionProjectItemIndex = GetCompositionProjectItemIndex();

            // Project item.
            IntPtr compositionItemHandle;
            CheckError(suites.CompSuite7.AEGP_GetItemFromComp(compositionHandle, out compositionItemHandle));

            double framerate;
            CheckError(suites.CompSuite7.AEGP_GetCompFramerate(compositionHandle, out framerate));
            destination.FrameRate = (float)(framerate);

            // Pixel aspect ratio.
            var pixelAspectRatio = new A_Ratio();
            CheckError(suites.ItemSuite8.AEGP_GetItemPixelAspectRatio(compositionItemHandle, out pixelAspectRatio));
            // A ratio of 9/10 becomes 0.9 as a float.
            destination.PixelAspectRatio = (float)(pixelAspectRatio.num) / pixelAspectRatio.den;

            // Time.
            A_Time compDisplayStartTime;
            CheckError(suites.CompSuite7.AEGP_GetCompDisplayStartTime(compositionHandle, out compDisplayStartTime));

            A_Time compDuration;
            CheckError(suites.ItemSuite8.AEGP_GetItemDuration(compositionItemHandle, out compDuration));

            // Times are seconds from the display start: a display start of 10 s with a 5 s
            // duration spans 10 to 15 s.
            destination.StartTime = compDisplayStartTime.value / (float)compDisplayStartTime.scale;
            destination.EndTime = destination.StartTime + compDuration.value / (float)compDuration.scale;
            // Every exported key time is shifted by the display start; ToAfterEffects reverses
            // this with -StartTime, so a key at 2 s in the comp is 12 s in the scene and 2 s again
            // after import.
            float timeOffset = destination.StartTime;

            // Size.
            int compWidth, compHeight;
            // Width and height are the composition item's pixel dimensions.
            CheckError(suites.ItemSuite8.AEGP_GetItemDimensions(compositionItemHandle, out compWidth, out compHeight));
            destination.Width = compWidth;
            destination.Height = compHeight;

            // Scene elements.
            var allLayerHandles = Utilities.GetAllObjectLayers(suites, compositionHandle, false);

            // The tagged check is made once, before any layer is tagged below, so tags added
            // during this export do not change which layers are exported.
            bool projectContainsTaggedLayers = ProjectContainsTaggedLayers(allLayerHandles);

            var sceneObjects = new List<Intermediate.SceneObject>();
            var sceneElements = new List<Intermediate.SceneElement>();

            var sceneObjectsById = new Dictionary<int, Intermediate.SceneObject>();
            var layerHandlesById = new Dictionary<int, IntPtr>();
            var idsByLayerHandle = new Dictionary<IntPtr, int>();

            // Ids go only to scene objects, from 0 upward in layer order, and are what ParentId
            // refers to.
            int currentId = 0;

            foreach (var layerHandle in allLayerHandles)
            {
                if (projectContainsTaggedLayers && !IsLayerTagged(layerHandle))
                {
                    continue;
                }

                // The host's object type decides which link element, if any, is built.
                AEGP_ObjectType objectType;
                if (suites.supportsLayerSuite7)
                {
                    CheckError(suites.LayerSuite7.AEGP_GetLayerObjectType(layerHandle, out objectType));
                }
                else
                {
                    CheckError(suites.LayerSuite6.AEGP_GetLayerObjectType(layerHandle, out objectType));
                }

                Intermediate.SceneElement newObject = null;

                switch (objectType)
                {
                    // Each type is exported only when its setting allows it; a disallowed layer
                    // produces no element.
                    case AEGP_ObjectType.LIGHT:
                        {
                            if (settings.AllowLights)
                            {
                                var lightObject = new Intermediate.Light();

                                AEGP_LightType lightType;
                                CheckError(suites.LightSuite2.AEGP_GetLightType(layerHandle, out lightType));

                                // Light types outside these four leave the object's Type at its
                                // default.
                                switch (lightType)
                                {
                                    case AEGP_LightType.AMBIENT:
                                        lightObject.Type = Intermediate.Light.LightType.Ambient;
                                        break;

                                    case AEGP_LightType.PARALLEL:
                                        lightObject.Type = Intermediate.Light.LightType.Parallel;
                                        break;

                                    case AEGP_LightType.POINT:
                                        lightObject.Type = Intermediate.Light.LightType.Point;
                                        break;

                                    case AEGP_LightType.SPOT:
                                        lightObject.Type = Intermediate.Light.LightType.Spot;
                                        break;
                                }

                                UpdateLinkFromLight(lightObject, layerHandle, timeOffset);

                                newObject = lightObject;
                            }
                        }
                        break;

                    case AEGP_ObjectType.CAMERA:
                        {
                            if (settings.AllowCameras)
                            {
                                var cameraObject = new Intermediate.Camera();

                                UpdateLinkFromCamera(cameraObject, layerHandle, timeOffset);

                                newObject = cameraObject;
                            }
                        }
                        break;

                    case AEGP_ObjectType.AV:
                        {
                            IntPtr source;
                            if (suites.supportsLayerSuite7)
                            {
                                CheckError(suites.LayerSuite7.AEGP_GetLayerSourceItem(layerHandle, out source));
                            }
                            else
                            {
                                CheckError(suites.LayerSuite6.AEGP_GetLayerSourceItem(layerHandle, out source));
                            }

                            if (source != IntPtr.Zero)
                            {
                                AEGP_ItemType itemType;
                                CheckError(suites.ItemSuite8.AEGP_GetItemType(source, out itemType));

                                switch (itemType)
                                {
                                    case AEGP_ItemType.FOOTAGE:
                                        {
                                            // A 3D footage layer is exported as a plane at its
                                            // unscaled pixel size and a 2D one as a video
                                            // sequence; other source item types produce nothing.
                                            if (Utilities.Is3dLayer(suites, layerHandle))
                                            {
                                                if (settings.AllowSolids)
                                                {
                                                    newObject = new Intermediate.Plane();
                                                    UpdateLinkFromPlane((Intermediate.Plane)newObject, layerHandle, 1.0f);
                                                }
                                            }
                                            else
                                            {
                                                if (settings.AllowFootage)
                                                {
                                                    newObject = new Intermediate.VideoSequence();
                                                    UpdateLinkFromVideoSequence((Intermediate.VideoSequence)newObject, layerHandle, timeOffset);
                                                }
                                            }
                                        }
                                        break;
                                }

                                if (newObject != null)
                                {
                                    // AV objects are named after their source item rather than the
                                    // layer, the same item name GetAllTaggedLayersByName keys by
                                    // for layers that have a source.
                                    newObject.Name = Utilities.GetItemName(pluginId, suites, source);
                                }
                            }
                        }
                        break;

                    case AEGP_ObjectType.TEXT:
                        {
                            // Text layers are gated by AllowSolids, the same setting as planes.
                            if (settings.AllowSolids)
                            {
                                newObject = new Intermediate.Text();
                                UpdateLinkFromText((Intermediate.Text)newObject, layerHandle, compositionProjectItemIndex, compositionHandle, 1.0f);
                            }
                        }
                        break;
                }

                if (newObject != null)
                {
                    // Objects that got no name above, such as lights, cameras and text, take the
                    // layer name.
                    if (newObject.Name == null)
                    {
                        newObject.Name = Utilities.GetLayerName(pluginId, suites, layerHandle);
                    }

                    if (newObject is Intermediate.SceneObject)
                    {
                        var typedNewObject = (Intermediate.SceneObject)newObject;
                        typedNewObject.Id = currentId++;
                        sceneObjectsById.Add(typedNewObject.Id, typedNewObject);
                        layerHandlesById.Add(typedNewObject.Id, layerHandle);
                        // idsByLayerHandle lets the parent pass turn a host parent layer back into
                        // an id.
                        idsByLayerHandle.Add(layerHandle, typedNewObject.Id);

                        sceneObjects.Add(typedNewObject);
                    }

                    // Every exported element goes into the output, scene object or not, in layer
                    // order.
                    sceneElements.Add(newObject);

                    // Tagging happens only in the untagged case, so an export that already follows
                    // tags adds no markers.
                    if (!projectContainsTaggedLayers)
                    {
                        TagLayer(layerHandle);
                    }
                }
            }

            // Parents are resolved after every object has an id, so a parent may come later in the
            // layer list than its child.
            foreach (var sceneObject in sceneObjects)
            {
                var layerHandle = layerHandlesById[sceneObject.Id];

                IntPtr parentLayerHandle;

                if (suites.supportsLayerSuite7)
                {
                    suites.LayerSuite7.AEGP_GetLayerParent(layerHandle, out parentLayerHandle);
                }
                else
                {
                    suites.LayerSuite6.AEGP_GetLayerParent(layerHandle, out parentLayerHandle);
                }

                // A parent layer that was not exported, for example when it is untagged or its
                // type is disallowed, leaves the object unparented.
                if (parentLayerHandle != IntPtr.Zero && idsByLayerHandle.ContainsKey(parentLayerHandle))
                {
                    sceneObject.ParentId = idsByLayerHandle[parentLayerHandle];
                }
            }

            // Transforms are read last because a child's position adjustment needs its parent
            // object's type and plane size.
            foreach (var sceneObject in sceneObjects)
            {
                var layerHandle = layerHandlesById[sceneObject.Id];

                Func<Intermediate.Vector3, Intermediate.Vector3> valueTransform = null;

                if (sceneObject.ParentId != -1)
                {
                    var parentSceneObject = sceneObjectsById[sceneObject.ParentId];

                    if (parentSceneObject is Intermediate.Plane)
                    {
                        var plane = (Intermediate.Plane)parentSceneObject;

                        // Positions of a plane's child move from the plane's corner-based space to
                        // its centre and have the global scale divided out: under a 200 by 100
                        // plane at scale 1, (150, 60, 0) becomes (50, 10, 0).
                        // SetObjectTransformKeys adds the half sizes back.
                        valueTransform = position =>
                        {
                            return new Intermediate.Vector3(position.X - plane.Width / 2.0f, position.Y - plane.Length / 2.0f, position.Z) / settings.GlobalScale;
                        };
                    }
                    else
                    {
                        // Children of other parents only have the global scale divided out.
                        valueTransform = position => position / settings.GlobalScale;
                    }
                }

                GetObjectTransformKeys(layerHandle, sceneObject, valueTransform, timeOffset, settings.GlobalScale);
            }

            destination.Elements = sceneElements.ToArray();
        }

        /// <summary>
        /// Fills a video sequence from a footage layer: the source's pixel size, start as the
        /// layer's in point plus timeOffset, end as start plus the layer's duration, and the path
        /// of the first file of the main footage when it has any.
        /// </summary>
        private void UpdateLinkFromVideoSequence(Intermediate.VideoSequence videoSequence, IntPtr layerHandle, float timeOffset)
        {
            IntPtr footageHandle;

            if (suites.supportsLayerSuite7)
            {
                CheckError(suites.LayerSuite7.AEGP_GetLayerSourceItem(layerHandle, out footageHandle));
            }
            else
            {
                CheckError(suites.LayerSuite6.AEGP_GetLayerSourceItem(layerHandle, out footageHandle));
            }

            int width, height;
            CheckError(suites.ItemSuite8.AEGP_GetItemDimensions(footageHandle, out width, out height));
            videoSequence.Width = width;
            videoSequence.Height = height;

            // Time.
            A_Time layerInPoint;
            CheckError(suites.LayerSuite6.AEGP_GetLayerInPoint(layerHandle, AEGP_LTimeMode.CompTime, out layerInPoint));

            A_Time layerDuration;
            CheckError(suites.LayerSuite6.AEGP_GetLayerDuration(layerHandle, AEGP_LTimeMode.CompTime, out layerDuration));

            // An in point of 2 s, a 3 s duration and an offset of 10 give a span of 12 to 15 s.
            videoSequence.StartTime = layerInPoint.value / (float)layerInPoint.scale + timeOffset;
            videoSequence.EndTime = videoSequence.StartTime + layerDuration.value / (float)layerDuration.scale;

            IntPtr mainFootageHandle;
            CheckError(suites.FootageSuite5.AEGP_GetMainFootageFromItem(footageHandle, out mainFootageHandle));
            int numTypesP, numFilesP;
            CheckError(suites.FootageSuite5.AEGP_GetFootageNumFiles(mainFootageHandle, out numTypesP, out numFilesP));

            // Footage that reports no file types leaves FilePath as it was.
            if (numTypesP > 0)
            {
                IntPtr footagePath;
                CheckError(suites.FootageSuite5.AEGP_GetFootagePath(mainFootageHandle, 0, 0, out footagePath));
                try
                {
                    videoSequence.FilePath = Utilities.GetString(suites, footagePath);
                }
                finally
                {
                    CheckError(suites.MemorySuite1.AEGP_FreeMemHandle(footagePath));
                }
            }
        }

        #endregion

        #region Layer tagging functions

        /// <summary>
        /// Tags with the default marker comment, the one IsLayerTagged looks for.
        /// </summary>
        private void TagLayer(IntPtr layerHandle)
        {
            TagLayer(layerHandle, TagMarkerComment);
        }

        /// <summary>
        /// Adds a marker keyframe at comp time 0 whose comment is tag: the marker value is fetched
        /// at that time, given a new marker handle carrying the comment and written back at the
        /// inserted index. The marker stream is disposed whatever happens. No check for an existing
        /// tag is made, so each call inserts a marker.
        /// </summary>
        private void TagLayer(IntPtr layerHandle, string tag)
        {
            IntPtr markerStream;
            CheckError(suites.StreamSuite4.AEGP_GetNewLayerStream(pluginId, layerHandle, AEGP_LayerStream.MARKER, out markerStream));

            try
            {
                var layerTime = new A_Time();
                layerTime.scale = 1;
                layerTime.value = 0;

                var index = 0;
                CheckError(suites.KeyframeSuite3.AEGP_InsertKeyframe(markerStream, AEGP_LTimeMode.CompTime, ref layerTime, ref index));

                var value = new AEGP_StreamValue2();
                CheckError(suites.StreamSuite4.AEGP_GetNewStreamValue(pluginId, markerStream, AEGP_LTimeMode.CompTime, ref layerTime, true, ref value));

                IntPtr markerHandle = new IntPtr();
                CheckError(suites.MarkerSuite2.AEGP_NewMarker(ref markerHandle));
                CheckError(suites.MarkerSuite2.AEGP_SetMarkerString(markerHandle, AEGP_MarkerStringType.COMMENT, tag, tag.Length));

                value.val.markerP = markerHandle;

                CheckError(suites.KeyframeSuite4.AEGP_SetKeyframeValue(markerStream, index, ref value));
                CheckError(suites.StreamSuite4.AEGP_DisposeStreamValue(ref value));
            }
            finally
            {
                CheckError(suites.StreamSuite4.AEGP_DisposeStream(markerStream));
            }
        }

        /// <summary>
        /// Removes the marker at index 0 of the layer's marker stream when the layer is tagged, and
        /// reports whether anything was removed.
        /// </summary>
        private bool DeTagLayer(IntPtr layerHandle)
        {
            if (IsLayerTagged(layerHandle))
            {
                IntPtr markerStream;
                CheckError(suites.StreamSuite4.AEGP_GetNewLayerStream(pluginId, layerHandle, AEGP_LayerStream.MARKER, out markerStream));

                try
                {
                    CheckError(suites.KeyframeSuite3.AEGP_DeleteKeyframe(markerStream, 0));
                }
                finally
                {
                    CheckError(suites.StreamSuite4.AEGP_DisposeStream(markerStream));
                }

                return true;
            }

            return false;
        }

        private bool IsLayerTagged(IntPtr layerHandle)
        {
            return IsLayerTagged(layerHandle, TagMarkerComment);
        }

        /// <summary>
        /// Goes through every marker on the layer and returns true on the first whose comment
        /// equals tag exactly. Each marker value, comment string and the stream itself are released
        /// in finally blocks, including on the early return.
        /// </summary>
        private bool IsLayerTagged(IntPtr layerHandle, string tag)
        {
            IntPtr markerStream;
            CheckError(suites.StreamSuite4.AEGP_GetNewLayerStream(pluginId, layerHandle, AEGP_LayerStream.MARKER, out markerStream));
            int numKeys;
            CheckError(suites.KeyframeSuite3.AEGP_GetStreamNumKFs(markerStream, out numKeys));

            try
            {
                for (var keyIndex = 0; keyIndex < numKeys; keyIndex++)
                {
                    AEGP_StreamValue2 markerValue = new AEGP_StreamValue2();
                    CheckError(suites.KeyframeSuite4.AEGP_GetNewKeyframeValue(pluginId, markerStream, keyIndex, ref markerValue));

                    try
                    {
                        IntPtr textPtr = IntPtr.Zero;
                        CheckError(suites.MarkerSuite2.AEGP_GetMarkerString(pluginId, markerValue.val.markerP, AEGP_MarkerStringType.COMMENT, ref textPtr));

                        string text;

                        try
                        {
                            text = Utilities.GetString(suites, textPtr);
                        }
                        finally
                        {
                            CheckError(suites.MemorySuite1.AEGP_FreeMemHandle(textPtr));
                        }

                        if (text == tag)
                        {
                            return true;
                        }
                    }
                    finally
                    {
                        CheckError(suites.StreamSuite4.AEGP_DisposeStreamValue(ref markerValue));
                    }
                }

                return false;
            }
            finally
            {
                CheckError(suites.StreamSuite4.AEGP_DisposeStream(markerStream));
            }
        }

        /// <summary>
        /// Builds two name-to-layer maps from every tagged layer: byLayerName keys by layer name,
        /// byLayerAndItemName by the source item's name when the layer has one. For a duplicate
        /// name the first layer found wins in each map.
        /// </summary>
        private void GetAllTaggedLayersByName(out Dictionary<string, IntPtr> byLayerName, out Dictionary<string, IntPtr> byLayerAndItemName)
        {
            // Get all the tagged layers
            var taggedLayerHandles = Utilities.GetLayers(pluginId, suites, layerHandle => IsLayerTagged(layerHandle));

            byLayerName = new Dictionary<string, IntPtr>();
            byLayerAndItemName = new Dictionary<string, IntPtr>();

            foreach (var taggedLayerHandle in taggedLayerHandles)
            {
                var taggedLayerName = Utilities.GetLayerName(pluginId, suites, taggedLayerHandle);
                if (!byLayerName.ContainsKey(taggedLayerName))
                {
                    byLayerName.Add(taggedLayerName, taggedLayerHandle);
                }

                IntPtr projectItemHandle;

                if (suites.supportsLayerSuite7)
                {
                    CheckError(suites.LayerSuite7.AEGP_GetLayerSourceItem(taggedLayerHandle, out projectItemHandle));
                }
                else
                {
                    CheckError(suites.LayerSuite6.AEGP_GetLayerSourceItem(taggedLayerHandle, out projectItemHandle));
                }

                // A layer without a source item keeps its layer name as the key.
                if (projectItemHandle != IntPtr.Zero)
                {
                    taggedLayerName = Utilities.GetItemName(pluginId, suites, projectItemHandle);
                }

                if (!byLayerAndItemName.ContainsKey(taggedLayerName))
                {
                    byLayerAndItemName.Add(taggedLayerName, taggedLayerHandle);
                }
            }
        }

        #endregion

        #region Scene object function

        /// <summary>
        /// Returns false for an object whose type the settings allow and true otherwise, including
        /// for types not named here.
        /// </summary>
        private static bool IsObjectFiltered(Intermediate.SceneObject sceneObject, CompositorLinkSettingsController settings)
        {
            if ((sceneObject is Intermediate.Camera && settings.AllowCameras)
                || (sceneObject is Intermediate.Light && settings.AllowLights)
                || (sceneObject is Intermediate.Null && settings.AllowNulls)
                || ((sceneObject is Intermediate.Plane || sceneObject is Intermediate.Text) && settings.AllowSolids))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Finds the tagged layer named after the object, or creates a layer of the right kind when
        /// the settings allow it, then pushes the object's type-specific data onto it. New layers
        /// get a label colour, are made 3D and are tagged; reused layers keep their label, 3D state
        /// and tags. Returns IntPtr.Zero when no tagged layer exists and the type is disallowed or
        /// unknown, and then writes nothing.
        /// </summary>
        private IntPtr GetOrCreateSceneObject(IntPtr compositionHandle, int compositionIndex, CompositorLinkSettingsController settings, Intermediate.SceneObject sceneObject, Dictionary<string, IntPtr> taggedLayers, float timeOffset, float globalScale)
        {
            var position = new A_FloatPoint() { x = 0, y = 0 };
            // Cameras and lights are created at the origin; nulls and solids are created 100 s
            // long.
            var duration = new A_Time { value = 100, scale = 1 };

            var newOrExistingLayerHandle = taggedLayers.ContainsKey(sceneObject.Name) ? taggedLayers[sceneObject.Name] : IntPtr.Zero;

            if (newOrExistingLayerHandle == IntPtr.Zero)
            {
                if (sceneObject is Intermediate.Camera && settings.AllowCameras)
                {
                    CheckError(suites.CompSuite7.AEGP_CreateCameraInComp(sceneObject.Name, position, compositionHandle, out newOrExistingLayerHandle));
                    if (suites.supportsLayerSuite7)
                    {
                        CheckError(suites.LayerSuite7.AEGP_SetLayerLabel(newOrExistingLayerHandle, (byte)LabelColor.Blue));
                    }
                }
                else if (sceneObject is Intermediate.Light && settings.AllowLights)
                {
                    var lightObject = (Intermediate.Light)sceneObject;

                    CheckError(suites.CompSuite7.AEGP_CreateLightInComp(sceneObject.Name, position, compositionHandle, out newOrExistingLayerHandle));

                    switch (lightObject.Type)
                    {
                        case Intermediate.Light.LightType.Spot:
                            CheckError(suites.LightSuite2.AEGP_SetLightType(newOrExistingLayerHandle, AEGP_LightType.SPOT));
                            break;

                        case Intermediate.Light.LightType.Point:
                            CheckError(suites.LightSuite2.AEGP_SetLightType(newOrExistingLayerHandle, AEGP_LightType.POINT));
                            break;

                        case Intermediate.Light.LightType.Parallel:
                            CheckError(suites.LightSuite2.AEGP_SetLightType(newOrExistingLayerHandle, AEGP_LightType.PARALLEL));
                            break;

                        case Intermediate.Light.LightType.Ambient:
                            CheckError(suites.LightSuite2.AEGP_SetLightType(newOrExistingLayerHandle, AEGP_LightType.AMBIENT));
                            break;
                    }

                    if (suites.supportsLayerSuite7)
                    {
                        CheckError(suites.LayerSuite7.AEGP_SetLayerLabel(newOrExistingLayerHandle, (byte)LabelColor.Yellow));
                    }
                }
                else if (sceneObject is Intermediate.Null && settings.AllowNulls)
                {
                    CheckError(suites.CompSuite7.AEGP_CreateNullInComp(sceneObject.Name, compositionHandle, ref duration, out newOrExistingLayerHandle));

                    IntPtr nullItemHandle;
                    if (suites.supportsLayerSuite7)
                    {
                        CheckError(suites.LayerSuite7.AEGP_GetLayerSourceItem(newOrExistingLayerHandle, out nullItemHandle));
                    }
                    else
                    {
                        CheckError(suites.LayerSuite6.AEGP_GetLayerSourceItem(newOrExistingLayerHandle, out nullItemHandle));
                    }

                    if (suites.supportsFootageSuite5)
                    {
                        // The null's source is set to a 1 by 1 solid.
                        CheckError(suites.FootageSuite5.AEGP_SetSolidFootageDimensions(nullItemHandle, false, 1, 1));
                    }
                    else
                    {
                        CheckError(suites.FootageSuite4.AEGP_SetSolidFootageDimensions(nullItemHandle, false, 1, 1));
                    }

                    if (suites.supportsLayerSuite7)
                    {
                        CheckError(suites.LayerSuite7.AEGP_SetLayerLabel(newOrExistingLayerHandle, (byte)LabelColor.Green));
                    }
                }
                else if (sceneObject is Intermediate.Plane && settings.AllowSolids)
                {
                    var planeObject = (Intermediate.Plane)sceneObject;

                    var color = new AEGP_ColorVal();
                    // Without an object colour the solid is mid grey, 0.5 in each channel.
                    if (sceneObject.ObjectColor != null)
                    {
                        color.redF = sceneObject.ObjectColor.X;
                        color.greenF = sceneObject.ObjectColor.Y;
                        color.blueF = sceneObject.ObjectColor.Z;
                    }
                    else
                    {
                        color.redF = color.blueF = color.greenF = 0.5;
                    }

                    // The solid starts at the plane size times globalScale, truncated;
                    // UpdatePlaneFromLink below sets its dimensions again from the object.
                    CheckError(suites.CompSuite7.AEGP_CreateSolidInComp(sceneObject.Name, (int)(planeObject.Width * globalScale), (int)(planeObject.Length * globalScale), ref color, compositionHandle, ref duration, out newOrExistingLayerHandle));

                    if (suites.supportsLayerSuite7)
                    {
                        CheckError(suites.LayerSuite7.AEGP_SetLayerLabel(newOrExistingLayerHandle, (byte)LabelColor.Red));
                    }
                }
                else if (sceneObject is Intermediate.Text && settings.AllowSolids)
                {
                    var textObject = (Intermediate.Text)sceneObject;

                    // Text layers are created unnamed and then named after the object, the name
                    // later imports look them up by.
                    CheckError(suites.CompSuite7.AEGP_CreateTextLayerInComp(compositionHandle, out newOrExistingLayerHandle));

                    if (suites.supportsLayerSuite7)
                    {
                        CheckError(suites.LayerSuite7.AEGP_SetLayerName(newOrExistingLayerHandle, textObject.Name));
                    }
                    else
                    {
                        CheckError(suites.LayerSuite6.AEGP_SetLayerName(newOrExistingLayerHandle, textObject.Name));
                    }

                    if (suites.supportsLayerSuite7)
                    {
                        CheckError(suites.LayerSuite7.AEGP_SetLayerLabel(newOrExistingLayerHandle, (byte)LabelColor.Red));
                    }
                }

                // Zero here means the type was disallowed or unknown, so nothing is created or
                // tagged.
                if (newOrExistingLayerHandle != IntPtr.Zero)
                {
                    if (suites.supportsLayerSuite7)
                    {
                        CheckError(suites.LayerSuite7.AEGP_SetLayerFlag(newOrExistingLayerHandle, AEGP_LayerFlags.LAYER_IS_3D, true));
                    }
                    else
                    {
                        CheckError(suites.LayerSuite6.AEGP_SetLayerFlag(newOrExistingLayerHandle, AEGP_LayerFlags.LAYER_IS_3D, true));
                    }

                    // The tag makes the new layer reusable by name on the next import.
                    TagLayer(newOrExistingLayerHandle);
                }
            }

            // Apply new keys from the link file to the tagged layers currently in AE
            if (newOrExistingLayerHandle != IntPtr.Zero)
            {
                // Nulls carry nothing beyond their transform, which SetObjectTransformKeys writes
                // later, so they have no branch here.
                if (sceneObject is Intermediate.Camera && settings.AllowCameras)
                {
                    UpdateCameraFromLink((Intermediate.Camera)sceneObject, newOrExistingLayerHandle, timeOffset);
                }
                else if (sceneObject is Intermediate.Light && settings.AllowLights)
                {
                    UpdateLightFromLink((Intermediate.Light)sceneObject, newOrExistingLayerHandle, timeOffset);
                }
                else if (sceneObject is Intermediate.Plane && settings.AllowSolids)
                {
                    UpdatePlaneFromLink((Intermediate.Plane)sceneObject, newOrExistingLayerHandle, 1.0f);
                }
                else if (sceneObject is Intermediate.Text && settings.AllowSolids)
                {
                    UpdateTextFromLink((Intermediate.Text)sceneObject, newOrExistingLayerHandle, compositionIndex, compositionHandle, 1.0f);
                }
            }

            return newOrExistingLayerHandle;
        }

        #endregion

        #region AE project function

        /// <summary>
        /// Returns the project folder carrying LabelTag, creating and labelling one when none
        /// exists; later calls find it by the label, not by its name.
        /// </summary>
        private IntPtr GetMainFolderHandle()
        {
            int projectRoor;
            var mainFolderHandle = Utilities.GetItem(pluginId, suites, AEGP_ItemType.FOLDER, null, null, LabelTag, out projectRoor);

            // Create a folder to hold our stuff if we don't have one already
            if (mainFolderHandle == IntPtr.Zero)
            {
                CheckError(suites.ItemSuite8.AEGP_CreateNewFolder("Autodesk Link", IntPtr.Zero, out mainFolderHandle));
                CheckError(suites.ItemSuite8.AEGP_SetItemLabel(mainFolderHandle, LabelTag));
            }

            return mainFolderHandle;
        }

        private IntPtr GetMainCompositionHandle()
        {
            return GetMainCompositionHandle(true);
        }

        /// <summary>
        /// Returns the comp handle of the composition labelled LabelTag. When none exists
        /// and createIfDoesntExist is set, a 640 by 480, 24 fps, 100 s comp is created in the link
        /// folder. Otherwise it returns IntPtr.Zero.
        /// </summary>
        private IntPtr GetMainCompositionHandle(bool createIfDoesntExist)
        {
            int projectRoot;
            // GetItem returns a project item handle; the comp handle returned to callers comes
            // from AEGP_GetCompFromItem or, for a new comp, from AEGP_CreateComp.
            var mainCompositionHandle = Utilities.GetItem(pluginId, suites, AEGP_ItemType.COMP, null, null, LabelTag, out projectRoot);

            // Create a new composition to hold our stuff if we don't have one already
            var composition = new IntPtr();
            if (mainCompositionHandle == IntPtr.Zero)
            {
                if (createIfDoesntExist)
                {
                    var pixelAspectRatio = new A_Ratio { den = 480, num = 640 };
                    var framerate = new A_Ratio { den = 1, num = 24 };
                    var duration = new A_Time { value = 100, scale = 1 };

                    // A new comp is placed in the link folder and labelled at once, so the next
                    // lookup finds it.
                    CheckError(suites.CompSuite7.AEGP_CreateComp(GetMainFolderHandle(), MainCompositionLabel, 640, 480, ref pixelAspectRatio, ref duration, ref framerate, ref composition));
                    CheckError(suites.CompSuite7.AEGP_GetItemFromComp(composition, out mainCompositionHandle));
                    CheckError(suites.ItemSuite8.AEGP_SetItemLabel(mainCompositionHandle, LabelTag));
                }
            }
            else
            {
                CheckError(suites.CompSuite7.AEGP_GetCompFromItem(mainCompositionHandle, out composition));
            }

            return composition;
        }

        /// <summary>
        /// Imports source into the link composition. Composition settings are applied first, then
        /// each element is created or updated, last element first, then a second pass over the
        /// created objects sets parents and transform keys, which needs all parent layers to exist.
        /// Scene objects match tagged layers by item-or-layer name and footage by layer name. A
        /// null element list shows an error message and changes nothing.
        /// </summary>
        private void ToAfterEffects(CompositorLinkSettingsController settings, IntermediateScene source)
        {
            if (source.Elements != null)
            {
                var compositionHandle = GetMainCompositionHandle();
                var compositionProjectItemIndex = GetCompositionProjectItemIndex();
                var mainFolderHandle = GetMainFolderHandle();

                // This new collection will replace the selection in the composition.
                IntPtr returned_collectionH;
                CheckError(suites.CompSuite7.AEGP_GetNewCollectionFromCompSelection(pluginId, compositionHandle, out returned_collectionH));

                double frameRate = source.FrameRate;
                CheckError(suites.CompSuite7.AEGP_SetCompFrameRate(compositionHandle, ref frameRate));

                // The ratio is stored in millionths: 0.9 becomes 900000/1000000.
                var pixelAspectRatio = new A_Ratio
                {
                    num = (int)(source.PixelAspectRatio * 1000000f),
                    den = 1000000
                };

                CheckError(suites.CompSuite7.AEGP_SetCompPixelAspectRatio(compositionHandle, ref pixelAspectRatio));

                // Start and duration use microsecond A_Time values: a scene from 10 to 15 s sets
                // display start 10000000 and duration 5000000 at scale 1000000.
                var startTime = new A_Time
                {
                    scale = 1000000,
                    value = (int)(source.StartTime * 1000000f)
                };

                CheckError(suites.CompSuite7.AEGP_SetCompDisplayStartTime(compositionHandle, ref startTime));

                var duration = new A_Time
                {
                    scale = 1000000,
                    value = (int)((source.EndTime - source.StartTime) * 1000000f)
                };

                CheckError(suites.CompSuite7.AEGP_SetCompDuration(compositionHandle, ref duration));

                // The negative start maps scene times back onto comp time, reversing the offset
                // ToIntermediateScene added.
                float timeOffset = -source.StartTime;

                CheckError(suites.CompSuite7.AEGP_SetCompDimensions(compositionHandle, source.Width, source.Height));

                // Get all the tagged layers, since we want to reuse existing layers with the same
                // name

                Dictionary<string, IntPtr> taggedLayersByLayerName;
                Dictionary<string, IntPtr> taggedLayersByLayerAndItemName;
                GetAllTaggedLayersByName(out taggedLayersByLayerName, out taggedLayersByLayerAndItemName);

                var layerHandles = new Dictionary<IntPtr, Intermediate.SceneObject>();
                var parentIds = new Dictionary<int, IntPtr>();
                var sceneObjectsById = new Dictionary<int, Intermediate.SceneObject>();

                // The reverse walk handles the last element of the scene first.
                foreach (var element in source.Elements.Reverse())
                {
                    if (element is Intermediate.SceneObject)
                    {
                        var sceneObject = (Intermediate.SceneObject)element;
                        // Scene objects use the item-or-layer-name map; footage below uses the
                        // layer-name map.
                        var layerHandle = GetOrCreateSceneObject(compositionHandle, compositionProjectItemIndex, settings, sceneObject, taggedLayersByLayerAndItemName, timeOffset, settings.GlobalScale);
                        // Ids must be unique across the scene, and two objects resolving to the
                        // same tagged layer make layerHandles.Add throw.
                        sceneObjectsById.Add(sceneObject.Id, sceneObject);
                        if (layerHandle != IntPtr.Zero)
                        {
                            layerHandles.Add(layerHandle, sceneObject);
                        }
                        // parentIds keeps every id, including those whose layer is IntPtr.Zero, so
                        // the parent pass can look up any id.
                        parentIds.Add(sceneObject.Id, layerHandle);
                    }
                    else if (element is Intermediate.VideoSequenceGroup && settings.AllowFootage)
                    {
                        GetOrCreateFootagePrecomp(compositionHandle, mainFolderHandle, (Intermediate.VideoSequenceGroup)element, taggedLayersByLayerName, timeOffset, pixelAspectRatio);
                    }
                    else if (element is Intermediate.VideoSequence && settings.AllowFootage)
                    {
                        GetOrCreateFootage(compositionHandle, mainFolderHandle, (Intermediate.VideoSequence)element, taggedLayersByLayerName, timeOffset);
                    }
                }

                // Set the parent links and keyframes.
                foreach (var layerHandleAndSceneObject in layerHandles)
                {
                    var sceneObject = layerHandleAndSceneObject.Value;

                    // This matters for reused tagged layers, which GetOrCreateSceneObject returns
                    // even when their type is disallowed.
                    if (!IsObjectFiltered(sceneObject, settings))
                    {
                        var layerHandle = layerHandleAndSceneObject.Key;

                        if (sceneObject.ParentId != -1)
                        {
                            // A ParentId that is not among the scene objects throws
                            // KeyNotFoundException.
                            var parentLayerHandle = parentIds[sceneObject.ParentId];

                            // Set parent, if needed.
                            if (suites.supportsLayerSuite7)
                            {
                                CheckError(suites.LayerSuite7.AEGP_SetLayerParent(layerHandle, parentLayerHandle));
                            }
                            else
                            {
                                CheckError(suites.LayerSuite6.AEGP_SetLayerParent(layerHandle, parentLayerHandle));
                            }
                        }

                        // Keys are written after the parent link is set; positions under a plane
                        // parent use the plane object from sceneObjectsById.
                        SetObjectTransformKeys(layerHandle, sceneObject, sceneObjectsById, timeOffset, settings.GlobalScale);
                    }
                }

                // This clears the current selection in the Comp, substituting the new collection.
                CheckError(suites.CompSuite7.AEGP_SetSelection(compositionHandle, returned_collectionH));
                // This disposes of the collection object if we didn't do anything with it.
                CheckError(suites.CollectionSuite2.AEGP_DisposeCollection(returned_collectionH));
            }
            else
            {
                MessageBox.Show(Resources.Strings.ErrorLoadingIntermediateScene);
            }
        }

        /// <summary>
        /// Deletes all orientation keyframes and sets a static orientation of 0, 0, 0; export calls
        /// it once orientation has been folded into the rotation streams.
        /// </summary>
        private void ZeroOutOrientationKeys(IntPtr layerHandle)
        {
            IntPtr streamHandle;
            CheckError(suites.StreamSuite4.AEGP_GetNewLayerStream(pluginId,
                layerHandle, AEGP_LayerStream.ORIENTATION, out streamHandle));

            Utilities.DeleteAllKeyframes(suites, streamHandle);

            AEGP_StreamValue2 rotationValue = new AEGP_StreamValue2();
            rotationValue.val.three_d.x = rotationValue.val.three_d.y = rotationValue.val.three_d.z = 0;
            rotationValue.streamH = streamHandle;
            CheckError(suites.StreamSuite4.AEGP_SetStreamValue(pluginId, streamHandle, ref rotationValue));
        }

        /// <summary>
        /// Sums a rotation key, a float in radians, with one axis of an orientation key, a Vector3
        /// in degrees, into a float in degrees timed at key1. Which argument holds the float is
        /// found by type, so CombineAndSum may pass them either way round. Example: 0.5236 radians
        /// (30 degrees) plus an orientation X of 15 gives 45.
        /// </summary>
        private static Intermediate.Key CombineFloatAndVector3Keys(Intermediate.Key key1, Intermediate.Key key2, Func<Intermediate.Vector3, float> getSingleValue)
        {
            float combinedValue1, combinedValue2;

            if (key1.Value is float)
            {
                combinedValue1 = (float)key1.Value / degreesToRadians;
                combinedValue2 = getSingleValue((Intermediate.Vector3)key2.Value);
            }
            else
            {
                combinedValue1 = getSingleValue((Intermediate.Vector3)key1.Value);
                combinedValue2 = (float)key2.Value / degreesToRadians;
            }

            return new Intermediate.Key
            {
                Time = key1.Time,
                Value = combinedValue1 + combinedValue2
            };
        }

        /// <summary>
        /// Axis helper passed to CombineAndSum for the X rotation stream; the Y and Z helpers below
        /// differ only in the axis they pick.
        /// </summary>
        private static Intermediate.Key CombineFloatAndVector3X(Intermediate.Key key1, Intermediate.Key key2)
        {
            return CombineFloatAndVector3Keys(key1, key2, vector => vector.X);
        }

        private static Intermediate.Key CombineFloatAndVector3Y(Intermediate.Key key1, Intermediate.Key key2)
        {
            return CombineFloatAndVector3Keys(key1, key2, vector => vector.Y);
        }

        private static Intermediate.Key CombineFloatAndVector3Z(Intermediate.Key key1, Intermediate.Key key2)
        {
            return CombineFloatAndVector3Keys(key1, key2, vector => vector.Z);
        }

        /// <summary>
        /// Rewrites each key's value in place from degrees to radians, so 45 becomes about 0.7854;
        /// every value must be a boxed float.
        /// </summary>
        private static void ConvertDegreeValuesToRadians(IEnumerable<Intermediate.Key> keys)
        {
            foreach (var key in keys)
            {
                key.Value = (float)key.Value * degreesToRadians;
            }
        }

        /// <summary>
        /// Reads a layer's transform into the link object and, as a side effect, rewrites the
        /// layer. Transformed objects are marked LookAt when the layer orients toward its point of
        /// interest and is not a parallel or ambient light, and then export point-of-interest keys;
        /// otherwise X and Y rotation are merged with orientation. Z rotation is always merged.
        /// Merged degrees are written back to the rotation streams and orientation is zeroed,
        /// folding it into rotation.
        /// </summary>
        private void GetObjectTransformKeys(IntPtr layerHandle, Intermediate.SceneObject linkObject, Func<Intermediate.Vector3, Intermediate.Vector3> valueTransform, float timeOffset, float globalScale)
        {
            bool hasLookAtValues = false;
            if (linkObject is Intermediate.TransformedObject)
            {
                var transformedObject = (Intermediate.TransformedObject)linkObject;

                AEGP_LayerFlags flags;
                if (suites.supportsLayerSuite7)
                {
                    CheckError(suites.LayerSuite7.AEGP_GetLayerFlags(layerHandle, out flags));
                }
                else
                {
                    CheckError(suites.LayerSuite6.AEGP_GetLayerFlags(layerHandle, out flags));
                }

                // Parallel and ambient lights never export as LookAt, even with the flag set.
                var supportsLookAt = !(linkObject is Intermediate.Light)
                    || (((Intermediate.Light)linkObject).Type != Intermediate.Light.LightType.Parallel
                    && ((Intermediate.Light)linkObject).Type != Intermediate.Light.LightType.Ambient);

                if ((flags & AEGP_LayerFlags.LOOK_AT_POI) != 0
                    && supportsLookAt != false)
                {
                    transformedObject.TransformType = Intermediate.TransformedObject.ObjectTransformType.LookAt;
                    hasLookAtValues = true;
                }
                else
                {
                    transformedObject.TransformType = Intermediate.TransformedObject.ObjectTransformType.Free;
                }
            }

            IntPtr translationHandle;
            CheckError(suites.StreamSuite4.AEGP_GetNewLayerStream(pluginId, layerHandle, AEGP_LayerStream.POSITION, out translationHandle));
            // Position keys are read per key through valueTransform, which for children applies
            // the parent adjustments built in ToIntermediateScene.
            linkObject.Translation = (Intermediate.KeyCollection)GetKeysVector3(translationHandle, KeySampleType.PerKey, valueTransform, timeOffset);

            IntPtr orientationHandle;
            CheckError(suites.StreamSuite4.AEGP_GetNewLayerStream(pluginId, layerHandle, AEGP_LayerStream.ORIENTATION, out orientationHandle));

            Intermediate.Key[] orientationKeys = null;
            try
            {
                // The orientation stream is disposed right after reading, whether or not reading
                // throws.
                orientationKeys = GetKeysVector3(orientationHandle, KeySampleType.PerKey, valueTransform, timeOffset);
            }
            finally
            {
                CheckError(suites.StreamSuite4.AEGP_DisposeStream(orientationHandle));
            }

            if (linkObject is Intermediate.TransformedObject && hasLookAtValues != false)
            {
                // Point-of-interest keys go through the same valueTransform as positions.
                CheckError(suites.StreamSuite4.AEGP_GetNewLayerStream(pluginId, layerHandle, AEGP_LayerStream.POINT_OF_INTEREST, out orientationHandle));

                ((Intermediate.TransformedObject)linkObject).LookAtTargetPosition = (Intermediate.KeyCollection)GetKeysVector3(orientationHandle, KeySampleType.PerKey, valueTransform, timeOffset);
            }
            else
            {
                CheckError(suites.StreamSuite4.AEGP_GetNewLayerStream(pluginId, layerHandle, AEGP_LayerStream.XROTATION, out orientationHandle));

                // Rotation is sampled per frame and converted to radians; GetKeysSingle disposes
                // this stream before the variable is reused for the next one.
                linkObject.RotationX = (Intermediate.KeyCollection)GetKeysSingle(orientationHandle, KeySampleType.PerFrame, value =>
                {
                    return value * degreesToRadians;
                }, timeOffset);

                if (linkObject.RotationX != null && orientationKeys != null)
                {
                    // CombineAndSum merges rotation and orientation keys by time, each merged
                    // value being rotation plus orientation X in degrees, and of keys with equal
                    // times keeps the last.
                    var keys = CombineAndSum(linkObject.RotationX.Keys, orientationKeys, CombineFloatAndVector3X,
                        (a, b) => a.Time.CompareTo(b.Time));

                    // The merged degrees are written to the layer before conversion, because
                    // ConvertDegreeValuesToRadians changes the same key objects in place.
                    SetKeys(layerHandle, AEGP_LayerStream.XROTATION, keys, null, null, timeOffset);
                    ConvertDegreeValuesToRadians(keys);
                    linkObject.RotationX.Keys = keys;
                }

                CheckError(suites.StreamSuite4.AEGP_GetNewLayerStream(pluginId, layerHandle, AEGP_LayerStream.YROTATION, out orientationHandle));
                linkObject.RotationY = (Intermediate.KeyCollection)GetKeysSingle(orientationHandle, KeySampleType.PerFrame, value =>
                {
                    return value * degreesToRadians;
                }, timeOffset);
                if (linkObject.RotationY != null && orientationKeys != null)
                {
                    var keys = CombineAndSum(linkObject.RotationY.Keys, orientationKeys, CombineFloatAndVector3Y,
                        (a, b) => a.Time.CompareTo(b.Time));

                    SetKeys(layerHandle, AEGP_LayerStream.YROTATION, keys, null, null, timeOffset);
                    ConvertDegreeValuesToRadians(keys);
                    linkObject.RotationY.Keys = keys;
                }
            }

            CheckError(suites.StreamSuite4.AEGP_GetNewLayerStream(pluginId, layerHandle, AEGP_LayerStream.ZROTATION, out orientationHandle));
            linkObject.RotationZ = (Intermediate.KeyCollection)GetKeysSingle(orientationHandle, KeySampleType.PerFrame, value =>
            {
                return value * degreesToRadians;
            }, timeOffset);

            if (linkObject.RotationZ != null && orientationKeys != null)
            {
                var keys = CombineAndSum(linkObject.RotationZ.Keys, orientationKeys, CombineFloatAndVector3Z,
                    (a, b) => a.Time.CompareTo(b.Time));

                SetKeys(layerHandle, AEGP_LayerStream.ZROTATION, keys, null, null, timeOffset);
                ConvertDegreeValuesToRadians(keys);
                linkObject.RotationZ.Keys = keys;
            }

            CheckError(suites.StreamSuite4.AEGP_GetNewLayerStream(pluginId, layerHandle, AEGP_LayerStream.SCALE, out orientationHandle));
            // Scale is stored as a fraction with the global scale removed: 100 percent at scale 1
            // becomes 1.0, and at scale 2 becomes 0.5.
            linkObject.Scale = (Intermediate.KeyCollection)GetKeysVector3(orientationHandle, KeySampleType.PerKey, value =>
            {
                return value * 0.01f / globalScale;
            }, timeOffset);

            // Zeroing comes last, after every rotation stream has received its merged values.
            ZeroOutOrientationKeys(layerHandle);
        }

        /// <summary>
        /// Writes a link object's transform onto its layer: LookAt objects get the orient-toward
        /// flag and point-of-interest keys, Free objects have the flag cleared, then position,
        /// rotations in degrees and scale are written where present. Positions under a plane parent
        /// get the plane's half size added back before the global scale is applied, reversing the
        /// export transform.
        /// </summary>
        private void SetObjectTransformKeys(IntPtr layerHandle, Intermediate.SceneObject sceneObject, IDictionary<int, Intermediate.SceneObject> sceneObjectsById, float timeOffset, float globalScale)
        {
            if (sceneObject is Intermediate.TransformedObject)
            {
                var transformedObject = (Intermediate.TransformedObject)sceneObject;

                switch (transformedObject.TransformType)
                {
                    case Intermediate.TransformedObject.ObjectTransformType.Free:
                        if (suites.supportsLayerSuite7)
                        {
                            CheckError(suites.LayerSuite7.AEGP_SetLayerFlag(layerHandle, AEGP_LayerFlags.LOOK_AT_POI, false));
                        }
                        else
                        {
                            CheckError(suites.LayerSuite6.AEGP_SetLayerFlag(layerHandle, AEGP_LayerFlags.LOOK_AT_POI, false));
                        }

                        break;

                    case Intermediate.TransformedObject.ObjectTransformType.LookAt:
                        if (suites.supportsLayerSuite7)
                        {
                            CheckError(suites.LayerSuite7.AEGP_SetLayerFlag(layerHandle, AEGP_LayerFlags.LOOK_AT_POI, true));
                        }
                        else
                        {
                            CheckError(suites.LayerSuite6.AEGP_SetLayerFlag(layerHandle, AEGP_LayerFlags.LOOK_AT_POI, true));
                        }

                        Func<object, object> transform;
                        if (sceneObject.ParentId != -1 && sceneObjectsById[sceneObject.ParentId] is Intermediate.Plane)
                        {
                            var plane = (Intermediate.Plane)sceneObjectsById[sceneObject.ParentId];

                            transform = obj =>
                            {
                                // Continuing the export example under a 200 by 100 plane: (50, 10,
                                // 0) at scale 1 becomes (150, 60, 0).
                                return new Intermediate.Vector3(((Intermediate.Vector3)obj).X + plane.Width / 2.0f, ((Intermediate.Vector3)obj).Y + plane.Length / 2.0f, ((Intermediate.Vector3)obj).Z)
                                    * globalScale;
                            };
                        }
                        else
                        {
                            transform = value => ((Intermediate.Vector3)value) * globalScale;
                        }

                        SetKeys(layerHandle, AEGP_LayerStream.POINT_OF_INTEREST, (Intermediate.Key[])transformedObject.LookAtTargetPosition, transform, null, timeOffset);
                        break;
                }
            }

            if (sceneObject.Translation != null)
            {
                Func<object, object> transform;
                if (sceneObject.ParentId != -1 && sceneObjectsById[sceneObject.ParentId] is Intermediate.Plane)
                {
                    var plane = (Intermediate.Plane)sceneObjectsById[sceneObject.ParentId];

                    transform = obj =>
                    {
                        return new Intermediate.Vector3(((Intermediate.Vector3)obj).X + plane.Width / 2.0f, ((Intermediate.Vector3)obj).Y + plane.Length / 2.0f, ((Intermediate.Vector3)obj).Z)
                            * globalScale;
                    };
                }
                else
                {
                    transform = value => ((Intermediate.Vector3)value) * globalScale;
                }

                SetKeys(layerHandle, AEGP_LayerStream.POSITION, (Intermediate.Key[])sceneObject.Translation, transform, null, timeOffset);
            }

            if (sceneObject.RotationX != null && sceneObject.RotationX.Keys.Length > 0)
            {
                // When RotationY has no keys, the X keys go to the ORIENTATION stream instead of
                // XROTATION.
                if (sceneObject.RotationY == null || sceneObject.RotationY.Keys.Length == 0)
                {
                    // 57.29578 is 180 / pi, turning radians back into degrees, so 1.5708 becomes
                    // 90.
                    SetKeys(layerHandle, AEGP_LayerStream.ORIENTATION, (Intermediate.Key[])sceneObject.RotationX, value => ((float)value) * 57.29578f, null, timeOffset);
                }
                else
                {
                    SetKeys(layerHandle, AEGP_LayerStream.XROTATION, (Intermediate.Key[])sceneObject.RotationX, value => ((float)value) * 57.29578f, null, timeOffset);
                }
            }

            if (sceneObject.RotationY != null && sceneObject.RotationY.Keys.Length > 0)
            {
                SetKeys(layerHandle, AEGP_LayerStream.YROTATION, (Intermediate.Key[])sceneObject.RotationY, value => ((float)value * 57.29578f), null, timeOffset);
            }

            if (sceneObject.RotationZ != null && sceneObject.RotationZ.Keys.Length > 0)
            {
                SetKeys(layerHandle, AEGP_LayerStream.ZROTATION, (Intermediate.Key[])sceneObject.RotationZ, value => ((float)value * 57.29578f), null, timeOffset);
            }

            if (sceneObject.Scale != null)
            {
                // Scale fractions become percentages with the global scale reapplied: 0.5 at scale
                // 2 becomes 100.
                SetKeys(layerHandle, AEGP_LayerStream.SCALE, (Intermediate.Key[])sceneObject.Scale, value =>
                {
                    return (Intermediate.Vector3)value * 100f * globalScale;
                }, null, timeOffset);
            }
        }

        /// <summary>
        /// Merges two key lists into one sorted by compare, where each merged entry becomes
        /// combine(latest value of its own list, latest value of the other list), where a list
        /// holds its first value until its first entry. Example with times: list A at 0 and 2,
        /// list B at 1 gives combine(A0, B1), then combine(B1, A0), then combine(A2, B1). With one
        /// list empty, the entries keep their raw values. At least one input must be non-empty,
        /// because First() throws on an empty merge.
        /// </summary>
        public static T[] CombineAndSum<T>(IEnumerable<T> values1, IEnumerable<T> values2, Func<T, T, T> combine, Comparison<T> compare)
        {
            var combined = new List<CombineAndSumContainer<T>>();

            combined.AddRange(values1.Select(value => new CombineAndSumContainer<T> { collectionIndex = 0, value = value }));
            combined.AddRange(values2.Select(value => new CombineAndSumContainer<T> { collectionIndex = 1, value = value }));

            // List.Sort is not stable, so entries that compare equal may end up in either order.
            combined.Sort((a, b) =>
            {
                return compare(a.value, b.value);
            });

            // Each running value starts at its list's earliest entry after sorting, or at the
            // overall first entry when that list is empty.
            var previousValue1 = (combined.FirstOrDefault(container => container.collectionIndex == 0) ?? combined.First()).value;
            var previousValue2 = (combined.FirstOrDefault(container => container.collectionIndex == 1) ?? combined.First()).value;

            // first is true only when one list is empty; every entry then belongs to the same list
            // as the first one, and the loop leaves all values raw.
            bool first = !values1.Any() || !values2.Any();
            var previousCollection = combined.First().collectionIndex;

            foreach (var nextCollection in combined)
            {
                if (first == false || nextCollection.collectionIndex != previousCollection)
                {
                    first = false;

                    if (nextCollection.collectionIndex == 0)
                    {
                        previousValue1 = nextCollection.value;
                        // combine always receives the entry's own running value first and the
                        // other list's latest value second.
                        nextCollection.value = combine(previousValue1, previousValue2);
                    }
                    else if (nextCollection.collectionIndex == 1)
                    {
                        previousValue2 = nextCollection.value;
                        nextCollection.value = combine(previousValue2, previousValue1);
                    }
                }
            }

            // Walking backwards removes an entry that compares equal to the one after it, so of
            // several entries with the same time only the last survives: two keys at 1 s collapse
            // into the one sorted later.
            for (int index = combined.Count - 1; index >= 0; index--)
            {
                if (index < combined.Count - 1 && compare(combined[index].value, combined[index + 1].value) == 0)
                {
                    combined.RemoveAt(index);
                }
            }

            return combined.Select(container => container.value).ToArray();
        }

        /// <summary>
        /// Pairs a value with the list it came from, 0 or 1; the value is replaced in place by the
        /// combined one.
        /// </summary>
        private class CombineAndSumContainer<T>
        {
            public int collectionIndex;
            public T value;
        }

        #endregion

        #region Functions

        /// <summary>
        /// Turns any non-zero host error code into an AfterEffectsErrorException carrying that
        /// code; 0 passes silently.
        /// </summary>
        private static void CheckError(int error)
        {
            if (error != 0)
            {
                throw new Utilities.AfterEffectsErrorException(error);
            }
        }

        /// <summary>
        /// The single settings dialog controller, created by InitializeCompositorLinkDialog; the
        /// idle and menu handlers assume it exists.
        /// </summary>
        public CompositorLinkSettingsController CompositorLinkDialog
        {
            get;
            private set;
        }

        /// <summary>
        /// Scales 16-bit host colour channels to 8 bits with truncation: 65535 becomes 255 and
        /// 32768 becomes 127.
        /// </summary>
        private static Color ToSystemColor(PF_App_Color color)
        {
            return Color.FromArgb(
                (int)(color.red / 65535.0 * 255.0),
                (int)(color.green / 65535.0 * 255.0),
                (int)(color.blue / 65535.0 * 255.0));
        }

        /// <summary>
        /// Creates the dialog once and wires its events: LinkChanged and GlobalScaleChanged store
        /// the settings in the composition comment, UpdatingToLink exports and UpdatingFromLink
        /// imports. Background and text colours come from the host, and only buttons directly in
        /// the dialog's Controls get the control colours. Later calls do nothing.
        /// </summary>
        private void InitializeCompositorLinkDialog()
        {
            if (CompositorLinkDialog == null)
            {
                CompositorLinkDialog = new CompositorLinkSettingsController(true, true);
                CompositorLinkDialog.UpdatingFromLink += CompositorLinkDialog_UpdatingFromLink;
                CompositorLinkDialog.UpdatingToLink += CompositorLinkDialog_UpdatingToLink;
                CompositorLinkDialog.LinkChanged += CompositorLinkDialog_LinkChanged;
                CompositorLinkDialog.GlobalScaleChanged += CompositorLinkDialog_GlobalScaleChanged;

                IntPtr mainWindow;
                CheckError(suites.UtilitySuite3.AEGP_GetMainHWND(out mainWindow));

                PF_App_Color bgColor;
                PF_App_Color fontColor;
                PF_App_Color controlBgColor;
                PF_App_Color controlFontColor;

                // AppSuite4 is used when the host has it; AppSuite3 offers the same colour calls.
                if (suites.supportsAppSuite4)
                {
                    CheckError(suites.AppSuite4.PF_AppGetBgColor(out bgColor));
                    CheckError(suites.AppSuite4.PF_AppGetColor(PF_App_ColorType.STATIC_TEXT_FILL, out fontColor));
                    CheckError(suites.AppSuite4.PF_AppGetColor(PF_App_ColorType.CONTROL_FILL, out controlBgColor));
                    CheckError(suites.AppSuite4.PF_AppGetColor(PF_App_ColorType.CONTROL_TEXT, out controlFontColor));
                }
                else
                {
                    CheckError(suites.AppSuite3.PF_AppGetBgColor(out bgColor));
                    CheckError(suites.AppSuite3.PF_AppGetColor(PF_App_ColorType.STATIC_TEXT_FILL, out fontColor));
                    CheckError(suites.AppSuite3.PF_AppGetColor(PF_App_ColorType.CONTROL_FILL, out controlBgColor));
                    CheckError(suites.AppSuite3.PF_AppGetColor(PF_App_ColorType.CONTROL_TEXT, out controlFontColor));
                }

                CompositorLinkDialog.Dialog.BackColor = ToSystemColor(bgColor);
                CompositorLinkDialog.Dialog.ForeColor = ToSystemColor(fontColor);

                foreach (var control in CompositorLinkDialog.Dialog.Controls)
                {
                    if (control is Button)
                    {
                        var button = (Button)control;
                        button.BackColor = ToSystemColor(controlBgColor);
                        button.ForeColor = ToSystemColor(controlFontColor);
                    }
                }

                // Show followed by Hide leaves the dialog hidden but with its window handle
                // created and owned by the host's main window; Control.Invoke in AEIO_Idle needs
                // that handle.
                CompositorLinkDialog.Dialog.Show(NativeWindow.FromHandle(mainWindow));
                CompositorLinkDialog.Dialog.Hide();
            }
        }

        /// <summary>
        /// Menu handler that shows or hides the dialog, owned by the host's main window. Errors are
        /// shown in a message box, and the command is always reported handled with 0.
        /// </summary>
        private int ToggleCompositorLinkDialog(IntPtr plugin_refconP, IntPtr refconP, int command, uint hook_priority, bool already_handledB, out bool handledPB)
        {
            try
            {
                IntPtr mainWindow;
                CheckError(suites.UtilitySuite3.AEGP_GetMainHWND(out mainWindow));

                if (CompositorLinkDialog.Dialog.Visible == false)
                {
                    CompositorLinkDialog.Dialog.Show(NativeWindow.FromHandle(mainWindow));
                }
                else
                {
                    CompositorLinkDialog.Dialog.Hide();
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString(), "Autodesk Plugin Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            handledPB = true;
            return 0;
        }

        /// <summary>
        /// Project items of the first project that are comps and currently selected. These are item
        /// handles, not comp handles, as the item label calls that use them take.
        /// </summary>
        private IntPtr[] SelectedCompositionHandles
        {
            get
            {
                var projectHandles = new List<IntPtr>();

                // Get project root
                IntPtr currentProjectHandle;
                if (suites.supportsProjSuite5)
                {
                    CheckError(suites.ProjSuite5.AEGP_GetProjectByIndex(0, out currentProjectHandle));
                }
                else
                {
                    CheckError(suites.ProjSuite4.AEGP_GetProjectByIndex(0, out currentProjectHandle));
                }

                AEGP_ItemType type;
                // selected is overwritten by each AEGP_IsItemSelected call before it is read.
                bool selected = false;

                // Find a composition item to add a footage layer into
                foreach (var itemHandle in new ProjectItems(suites, currentProjectHandle))
                {
                    suites.ItemSuite8.AEGP_GetItemType(itemHandle, out type);
                    suites.ItemSuite8.AEGP_IsItemSelected(itemHandle, ref selected);

                    if (type == AEGP_ItemType.COMP)
                    {
                        if (selected)
                        {
                            projectHandles.Add(itemHandle);
                        }
                    }
                }

                return projectHandles.ToArray();
            }
        }

        /// <summary>
        /// Every selected layer in every comp of the first project, gathered from each comp's
        /// selection collection.
        /// </summary>
        private IntPtr[] SelectedLayerHandles
        {
            get
            {
                var selectedProjectHandles = new List<IntPtr>();

                // Get project root
                IntPtr currentProjectHandle;
                if (suites.supportsProjSuite5)
                {
                    CheckError(suites.ProjSuite5.AEGP_GetProjectByIndex(0, out currentProjectHandle));
                }
                else
                {
                    CheckError(suites.ProjSuite4.AEGP_GetProjectByIndex(0, out currentProjectHandle));
                }

                // Find all layer items within all composition items
                foreach (var itemHandle in new ProjectItems(suites, currentProjectHandle))
                {
                    AEGP_ItemType type;
                    suites.ItemSuite8.AEGP_GetItemType(itemHandle, out type);

                    switch (type)
                    {
                        case AEGP_ItemType.COMP:
                            IntPtr itemCompositionHandle;
                            CheckError(suites.CompSuite7.AEGP_GetCompFromItem(itemHandle, out itemCompositionHandle));

                            using (var selection = new CompositionSelection(pluginId, suites, itemCompositionHandle))
                            {
                                foreach (AEGP_CollectionItemV2 item in selection)
                                {
                                    if (item.type == AEGP_CollectionItemType.LAYER)
                                    {
                                        selectedProjectHandles.Add(item.u.layer.layerH);
                                    }
                                }
                            }
                            break;
                    }
                }

                return selectedProjectHandles.ToArray();
            }
        }

        /// <summary>
        /// Tags each selected layer so the next export, which keeps only tagged layers once any
        /// exist, includes it; errors are shown and the command is still reported handled.
        /// </summary>
        private int ExportLayersToLink(IntPtr plugin_refconP, IntPtr refconP, int command, uint hook_priority, bool already_handledB, out bool handledPB)
        {
            try
            {
                foreach (var layerHandle in SelectedLayerHandles)
                {
                    TagLayer(layerHandle);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString(), "Autodesk Plugin Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            handledPB = true;
            return 0;
        }

        /// <summary>
        /// Moves the link target to the first selected comp: the label of the current target, if
        /// any, is reset to 0, then the selected comp gets LabelTag. UpdateMenu enables this only
        /// for exactly one selected comp that is not already the target; with no selection the
        /// index throws and the error is shown.
        /// </summary>
        private int SetCompositorLinkTarget(IntPtr plugin_refconP, IntPtr refconP, int command, uint hook_priority, bool already_handledB, out bool handledPB)
        {
            try
            {
                var currentTargetCompositionHandle = GetMainCompositionHandle(false);
                if (currentTargetCompositionHandle != IntPtr.Zero)
                {
                    // The comp handle is swapped for its project item handle, since labels belong
                    // to items.
                    CheckError(suites.CompSuite7.AEGP_GetItemFromComp(currentTargetCompositionHandle, out currentTargetCompositionHandle));
                    CheckError(suites.ItemSuite8.AEGP_SetItemLabel(currentTargetCompositionHandle, 0));
                }

                CheckError(suites.ItemSuite8.AEGP_SetItemLabel(SelectedCompositionHandles[0], LabelTag));
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString(), "Autodesk Plugin Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            handledPB = true;
            return 0;
        }

        /// <summary>
        /// Reads the link path and global scale from the link composition's comment, stored as
        /// path;scale, so shot.sof;2.5 gives shot.sof and 2.5. A comment without a semicolon is
        /// taken wholly as the path with scale 1; three or more parts, as from a path containing a
        /// semicolon, give an empty path and scale 1. Without a link composition the comment is
        /// empty, giving an empty path and scale 1.
        /// </summary>
        private void GetProjectLinkData(out string filePath, out float globalScale)
        {
            // Try reading from file layer in first position
            var mainCompositionHandle = GetMainCompositionHandle(false);
            var data = string.Empty;

            if (mainCompositionHandle != IntPtr.Zero)
            {
                IntPtr projectItemHandle;
                CheckError(suites.CompSuite7.AEGP_GetItemFromComp(mainCompositionHandle, out projectItemHandle));

                data = Utilities.GetItemComment(suites, projectItemHandle);
            }

            var splitData = data.Split(new char[] { ';' });
            if (splitData.Length == 1)
            {
                filePath = splitData[0];
                globalScale = 1;
            }
            else if (splitData.Length == 2)
            {
                filePath = splitData[0];
                // The scale is parsed with the en-US culture that SetProjectLinkData writes with;
                // an unparsable scale shows a message and falls back to 1.
                if (!float.TryParse(splitData[1], System.Globalization.NumberStyles.Float, Culture, out globalScale))
                {
                    MessageBox.Show("Autodesk Link: Link data within project is invalid");
                    globalScale = 1;
                }
            }
            else
            {
                filePath = string.Empty;
                globalScale = 1;
            }
        }

        /// <summary>
        /// Stores path and scale in the link composition's comment inside one undo group, creating
        /// the composition when needed. Written with the en-US culture, a scale of 1.5 gives
        /// shot.sof;1.5.
        /// </summary>
        private void SetProjectLinkData(string filePath, float globalScale)
        {
            CheckError(suites.UtilitySuite5.AEGP_StartUndoGroup("Create Autodesk Link composition"));

            // Write to the composition's comment
            var mainCompositionHandle = GetMainCompositionHandle();

            var dataString = string.Format(Culture, "{0};{1}", filePath, globalScale);

            IntPtr projectItemHandle;
            CheckError(suites.CompSuite7.AEGP_GetItemFromComp(mainCompositionHandle, out projectItemHandle));
            CheckError(suites.ItemSuite8.AEGP_SetItemComment(projectItemHandle, dataString));

            CheckError(suites.UtilitySuite5.AEGP_EndUndoGroup());
        }


        /// <summary>
        /// Returns the index GetItem reports for the comp carrying LabelTag, which the text scripts
        /// pass to app.project.item(); the handle itself is discarded.
        /// </summary>
        private int GetCompositionProjectItemIndex()
        {
            int projectRoot;
            Utilities.GetItem(pluginId, suites, AEGP_ItemType.COMP, null, null, LabelTag, out projectRoot);
            return projectRoot;
        }

        /// <summary>
        /// Both the path and the scale change events rewrite the pair together.
        /// </summary>
        private void CompositorLinkDialog_LinkChanged(CompositorLinkSettingsController obj)
        {
            SetProjectLinkData(obj.LinkFilePath, obj.GlobalScale);
        }

        private void CompositorLinkDialog_GlobalScaleChanged(CompositorLinkSettingsController obj)
        {
            SetProjectLinkData(obj.LinkFilePath, obj.GlobalScale);
        }

        /// <summary>
        /// A fresh scene is built on each export, so nothing from an earlier export carries over.
        /// </summary>
        private void CompositorLinkDialog_UpdatingToLink(CompositorLinkSettingsController settings)
        {
            settings.Scene = new IntermediateScene();
            ToIntermediateScene(settings, settings.Scene);
        }

        /// <summary>
        /// The import runs inside one undo group, so a single undo reverts all of it.
        /// </summary>
        private void CompositorLinkDialog_UpdatingFromLink(CompositorLinkSettingsController settings)
        {
            CheckError(suites.UtilitySuite5.AEGP_StartUndoGroup("Update from Autodesk Link file"));

            ToAfterEffects(settings, settings.Scene);

            CheckError(suites.UtilitySuite5.AEGP_EndUndoGroup());
        }

        #endregion


        /// <summary>
        /// Enables the dialog command always, the export command only when some layer is selected,
        /// and the target command only when exactly one comp is selected and it is not already the
        /// target. Host errors return their code; other exceptions are shown and 0 is returned.
        /// </summary>
        private int UpdateMenu(IntPtr plugin_refconP, IntPtr refconP, AEGP_WindowType active_window)
        {
            try
            {
                CheckError(suites.CommandSuite1.AEGP_EnableCommand(toggleCompositorLinkCommandId));

                // SelectedLayerHandles walks every comp's selection, and this runs on each menu
                // update.
                if (SelectedLayerHandles.Length > 0)
                {
                    CheckError(suites.CommandSuite1.AEGP_EnableCommand(exportLayersToLinkCommandId));
                }

                var selectedCompositions = SelectedCompositionHandles;

                if (selectedCompositions.Length == 1)
                {
                    byte label;
                    CheckError(suites.ItemSuite8.AEGP_GetItemLabel(selectedCompositions[0], out label));

                    if (label != LabelTag)
                    {
                        CheckError(suites.CommandSuite1.AEGP_EnableCommand(setCompositorLinkTargetCommandId));
                    }
                }
            }
            catch (Utilities.AfterEffectsErrorException e)
            {
                return e.Error;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString(), "Autodesk Plugin Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return 0;
        }

        /// <summary>
        /// Must be called once before anything else. It keeps the hook delegates in fields, stores
        /// the suites, registers the IO module with the newer or older function block, registers
        /// with AEGP to obtain pluginId, adds three import-menu commands with their hooks and a
        /// menu-update hook, and finally builds the hidden dialog.
        /// </summary>
        public void Initialize(AEGP_SuiteHandler suites, int aegp_plugin_id)
        {
            updateMenuHandler4 = UpdateMenu;
            toggleCompositorLinkDialogHandler4 = ToggleCompositorLinkDialog;
            exportLayersToLinkHandler4 = ExportLayersToLink;
            setCompositorLinkTargetHandler4 = SetCompositorLinkTarget;

            updateMenuHandler5 = UpdateMenu;
            toggleCompositorLinkDialogHandler5 = ToggleCompositorLinkDialog;
            exportLayersToLinkHandler5 = ExportLayersToLink;
            setCompositorLinkTargetHandler5 = SetCompositorLinkTarget;

            this.suites = suites;

            var aegpInfo = ConstructInfo(suites);

            if (this.suites.supportsRegisterSuite5)
            {
                var functionBlock = new AEIO_FunctionBlock4();
                functionBlock.AEIO_Idle = AEIO_Idle;
                functionBlock.AEIO_VerifyFileImportable = AEIO_VerifyFileImportable;
                functionBlock.AEIO_InitInSpecFromFile = AEIO_InitInSpecFromFile;

                // IO registration uses the caller's aegp_plugin_id; the pluginId used everywhere
                // else is only obtained afterwards from AEGP_RegisterWithAEGP.
                CheckError(this.suites.RegisterSuite5.AEGP_RegisterIO(aegp_plugin_id, IntPtr.Zero, ref aegpInfo, ref functionBlock));
                functionBlockReference = functionBlock;
            }
            else
            {
                var functionBlock = new AEIO_FunctionBlock3();
                functionBlock.AEIO_Idle = AEIO_Idle_CS4;
                functionBlock.AEIO_VerifyFileImportable = AEIO_VerifyFileImportable_CS4;
                functionBlock.AEIO_InitInSpecFromFile = AEIO_InitInSpecFromFile;

                CheckError(this.suites.RegisterSuite4.AEGP_RegisterIO(aegp_plugin_id, IntPtr.Zero, ref aegpInfo, ref functionBlock));
                functionBlockReference = functionBlock;
            }

            // The upper-cased extension is the name passed on registration; the returned pluginId
            // is used by every later stream, script and command call.
            CheckError(this.suites.UtilitySuite3.AEGP_RegisterWithAEGP(IntPtr.Zero, CompositorLinkFileExtension.ToUpper(), out pluginId));

            CheckError(this.suites.CommandSuite1.AEGP_GetUniqueCommand(out toggleCompositorLinkCommandId));
            // Each command gets a fresh id before it is inserted into the import menu; that id
            // ties the menu entry to its hook and to UpdateMenu.
            CheckError(this.suites.CommandSuite1.AEGP_InsertMenuCommand(toggleCompositorLinkCommandId, "Open Compositor Link (Autodesk)...", AEGP_MenuID.FILE_IMPORT_1, 15));

            CheckError(this.suites.CommandSuite1.AEGP_GetUniqueCommand(out exportLayersToLinkCommandId));
            CheckError(this.suites.CommandSuite1.AEGP_InsertMenuCommand(exportLayersToLinkCommandId, "Export Selection To Compositor Link (Autodesk)", AEGP_MenuID.FILE_IMPORT_1, 16));

            CheckError(this.suites.CommandSuite1.AEGP_GetUniqueCommand(out setCompositorLinkTargetCommandId));
            CheckError(this.suites.CommandSuite1.AEGP_InsertMenuCommand(setCompositorLinkTargetCommandId, "Set Compositor Link Target (Autodesk)", AEGP_MenuID.FILE_IMPORT_1, 17));

            if (this.suites.supportsRegisterSuite5)
            {
                CheckError(this.suites.RegisterSuite5.AEGP_RegisterCommandHook(pluginId, AEGP_HookPriority.BEFORE_AE_DEFAULT, toggleCompositorLinkCommandId, toggleCompositorLinkDialogHandler5, IntPtr.Zero));
                CheckError(this.suites.RegisterSuite5.AEGP_RegisterCommandHook(pluginId, AEGP_HookPriority.BEFORE_AE_DEFAULT, exportLayersToLinkCommandId, exportLayersToLinkHandler5, IntPtr.Zero));
                CheckError(this.suites.RegisterSuite5.AEGP_RegisterCommandHook(pluginId, AEGP_HookPriority.BEFORE_AE_DEFAULT, setCompositorLinkTargetCommandId, setCompositorLinkTargetHandler5, IntPtr.Zero));
                CheckError(this.suites.RegisterSuite5.AEGP_RegisterUpdateMenuHook(pluginId, updateMenuHandler5, IntPtr.Zero));
            }
            else
            {
                CheckError(this.suites.RegisterSuite4.AEGP_RegisterCommandHook(pluginId, AEGP_HookPriority.BEFORE_AE_DEFAULT, toggleCompositorLinkCommandId, toggleCompositorLinkDialogHandler4, IntPtr.Zero));
                CheckError(this.suites.RegisterSuite4.AEGP_RegisterCommandHook(pluginId, AEGP_HookPriority.BEFORE_AE_DEFAULT, exportLayersToLinkCommandId, exportLayersToLinkHandler4, IntPtr.Zero));
                CheckError(this.suites.RegisterSuite4.AEGP_RegisterCommandHook(pluginId, AEGP_HookPriority.BEFORE_AE_DEFAULT, setCompositorLinkTargetCommandId, setCompositorLinkTargetHandler4, IntPtr.Zero));
                CheckError(this.suites.RegisterSuite4.AEGP_RegisterUpdateMenuHook(pluginId, updateMenuHandler4, IntPtr.Zero));
            }

            // The dialog is built last, once pluginId and the suites are in place, because its
            // setup calls host suites.
            InitializeCompositorLinkDialog();
        }
    }
}
