// Stands in for the CAD host's add-in utility library (RevitAddInUtility.dll): lists the installed products
// of the host from where each install records itself, the machine's registry:
//   HKEY_LOCAL_MACHINE\SOFTWARE\Autodesk\Revit\InstalledProducts\<any key, e.g. the product code>
//     InstallLocation (string)  install folder, ending with a path separator
//     Version         (string)  release year, e.g. "2012" (RevitVersion.Revit2012; other years: Unknown)
// A key without InstallLocation is skipped. Under Mono the machine's registry lives in files
// (MONO_REGISTRY_PATH, default /etc/mono/registry).
using System.Collections.Generic;
using Microsoft.Win32;

namespace Autodesk.RevitAddIns {
    public static class RevitProductUtility {
        internal const string ProductsKey = @"SOFTWARE\Autodesk\Revit\InstalledProducts";

        public static List<RevitProduct> GetAllInstalledRevitProducts() {
            List<RevitProduct> products = new List<RevitProduct>();
            using (RegistryKey root = Registry.LocalMachine.OpenSubKey(ProductsKey)) {
                if (root == null)
                    return products;
                foreach (string name in root.GetSubKeyNames()) {
                    using (RegistryKey key = root.OpenSubKey(name)) {
                        string installLocation = key?.GetValue("InstallLocation") as string;
                        if (string.IsNullOrEmpty(installLocation))
                            continue;
                        products.Add(new RevitProduct(installLocation, key.GetValue("Version") as string ?? ""));
                    }
                }
            }
            return products;
        }
    }
}
