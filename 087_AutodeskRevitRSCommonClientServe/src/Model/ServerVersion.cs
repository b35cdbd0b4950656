/*
 * Holds a four-part server version plus its dotted text form, for data-contract transfer.
 */
using System;
using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    [DataContract(
        Name = "ServerVersion",
        Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public class ServerVersion
    {
        [DataMember(Name = "Major")]
        public int Major { get; set; }

        [DataMember(Name = "Minor")]
        public int Minor { get; set; }

        [DataMember(Name = "Build")]
        public int Build { get; set; }

        [DataMember(Name = "Revision")]
        public int Revision { get; set; }

        [DataMember(Name = "Version")]
        public string Version { get; set; }

        public ServerVersion(int major, int minor, int build, int revision)
        { 
            Major = major;
            Minor = minor;
            Build = build;
            Revision = revision;
            Version = Major + "." + Minor + "." + Build + "." + Revision;
        }
    }
}
