/*
 * Reads and writes a small XML identification file that records which storage format a model uses
 * and the GUID identity attached to it. The constructor inspects the file once and caches its file
 * version: an empty file is 0.0, a CentralModel root without a version attribute is 1.0, and "2.0"
 * or "3.0" map to those versions. That cached version decides, in every getter and setter, whether
 * to return a fixed legacy value or open the file and work on one element under the root. Writers
 * load the whole document, change elements, then rewind, truncate and save it back.
 * upgradeToIfNeeded moves a file forward one version at a time, and the static helpers create
 * files and obtain instances through CastleClassFactory, which Dispose hands them back to.
 */
#region Namespaces

using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Diagnostics.CodeAnalysis;

using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;
using Autodesk.Revit.RS.Common.ClientServer.Helper.Exceptions;
using Autodesk.Revit.RS.Common.ClientServer.Helper.Utils;
using Autodesk.Social.Core.InversionOfControl;

#endregion

namespace Autodesk.Revit.RS.Common.ClientServer.Helper.ModelStorage
{
    /// <summary>
    /// Model identification file class with creation and identification capability - this exists for all model formats.
    /// Current identification file format is using a xml file to store identification information.
    /// </summary>
    public class ModelIdentificationFile : IModelIdentificationFile, IDisposable
    {
        #region properties

        /// <summary>
        /// Every instance method opens the file through this property. It is not assigned anywhere
        /// in this class, so it has to be set before any of those methods run.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "long", Justification = "long is a well known modeling term here")]
        public virtual ISharedUtils SharedUtils { get; set; }

        /// <summary>
        /// Set once by the constructor and never changed afterwards. The getters, setters and the
        /// upgrade all open this same path.
        /// </summary>
        private string mIdentificationFilePath = string.Empty;

        /// <summary>
        /// Cached file version that every public method branches on. The initial value is always
        /// replaced by the constructor, and afterwards only upgradeToIfNeeded changes it, keeping
        /// it in step with what that method has just written to disk.
        /// </summary>
        private FileVersion mFileVersion = FileVersion.Version_3_0;

        #endregion //properties

        #region constructor

        /// <summary>
        /// construct identification file class
        /// </summary>
        /// <param name="strIdentificationFilePath"></param>
        public ModelIdentificationFile(string strIdentificationFilePath)
        {
            // The path is stored before the version probe, so the field holds the path even while
            // getFileVersion runs.
            mIdentificationFilePath = strIdentificationFilePath;

            // getFileVersion throws DataStorageModelCorruptedException for a missing file, an
            // unreadable XML body or an unknown version string. In any of those cases construction
            // fails and no instance exists.
            mFileVersion = getFileVersion(mIdentificationFilePath);
        }

        #endregion //constructor

        #region public methods

        /// <summary>
        /// Get Model Identification File path
        /// </summary>
        public string ModelIdentificationFilePath
        {
            // Returns the path exactly as it was passed to the constructor.
            get { return mIdentificationFilePath; }
        }

