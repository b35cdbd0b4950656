/*
 * Turns a ProjectRegistry XML document into Project objects, one per Project child of its Projects
 * element. Import is an iterator, so each project is read only when enumeration reaches it. For
 * each project, its elevation registry file is located relative to the working directory and
 * imported with the same Metadata, and then its text fields and four addresses are read. The
 * Metadata given to the constructor is shared by every project and by the elevation importer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using Telmelia.BIM.Revit.Elevation.Model;
using Telmelia.BIM.Shared.Xml;

namespace Telmelia.BIM.Revit.Elevation.Import.L2B
{
    /// <summary>
    /// Importer of <see cref="ProjectRegistry" />.
    /// </summary>
    public sealed class L2BProjectRegistryImporter : XmlImporter<IEnumerable<Project>>
    {
        private readonly Metadata _metadata;

        /// <summary>
        /// Initializes new instance of <see cref="L2BProjectRegistryImporter" />.
        /// </summary>
        public L2BProjectRegistryImporter(Metadata metadata)
        {
            // Null metadata is rejected here, so every Project built later has one.
            _metadata = metadata ?? throw new ArgumentNullException(nameof(metadata));
        }

        /// <inheritdoc />
        protected override IEnumerable<Project> Import(XmlElement rootElement, string workingDirectory)
        {
            rootElement.HasNameOrThrow("ProjectRegistry");

            var registryElement = rootElement.GetElementOrThrow("Projects");

            // One elevation importer is built per Import call and reused for all projects.
            var elevationRegistryImporter = new L2BElevationRegistryImporter(_metadata);

            // Because of the cast in foreach, a non-element child such as an XML comment throws
            // InvalidCastException.
            foreach (XmlElement childElement in registryElement.ChildNodes)
            {
                childElement.HasNameOrThrow("Project");

                // ID must exist, but its value is not kept.
                _ = childElement.GetAttributeOrThrow("ID").Value;
                var location = childElement.GetAttributeOrThrow("Location").Value;

                // Path.Combine resolves Location against the working directory, e.g. "P1\E.xml"
                // under "C:\Export" gives "C:\Export\P1\E.xml"; an absolute Location replaces the
                // directory.
                var elevationRegistryLocation = Path.Combine(workingDirectory, location);

                // ToList reads the whole elevation registry before the project's own fields, so
                // its errors surface first.
                var elevation =
                    elevationRegistryImporter.Import(elevationRegistryLocation).ToList();

                var projectName = childElement.GetElementOrThrow("ProjectName").InnerText;
                var quotationNumber = childElement.GetElementOrThrow("QuotationNumber").InnerText;
                var jobNumber = childElement.GetElementOrThrow("JobNumber").InnerText;
                var personInCharge = childElement.GetElementOrThrow("PersonInCharge").InnerText;
                var addresses = ImportAddresses(childElement.GetElementOrThrow("Addresses"));

                yield return new Project(
                    _metadata,
                    projectName,
                    quotationNumber,
                    jobNumber,
                    personInCharge,
                    addresses,
                    elevation);
            }
        }

        private Addresses ImportAddresses(XmlElement addressesElement)
        {
            addressesElement.HasNameOrThrow("Addresses");

            // The four addresses go in a fixed order: customer, project, shipping, architect. Each
            // wrapper must hold an Address child.
            return new Addresses(
                ImportAddress(addressesElement.GetElementOrThrow("Customer").GetElementOrThrow("Address")),
                ImportAddress(addressesElement.GetElementOrThrow("Project").GetElementOrThrow("Address")),
                ImportAddress(addressesElement.GetElementOrThrow("Shipping").GetElementOrThrow("Address")),
                ImportAddress(addressesElement.GetElementOrThrow("Architect").GetElementOrThrow("Address")));
        }

        private Address ImportAddress(XmlElement addressElement)
        {
            addressElement.HasNameOrThrow("Address");

            // An empty element gives an empty InnerText, so blank fields arrive as empty strings
            // rather than null.
            return
                new Address(
                    addressElement.GetElementOrThrow("Salutation").InnerText,
                    addressElement.GetElementOrThrow("Name1").InnerText,
                    addressElement.GetElementOrThrow("Name2").InnerText,
                    addressElement.GetElementOrThrow("Street").InnerText,
                    addressElement.GetElementOrThrow("City").InnerText,
                    addressElement.GetElementOrThrow("Country").InnerText,
                    addressElement.GetElementOrThrow("Fao").InnerText,
                    addressElement.GetElementOrThrow("Phone1").InnerText,
                    addressElement.GetElementOrThrow("Phone2").InnerText,
                    addressElement.GetElementOrThrow("Telefax").InnerText,
                    addressElement.GetElementOrThrow("Email").InnerText);
        }
    }
}
