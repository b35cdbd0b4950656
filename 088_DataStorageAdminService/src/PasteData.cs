/*
 * Describes the paste workflow: PasteState and PasteEvent name its states and the events between
 * them, and PasteAction chooses copy or move. PasteData carries one request's source, destination,
 * action and replace flag as a data contract.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace DataStorage.Admin.Service
{
    /// <summary>
    /// Possible states for the paste workflow.
    /// </summary>
    public enum PasteState
    {
        Unlocked, 
        InProgress, 
        Canceling, 
        Failed,
    } 

    /// <summary>
    /// Possible events for the paste workflow.
    /// </summary>
    public enum PasteEvent
    {
        Start,
        Cancel,
        Clear,
        EndWithSuccess,
        EndWithCancel,
        EndWithFailure,
    }


    /// <summary>
    /// Conversions through TypeDescriptor, such as reading the action from text, go through
    /// PasteActionTypeConverter instead of the default enum converter.
    /// </summary>
    [TypeConverter(typeof(PasteActionTypeConverter))]
    public enum PasteAction
    {
        Copy,
        Move
    }

    [DataContract]
    public class PasteData : AdminData
    {
        [DataMember]
        public string SourcePath { get; protected set; }

        [DataMember]
        public string DestinationPath { get; protected set; }

        [DataMember]
        public PasteAction PasteAction { get; protected set; }

        [DataMember]
        public bool ReplaceExisting { get; protected set; }

        public PasteData(string sourcePath, string destinationPath, PasteAction pasteAction, bool replaceExisting)
        {
            SourcePath = sourcePath;
            DestinationPath = destinationPath;
            PasteAction = pasteAction;
            ReplaceExisting = replaceExisting;
        }
    } 
}