        /// <summary>
        /// Upgrade identification file to new file version if current file version is
        /// lower. This will upgrade file from version 0 (Autodesk 2011 Central Model SQLite
        /// database file) and version 1 (2012 Central Model identification file) to
        /// version 2 (2013 central model identification file).
        /// </summary>
        /// <param name="newFileVersion"></param>
        [SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", Justification = "Ignore it here.")]
        public void upgradeToIfNeeded(FileVersion newFileVersion)
        {
            //From no identification file to identification file with 2012 identity
            if (mFileVersion < newFileVersion && mFileVersion == FileVersion.Version_0_0)
            {
                // init with version 1.0 since all 2011 data (Version 0.0) are readonly
                using (FileStream upgradeFileStream = SharedUtils.openFileWithRetry(mIdentificationFilePath, false))
                {
                    // A 0.0 file is empty and cannot be parsed, so a new document is built in
                    // memory instead of loading the old content.
                    XmlDocument xmlDocument = new XmlDocument();
                    // Building the root as 1.0 leaves out the version attribute, and
                    // getFileVersion reads a root without that attribute as 1.0.
                    XmlElement rootElement = createRootElement(xmlDocument, FileVersion.Version_1_0);
                    // The 1.0 layout keeps its identity in a PermissionsIdentity element, so a new
                    // identity is created here for the upgraded file.
                    PermissionsIdentity permissionsIdentity = PermissionsIdentity.NewPermissionsIdentity;
                    // The identity is written as the GUID's default string form. Later reads parse
                    // this text back with new Guid(...).
                    createChildElement(rootElement, sPermissionsIdentity, permissionsIdentity.IdentityGUID.GUID.ToString());

                    // Rewinding and truncating before Save makes the new document replace the old
                    // bytes. Without this the XML would be appended after the old content, or a
                    // tail of longer old content would be left behind.
                    upgradeFileStream.Seek(0, SeekOrigin.Begin);
                    upgradeFileStream.SetLength(0);
                    rootElement.OwnerDocument.Save(upgradeFileStream);
                }

                // Updating the cache right away lets the next block run in the same call. For
                // example, a request for 3.0 on a 0.0 file runs all three blocks in order: 0.0 to
                // 1.0, then to 2.0, then to 3.0.
                mFileVersion = FileVersion.Version_1_0;
            }

            // From 1.0 Identification file (2012) to 2.0 Identification file (2013)
            if (mFileVersion < newFileVersion && mFileVersion == FileVersion.Version_1_0)
            {
                // The file is opened again and re-read, because this step can also start from a
                // file that was already at 1.0 when it was constructed.
                using (FileStream upgradeFileStream = SharedUtils.openFileWithRetry(mIdentificationFilePath, false))
                {
                    XmlDocument xmlDocument = getXmlDocument(upgradeFileStream);
                    XmlElement rootElement = getRootElement(xmlDocument);
                    // If this element is absent the cast yields null. Reading its InnerText inside
                    // the try below then fails, and that failure is reported as a corrupted model.
                    XmlElement permissionIdentitiyElement = rootElement.SelectSingleNode(sPermissionsIdentity) as XmlElement;
                    PermissionsIdentity permissionsIdentity;
                    try
                    {
                        // A missing element or text that is not a valid GUID both end in the
                        // catch, so every bad identity surfaces as
                        // DataStorageModelCorruptedException.
                        Guid guid = new Guid(permissionIdentitiyElement.InnerText);
                        permissionsIdentity = new PermissionsIdentity(new GUIDValue(guid));
                    }
                    catch (Exception ex)
                    {
                        throw new DataStorageModelCorruptedException("Failed to get PermissionsIdentity.", ex);
                    }

                    // upgrade: version.
                    rootElement.SetAttribute(sVersionAttributeName, sIdentificationFileVersion20);

                    // upgrade: add new model identity
                    ModelIdentity newModelIdentity = new ModelIdentity(permissionsIdentity.IdentityGUID);
                    // The new ModelIdentity reuses the permissions GUID. For 2.0 and later,
                    // getPermissionsIdentity rebuilds the permissions identity from this GUID, so
                    // the identity value survives the upgrade.
                    XmlElement modelIdentityNode = xmlDocument.CreateElement(sModelIdentity);
                    modelIdentityNode.InnerText = newModelIdentity.IdentityGUID.GUID.ToString();
                    // ReplaceChild puts the model identity element in the place of the permissions
                    // element, so a 2.0 file holds only ModelIdentity.
                    rootElement.ReplaceChild(modelIdentityNode, permissionIdentitiyElement);

                    // Same rewind-and-truncate rewrite as the first step, so the saved document
                    // fully replaces the file.
                    upgradeFileStream.Seek(0, SeekOrigin.Begin);
                    upgradeFileStream.SetLength(0);
                    rootElement.OwnerDocument.Save(upgradeFileStream);
                }
                
                // Caching 2.0 now lets the 2.0-to-3.0 block below run in the same call.
                mFileVersion = FileVersion.Version_2_0;
            }

            // 2.0 identification file, 2013.
            if (mFileVersion < newFileVersion && mFileVersion == FileVersion.Version_2_0)
            {
                // From 2.0 to 3.0 only the version attribute changes and one element is added; the
                // model identity is left as it is.
                using (FileStream upgradeFileStream = SharedUtils.openFileWithRetry(mIdentificationFilePath, false))
                {
                    // Loading and locating the root go through the same helpers as the readers, so
                    // a malformed file fails here with the corrupted-model exception.
                    XmlDocument xmlDocument = getXmlDocument(upgradeFileStream);
                    XmlElement rootElement = getRootElement(xmlDocument);
                    // upgrade: version
                    rootElement.SetAttribute(sVersionAttributeName, sLatestIdentificationFileVersion);

                    // upgrade: product release version:2014
                    createChildElement(rootElement, sProductReleaseVersion, ProductReleaseVersion.Release2014.ToString());

                    // The document is written back with the same rewind-and-truncate sequence.
                    upgradeFileStream.Seek(0, SeekOrigin.Begin);
                    upgradeFileStream.SetLength(0);
                    rootElement.OwnerDocument.Save(upgradeFileStream);
                }

                // After this the cache is 3.0. No block handles 3.0, so asking for a higher
                // version stops here.
                mFileVersion = FileVersion.Version_3_0;
            }
        }

        /// <summary>
        /// Get product release version from identification file
        /// </summary>
        /// <returns></returns>
        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Called objects won't be disposed.")]
        public ProductReleaseVersion getProductReleaseVersion()
        {
            // Every file below 3.0, including 2.0, reports Release2011 without touching disk,
            // because only 3.0 files carry the ProductReleaseVersion element.
            if (mFileVersion < FileVersion.Version_3_0)
            {
                return ProductReleaseVersion.Release2011;
            }

            // find and check identification file.
            using (FileStream fileStream = SharedUtils.openFileWithRetry(mIdentificationFilePath, true))
            {
                XmlDocument xmlDocument = getXmlDocument(fileStream);
                // The XPath is "/CentralModel/ProductReleaseVersion". If the root has another name
                // or the element is absent, the cast gives null.
                XmlElement productReleaseVersionNode = (xmlDocument.SelectSingleNode(sSlash + sRootElementName + sSlash + sProductReleaseVersion) as XmlElement);

                try
                {
                    // A null node or text that names no enum member both throw inside the try, and
                    // the catch turns either into DataStorageModelCorruptedException.
                    return (ProductReleaseVersion)Enum.Parse(typeof(ProductReleaseVersion), productReleaseVersionNode.InnerText);
                }
                catch (Exception e) // handle the exception from system and convert it to aware identification file corrupted.
                {
                    // The message includes the path so the failing file can be identified.
                    throw new DataStorageModelCorruptedException("Failed to get ProductReleaseVersion for: " + mIdentificationFilePath, e);
                }
            }
        }

        /// <summary>
        /// Get model data format version
        /// </summary>
        /// <returns></returns>
        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Called objects won't be disposed.")]
        public DataFormatVersion getDataFormatVersion()
        {
            // Only 0.0 has a fixed answer. All other versions read the DataFormatVersion element,
            // which in this class is written only by setModelFormatVersion. On a file where that
            // has not run, the lookup fails and the corrupted exception is thrown.
            if (mFileVersion == FileVersion.Version_0_0)
            {
                return DataFormatVersion.DataFormatVersion2011ReadOnly;
            }

            // find and check identification file.
            using (FileStream fileStream = SharedUtils.openFileWithRetry(mIdentificationFilePath, true))
            {
                // The stream is loaded the same way as in the other getters, and parse errors
                // become DataStorageModelCorruptedException.
                XmlDocument xmlDocument = getXmlDocument(fileStream);
                // The XPath is "/CentralModel/DataFormatVersion", an element directly under the
                // root.
                XmlElement dataFormatVersionNode = (xmlDocument.SelectSingleNode(sSlash + sRootElementName + sSlash + sDataFormatVersion) as XmlElement);

                try
                {
                    // Enum.Parse must match an enum member name, which is the form
                    // setModelFormatVersion writes with ToString().
                    return (DataFormatVersion)Enum.Parse(typeof(DataFormatVersion), dataFormatVersionNode.InnerText);
                }
                catch (Exception e) // handle the exception from system and convert it to aware identification file corrupted.
                {
                    // Wrapping the error means callers only have to handle one corruption
                    // exception type.
                    throw new DataStorageModelCorruptedException("Failed to get DataFormatVersion for: " + mIdentificationFilePath, e);
                }
            }
        }

        /// <summary>
        /// get permissions format version
        /// </summary>
        /// <returns></returns>
        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Called objects won't be disposed.")]
        public PermissionsFormatVersion getPermissionsFormatVersion()
        {
            // As with the data format, only an empty 0.0 file returns a constant. Any other
            // version expects the element written by setModelFormatVersion.
            if (mFileVersion == FileVersion.Version_0_0)
            {
                return PermissionsFormatVersion.PermissionsFormatVersion2011;
            }

            // find and check identification file.
            using (FileStream fileStream = SharedUtils.openFileWithRetry(mIdentificationFilePath, true))
            {
                // The file is loaded through the shared helper, so parse errors become the
                // corruption exception.
                XmlDocument xmlDocument = getXmlDocument(fileStream);
                // The XPath is "/CentralModel/PermissionsFormatVersion".
                XmlElement permissionsFormatVersionNode = (xmlDocument.SelectSingleNode(sSlash + sRootElementName + sSlash + sPermissionsFormatVersion) as XmlElement);

                try
                {
                    // The text is parsed back into the enum from the member name that
                    // setModelFormatVersion stored.
                    return (PermissionsFormatVersion)Enum.Parse(typeof(PermissionsFormatVersion), permissionsFormatVersionNode.InnerText);
                }
                catch (Exception e) // handle the exception from system and convert it to aware identification file corrupted.
                {
                    // Any parse or null failure is reported as corruption, together with the file
                    // path.
                    throw new DataStorageModelCorruptedException("Failed to get PermissionsFormatVersion for: " + mIdentificationFilePath, e);
                }
            }
        }

        /// <summary>
        /// get permissions identity
        /// </summary>
        /// <returns></returns>
        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Called objects won't be disposed.")]
        public PermissionsIdentity getPermissionsIdentity()
        {
            // The identity source depends on the version: 0.0 uses a fixed constant, 1.0 stores a
            // PermissionsIdentity element, and 2.0 and later derive it from ModelIdentity.
            if (mFileVersion == FileVersion.Version_0_0)
            {
                return PermissionsIdentity.PermissionsIdentityFor2011;
            }
            else if (mFileVersion == FileVersion.Version_1_0)
            {
                // find and check identification file.
                using (FileStream fileStream = SharedUtils.openFileWithRetry(mIdentificationFilePath, true))
                {
                    // Only 1.0 files are read here, because only they keep a separate
                    // PermissionsIdentity element.
                    XmlDocument xmlDocument = getXmlDocument(fileStream);
                    // The XPath is "/CentralModel/PermissionsIdentity".
                    XmlElement permissionsIdentityNode = (xmlDocument.SelectSingleNode(sSlash + sRootElementName + sSlash + sPermissionsIdentity) as XmlElement);

                    try
                    {
                        // Both a missing element and malformed GUID text throw inside the try and
                        // are wrapped by the catch.
                        Guid guid = new Guid(permissionsIdentityNode.InnerText);
                        return new PermissionsIdentity(new GUIDValue(guid));
                    }
                    catch (Exception e) // handle the exception from system and convert it to aware identification file corrupted.
                    {
                        throw new DataStorageModelCorruptedException("Failed to get PermissionsIdentity.", e);
                    }

                }
            }
            else
            {
                // For 2.0 and later the permissions identity is the model identity's GUID. This is
                // what makes the 1.0-to-2.0 upgrade keep the identity unchanged.
                ModelIdentity modelIdentity = getModelIdentity();
                return new PermissionsIdentity(modelIdentity.IdentityGUID);
            }
        }

        /// <summary>
        /// get model identity
        /// </summary>
        /// <returns></returns>
        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Called objects won't be disposed.")]
        public ModelIdentity getModelIdentity()
        {
            // 0.0 and 1.0 files have no ModelIdentity element, so they share one fixed pre-2013
            // identity.
            if (mFileVersion < FileVersion.Version_2_0)
            {
                return ModelIdentity.IdentityForModelsPre2013;
            }

            // find and check identification file.
            using (FileStream fileStream = SharedUtils.openFileWithRetry(mIdentificationFilePath, true))
            {
                // From 2.0 on, the identity is read from the file on every call; nothing is
                // cached.
                XmlDocument xmlDocument = getXmlDocument(fileStream);
                // The XPath is "/CentralModel/ModelIdentity".
                XmlElement modelIdentityNode = (xmlDocument.SelectSingleNode(sSlash + sRootElementName + sSlash + sModelIdentity) as XmlElement);

                try
                {
                    // A missing element or text that is not a GUID lands in the catch below.
                    Guid guid = new Guid(modelIdentityNode.InnerText);
                    return new ModelIdentity(new GUIDValue(guid));
                }
                catch (Exception e) // handle the exception from system and convert it to aware identification file corrupted.
                {
                    // Failures are reported as corruption, with the file path in the message.
                    throw new DataStorageModelCorruptedException("Failed to get ModelIdentity for: " + mIdentificationFilePath, e);
                }
            }
        }

        /// <summary>
        /// Set model format version.
        /// </summary>
        /// <param name="productReleaseVersion"></param>
        /// <param name="dataFormatVersion"></param>
        /// <param name="permissionsFormatVersion"></param>
        /// <returns></returns>
        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Called objects won't be disposed.")]
        public bool setModelFormatVersion(ProductReleaseVersion productReleaseVersion, DataFormatVersion dataFormatVersion, PermissionsFormatVersion permissionsFormatVersion)
        {
            // An empty 0.0 file has no XML to add elements to, so the call reports false and
            // writes nothing.
            if (mFileVersion == FileVersion.Version_0_0)
            {
                return false;
            }

            // save file.
            using (FileStream fileStream = SharedUtils.openFileWithRetry(mIdentificationFilePath, false))
            {
                // The writable stream is parsed first so the existing children, such as the
                // identity element, are kept when the file is saved back.
                XmlDocument xmlDocument = getXmlDocument(fileStream);
                XmlElement rootElement = getRootElement(xmlDocument);
                // A null root means the document root is not CentralModel. The method then returns
                // false and leaves the file unchanged.
                if (rootElement == null)
                {
                    return false;
                }

                // Release number and format version share the same file with same schema format.
                // Citadel already released, there'll be problems with the old client. 
                // Before, we write product release version at last and read it at the first.
                // write them in sequence, then we can read them.

                // write release version number
                if (rootElement.SelectNodes(sProductReleaseVersion).Count > 0)
                {
                    // Every existing copy is removed before one new element is appended. Each
                    // value therefore appears once, and the three elements end up last, in the
                    // order product, data, permissions.
                    foreach (XmlNode productRealeaseNode in rootElement.SelectNodes(sProductReleaseVersion))
                    {
                        rootElement.RemoveChild(productRealeaseNode);
                    }
                }
                // ToString writes the enum member name, which getProductReleaseVersion parses back
                // with Enum.Parse.
                createChildElement(rootElement, sProductReleaseVersion, productReleaseVersion.ToString());

                // write data format version number
                if (rootElement.SelectNodes(sDataFormatVersion).Count > 0)
                {
                    // Old DataFormatVersion elements are removed so that only the new value
                    // remains.
                    foreach (XmlNode dataFormatNode in rootElement.SelectNodes(sDataFormatVersion))
                    {
                        // Removing the old nodes also means the new element is appended after the
                        // product release element.
                        rootElement.RemoveChild(dataFormatNode);
                    }
                }
                // The data format element is written second, matching the order the file is
                // expected to keep.
                createChildElement(rootElement, sDataFormatVersion, dataFormatVersion.ToString());

                // write permissions format version number
                if (rootElement.SelectNodes(sPermissionsFormatVersion).Count > 0)
                {
                    // Old PermissionsFormatVersion elements are cleared so that only the new value
                    // remains.
                    foreach (XmlNode permFormatNode in rootElement.SelectNodes(sPermissionsFormatVersion))
                    {
                        rootElement.RemoveChild(permFormatNode);
                    }
                }
                // The permissions format element is appended last, after the other two.
                createChildElement(rootElement, sPermissionsFormatVersion, permissionsFormatVersion.ToString());

                // The file is rewound and truncated so the saved document replaces the whole
                // previous content.
                fileStream.Seek(0, SeekOrigin.Begin);
                fileStream.SetLength(0);
                rootElement.OwnerDocument.Save(fileStream);
            }

            // True means all three elements were written and saved.
            return true;
        }

        /// <summary>
        /// set new permissions identity
        /// </summary>
        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Called objects won't be disposed.")]
        public PermissionsIdentity setNewPermissionsIdentity()
        {
            // A 0.0 file cannot store an identity, so the fixed 2011 identity is returned and
            // nothing is written.
            if (mFileVersion == FileVersion.Version_0_0)
            {
                return PermissionsIdentity.PermissionsIdentityFor2011;
            }
            else if (mFileVersion == FileVersion.Version_1_0)
            {
                // The new identity is created before the file is opened. If the root check below
                // fails, this identity is discarded and null is returned.
                PermissionsIdentity permissionsIdentity = PermissionsIdentity.NewPermissionsIdentity;

                // find and check identification file.
                using (FileStream fileStream = SharedUtils.openFileWithRetry(mIdentificationFilePath, false))
                {
                    // The existing document is loaded so its other elements survive the rewrite.
                    XmlDocument xmlDocument = getXmlDocument(fileStream);
                    XmlElement rootElement = getRootElement(xmlDocument);
                    if (rootElement == null)
                    {
                        // A document whose root is not CentralModel produces null rather than an
                        // exception.
                        return null;
                    }

                    if (rootElement.SelectNodes(sPermissionsIdentity).Count > 0)
                    {
                        // Every existing PermissionsIdentity is removed, so the file holds exactly
                        // one after the append.
                        foreach (XmlNode permissionsIDNode in rootElement.SelectNodes(sPermissionsIdentity))
                        {
                            rootElement.RemoveChild(permissionsIDNode);
                        }
                    }

                    // The new GUID is stored as text in the form getPermissionsIdentity parses.
                    createChildElement(rootElement, sPermissionsIdentity, permissionsIdentity.IdentityGUID.GUID.ToString());

                    // The file is rewound and truncated so the saved document replaces the whole
                    // previous content.
                    fileStream.Seek(0, SeekOrigin.Begin);
                    fileStream.SetLength(0);
                    rootElement.OwnerDocument.Save(fileStream);
                }

                // The caller receives the same identity that was just saved to the file.
                return permissionsIdentity;
            }
            else
            {
                // For 2.0 and later nothing is written. The existing identity, taken from
                // ModelIdentity, is returned, so this call does not change it.
                return getPermissionsIdentity();
            }
        }

        /// <summary>
        /// set new model identity
        /// </summary>
        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Called objects won't be disposed.")]
        public ModelIdentity setNewModelIdentity()
        {
            // Files below 2.0 have no ModelIdentity element to replace, so the shared pre-2013
            // identity is returned.
            if (mFileVersion < FileVersion.Version_2_0)
            {
                return ModelIdentity.IdentityForModelsPre2013;
            }

            // The new identity is created before the file is opened. If the root check fails, it
            // is discarded.
            ModelIdentity modelIdentity = ModelIdentity.NewModelIdentity;

            // find and check identification file.
            using (FileStream fileStream = SharedUtils.openFileWithRetry(mIdentificationFilePath, false))
            {
                // The current document is loaded so that the other elements are kept.
                XmlDocument xmlDocument = getXmlDocument(fileStream);
                XmlElement rootElement = getRootElement(xmlDocument);
                if (rootElement == null)
                {
                    // A root that is not CentralModel gives null, and the file is left untouched.
                    return null;
                }

                if (rootElement.SelectNodes(sModelIdentity).Count > 0)
                {
                    // All old ModelIdentity elements are removed before the single new one is
                    // added.
                    foreach (XmlNode modelIDNode in rootElement.SelectNodes(sModelIdentity))
                    {
                        rootElement.RemoveChild(modelIDNode);
                    }
                }

                // Because getPermissionsIdentity derives from this element for 2.0 and later, the
                // permissions identity changes along with it.
                createChildElement(rootElement, sModelIdentity, modelIdentity.IdentityGUID.GUID.ToString());

                // The file is rewound and truncated so the saved document fully replaces the old
                // bytes.
                fileStream.Seek(0, SeekOrigin.Begin);
                fileStream.SetLength(0);
                rootElement.OwnerDocument.Save(fileStream);
            }

            // The caller receives the identity that was written to disk.
            return modelIdentity;
        }

        #endregion //public methods

        #region public static methods

        /// <summary>
        /// Create a identification file for new model.
        /// </summary>
        /// <param name="identificationFilePath"></param>
        /// <param name="newModelGuid"></param>
        /// <param name="fileVersion"></param>
        /// <returns></returns>
        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Called objects won't be disposed.")]
        public static IModelIdentificationFile create(string identificationFilePath, GUIDValue newModelGuid, FileVersion fileVersion)
        {
            // The parent folder is created first, because File.Create fails when the directory
            // does not exist.
            string sParentFolderPath = Path.GetDirectoryName(identificationFilePath);

            if (!Directory.Exists(sParentFolderPath))
            {
                Directory.CreateDirectory(sParentFolderPath);
            }

            // A 0.0 file is written as an empty file, which getFileVersion maps back to 0.0 by its
            // zero length.
            if (fileVersion == FileVersion.Version_0_0)
            {
                // File.Create overwrites any existing file at this path, so an existing
                // identification file is replaced.
                using (FileStream fileStream = File.Create(identificationFilePath))
                {
                    fileStream.SetLength(0);
                }
            }
            else
            {
                // Every other version gets an XML body containing one identity element built from
                // the GUID passed in.
                using (FileStream fileStream = File.Create(identificationFilePath))
                {
                    XmlDocument xmlDocument = new XmlDocument();
                    // For Version_2_0 and above, createRootElement always writes version "3.0".
                    // For example, create(path, g, Version_2_0) produces a file that the
                    // constructor reads as 3.0, holding ModelIdentity g and no
                    // ProductReleaseVersion element.
                    XmlElement rootElement = createRootElement(xmlDocument, fileVersion);
                    if(fileVersion == FileVersion.Version_1_0)
                    {
                        // Only 1.0 stores the GUID as a PermissionsIdentity, matching what
                        // getPermissionsIdentity reads for that version.
                        PermissionsIdentity permissionsIdentity = new PermissionsIdentity(newModelGuid);
                        createChildElement(rootElement, sPermissionsIdentity, permissionsIdentity.IdentityGUID.GUID.ToString());                        
                    }
                    else
                    {
                        // 2.0 and later store the GUID as ModelIdentity, the element
                        // getModelIdentity reads.
                        ModelIdentity modelIdentity = new ModelIdentity(newModelGuid);
                        createChildElement(rootElement, sModelIdentity, modelIdentity.IdentityGUID.GUID.ToString());
                    }

                    // The file is rewound and truncated before saving, as in the other writers.
                    fileStream.Seek(0, SeekOrigin.Begin);
                    fileStream.SetLength(0);
                    rootElement.OwnerDocument.Save(fileStream);
                }
            }

            // The instance comes from the container, with the dictionary key naming the
            // constructor parameter. Its constructor re-reads the file just written to set its
            // cached version.
            return CastleClassFactory.Instance.Resolve<IModelIdentificationFile>(new Dictionary<string, object>
            {
                { "strIdentificationFilePath", identificationFilePath }
            });
        }

        /// <summary>
        /// Try to get data format version from identification file by model storage path
        /// </summary>
        /// <param name="strModelStoragePath"></param>
        /// <returns></returns>
        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Called objects won't be disposed.")]
        public static DataFormatVersion DataFormatVersionFromModelStoragePath(string strModelStoragePath)
        {
            // Path mapping is resolved from the container, so this static helper needs no
            // instance.
            IModelPathUtils modelPathUtils = CastleClassFactory.Instance.Resolve<IModelPathUtils>();

            // check identification file.
            string idFilePath = modelPathUtils.GetModelIdentificationFilePathUsingModelStoragePath(strModelStoragePath);
            // Constructing the instance probes the file. A missing or malformed file throws here,
            // before the try, so there is nothing to dispose in that case.
            IModelIdentificationFile modelIDFile = CastleClassFactory.Instance.Resolve<IModelIdentificationFile>(new Dictionary<string, object>
            {
                { "strIdentificationFilePath", idFilePath }
            });

            try
            {
                // The value is returned from inside the try, so the finally block still runs
                // before the caller receives it.
                return modelIDFile.getDataFormatVersion();
            }
            finally
            {
                // Dispose releases the instance back to the container even when the getter throws
                // a corruption exception.
                if (modelIDFile != null)
                {
                    modelIDFile.Dispose();
                }
            }
        }

        /// <summary>
        /// Try to get permissions format version from identification file by model storage path
        /// </summary>
        /// <param name="strModelStoragePath"></param>
        /// <returns></returns>
        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Called objects won't be disposed.")]
        public static PermissionsFormatVersion PermissionsFormatVersionFromModelStoragePath(string strModelStoragePath)
        {
            // The same sequence as DataFormatVersionFromModelStoragePath, but it reads the
            // permissions format instead.
            IModelPathUtils modelPathUtils = CastleClassFactory.Instance.Resolve<IModelPathUtils>();

            // check identification file.
            string idFilePath = modelPathUtils.GetModelIdentificationFilePathUsingModelStoragePath(strModelStoragePath);

            // As in the data format helper, a failing constructor throws before the try and leaves
            // nothing to release.
            IModelIdentificationFile modelIDFile = CastleClassFactory.Instance.Resolve<IModelIdentificationFile>(new Dictionary<string, object>
            {
                { "strIdentificationFilePath", idFilePath }
            });

            try
            {
                // The read happens inside the try so the finally block always disposes the
                // instance.
                return modelIDFile.getPermissionsFormatVersion();
            }
            finally
            {
                if (modelIDFile != null)
                {
                    // Disposing releases the container-created instance after every call, whether
                    // it succeeded or failed.
                    modelIDFile.Dispose();
                }
            }
        }

        #endregion //public static methods

        #region private methods

        /// <summary>
        /// get identification file
        /// By default - if there isn't an identification file, version 0.00 is using.
        /// </summary>
        /// <param name="identificationFilePath"></param>
        /// <returns></returns>
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "long")]
        private FileVersion getFileVersion(string identificationFilePath)
        {
            // In this code a missing file is treated as corruption. Only a zero-length file maps
            // to 0.0.
            if (!File.Exists(identificationFilePath))
            {
                throw new DataStorageModelCorruptedException("Didn't find the identification: " + identificationFilePath);
            }

            FileInfo identificationFileInfo = new FileInfo(identificationFilePath);
            // Zero length is checked before parsing, because an empty stream cannot be loaded as
            // XML.
            if (identificationFileInfo.Length == 0)
            {
                // file creator cares whether there is an identification file.
                return FileVersion.Version_0_0;
            }

            // Get file stream.
            ISharedUtils sharedUtils = CastleClassFactory.Instance.Resolve<ISharedUtils>();
            // This probe resolves its own ISharedUtils from the container instead of using the
            // SharedUtils property, and it opens the file with the same true flag the getters use.
            using (FileStream fileStream = sharedUtils.openFileWithRetry(identificationFilePath, true))
            {
                XmlDocument xmlDocument = getXmlDocument(fileStream);
                XmlElement rootElement = getRootElement(xmlDocument);
                // A root without the version attribute is how 1.0 files are recognised, because
                // createRootElement leaves it off for 1.0.
                if(!rootElement.HasAttribute(sVersionAttributeName))
                {
                    return FileVersion.Version_1_0;
                }

                string version = rootElement.GetAttribute(sVersionAttributeName);
                // The comparison ignores case. "2.0" gives 2.0, "3.0" gives 3.0, and any other
                // value, such as "4.0", throws below.
                if (string.Compare(version, sIdentificationFileVersion20, StringComparison.InvariantCultureIgnoreCase) == 0)
                {
                    return FileVersion.Version_2_0;
                }
                else if (string.Compare(version, sLatestIdentificationFileVersion, StringComparison.InvariantCultureIgnoreCase) == 0)
                {
                    return FileVersion.Version_3_0;
                }
                else
                {
                    // unexpected identification file version.
                    throw new DataStorageModelCorruptedException("Unknown identification file version: " + identificationFilePath);
                }
            }
        }

