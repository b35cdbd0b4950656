using System;
using System.Collections.Generic;
using Galmeria.RBim.RPlatform.Application;

namespace Galmeria.RBim.RPlatform.General
{
    /// <summary>
    /// Outcome of a command. Success is another name for Succeeded.
    /// </summary>
    public enum CommandResult
    {
        Failed = -1,
        Succeeded = 0,
        Success = Succeeded,
        Cancelled = 1,
    }

    /// <summary>
    /// A command of the add-in, independent of the host: its ribbon texts and its work.
    /// </summary>
    public interface ICommand
    {
        Guid Id { get; }
        string Name { get; }
        string Text { get; }
        string ToolTip { get; }
        string Description { get; }
        string HelpUrl { get; }
        CommandResult Invoke(ICommandData commandData);
    }

    /// <summary>
    /// What a command gets when it runs: the active document, the application and the services.
    /// </summary>
    public interface ICommandData
    {
        IRevitDocument Document { get; }
        IRevitApplication Application { get; }
        IRevitServices RevitServices { get; }
    }

    /// <summary>
    /// Id of an element (or of a built-in category or parameter) of a document.
    /// </summary>
    public sealed class RevitElementId : IEquatable<RevitElementId>
    {
        public static RevitElementId Invalid { get; } = new RevitElementId(-1);

        public RevitElementId(int integerValue)
        {
            IntegerValue = integerValue;
        }

        public int IntegerValue { get; }

        public bool IsValid => IntegerValue != Invalid.IntegerValue;

        public bool Equals(RevitElementId other) => other != null && IntegerValue == other.IntegerValue;

        public override bool Equals(object obj) => obj is RevitElementId other && Equals(other);

        public override int GetHashCode() => IntegerValue;

        public override string ToString() => IntegerValue.ToString();
    }

    public interface IRevitApplication
    {
        IBuiltInCategories BuiltInCategories { get; }
        IBuiltInParameters BuiltInParameters { get; }
        IBuiltInFailures BuiltInFailures { get; }
        IRevitDocument NewFamilyDocument(string templateFileName);
        void ShowTaskDialog(string title, string message);
    }

    /// <summary>
    /// Ids of the host's built-in categories that the add-in names.
    /// </summary>
    public interface IBuiltInCategories
    {
        RevitElementId DuctCurves { get; }
        RevitElementId DuctInsulations { get; }
        RevitElementId DuctLining { get; }
        RevitElementId FlexDuctCurves { get; }
        RevitElementId PipeCurves { get; }
        RevitElementId PipeInsulations { get; }
        RevitElementId FlexPipeCurves { get; }
        RevitElementId CableTray { get; }
        RevitElementId Conduit { get; }
        RevitElementId Walls { get; }
        RevitElementId Cornices { get; }
        RevitElementId Floors { get; }
        RevitElementId Roofs { get; }
        RevitElementId RoofSoffit { get; }
        RevitElementId Fascia { get; }
        RevitElementId Gutter { get; }
        RevitElementId Ceilings { get; }
        RevitElementId SlabEdge { get; }
        RevitElementId Ramps { get; }
        RevitElementId Stairs { get; }
        RevitElementId StairsRailing { get; }
        RevitElementId StructuralFraming { get; }
        RevitElementId StructuralFoundation { get; }
        RevitElementId CurtaSystem { get; }
        RevitElementId CurtainSystems { get; }
        RevitElementId CurtainWallPanels { get; }
        RevitElementId CurtainWallMullions { get; }
        RevitElementId Topography { get; }
        RevitElementId SecurityDevices { get; }
        RevitElementId Mass { get; }
        RevitElementId GenericModel { get; }
        RevitElementId ReferenceLines { get; }
        RevitElementId LightingFixtureSource { get; }
    }

    public interface IBuiltInParameters
    {
        RevitElementId MaterialId { get; }
        RevitElementId InstanceComments { get; }
    }

    public interface IFailureDefinitionId
    {
        Guid Guid { get; }
    }

    public interface IBuiltInFailures
    {
        IFailureDefinitionId InaccurateCurveBasedFamily { get; }
        IFailureDefinitionId InaccurateReferencePlane { get; }
        IFailureDefinitionId DuplicateInstances { get; }
    }

    public interface IRevitTransaction : IDisposable
    {
        void Start();
        void Commit();
        /// <summary>Warnings with these ids are deleted instead of stopping the commit.</summary>
        void AddDeleteWarningFailurePreprocesor(IEnumerable<IFailureDefinitionId> failures, bool dlgBoxesFlag);
    }
}
