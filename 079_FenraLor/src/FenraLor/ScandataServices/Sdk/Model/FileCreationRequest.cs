/*
 * Wraps an array of FileCreation entries; Files stays null unless assigned.
 */
namespace FenraLor.ScandataServices.Sdk.Model
{
    public class FileCreationRequest
    {
        public FileCreation[] Files { get; set; }

    }
}