        /// <summary>
        /// Turns any load failure into DataStorageModelCorruptedException, so every reader and
        /// writer reports a bad file the same way.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "long")]
        private XmlDocument getXmlDocument(FileStream fileStream)
        {
            if (fileStream == null)
            {
                // A null stream gives a null document, and getRootElement then passes that null
                // through.
                return null;
            }

            XmlDocument xmlDocument = new XmlDocument();
            // With no resolver, the loader does not fetch external resources such as DTDs
            // referenced by the file.
            xmlDocument.XmlResolver = null;
            try
            {
                // Malformed or truncated XML throws here, and the catch rewraps it with the
                // stream's file name.
                xmlDocument.Load(fileStream);
            }
            catch (Exception e) // handle the exception from system and convert it to aware identification file corrupted.
            {
                throw new DataStorageModelCorruptedException("Can't load the identification: " + fileStream.Name, e);
            }

            return xmlDocument;
        }

        /// <summary>
        /// Returns null for a null document or when the root is not named CentralModel, which the
        /// setters check before editing.
        /// </summary>
        private XmlElement getRootElement(XmlDocument xmlDocument)
        {
            if(xmlDocument == null)
            {
                return null;
            }

            // The XPath "/CentralModel" matches only the document's root element.
            return (xmlDocument.SelectSingleNode(sSlash + sRootElementName) as XmlElement);
        }

