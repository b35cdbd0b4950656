/*
 * Names the parameter groups as fixed negative integers, with INVALID as the one sentinel; every
 * member has an explicit value, so code and interop callers see the numbers, not the order written
 * here. The Guid attribute gives the enum a fixed COM type identity.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Parameters
{
    /// <summary>
    /// This enumeration is used by BuiltInParameter
    /// </summary>
    [Guid("8A924832-4C80-4033-AECA-8F2F448B18AA")]
    public enum BuiltInParameterGroup
    {
        /// <summary>
        /// The first run counts up from -5000122 to -5000100, and the second, from -5000166 to
        /// -5000123, meets it, so sorting by value differs from declaration order.
        /// </summary>
        PG_VIEW_CAMERA = -5000122,
        PG_VIEW_EXTENTS = -5000121,
        PG_PATTERN = -5000120,
        PG_CONSTRAINTS = -5000119,
        PG_PHASING = -5000114,
        PG_MECHANICAL = -5000113,
        PG_STRUCTURAL = -5000112,
        PG_PLUMBING = -5000111,
        PG_ELECTRICAL = -5000110,
        PG_STAIR_STRINGERS = -5000109,
        PG_STAIR_RISERS = -5000108,
        PG_STAIR_TREADS = -5000107,
        PG_MATERIALS = -5000105,
        PG_GRAPHICS = -5000104,
        PG_CONSTRUCTION = -5000103,
        PG_GEOMETRY = -5000101,
        PG_IDENTITY_DATA = -5000100,
        /// <summary>
        /// INVALID is -1; default(BuiltInParameterGroup) is 0, which matches no member, so an
        /// unassigned value is neither a group nor INVALID.
        /// </summary>
        INVALID = -1,
        /// <summary>
        /// The values -5000102, -5000106, -5000115 to -5000118 and -5000132 have no name; casting
        /// one of them still succeeds, but Enum.IsDefined returns false.
        /// </summary>
        PG_AREA = -5000166,
        PG_ADSK_MODEL_PROPERTIES = -5000165,
        PG_PATTERN_GRID_V = -5000164,
        PG_PATTERN_GRID_U = -5000163,
        PG_DISPLAY = -5000162,
        PG_ANALYSIS_RESULTS = -5000161,
        PG_SLAB_SHAPE_EDIT = -5000160,
        PG_LIGHT_PHOTOMETRICS = -5000159,
        PG_PATTERN_APPLICATION = -5000158,
        PG_GREEN_BUILDING = -5000157,
        PG_PROFILE_2 = -5000156,
        PG_PROFILE_1 = -5000155,
        PG_PROFILE = -5000154,
        PG_TRUSS_FAMILY_BOTTOM_CHORD = -5000153,
        PG_TRUSS_FAMILY_TOP_CHORD = -5000152,
        PG_TRUSS_FAMILY_DIAG_WEB = -5000151,
        PG_TRUSS_FAMILY_VERT_WEB = -5000150,
        PG_TITLE = -5000149,
        PG_FIRE_PROTECTION = -5000148,
        PG_ROTATION_ABOUT = -5000147,
        PG_TRANSLATION_IN = -5000146,
        PG_ANALYTICAL_MODEL = -5000145,
        PG_REBAR_ARRAY = -5000144,
        PG_REBAR_SYSTEM_LAYERS = -5000143,
        PG_ORIENTATION = -5000142,
        PG_PATTERN_GRID = -5000141,
        PG_PATTERN_MULLION_2 = -5000140,
        PG_PATTERN_MULLION_HORIZ = -5000139,
        PG_PATTERN_MULLION_1 = -5000138,
        PG_PATTERN_MULLION_VERT = -5000137,
        PG_PATTERN_GRID_2 = -5000136,
        PG_PATTERN_GRID_HORIZ = -5000135,
        PG_PATTERN_GRID_1 = -5000134,
        PG_PATTERN_GRID_VERT = -5000133,
        PG_IFC = -5000131,
        PG_AELECTRICAL = -5000130,
        PG_ENERGY_ANALYSIS = -5000129,
        PG_STRUCTURAL_ANALYSIS = -5000128,
        PG_MECHANICAL_AIRFLOW = -5000127,
        PG_MECHANICAL_LOADS = -5000126,
        PG_ELECTRICAL_LOADS = -5000125,
        PG_ELECTRICAL_LIGHTING = -5000124,
        PG_TEXT = -5000123
    }
}
