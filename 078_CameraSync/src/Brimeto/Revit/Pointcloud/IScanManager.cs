using System.Collections.Generic;

namespace Brimeto.Revit.Pointcloud
{
    /// <summary>
    /// Provides all CRUD operations for Revit Point Cloud Scan Objects and Scans
    /// </summary>
    public interface IScanManager
    {
        /// <summary>
        /// Minimal dataset to Attach an SDE Scan to Revit DB
        /// </summary>
        /// <param name="name">File path for SDS and SDE or SDE name as saved in Welcome Center</param>
        /// <param name="scanId">UUID for SDE Scan</param>
        void AddScan(string name, string scanId);
        /// <summary>
        /// Minimal dataset to Remove an SDE Scan from Revit DB
        /// </summary>
        /// <param name="name">File path for SDS and SDE or SDE name as saved in Welcome Center</param>
        /// <param name="scanId">UUID for SDE Scan</param>
        void RemoveScan(string name, string scanId);
        /// <summary>
        /// Compiled dataset from Revit DB. 1 Revit Point Cloud Object with 1 or more SDE Scans.
        /// </summary>
        List<ScanData> ScanDataset { get; }
    }
}
