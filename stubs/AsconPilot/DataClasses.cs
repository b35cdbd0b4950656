// Stands in for the document server's data classes (namespace Ascon.Pilot.DataClasses): objects,
// their attributes, files, relations, changes and changesets, types and the event rules.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ascon.Pilot.DataClasses
{
    public enum ChangeType
    {
        /// <summary>A file object's main file (the one named as its title) is new.</summary>
        MainFile,
        /// <summary>Another file of a file object is new.</summary>
        AdditionalFile,
        /// <summary>A new file arrives on an object created by the change.</summary>
        Add,
        /// <summary>A new file arrives on an object that existed before the change.</summary>
        Edit
    }

    /// <summary>A subscription rule: changes bringing a new file with this extension, of this kind.</summary>
    public class DRule : IEquatable<DRule>
    {
        public Guid Id { get; set; }
        public ChangeType ChangeType { get; set; }
        public string FileExtension { get; set; }

        public bool Equals(DRule other) => other != null && Id == other.Id && ChangeType == other.ChangeType && FileExtension == other.FileExtension;
        public override bool Equals(object obj) => Equals(obj as DRule);
        public override int GetHashCode() => Id.GetHashCode();
    }

    public enum ObjectState { Alive, Top, InRecycleBin, Deleted }
    public enum RelationType { Reference, RequireSource, Related }
    public enum AccessType { Common, Agreement }
    public enum AccessLevel { None, View, Edit, Full }
    public enum AccessInheritance { None, InheritUntilSecret, InheritWholeSubtree }

    public class DValue
    {
        public string StrValue { get; set; }
        public long? IntValue { get; set; }

        public static explicit operator string(DValue value) => value?.StrValue ?? value?.IntValue?.ToString();
    }

    public struct DRelation
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public Guid TargetId { get; set; }
        public RelationType Type { get; set; }
    }

    public struct DChild
    {
        public Guid ObjectId { get; set; }
        public int TypeId { get; set; }
    }

    public class DAccess
    {
        public AccessLevel AccessLevel { get; set; }
        public DateTime ValidThrough { get; set; }
        public AccessInheritance Inheritance { get; set; }
        public AccessType Type { get; set; }
    }

    public class DAccessRecord
    {
        public int OrgUnitId { get; set; }
        public DAccess Access { get; set; }
    }

    public class DStateInfo
    {
        public ObjectState State { get; set; }
    }

    public interface INFile
    {
        Guid Id { get; }
        string Name { get; }
        long Size { get; }
        int CreatorId { get; }
    }

    public class DFile : INFile
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public long Size { get; set; }
        public int CreatorId { get; set; }
        public DateTime Created { get; set; }
        public DateTime Modified { get; set; }

        public DFile Clone() => (DFile)MemberwiseClone();
    }

    public class DFilesSnapshot
    {
        public string Reason { get; set; }
        public DateTime Created { get; set; }
        public List<DFile> Files { get; set; } = new List<DFile>();

        public DFilesSnapshot Clone() => new DFilesSnapshot { Reason = Reason, Created = Created, Files = Files.Select(f => f.Clone()).ToList() };
    }

    public interface INObject
    {
        Guid Id { get; }
        Guid ParentId { get; }
        int TypeId { get; }
        IReadOnlyDictionary<string, DValue> Attributes { get; }
        IEnumerable<DRelation> Relations { get; }
        IEnumerable<DChild> Children { get; }
        DFilesSnapshot ActualFileSnapshot { get; }
        IEnumerable<DAccessRecord> Access { get; }
        DStateInfo StateInfo { get; }
        DObject Dto { get; }
    }

    public class DObject : INObject
    {
        public Guid Id { get; set; }
        public Guid ParentId { get; set; }
        public int TypeId { get; set; }
        public int CreatorId { get; set; }
        public Dictionary<string, DValue> Attributes { get; set; } = new Dictionary<string, DValue>();
        public List<DRelation> Relations { get; set; } = new List<DRelation>();
        public List<DChild> Children { get; set; } = new List<DChild>();
        public DFilesSnapshot ActualFileSnapshot { get; set; } = new DFilesSnapshot();
        public List<DFilesSnapshot> PreviousFileSnapshots { get; set; } = new List<DFilesSnapshot>();
        public List<DAccessRecord> Access { get; set; } = new List<DAccessRecord>();
        public DStateInfo StateInfo { get; set; } = new DStateInfo();

        IReadOnlyDictionary<string, DValue> INObject.Attributes => Attributes;
        IEnumerable<DRelation> INObject.Relations => Relations;
        IEnumerable<DChild> INObject.Children => Children;
        IEnumerable<DAccessRecord> INObject.Access => Access;
        public DObject Dto => this;

        /// <summary>A deep copy, so that server and client never share one object.</summary>
        public DObject Clone() => new DObject
        {
            Id = Id,
            ParentId = ParentId,
            TypeId = TypeId,
            CreatorId = CreatorId,
            Attributes = Attributes.ToDictionary(a => a.Key, a => new DValue { StrValue = a.Value.StrValue, IntValue = a.Value.IntValue }),
            Relations = Relations.ToList(),
            Children = Children.ToList(),
            ActualFileSnapshot = ActualFileSnapshot.Clone(),
            PreviousFileSnapshots = PreviousFileSnapshots.Select(s => s.Clone()).ToList(),
            Access = Access.Select(a => new DAccessRecord { OrgUnitId = a.OrgUnitId, Access = new DAccess { AccessLevel = a.Access.AccessLevel, ValidThrough = a.Access.ValidThrough, Inheritance = a.Access.Inheritance, Type = a.Access.Type } }).ToList(),
            StateInfo = new DStateInfo { State = StateInfo.State }
        };
    }

    public static class ObjectExtensions
    {
        public static bool IsInRecycleBin(this INObject obj) => obj.StateInfo.State == ObjectState.InRecycleBin;

        public static bool IsDeleted(this INObject obj) => obj.StateInfo.State == ObjectState.Deleted;
    }

    public interface INChange
    {
        DObject New { get; }
        DChange Dto { get; }
    }

    public class DChange : INChange
    {
        public DChange(DObject old, DObject @new)
        {
            Old = old;
            New = @new;
        }

        public DObject Old { get; }
        public DObject New { get; }
        public DChange Dto => this;
    }

    public interface INChangesetData
    {
        Guid Identity { get; }
        List<DChange> Changes { get; }
        List<Guid> NewFileBodies { get; }
    }

    public class DChangesetData : INChangesetData
    {
        public Guid Identity { get; set; }
        public List<DChange> Changes { get; } = new List<DChange>();
        public List<Guid> NewFileBodies { get; } = new List<Guid>();
    }

    public class DChangeset
    {
        public Guid Identity { get; set; }
        public List<Guid> Changed { get; set; } = new List<Guid>();
    }

    public interface INType
    {
        int Id { get; }
        string Name { get; }
        bool IsProject { get; }
    }

    public class MType : INType
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public bool IsProject { get; set; }
    }

    public class DMetadata
    {
        public long Version { get; set; }
        public List<MType> Types { get; set; } = new List<MType>();
    }

    public class DMetadataChangeset
    {
        public long Version { get; set; }
    }

    public interface INPerson
    {
        int Id { get; }
        string Login { get; }
    }

    public class DPerson : INPerson
    {
        public int Id { get; set; }
        public string Login { get; set; }
    }

    public class DDatabaseInfo
    {
        public Guid DatabaseId { get; set; }
        public DPerson Person { get; set; }
    }

    // Types that appear only in the signatures of members the listener leaves unsupported.
    public interface INOrganisationUnit { }
    public interface INMetadata { }
    public interface INSettings { }
    public interface INSettingsChange { }
    public interface INMessage { }
    public interface INChatMember { }
    public interface INHistoryItem { }
    public interface IObjectSecurity { }
    public interface IResultListener<T> { }
    public class DPersonUpdateInfo { }
    public class DOrganisationUnitUpdateInfo { }
    public class OrganisationUnitChangeset { }
    public class PersonChangeset { }
    public class DSearchResult { }
    public class DGeometrySearchResult { }
    public class DNotificationChangeset { }
    public enum ServerCommandResult { Success, Failed }
}
