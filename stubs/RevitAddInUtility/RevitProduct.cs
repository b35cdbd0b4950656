// Stands in for the CAD host's add-in utility library (RevitAddInUtility.dll): an installed product of the
// host as RevitProductUtility reads it from the registry, with its add-in folders
//   all users:    <CommonApplicationData>/Autodesk/Revit/Addins/<year>
//   current user: <ApplicationData>/Autodesk/Revit/Addins/<year>
using System;
using System.IO;

namespace Autodesk.RevitAddIns {
    public enum RevitVersion {
        Unknown,
        Revit2012
    }

    public class RevitProduct {
        private readonly string year;

        internal RevitProduct(string installLocation, string year) {
            InstallLocation = installLocation;
            this.year = year;
            RevitVersion version;
            Version = Enum.TryParse("Revit" + year, out version) ? version : RevitVersion.Unknown;
        }

        public string InstallLocation { get; }
        public RevitVersion Version { get; }

        public string AllUsersAddInFolder => AddInFolder(Environment.SpecialFolder.CommonApplicationData);
        public string CurrentUserAddInFolder => AddInFolder(Environment.SpecialFolder.ApplicationData);

        private string AddInFolder(Environment.SpecialFolder root) {
            return Path.Combine(Environment.GetFolderPath(root), "Autodesk", "Revit", "Addins", year);
        }
    }
}
