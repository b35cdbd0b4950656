/*
 * Manages Revit families for report generation: finding loaded families by name or by the Code
 * Function parameter on their first symbol, reading symbol parameters, and loading families from
 * byte arrays or open family documents. Template bytes are written to files under
 * AppPaths.TemporaryFiles, at paths built by GetTemplatesPath. Revit reads them, and they are
 * removed again through DeleteFile, which only logs or ignores failures; the exception is the
 * cached .rft kept by GetActualRevitVersionFamilyTemplate. Overloads without a Document argument
 * act on ProcessingDocument.CurrentDocument.
 */
namespace ZensaRix.VELTETEC.Revit.Logic.Reports.ReportFactories
{
    using System;
    using System.IO;
    using System.Linq;
    using Autodesk.Revit.ApplicationServices;
    using ZensaRix.VELTETEC.Logic.SDK;
    using Autodesk.Revit.DB;
    using SDK;
    using SDK.Documents;
    using SDK.Parameters;
    using SDK.Properties;
    using Autodesk.Revit.UI;

    public static class FamilyService
    {
        public const string DefaultFamilyVersion = "1.0.0";

        public const string FamilyExtension = "rfa";

        public const string FamilyTemplateExtension = "rft";

        /// <summary>
        /// With an id, returns the symbol whose id equals it. Without one, takes the symbol with
        /// the lowest integer id, and First throws InvalidOperationException when the family has no
        /// symbols.
        /// </summary>
        public static FamilySymbol GetFirstFamilySymbol(this Family family, ElementId symbolElementId = null)
        {
            if (family == null)
                throw new ArgumentNullException(paramName: nameof(family));

            var symbolId = symbolElementId != null
                ? family.GetFamilySymbolIds().FirstOrDefault(predicate: n => n == symbolElementId)
                : family.GetFamilySymbolIds().OrderBy(keySelector: n => n.IntegerValue).First();

            return family.Document.GetElement(id: symbolId) as FamilySymbol;
        }

        /// <summary>
        /// Reads the built-in Model parameter of the symbol chosen by GetFirstFamilySymbol, so the
        /// same id rules apply.
        /// </summary>
        public static string GetModelValue(this Family family, ElementId symbolElementId = null)
        {
            return family.GetFirstFamilySymbol(symbolElementId: symbolElementId)
                .get_Parameter(builtInParameter: BuiltInParameter.ALL_MODEL_MODEL).AsString();
        }

        public static Family LoadFamilyToDocument(Document targetDocument, Document familyDocument,
            string familyName = null)
        {
            string tempFile = null;
            try
            {
                // A family document without a saved path, or one given a new name, is first saved
                // to a file. When PathName is blank and familyName is null, the file is named
                // FamilyTemplate.rfa.
                if (string.IsNullOrWhiteSpace(value: familyDocument.PathName) || familyName != null)
                {
                    tempFile = GetTemplatesPath(familyName: familyName, extension: FamilyExtension);
                    // Clears an earlier file at this path before SaveAs writes it. A failed delete
                    // is only logged, and SaveAs then meets the old file.
                    try
                    {
                        if (File.Exists(path: tempFile))
                            File.Delete(path: tempFile);
                    }
                    catch (Exception exception)
                    {
                        Logger.Warn(exception: exception);
                    }

                    familyDocument.SaveAs(path: tempFile);
                }

                // The family document is closed without saving after loading, so callers must not
                // use familyDocument afterwards.
                var family = familyDocument.LoadFamily(doc: targetDocument, familyLoadOptions: new FamilyLoadOptions());
                familyDocument.Close(save: false);
                return family;
            }
            finally
            {
                // Only the temporary copy saved above is removed. A family document that already
                // had its own path leaves nothing to delete.
                if (tempFile != null)
                    DeleteFile(path: tempFile, logWarn: true);
            }
        }

        public static void LoadFamily(string templateName, byte[] bytes)
        {
            LoadFamilyToDocument(targetDocument: ProcessingDocument.CurrentDocument, templateName: templateName,
                bytes: bytes);
        }

