// Stands in for the document server's data modifier library (namespace Ascon.Pilot.DataModifier):
// a client-side builder of changes to objects, sent to the server as one changeset by Apply.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Ascon.Pilot.DataClasses;

namespace Ascon.Pilot.DataModifier
{
    public enum ChangesetDataSource { Client, Server, CreateNew }

    public enum MergeChangePolicy { None, BeginUpdate }

    public interface IModifierBackend
    {
        IReadOnlyDictionary<int, INType> GetTypes();
    }

    public interface IBackend : IModifierBackend
    {
        INObject GetObject(Guid id);
        INPerson CurrentPerson();
        Guid Apply(IEnumerable<INChange> changes, IEnumerable<Guid> newFileBodies, ChangesetDataSource source = default(ChangesetDataSource), MergeChangePolicy mergePolicy = default(MergeChangePolicy), Guid? extensionId = default(Guid?));
    }

    public interface IMessagesBackend
    {
    }

    public interface IFileStorageProvider
    {
        Stream Open(Guid id);
    }

    public static class BackendExtensions
    {
        /// <summary>The type with this name, or null.</summary>
        public static INType GetType(this IBackend backend, string name) => backend.GetTypes().Values.FirstOrDefault(t => t.Name == name);

        /// <summary>The type with this id, or null.</summary>
        public static INType GetType(this IBackend backend, int id) => backend.GetTypes().TryGetValue(id, out var type) ? type : null;
    }

    public interface IObjectChangeBuilder
    {
        IObjectChangeBuilder CreateSnapshot(string reason);
        IObjectChangeBuilder AddLocalFile(Guid fileId, string name, DateTime created, DateTime accessed, DateTime modified, IFileStorageProvider storage);
        IObjectChangeBuilder SetAttribute(string name, string value);
        IObjectChangeBuilder SetAttribute(string name, long value);
        IObjectChangeBuilder AddAccessRecord(int orgUnitId, AccessLevel level, DateTime validThrough, AccessInheritance inheritance, AccessType type);
    }

    public interface IModifier
    {
        IObjectChangeBuilder EditObject(Guid id);
        IObjectChangeBuilder EditObject(INObject obj);
        IObjectChangeBuilder CreateObject(Guid id, Guid parentId, int typeId);
        IObjectChangeBuilder CreateProjectFile(Guid id, Guid parentId, string name);
        void AddRelation(Guid sourceId, Guid targetId, RelationType type, string name);
        Guid Apply();
    }

    public class Modifier : IModifier
    {
        /// <summary>The server's file type and the attribute that holds a file object's title.</summary>
        public const string ProjectFileTypeName = "project_file";
        public const string TitleAttributeName = "Title 4C281306-E329-423A-AF45-7B39EC30273F";

        private readonly IBackend _backend;
        private readonly ChangesetDataSource _source;
        private readonly MergeChangePolicy _mergePolicy;
        private readonly List<Builder> _builders = new List<Builder>();
        private readonly List<Guid> _newFileBodies = new List<Guid>();

        public Modifier(IBackend backend, ChangesetDataSource source = default(ChangesetDataSource), MergeChangePolicy mergePolicy = default(MergeChangePolicy))
        {
            _backend = backend;
            _source = source;
            _mergePolicy = mergePolicy;
        }

        public IObjectChangeBuilder EditObject(Guid id)
        {
            var existing = _builders.FirstOrDefault(b => b.New.Id == id);
            if (existing != null)
                return existing;
            var obj = _backend.GetObject(id) ?? throw new InvalidOperationException("Object " + id + " not found");
            return Add(obj.Dto.Clone(), obj.Dto.Clone());
        }

        public IObjectChangeBuilder EditObject(INObject obj) => EditObject(obj.Id);

        public IObjectChangeBuilder CreateObject(Guid id, Guid parentId, int typeId)
        {
            return Add(null, new DObject { Id = id, ParentId = parentId, TypeId = typeId, CreatorId = _backend.CurrentPerson().Id });
        }

        public IObjectChangeBuilder CreateProjectFile(Guid id, Guid parentId, string name)
        {
            var type = _backend.GetType(ProjectFileTypeName) ?? throw new InvalidOperationException("No type " + ProjectFileTypeName);
            return CreateObject(id, parentId, type.Id).SetAttribute(TitleAttributeName, name);
        }

        public void AddRelation(Guid sourceId, Guid targetId, RelationType type, string name)
        {
            var source = (Builder)EditObject(sourceId);
            source.New.Relations.Add(new DRelation { Id = Guid.NewGuid(), Name = name, TargetId = targetId, Type = type });
        }

        public Guid Apply()
        {
            var changes = _builders.Select(b => (INChange)new DChange(b.Old, b.New)).ToList();
            var result = _backend.Apply(changes, _newFileBodies.ToList(), _source, _mergePolicy);
            _builders.Clear();
            _newFileBodies.Clear();
            return result;
        }

        private Builder Add(DObject old, DObject @new)
        {
            var builder = new Builder(this, old, @new);
            _builders.Add(builder);
            return builder;
        }

        private class Builder : IObjectChangeBuilder
        {
            private readonly Modifier _modifier;

            public Builder(Modifier modifier, DObject old, DObject @new)
            {
                _modifier = modifier;
                Old = old;
                New = @new;
            }

            public DObject Old { get; }
            public DObject New { get; }

            public IObjectChangeBuilder CreateSnapshot(string reason)
            {
                New.PreviousFileSnapshots.Add(New.ActualFileSnapshot);
                New.ActualFileSnapshot = new DFilesSnapshot { Reason = reason, Created = DateTime.UtcNow };
                return this;
            }

            public IObjectChangeBuilder AddLocalFile(Guid fileId, string name, DateTime created, DateTime accessed, DateTime modified, IFileStorageProvider storage)
            {
                long size;
                using (var stream = storage.Open(fileId))
                    size = stream.Length;
                New.ActualFileSnapshot.Files.Add(new DFile { Id = fileId, Name = name, Size = size, Created = created, Modified = modified, CreatorId = _modifier._backend.CurrentPerson().Id });
                _modifier._newFileBodies.Add(fileId);
                return this;
            }

            public IObjectChangeBuilder SetAttribute(string name, string value)
            {
                New.Attributes[name] = new DValue { StrValue = value };
                return this;
            }

            public IObjectChangeBuilder SetAttribute(string name, long value)
            {
                New.Attributes[name] = new DValue { IntValue = value };
                return this;
            }

            public IObjectChangeBuilder AddAccessRecord(int orgUnitId, AccessLevel level, DateTime validThrough, AccessInheritance inheritance, AccessType type)
            {
                New.Access.Add(new DAccessRecord { OrgUnitId = orgUnitId, Access = new DAccess { AccessLevel = level, ValidThrough = validThrough, Inheritance = inheritance, Type = type } });
                return this;
            }
        }
    }
}