        /// <summary>
        /// Builds a CentralModel root with an XML declaration in front of it. The version decides
        /// whether the root gets a version attribute.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "long")]
        private static XmlElement createRootElement(XmlDocument xmlDocument, FileVersion identificationFileVersion)
        {
            // a xml decalaration
            XmlDeclaration xmlDeclaration = xmlDocument.CreateXmlDeclaration(sXMLDocVersion, null, null);

            // create root element
            XmlElement rootElement = xmlDocument.CreateElement(sRootElementName);
            // Only versioned files from 2013 on carry the version attribute.
            if (identificationFileVersion >= FileVersion.Version_2_0)
            {
                // For every version from 2.0 up, the latest string "3.0" is written, not the
                // requested version's own number.
                rootElement.SetAttribute(sVersionAttributeName, sLatestIdentificationFileVersion);
            }

            // The root is appended first, and the declaration is then inserted before it, so the
            // declaration is the document's first node.
            xmlDocument.AppendChild(rootElement);
            xmlDocument.InsertBefore(xmlDeclaration, rootElement);

            return rootElement;
        }

        /// <summary>
        /// Appends one element to the parent and returns it. The callers in this class ignore the
        /// returned element.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "long")]
        private static XmlElement createChildElement(XmlElement parentElement, string childElementName, string subInnerText)
        {
            // Create an element with the name.
            XmlElement childElement = parentElement.OwnerDocument.CreateElement(childElementName);
            // Add the inner text for the child the node
            if (!string.IsNullOrEmpty(subInnerText))
            {
                // Null or empty text leaves an empty element, and reading it back as a GUID or
                // enum would then fail.
                childElement.InnerText = subInnerText;
            }
            // Add the node
            parentElement.AppendChild(childElement);

            // The element is already attached to the parent, so using the returned reference is
            // optional.
            return childElement;
        }
        #endregion

