// Stands in for the CAD host's UI application members (Autodesk.Revit.UI.UIApplication, RevitCommandId,
// PostableCommand) that the cable-tray suite calls: a posted command is kept until the host runs it after
// the add-in's command returns; opening a document in a window is the host's native work.
using System;

namespace Autodesk.Revit.UI
{
    public enum PostableCommand
    {
        CableTray = 33285
    }

    public class RevitCommandId
    {
        private RevitCommandId(PostableCommand command)
        {
            Name = "ID_" + command.ToString().ToUpperInvariant();
            Id = (int)command;
        }

        public string Name { get; }

        public int Id { get; }

        public static RevitCommandId LookupPostableCommandId(PostableCommand postableCommand)
            => Enum.IsDefined(typeof(PostableCommand), postableCommand) ? new RevitCommandId(postableCommand) : null;
    }

    public partial class UIApplication
    {
        /// <summary>The command posted last, which the host runs once the add-in's command has returned.</summary>
        internal RevitCommandId PostedCommand { get; private set; }

        public void PostCommand(RevitCommandId commandId)
        {
            if (commandId == null)
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(
                    new Autodesk.Revit.Exceptions.FunctionId("Objects\\APIUIApplication.cpp", 0, "Autodesk::Revit::UI::UIApplication::PostCommand"), "commandId");
            PostedCommand = commandId;
        }

        public UIDocument OpenAndActivateDocument(string fileName)
            => throw new NotSupportedException("Documents are opened in a window by the host.");
    }
}
