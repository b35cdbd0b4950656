/*
 * Sorts shared-parameter GUIDs into named sets for cable tray types, cable tray instances, stored
 * ids, accessories and families, and maps each GUID to a definition that carries a parameter group
 * and an instance-or-type flag. A caller picks a set method, which returns a fresh list, then
 * passes that list to Get to turn the GUIDs into definitions in the same order. The only shared
 * state is the private lookup table, which is built once when the class is first used and only
 * read afterwards. Every GUID returned by the set methods has an entry in that table, so Get drops
 * none of them.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using ZensaRix.VELTETEC.Revit.Logic.SDK.Parameters.Shared;

namespace ZensaRix.VELTETEC.Revit.Logic.SDK.Parameters
{
    public static class SharedParameterSets
    {
        /// <summary>
        /// Fifteen GUIDs whose table entries are all type-level (IsInstance false): the
        /// compatibility and material codes, the type height, width and length, the accessories
        /// flag, and the four mounting options, each followed later by its interval. Each call
        /// builds a new list, so a caller may add or remove items without changing what later calls
        /// return.
        /// </summary>
        public static List<Guid> GetCableTrayTypeParameters()
        {
            return new List<Guid>
            {
                Guids.CodeCompatibility,
                Guids.CodeMaterial,
                Guids.IndexMaterial,
                Guids.CableTrayTypeHeight,
                Guids.CableTrayTypeWidth,
                Guids.CableTrayTypeLength,
                Guids.Accessories,
                Guids.MountingCeiling,
                Guids.MountingFloor,
                Guids.MountingWall,
                Guids.MountingWallVert,
                Guids.IntervalMountingCeiling,
                Guids.IntervalMountingFloor,
                Guids.IntervalMountingWall,
                Guids.IntervalMountingWallVert,
            };
        }

        /// <summary>
        /// Eighteen GUIDs whose table entries are all instance-level: the Adsk_ identity, count,
        /// unit, weight and scheduling fields, plus packing and the cable tray name, part number
        /// and type. Their groups mix PG_IDENTITY_DATA, PG_CONSTRAINTS and INVALID. The order here
        /// is the order in which Get returns the definitions.
        /// </summary>
        public static List<Guid> GetCableTrayParameters()
        {
            return new List<Guid>
            {
                Guids.Adsk_Name,
                Guids.Adsk_Type,
                Guids.Adsk_PartNr,
                Guids.Adsk_Manufacturer,
                Guids.Adsk_Count,
                Guids.Adsk_Unit,
                Guids.Adsk_WeightElement,
                Guids.Adsk_Weight,
                Guids.Adsk_WeightText,
                Guids.Adsk_Grouping,
                Guids.Adsk_Set,
                Guids.Adsk_Position,
                Guids.Adsk_Note,
                Guids.Adsk_Floor,
                Guids.Packing,
                Guids.NameCableTray,
                Guids.PartNrCableTray,
                Guids.TypeCableTray,
            };
        }

        /// <summary>
        /// Two id parameters, both instance-level in PG_DATA; IdCableTray and IdWall share that
        /// group in the table but are not part of this set.
        /// </summary>
        public static List<Guid> GetCableTrayIdParameters()
        {
            return new List<Guid>
            {
                Guids.AccessoriesId,
                Guids.MountingId,
            };
        }

        /// <summary>
        /// Eight family GUIDs. The first six are the same, in the same order, as
        /// GetFamilyForRemoveParameters. The last two, IndexMaterial and CodeMaterial, are
        /// type-level in the table, while the other six are instance-level.
        /// </summary>
        public static List<Guid> GetFamilyParameters()
        {
            return new List<Guid>
            {
                Guids.Adsk_Name,
                Guids.Adsk_Type,
                Guids.Adsk_PartNr,
                Guids.Adsk_Unit,
                Guids.WeightWithUnit,
                Guids.Packing,
                Guids.IndexMaterial,
                Guids.CodeMaterial,
            };
        }

        /// <summary>
        /// Eleven accessory GUIDs, with blank lines separating the cover, partition, second
        /// partition, clip and single-item groups. Every one is defined in the table with
        /// PG_CONSTRAINTS and the default instance binding.
        /// </summary>
        public static List<Guid> GetAccessoriesParameters()
        {
            return new List<Guid>
            {
                Guids.Cover,
                Guids.CoverClamp,

                Guids.Partition,
                Guids.PartitionCenter,
                Guids.PartitionOffset,

                Guids.Partition2,
                Guids.PartitionOffset2,

                Guids.Clip,
                Guids.ClipInterval,

                Guids.GroundWire,

                Guids.BottomInsert,
            };
        }

        /// <summary>
        /// Matches GetFamilyParameters without its last two entries, IndexMaterial and
        /// CodeMaterial. The two lists are separate literals, so editing one leaves the other
        /// unchanged.
        /// </summary>
        public static List<Guid> GetFamilyForRemoveParameters()
        {
            return new List<Guid>
            {
                Guids.Adsk_Name,
                Guids.Adsk_Type,
                Guids.Adsk_PartNr,
                Guids.Adsk_Unit,
                Guids.WeightWithUnit,
                Guids.Packing,
            };
        }

        /// <summary>
        /// Lookup from a GUID to its definition, filled by indexer assignment. If two keys in this
        /// initializer ever held the same GUID, the later entry would replace the earlier one
        /// instead of throwing. An entry that omits the third argument takes the constructor
        /// default of true (instance binding), and one that omits the group gets INVALID; CodeSize
        /// omits both and so is an instance parameter with INVALID. Some entries, such as
        /// CodeFunction, Message and ReportIds, appear in no set method above and are reached only
        /// through Get. Each key equals the Guid of its own definition.
        /// </summary>
        private static readonly Dictionary<Guid, BaseSharedParameterDefinition> GuidSharedParameters = new Dictionary<Guid, BaseSharedParameterDefinition>()
        {
            [Guids.CodeCompatibility] = new BaseSharedParameterDefinition(Guids.CodeCompatibility, ParameterGroupProxy.INVALID, false),
            [Guids.CodeFunction] = new BaseSharedParameterDefinition(Guids.CodeFunction, ParameterGroupProxy.INVALID, false),
            [Guids.CodeSize] = new BaseSharedParameterDefinition(Guids.CodeSize),
            [Guids.CodeType] = new BaseSharedParameterDefinition(Guids.CodeType, ParameterGroupProxy.INVALID, false),
            [Guids.CodeMaterial] = new BaseSharedParameterDefinition(Guids.CodeMaterial, ParameterGroupProxy.INVALID, false),
            [Guids.IndexMaterial] = new BaseSharedParameterDefinition(Guids.IndexMaterial, ParameterGroupProxy.PG_MATERIALS, false),
            [Guids.CableTrayHeight] = new BaseSharedParameterDefinition(Guids.CableTrayHeight, ParameterGroupProxy.PG_CONSTRAINTS, true),
            [Guids.CableTrayWidth] = new BaseSharedParameterDefinition(Guids.CableTrayWidth, ParameterGroupProxy.PG_CONSTRAINTS, true),
            [Guids.CableTrayWidth1] = new BaseSharedParameterDefinition(Guids.CableTrayWidth1, ParameterGroupProxy.PG_CONSTRAINTS, true),
            [Guids.CableTrayWidth2] = new BaseSharedParameterDefinition(Guids.CableTrayWidth2, ParameterGroupProxy.PG_CONSTRAINTS, true),
            [Guids.CableTrayFittingThickness] = new BaseSharedParameterDefinition(Guids.CableTrayFittingThickness, ParameterGroupProxy.PG_GEOMETRY, true),
            [Guids.CableTrayLengthSpecification] = new BaseSharedParameterDefinition(Guids.CableTrayLengthSpecification, ParameterGroupProxy.PG_GEOMETRY, true),
            [Guids.CableTrayTypeHeight] = new BaseSharedParameterDefinition(Guids.CableTrayTypeHeight, ParameterGroupProxy.PG_GEOMETRY, false),
            [Guids.CableTrayTypeWidth] = new BaseSharedParameterDefinition(Guids.CableTrayTypeWidth, ParameterGroupProxy.PG_GEOMETRY, false),
            [Guids.CableTrayTypeLength] = new BaseSharedParameterDefinition(Guids.CableTrayTypeLength, ParameterGroupProxy.PG_GEOMETRY, false),
            [Guids.Angle] = new BaseSharedParameterDefinition(Guids.Angle, ParameterGroupProxy.PG_GEOMETRY),
            [Guids.L] = new BaseSharedParameterDefinition(Guids.L, ParameterGroupProxy.PG_GEOMETRY, false),
            [Guids.Length] = new BaseSharedParameterDefinition(Guids.Length, ParameterGroupProxy.PG_GEOMETRY),
            [Guids.Offset] = new BaseSharedParameterDefinition(Guids.Offset, ParameterGroupProxy.PG_CONSTRAINTS),
            [Guids.DistanceToSupport] = new BaseSharedParameterDefinition(Guids.DistanceToSupport, ParameterGroupProxy.PG_CONSTRAINTS, false),
            [Guids.IsCut] = new BaseSharedParameterDefinition(Guids.IsCut, ParameterGroupProxy.INVALID, false),
            [Guids.Adjustable] = new BaseSharedParameterDefinition(Guids.Adjustable, ParameterGroupProxy.INVALID, false),
            [Guids.CeilingHeight] = new BaseSharedParameterDefinition(Guids.CeilingHeight, ParameterGroupProxy.PG_CONSTRAINTS),
            [Guids.FloorElevation] = new BaseSharedParameterDefinition(Guids.FloorElevation, ParameterGroupProxy.PG_CONSTRAINTS),
            [Guids.IdCableTray] = new BaseSharedParameterDefinition(Guids.IdCableTray, ParameterGroupProxy.PG_DATA),
            [Guids.AccessoriesId] = new BaseSharedParameterDefinition(Guids.AccessoriesId, ParameterGroupProxy.PG_DATA),
            [Guids.MountingId] = new BaseSharedParameterDefinition(Guids.MountingId, ParameterGroupProxy.PG_DATA),
            [Guids.IdWall] = new BaseSharedParameterDefinition(Guids.IdWall, ParameterGroupProxy.PG_DATA),
            [Guids.Accessories] = new BaseSharedParameterDefinition(Guids.Accessories, ParameterGroupProxy.PG_GENERAL, false),
            [Guids.MountingCeiling] = new BaseSharedParameterDefinition(Guids.MountingCeiling, ParameterGroupProxy.PG_GENERAL, false),
            [Guids.MountingFloor] = new BaseSharedParameterDefinition(Guids.MountingFloor, ParameterGroupProxy.PG_GENERAL, false),
            [Guids.MountingWall] = new BaseSharedParameterDefinition(Guids.MountingWall, ParameterGroupProxy.PG_GENERAL, false),
            [Guids.MountingWallVert] = new BaseSharedParameterDefinition(Guids.MountingWallVert, ParameterGroupProxy.PG_GENERAL, false),
            [Guids.IntervalMountingCeiling] = new BaseSharedParameterDefinition(Guids.IntervalMountingCeiling, ParameterGroupProxy.PG_GEOMETRY, false),
            [Guids.IntervalMountingFloor] = new BaseSharedParameterDefinition(Guids.IntervalMountingFloor, ParameterGroupProxy.PG_GEOMETRY, false),
            [Guids.IntervalMountingWall] = new BaseSharedParameterDefinition(Guids.IntervalMountingWall, ParameterGroupProxy.PG_GEOMETRY, false),
            [Guids.IntervalMountingWallVert] = new BaseSharedParameterDefinition(Guids.IntervalMountingWallVert, ParameterGroupProxy.PG_GEOMETRY, false),
            [Guids.Cover] = new BaseSharedParameterDefinition(Guids.Cover, ParameterGroupProxy.PG_CONSTRAINTS),
            [Guids.CoverClamp] = new BaseSharedParameterDefinition(Guids.CoverClamp, ParameterGroupProxy.PG_CONSTRAINTS),
            [Guids.Partition] = new BaseSharedParameterDefinition(Guids.Partition, ParameterGroupProxy.PG_CONSTRAINTS),
            [Guids.PartitionCenter] = new BaseSharedParameterDefinition(Guids.PartitionCenter, ParameterGroupProxy.PG_CONSTRAINTS),
            [Guids.Partition2] = new BaseSharedParameterDefinition(Guids.Partition2, ParameterGroupProxy.PG_CONSTRAINTS),
            [Guids.PartitionOffset] = new BaseSharedParameterDefinition(Guids.PartitionOffset, ParameterGroupProxy.PG_CONSTRAINTS),
            [Guids.PartitionOffset2] = new BaseSharedParameterDefinition(Guids.PartitionOffset2, ParameterGroupProxy.PG_CONSTRAINTS),
            [Guids.Clip] = new BaseSharedParameterDefinition(Guids.Clip, ParameterGroupProxy.PG_CONSTRAINTS),
            [Guids.ClipInterval] = new BaseSharedParameterDefinition(Guids.ClipInterval, ParameterGroupProxy.PG_CONSTRAINTS),
            [Guids.GroundWire] = new BaseSharedParameterDefinition(Guids.GroundWire, ParameterGroupProxy.PG_CONSTRAINTS),
            [Guids.BottomInsert] = new BaseSharedParameterDefinition(Guids.BottomInsert, ParameterGroupProxy.PG_CONSTRAINTS),
            [Guids.Adsk_Name] = new BaseSharedParameterDefinition(Guids.Adsk_Name, ParameterGroupProxy.PG_IDENTITY_DATA, true),
            [Guids.Adsk_Type] = new BaseSharedParameterDefinition(Guids.Adsk_Type, ParameterGroupProxy.PG_IDENTITY_DATA, true),
            [Guids.Adsk_PartNr] = new BaseSharedParameterDefinition(Guids.Adsk_PartNr, ParameterGroupProxy.PG_IDENTITY_DATA, true),
            [Guids.Adsk_Manufacturer] = new BaseSharedParameterDefinition(Guids.Adsk_Manufacturer, ParameterGroupProxy.PG_IDENTITY_DATA, true),
            [Guids.Adsk_Count] = new BaseSharedParameterDefinition(Guids.Adsk_Count, ParameterGroupProxy.INVALID),
            [Guids.Adsk_Unit] = new BaseSharedParameterDefinition(Guids.Adsk_Unit, ParameterGroupProxy.PG_IDENTITY_DATA),
            [Guids.Adsk_Weight] = new BaseSharedParameterDefinition(Guids.Adsk_Weight, ParameterGroupProxy.INVALID),
            [Guids.Adsk_WeightElement] = new BaseSharedParameterDefinition(Guids.Adsk_WeightElement, ParameterGroupProxy.INVALID),
            [Guids.Adsk_WeightText] = new BaseSharedParameterDefinition(Guids.Adsk_WeightText, ParameterGroupProxy.INVALID),
            [Guids.Adsk_Floor] = new BaseSharedParameterDefinition(Guids.Adsk_Floor, ParameterGroupProxy.PG_CONSTRAINTS),
            [Guids.Adsk_Grouping] = new BaseSharedParameterDefinition(Guids.Adsk_Grouping, ParameterGroupProxy.PG_CONSTRAINTS),
            [Guids.Adsk_Note] = new BaseSharedParameterDefinition(Guids.Adsk_Note, ParameterGroupProxy.PG_CONSTRAINTS),
            [Guids.Adsk_Position] = new BaseSharedParameterDefinition(Guids.Adsk_Position, ParameterGroupProxy.PG_CONSTRAINTS),
            [Guids.Adsk_Set] = new BaseSharedParameterDefinition(Guids.Adsk_Set, ParameterGroupProxy.PG_CONSTRAINTS),
            [Guids.Adsk_FamilyVersion] = new BaseSharedParameterDefinition(Guids.Adsk_FamilyVersion, ParameterGroupProxy.PG_CONSTRAINTS),
            [Guids.Adsk_Size_Height] = new BaseSharedParameterDefinition(Guids.Adsk_Size_Height, ParameterGroupProxy.PG_GEOMETRY, true),
            [Guids.Adsk_Size_Length] = new BaseSharedParameterDefinition(Guids.Adsk_Size_Length, ParameterGroupProxy.PG_GEOMETRY, true),
            [Guids.Adsk_Size_Width] = new BaseSharedParameterDefinition(Guids.Adsk_Size_Width, ParameterGroupProxy.PG_GEOMETRY, true),
            [Guids.NameCableTray] = new BaseSharedParameterDefinition(Guids.NameCableTray, ParameterGroupProxy.PG_IDENTITY_DATA, true),
            [Guids.TypeCableTray] = new BaseSharedParameterDefinition(Guids.TypeCableTray, ParameterGroupProxy.PG_IDENTITY_DATA, true),
            [Guids.PartNrCableTray] = new BaseSharedParameterDefinition(Guids.PartNrCableTray, ParameterGroupProxy.PG_IDENTITY_DATA, true),
            [Guids.UnitCableTray] = new BaseSharedParameterDefinition(Guids.UnitCableTray, ParameterGroupProxy.PG_IDENTITY_DATA, true),
            [Guids.WeightWithUnit] = new BaseSharedParameterDefinition(Guids.WeightWithUnit, ParameterGroupProxy.INVALID),
            [Guids.WeightCableTray] = new BaseSharedParameterDefinition(Guids.WeightCableTray, ParameterGroupProxy.INVALID),
            [Guids.Packing] = new BaseSharedParameterDefinition(Guids.Packing, ParameterGroupProxy.INVALID),
            [Guids.Message] = new BaseSharedParameterDefinition(Guids.Message, ParameterGroupProxy.PG_TEXT),
            [Guids.CeilingHeightDefault] = new BaseSharedParameterDefinition(Guids.CeilingHeightDefault, ParameterGroupProxy.PG_GEOMETRY),
            [Guids.CeilingThinknessDefault] = new BaseSharedParameterDefinition(Guids.CeilingThinknessDefault, ParameterGroupProxy.PG_GEOMETRY),
            [Guids.UseCeilingHeightDefault] = new BaseSharedParameterDefinition(Guids.UseCeilingHeightDefault, ParameterGroupProxy.PG_GEOMETRY),
            [Guids.GroupCreating] = new BaseSharedParameterDefinition(Guids.GroupCreating, ParameterGroupProxy.INVALID),
            [Guids.MoveCableTrays] = new BaseSharedParameterDefinition(Guids.MoveCableTrays, ParameterGroupProxy.INVALID),
            [Guids.ReportIds] = new BaseSharedParameterDefinition(Guids.ReportIds, ParameterGroupProxy.PG_IDENTITY_DATA),
        };

        /// <summary>
        /// Looks up each GUID in the table, drops any GUID without an entry, and keeps input order
        /// and repeats. For example, CodeMaterial, an unknown GUID and CodeMaterial again yield a
        /// two-element array that holds the same definition object twice. Empty input gives an
        /// empty array, and a null sequence makes Select throw ArgumentNullException.
        /// </summary>
        public static BaseSharedParameterDefinition[] Get(IEnumerable<Guid> guids)
        {
            // The sequence is enumerated once, by ToArray. The same definition objects are handed
            // out on every call, and since their properties are get-only, sharing them between
            // callers cannot alter the table.
            return guids.Select(x => GuidSharedParameters.TryGetValue(x, out var param) ? param : null).Where(x => x != null).ToArray();
        }

        /// <summary>
        /// Single lookup that returns null instead of throwing when the GUID has no entry, so
        /// callers need a null check. GUIDs taken from the set methods above always resolve.
        /// </summary>
        public static BaseSharedParameterDefinition Get(Guid guid)
        {
            return GuidSharedParameters.TryGetValue(guid, out var param) ? param : null;
        }
    }
}