        public static Family LoadFamilyToDocument(Document targetDocument, string templateName, byte[] bytes)
        {
            var path = GetTemplatesPath(familyName: templateName, extension: FamilyExtension);

            try
            {
                // An existing file at this path is reused as is, so the bytes are written only
                // when no file by that name is there.
                if (!File.Exists(path: path))
                    File.WriteAllBytes(path: path, bytes: bytes);

                if (!File.Exists(path: path))
                    throw new FileNotFoundException(message: "File not found.", fileName: path);


                Family newFamily = null;
                // Loading runs inside a transaction named LoadFamilies on the target document. A
                // false result from LoadFamily becomes an InvalidOperationException that names the
                // template and the path.
                ProcessingDocument.ExecuteTransaction(document: targetDocument, action: () =>
                {
                    if (!targetDocument.LoadFamily(filename: path, options: new FamilyLoadOptions(),
                        family: out var family))
                        throw new InvalidOperationException(message: "Family loading error:\n\t" + templateName + "\n\t" +
                                                                     path);
                    newFamily = family;
                }, transactionName: TransactionNames.LoadFamilies);

                return newFamily;
            }
            finally
            {
                // The written file is deleted whether loading succeeds or throws, and delete
                // failures are logged.
                DeleteFile(path: path);
            }
        }

        /// <summary>
        /// Returns the cached templateName.rft when it exists. Otherwise the bytes go to a
        /// GUID-named .rft, the running application creates a family document from it, and that
        /// document is saved as a GUID-named .rfa. The .rfa is copied over the cached path and both
        /// GUID files are removed. Later calls with the same name then read the cached file.
        /// </summary>
        public static byte[] GetActualRevitVersionFamilyTemplate(Application application, string templateName,
            byte[] bytes)
        {
            var path = GetTemplatesPath(familyName: templateName, extension: FamilyTemplateExtension);

            if (File.Exists(path: path))
                return File.ReadAllBytes(path: path);

            var templatePath = GetTemplatesPath(familyName: Guid.NewGuid().ToString(),
                extension: FamilyTemplateExtension);
            var outputPath = GetTemplatesPath(familyName: Guid.NewGuid().ToString(), extension: FamilyExtension);

            if (!File.Exists(path: templatePath))
                File.WriteAllBytes(path: templatePath, bytes: bytes);

            if (!File.Exists(path: templatePath))
                throw new FileNotFoundException(message: "File not found.", fileName: path);

            var newFamilyDocument = application.NewFamilyDocument(familyTemplatePath: templatePath);
            newFamilyDocument.SaveAs(path: outputPath);
            newFamilyDocument.Close(save: false);

            var fileNames = new FileInfo(fileName: outputPath);
            fileNames.CopyTo(destFileName: path, overwrite: true);
            DeleteFile(path: templatePath, logWarn: false);
            DeleteFile(path: outputPath, logWarn: false);
            return File.ReadAllBytes(path: path);
        }

        public static Family GetFamilyByCodeFunction(string codeFunction, string name = null)
        {
            return GetFamilyByCodeFunction(document: ProcessingDocument.CurrentDocument, codeFunction: codeFunction, name: name);
        }

        /// <summary>
        /// Compares the Code Function parameter of each family's first symbol with codeFunction; a
        /// family without symbols is looked up by InvalidElementId. With a name, the first match of
        /// exactly that name is returned, otherwise the first match; null when none.
        /// </summary>
        public static Family GetFamilyByCodeFunction(Document document, string codeFunction, string name = null)
        {
            var families = SDK.FilterElementCollector.GetFamilies(document: document,
                    builtInCategory: BuiltInCategory.INVALID).Where(predicate: n => document
                    .GetElement(id: n.GetFamilySymbolIds().FirstOrDefault() ?? Autodesk.Revit.DB.ElementId.InvalidElementId)
                    ?.get_Parameter(guid: Guids.CodeFunction)
                    ?.AsString() == codeFunction)
                .ToList();

            return name != null
                ? families.FirstOrDefault(predicate: n => n.Name == name)
                : families.FirstOrDefault();
        }

        /// <summary>
        /// The template file is needed only while Revit creates the document, so it is deleted in
        /// finally. The returned document stays open for the caller to close.
        /// </summary>
        public static Document NewFamilyDocument(Application application, string templateName, byte[] bytes)
        {
            var path = GetTemplatesPath(familyName: templateName, extension: FamilyTemplateExtension);
            try
            {
                if (!File.Exists(path: path))
                    File.WriteAllBytes(path: path, bytes: bytes);

                if (!File.Exists(path: path))
                    throw new FileNotFoundException(message: "File not found.", fileName: path);

                return application.NewFamilyDocument(familyTemplatePath: path);
            }
            finally
            {
                DeleteFile(path: path, logWarn: true);
            }
        }

