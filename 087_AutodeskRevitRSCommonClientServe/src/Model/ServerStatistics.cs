/*
 * Data contract carrying server usage figures: session start and end times as strings, the number
 * of users, and total, minimum, maximum and average values for model sizes, SWC times, SWC sizes
 * and read sizes, each with a count. The class computes nothing. Every value, including each
 * average, is whatever the sender sets, and unset members stay 0 or null.
 */
using System;
using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    [DataContract(Name = "ServerStatistics",
                  Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public class ServerStatistics
    {
        public ServerStatistics()
        {
        }

        /// <summary>
        /// Held as text, so the date format is entirely up to the code that fills it.
        /// </summary>
        [DataMember(Name = "SessionStartTime")]
        public String SessionStartTime { get; set; }

        [DataMember(Name = "SessionEndTime")]
        public String SessionEndTime { get; set; }

        [DataMember(Name = "NumberOfUsers")]
        public int NumberOfUsers { get; set; }

        [DataMember(Name = "TotalModelSize")]
        public long TotalModelSize { get; set; }

        [DataMember(Name = "MinimumModelSize")]
        public long MinimumModelSize { get; set; }

        [DataMember(Name = "MaximumModelSize")]
        public long MaximumModelSize { get; set; }

        /// <summary>
        /// Not derived here from TotalModelSize and ModelCount; the sender has to keep these
        /// figures consistent.
        /// </summary>
        [DataMember(Name = "AverageModelSize")]
        public long AverageModelSize { get; set; }

        /// <summary>
        /// ModelCount is long, while SWCCount and ReadCount are int.
        /// </summary>
        [DataMember(Name = "ModelCount")]
        public long ModelCount { get; set; }

        /// <summary>
        /// SWC times are doubles, and this type fixes no unit for them.
        /// </summary>
        [DataMember(Name = "TotalSWCTime")]
        public double TotalSWCTime { get; set; }

        [DataMember(Name = "MinimumSWCTime")]
        public double MinimumSWCTime { get; set; }

        [DataMember(Name = "MaximumSWCTime")]
        public double MaximumSWCTime { get; set; }

        [DataMember(Name = "AverageSWCTime")]
        public double AverageSWCTime { get; set; }

        [DataMember(Name = "SWCCount")]
        public int SWCCount { get; set; }

        [DataMember(Name = "TotalSWCSize")]
        public long TotalSWCSize { get; set; }

        [DataMember(Name = "MinimumSWCSize")]
        public long MinimumSWCSize { get; set; }

        [DataMember(Name = "MaximumSWCSize")]
        public long MaximumSWCSize { get; set; }

        [DataMember(Name = "AverageSWCSize")]
        public long AverageSWCSize { get; set; }

        [DataMember(Name = "TotalReadSize")]
        public long TotalReadSize { get; set; }

        [DataMember(Name = "MinimumReadSize")]
        public long MinimumReadSize { get; set; }

        [DataMember(Name = "MaximumReadSize")]
        public long MaximumReadSize { get; set; }

        [DataMember(Name = "AverageReadSize")]
        public long AverageReadSize { get; set; }

        [DataMember(Name = "ReadCount")]
        public int ReadCount { get; set; }
    }
}