        #region IDisposable

        /// <summary>
        /// Release this instance from the container.
        /// </summary>
        public void Dispose()
        {
            // Dispose(true) runs the container release described below.
            Dispose(true);
            // SuppressFinalize is called after release, following the standard dispose pattern.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Derived classes can override this to release their own resources along with this one.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Returns this instance to the container that created it. The static helpers rely
                // on this in their finally blocks.
                CastleClassFactory.Instance.Release(this);
            }
        }

        #endregion

        // constants 
        // xml version value
        private static readonly string sXMLDocVersion = "1.0";        
        // Version 2.0 identification file
        private static readonly string sIdentificationFileVersion20 = "2.0";
        //Latest identification file version
        private static readonly string sLatestIdentificationFileVersion = "3.0";
        // the root element name
        private static readonly string sRootElementName = "CentralModel";
        // the version attribute name
        private static readonly string sVersionAttributeName = "version";
        // the product release version element
        private static readonly string sProductReleaseVersion = "ProductReleaseVersion";
        // the dataformat version element
        private static readonly string sDataFormatVersion = "DataFormatVersion";
        // the permissions format version element
        private static readonly string sPermissionsFormatVersion = "PermissionsFormatVersion";
        // the permissions identity element
        private static readonly string sPermissionsIdentity = "PermissionsIdentity";
        /// <summary>
        /// Element name for the model identity, which replaces PermissionsIdentity in 2.0 and later
        /// files.
        /// </summary>
        private static readonly string sModelIdentity = "ModelIdentity";
        // slashes
        private static readonly string sSlash = "/";
    }
}