        internal static string GetTemplatesPath(string familyName, string extension)
        {
            // E.g. a null name with extension "rfa" gives <TemporaryFiles>\FamilyTemplate.rfa.
            // ChangeExtension also replaces any dot suffix already in the name, so "Door.v2"
            // becomes Door.rfa.
            familyName = familyName ?? "FamilyTemplate";

            var tempPath = AppPaths.TemporaryFiles;
            // The folder is created on demand so the first write into it does not fail.
            if (!Directory.Exists(path: tempPath))
                Directory.CreateDirectory(path: tempPath);

            var tempName = Path.Combine(path1: tempPath, path2: familyName);
            return Path.ChangeExtension(path: tempName, extension: extension);
        }

        /// <summary>
        /// Never throws: a missing file is skipped, and delete errors are logged only when logWarn
        /// is true.
        /// </summary>
        private static void DeleteFile(string path, bool logWarn = true)
        {
            try
            {
                if (File.Exists(path: path))
                    File.Delete(path: path);
            }
            catch (Exception exception)
            {
                if (logWarn)
                    Logger.Warn(exception: exception);
            }
        }

        public static bool IsFamilyExist(string name)
        {
            return IsFamilyExist(document: ProcessingDocument.CurrentDocument, name: name);
        }

        public static bool IsFamilyExist(Document document, string name)
        {
            return SDK.FilterElementCollector.GetFamilies(document: document, builtInCategory: BuiltInCategory.INVALID)
                .Any(predicate: n => n.Name == name);
        }

        public static Family GetFamilyByName(string name)
        {
            return GetFamilyByName(document: ProcessingDocument.CurrentDocument, name: name);
        }

        public static Family GetFamilyByName(Document document, string name)
        {
            return SDK.FilterElementCollector.GetFamilies(document: document, builtInCategory: BuiltInCategory.INVALID)
                .FirstOrDefault(predicate: n => n.Name == name);
        }

        /// <summary>
        /// Opens the family for editing and saves that copy as &lt;family name&gt;.rfa in the
        /// user's Templates folder, overwriting any file there. It then closes the copy and opens
        /// the saved file as the active document in the Revit UI.
        /// </summary>
        public static void OpenAndActivateFamily(Family family)
        {
            var document = family.Document;
            var familyDocument = document.EditFamily(family: family);

            var path = Environment.GetFolderPath(folder: Environment.SpecialFolder.Templates);
            var newPathTemplate = Path.Combine(path1: path, path2: family.Name + ".rfa");

            var familySaveAsOptions = new SaveAsOptions {OverwriteExistingFile = true};
            familyDocument.SaveAs(path: newPathTemplate, options: familySaveAsOptions);
            familyDocument.Close(save: false);

            var uiDocument = new UIDocument(document: document);
            var application = uiDocument.Application;
            var newFamilyModelPath =
                ModelPathUtils.ConvertUserVisiblePathToModelPath(userVisiblePath: newPathTemplate);
            application.OpenAndActivateDocument(modelPath: newFamilyModelPath, openOptions: new OpenOptions(),
                isDetached: false);
        }

        /// <summary>
        /// Looks up the shared parameter by its GUID first and falls back to a parameter named
        /// "Code Function". A missing parameter or value comes back as an empty string.
        /// </summary>
        public static string GetCodeFunction(FamilySymbol familySymbol)
        {
            var parameter = familySymbol.get_Parameter(guid: Guids.CodeFunction) ??
                            familySymbol.LookupParameter("Code Function");
            return parameter?.AsString() ?? string.Empty;
        }

        /// <summary>
        /// Uses the same lookup order as GetCodeFunction, but a missing parameter or value yields
        /// DefaultFamilyVersion ("1.0.0").
        /// </summary>
        public static string GetFamilyVersion(FamilySymbol familySymbol)
        {
            var parameter = familySymbol.get_Parameter(guid: Guids.Adsk_FamilyVersion) ??
                            familySymbol.LookupParameter(ParametersAnnotation.FamilyVersion);
            return parameter?.AsString() ?? DefaultFamilyVersion;
        }
    }
}
