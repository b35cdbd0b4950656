/*
 * Describes one file: id, name, UTC creation time, size as a long, and a download link string.
 */
using System;

namespace FenraLor.ScandataServices.Sdk.Model
{
    public class DownloadableFile
    {        
        public string Id { get; set; }
        public string Name { get; set; }
        public DateTime CreatedUtc {  get; set; }
        public long Size { get; set; }        
        public string DownloadLink { get; set; }
    }
}
