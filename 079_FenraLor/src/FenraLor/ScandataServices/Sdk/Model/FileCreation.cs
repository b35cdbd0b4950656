/*
 * One file's name and long size, used as an entry of FileCreationRequest.Files.
 */
namespace FenraLor.ScandataServices.Sdk.Model
{
    public class FileCreation
    {        
        public string Name { get; set; }
        public long Size { get; set; }
    }
}
